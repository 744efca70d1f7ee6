using System;
using CrystalDecisions.CrystalReports.Engine;

namespace SocietyModule
{
    /// <summary>
    /// Prints a farmer's bonus cheque (farmerCode, chequeID).
    /// </summary>
    public class frmPrintBonusChequeViewer : ReportPrintViewer
    {
        public string farmerCode = null;
        public string chequeID = null;

        public frmPrintBonusChequeViewer() : base("बोनस चेक प्रिंट करें") {}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            showReport(new PrintBonusChequeRpt(), "FarmerCode", farmerCode, "ChequeID", chequeID);
        }
    }

    /// <summary>
    /// This is a typed wrapper over the embedded PrintBonusChequeRpt.rpt, shown by frmPrintBonusChequeViewer.
    /// </summary>
    public class PrintBonusChequeRpt : ReportClass
    {
        public override string FullResourceName
        {
            get { return "SocietyModule.PrintBonusChequeRpt.rpt"; }
            set { }
        }

        public override string ResourceName
        {
            get { return "PrintBonusChequeRpt.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }
    }
}
