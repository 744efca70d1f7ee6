using System;
using CrystalDecisions.CrystalReports.Engine;

namespace SocietyModule
{
    /// <summary>
    /// Prints the receipt of gunny bags bought from a farmer, found by receiptno.
    /// </summary>
    public class GunnyBagsFromFarmerPawatiViewer : ReportPrintViewer
    {
        public string receiptno = null;

        public GunnyBagsFromFarmerPawatiViewer() : base("किसान से बारदाना खरीदी पावती") {}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            showReport(new GunnyBagsFromFarmerPawatiRpt(), "ReceiptNo", receiptno);
        }
    }

    /// <summary>
    /// This is a typed wrapper over the embedded GunnyBagsFromFarmerPawatiRpt.rpt, shown by GunnyBagsFromFarmerPawatiViewer.
    /// </summary>
    public class GunnyBagsFromFarmerPawatiRpt : ReportClass
    {
        public override string FullResourceName
        {
            get { return "SocietyModule.GunnyBagsFromFarmerPawatiRpt.rpt"; }
            set { }
        }

        public override string ResourceName
        {
            get { return "GunnyBagsFromFarmerPawatiRpt.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }
    }
}
