/*
 * Points the Crystal Reports engine at the embedded finalization certificate report by overriding
 * the base class's resource name properties.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded FinalizationCertiReport.rpt, shown by FinalizationCertiViewer.
    /// </summary>
    public class FinalizationCertiReport : ReportClass
    {
        /// <summary>
        /// Must match the embedded resource's namespace-qualified name; the empty setter ignores
        /// any assignment, so the name stays fixed.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.FinalizationCertiReport.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "FinalizationCertiReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true; the setter discards whatever is assigned.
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
