/*
 * Names the embedded report resource for Crystal Reports, both as a short file name and as a full
 * name prefixed with the SocietyModule namespace.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded CrystalReportGunnyBagReceiptandIssueMillerWise.rpt, shown by MillerGunnyBagRecvandIssuedView.
    /// </summary>
    public class CrystalReportGunnyBagReceiptandIssueMillerWise : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.CrystalReportGunnyBagReceiptandIssueMillerWise.rpt";
            }
            // Assigning a value has no effect, so the report always loads this resource.
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "CrystalReportGunnyBagReceiptandIssueMillerWise.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true, and setting it is ignored.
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
