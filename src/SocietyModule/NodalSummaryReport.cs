/*
 * Crystal Reports loads this layout from the assembly resource named in FullResourceName. That
 * string must follow the .rpt if the file is moved or renamed.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded NodalSummaryReport.rpt, shown by NodalSummaryViewer.
    /// </summary>
    public class NodalSummaryReport : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.NodalSummaryReport.rpt";
            }
            // Setters ignore assignments, keeping both names and NewGenerator fixed.
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "NodalSummaryReport.rpt";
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
