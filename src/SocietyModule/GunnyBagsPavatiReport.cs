using System;
using CrystalDecisions.CrystalReports.Engine;

namespace SocietyModule
{
    /// <summary>
    /// Prints the receipt of one gunny-bag receipt, found by GReceiptNo.
    /// </summary>
    public class GunnyBagsPavatiReport : ReportPrintViewer
    {
        public string GReceiptNo = null;

        public GunnyBagsPavatiReport() : base("बारदाना प्राप्ति पावती") {}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            showReport(new GunnyBagsPavatiRpt(), "GReceiptNo", GReceiptNo);
        }
    }

    /// <summary>
    /// This is a typed wrapper over the embedded GunnyBagsPavatiRpt.rpt, shown by GunnyBagsPavatiReport.
    /// </summary>
    public class GunnyBagsPavatiRpt : ReportClass
    {
        public override string FullResourceName
        {
            get { return "SocietyModule.GunnyBagsPavatiRpt.rpt"; }
            set { }
        }

        public override string ResourceName
        {
            get { return "GunnyBagsPavatiRpt.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }
    }
}
