/*
 * Tells Crystal Reports which embedded resource holds this report: its short name, and the same
 * name under the SocietyModule namespace.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded CrstlReportIssueToSangrahan.rpt, created by CachedCrstlReportIssueToSangrahan.
    /// </summary>
    public class CrstlReportIssueToSangrahan : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.CrstlReportIssueToSangrahan.rpt";
            }
            // Assignments are discarded, so the report always loads this resource.
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "CrstlReportIssueToSangrahan.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true, and setting it does nothing.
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
