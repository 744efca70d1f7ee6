/*
 * Points the Crystal Reports engine at the embedded gunny bag details report by overriding the
 * base class's resource name properties.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded GunnyBagDetailsReport.rpt, shown by GunnyBagsViewer.
    /// </summary>
    public class GunnyBagDetailsReport : ReportClass
    {
        /// <summary>
        /// Must match the embedded resource's full name; assignments are ignored by the empty
        /// setter, so it cannot be redirected.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.GunnyBagDetailsReport.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "GunnyBagDetailsReport.rpt";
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
