/*
 * Typed Crystal Reports document bound to the embedded MonthlyDetailReport.rpt. FullResourceName
 * carries the namespace-qualified resource name and ResourceName the bare file name. The getters
 * are constant and every setter discards its value, so the resource cannot be redirected at run
 * time.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded MonthlyDetailReport.rpt, shown by MonthlyReportViewer.
    /// </summary>
    public class MonthlyDetailReport : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.MonthlyDetailReport.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "MonthlyDetailReport.rpt";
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
