/*
 * Names the resource SocietyModule.Reports.BillForGunnyBags.rpt, which includes the Reports
 * folder, so the embedded file must stay in that folder. Setters on all three properties ignore
 * assignments.
 */
namespace SocietyModule.Reports
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded BillForGunnyBags.rpt, shown by BillForGunnyBagsViewer.
    /// </summary>
    public class BillForGunnyBags : ReportClass
    {
        /// <summary>
        /// Root namespace, folder and file name together; ResourceName below is the file name
        /// alone.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.Reports.BillForGunnyBags.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "BillForGunnyBags.rpt";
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
