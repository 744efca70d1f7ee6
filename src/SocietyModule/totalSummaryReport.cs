/*
 * Fixes the resource names by which Crystal Reports finds this layout inside the assembly; the
 * full name joins the default namespace and the .rpt file name, so renaming either one means
 * updating it here.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded totalSummaryReport.rpt, shown by totalSummaryViewer1.
    /// </summary>
    public class totalSummaryReport : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.totalSummaryReport.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "totalSummaryReport.rpt";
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
            // All three setters are empty, so none of these values can be changed at run time.
            set
            {
            }
        }
    }
}
