/*
 * The engine finds the layout through FullResourceName, the root namespace plus the .rpt file
 * name. Renaming or moving the file needs a matching change here.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded RptBonusChequeDelivery.rpt, shown by BonusChequeReportViewer.
    /// </summary>
    public class RptBonusChequeDelivery : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.RptBonusChequeDelivery.rpt";
            }
            // Empty setters keep the resource names fixed whatever a caller assigns.
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "RptBonusChequeDelivery.rpt";
            }
            set
            {
            }
        }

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
