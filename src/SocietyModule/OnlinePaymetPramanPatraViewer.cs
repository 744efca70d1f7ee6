using System;
using System.Windows.Forms;

namespace SocietyModule
{
    /// <summary>
    /// The online payment certificate of one paddy receipt: the receipt's row, shown in a grid.
    /// </summary>
    public class OnlinePaymetPramanPatraViewer : Form
    {
        public string receiptno;

        protected override void OnLoad(EventArgs e)
        {
            PrintChequeViewer.ShowRows(this, "SELECT * FROM ReceiptOfPaddy WHERE ReceiveNo = ?", receiptno);
            Text = "ऑनलाइन भुगतान प्रमाण पत्र " + receiptno;
            base.OnLoad(e);
        }
    }
}
