/*
 * Typed Crystal Reports document over an embedded .rpt resource. FullResourceName gives the
 * namespace-qualified resource name and ResourceName gives the bare file name. Every getter
 * returns a constant and every setter throws its value away, so assigning either name changes
 * nothing.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded GunnyBagsIssuePavatiRpt.rpt, shown by GunnyBagsIssuePavatiReport.
    /// </summary>
    public class GunnyBagsIssuePavatiRpt : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.GunnyBagsIssuePavatiRpt.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "GunnyBagsIssuePavatiRpt.rpt";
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
