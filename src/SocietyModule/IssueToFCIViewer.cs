using System;

namespace SocietyModule
{
    /// <summary>
    /// Prints the delivery memo of one issue of paddy to FCI, chosen by its issue number.
    /// </summary>
    public class IssueToFCIViewer : ReportPrintViewer
    {
        public string issueno;

        public IssueToFCIViewer() : base("एफ सी आई को धान प्रदाय मेमो") {}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            showReport(new IssueToFCIMemoRpt(), "IssueNo", issueno);
        }
    }
}
