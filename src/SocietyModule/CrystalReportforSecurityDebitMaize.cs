/*
 * Gives Crystal Reports the names of this embedded report resource. The full name joins the
 * SocietyModule namespace to the short file name.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded CrystalReportforSecurityDebitMaize.rpt, shown by SecurityViewerMaize.
    /// </summary>
    public class CrystalReportforSecurityDebitMaize : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.CrystalReportforSecurityDebitMaize.rpt";
            }
            // Assignments are ignored, so the resource loaded never changes.
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "CrystalReportforSecurityDebitMaize.rpt";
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
