using System;
using System.Windows.Forms;
using Data;

namespace SocietyModule
{
    public partial class webImportdata : Form
    {
        public webImportdata()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fetches the state's masters for this PC through DOpration.webdbImport (which ignores
        /// its dates). A DOpration is made only here: every DOpration makes a webImportdata.
        /// </summary>
        private void btnReceive_Click(object sender, EventArgs e)
        {
            DOpration chkCommon = new DOpration();
            if (chkCommon.fnChkInternetConn())
            {
                string today = DateTime.Today.ToString("dd/MM/yyyy");
                chkCommon.webdbImport(today, today);
            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }
        }
    }
}
