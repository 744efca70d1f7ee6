using System;

namespace SocietyModule
{
    /// <summary>
    /// The online payment certificate of one paddy receipt: the receipt's row, shown as the farmer's receipt shows it.
    /// </summary>
    public class OnlinePaymetPramanPatraViewer : KisanReceipt_Report
    {
        public string receiptno
        {
            get { return receiptNo; }
            set { receiptNo = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = "ऑनलाइन भुगतान प्रमाण पत्र " + receiptNo;
        }
    }
}
