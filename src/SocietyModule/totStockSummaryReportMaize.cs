/*
 * Supplies Crystal Reports with fixed names for the report layout that is built into the assembly
 * as a resource; the full name is the default namespace plus the .rpt file name, so it must change
 * if either of them changes.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded totStockSummaryReportMaize.rpt, shown by totStockSummaryViewerMaize.
    /// </summary>
    public class totStockSummaryReportMaize : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.totStockSummaryReportMaize.rpt";
            }
            // The setter is empty, so an assigned name is dropped and the getter's fixed value
            // stays in effect.
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "totStockSummaryReportMaize.rpt";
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
