using System;
using CrystalDecisions.CrystalReports.Engine;

namespace SocietyModule
{
    /// <summary>
    /// Prints the cheque saved under chequeNo.
    /// </summary>
    public class PrintChequeViewer : ReportPrintViewer
    {
        public string chequeNo = null;

        public PrintChequeViewer() : base("चेक प्रिंट करें") {}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            showReport(new PrintChequeRpt(), "ChequeNo", chequeNo);
        }
    }

    /// <summary>
    /// This is a typed wrapper over the embedded PrintChequeRpt.rpt, shown by PrintChequeViewer.
    /// </summary>
    public class PrintChequeRpt : ReportClass
    {
        public override string FullResourceName
        {
            get { return "SocietyModule.PrintChequeRpt.rpt"; }
            set { }
        }

        public override string ResourceName
        {
            get { return "PrintChequeRpt.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }
    }
}
