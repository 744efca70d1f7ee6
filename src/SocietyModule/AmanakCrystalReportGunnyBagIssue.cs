/*
 * Gives Crystal Reports the fixed names of a report embedded in this assembly. FullResourceName is
 * the short name with the SocietyModule namespace in front of it.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded AmanakCrystalReportGunnyBagIssue.rpt, shown by AmanakGunnyBagIssueViewer.
    /// </summary>
    public class AmanakCrystalReportGunnyBagIssue : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.AmanakCrystalReportGunnyBagIssue.rpt";
            }
            // The empty setter means an assignment never changes the resource that gets loaded.
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "AmanakCrystalReportGunnyBagIssue.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true, and assignments cannot change it either.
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
