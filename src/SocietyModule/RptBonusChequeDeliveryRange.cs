/*
 * Same shape as RptBonusChequeDelivery except for the resource names. These point at
 * RptBonusChequeDeliveryRange.rpt in the project root and must match the embedded file's path.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded RptBonusChequeDeliveryRange.rpt, shown by BonusChequeReportViewer.
    /// </summary>
    public class RptBonusChequeDeliveryRange : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.RptBonusChequeDeliveryRange.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "RptBonusChequeDeliveryRange.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// NewGenerator always reports true, and setting it does nothing.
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
