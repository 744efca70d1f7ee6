/*
 * Gives fixed names for the embedded stock report to Crystal Reports. The full name is the short
 * resource name with the SocietyModule namespace added.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded AmanakStockRpt.rpt, shown by AmanakStockViewer.
    /// </summary>
    public class AmanakStockRpt : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.AmanakStockRpt.rpt";
            }
            // The setter is empty, so these names cannot be redirected at run time.
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "AmanakStockRpt.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true, and assignments are ignored.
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
