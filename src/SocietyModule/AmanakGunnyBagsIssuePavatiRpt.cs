/*
 * Supplies Crystal Reports with the resource names of an embedded report. The full name is the
 * short name with SocietyModule in front, matching how the resource is stored.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded AmanakGunnyBagsIssuePavatiRpt.rpt, shown by AmanakGunnyBagsIssuePavatiReport.
    /// </summary>
    public class AmanakGunnyBagsIssuePavatiRpt : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.AmanakGunnyBagsIssuePavatiRpt.rpt";
            }
            // Assignments are ignored, so the report always loads this resource.
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "AmanakGunnyBagsIssuePavatiRpt.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true, and setting it has no effect.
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
