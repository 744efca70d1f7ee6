namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed wrapper over IssueToFCIMemoRpt.rpt: the delivery memo of an issue to FCI, with the IssueNo parameter.
    /// </summary>
    public class IssueToFCIMemoRpt : ReportClass
    {
        public override string ResourceName
        {
            get
            {
                return "IssueToFCIMemoRpt.rpt";
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.IssueToFCIMemoRpt.rpt";
            }
            set
            {
            }
        }
    }
}
