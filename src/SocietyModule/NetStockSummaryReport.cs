/*
 * Typed Crystal Reports document for the embedded NetStockSummaryReport.rpt. Its overrides return
 * fixed resource names, namespace-qualified in FullResourceName and bare in ResourceName. Each
 * setter is empty, so assigning a name has no effect, and NewGenerator always reports true.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded NetStockSummaryReport.rpt, shown by NetStockSummaryViewer.
    /// </summary>
    public class NetStockSummaryReport : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.NetStockSummaryReport.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "NetStockSummaryReport.rpt";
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
