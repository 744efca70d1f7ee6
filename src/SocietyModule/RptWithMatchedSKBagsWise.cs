/*
 * Binds the class to SocietyModule.RptWithMatchedSKBagsWise.rpt in the assembly's resources. The
 * getters return constants and the setters discard values, so every instance loads the same
 * layout.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This is a typed wrapper over the embedded RptWithMatchedSKBagsWise.rpt, shown by frmWithMatchedViewerBagWise.
    /// </summary>
    public class RptWithMatchedSKBagsWise : ReportClass
    {
        /// <summary>
        /// Root namespace plus file name; it must track the .rpt's place in the project.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.RptWithMatchedSKBagsWise.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "RptWithMatchedSKBagsWise.rpt";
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
