/*
 * Exposes the names under which Crystal Reports finds this embedded report. FullResourceName adds
 * the SocietyModule namespace to the short name.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded CrystalReportFarmerApplicationFormat.rpt, shown by FarmerApplicationFormatViewer.
    /// </summary>
    public class CrystalReportFarmerApplicationFormat : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.CrystalReportFarmerApplicationFormat.rpt";
            }
            // The empty setter ignores assignments, so the resource cannot be changed.
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "CrystalReportFarmerApplicationFormat.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true, and an assigned value is dropped.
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
