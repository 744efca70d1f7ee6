using System;
using System.Windows.Forms;
using Data;

namespace SocietyModule
{
    public partial class webExportdata : Form
    {
        public webExportdata()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends the records stamped within the chosen days (the last day up to its end) to the
        /// state web service; DOpration.webdbExport reports the outcome.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            DOpration chkCommon = new DOpration();
            if (chkCommon.fnChkInternetConn())
            {
                chkCommon.webdbExport(dtpFrom.Value.ToString("dd/MM/yyyy"), dtpTo.Value.ToString("dd/MM/yyyy") + " 23:59:59");
            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }
        }
    }
}
