/*
 * Supplies the embedded resource names that Crystal Reports uses to load this report. The full
 * name is the short name under the SocietyModule namespace.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded CrystalReportUpdatedFarmerDetailsAfterDeath.rpt, shown by RptFarmerNameUpdated.
    /// </summary>
    public class CrystalReportUpdatedFarmerDetailsAfterDeath : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.CrystalReportUpdatedFarmerDetailsAfterDeath.rpt";
            }
            // The setter does nothing, so the name stays fixed.
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "CrystalReportUpdatedFarmerDetailsAfterDeath.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true, and any assigned value is ignored.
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
