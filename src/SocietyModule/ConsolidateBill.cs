/*
 * Tells Crystal Reports which embedded resource holds this report. The full name is the namespace
 * SocietyModule followed by the short file name.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded ConsolidateBill.rpt, shown by ConsolidateBillViewer.
    /// </summary>
    public class ConsolidateBill : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.ConsolidateBill.rpt";
            }
            // The empty setter makes the resource name fixed.
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "ConsolidateBill.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns true every time, whatever is assigned.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
    }
}
