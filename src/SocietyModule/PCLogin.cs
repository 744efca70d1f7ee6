/*
 * Logs a purchase centre in through the web service. btnLogin_Click first checks the internet
 * connection, then sends the trimmed centre id, the password, the MAC and LAN IP addresses and the
 * token key to getPCLoginNew. The first row of the returned table decides the outcome. Any FStatus
 * but "SUCCESS" shows its MSG and leaves the form open. Success copies the row's columns into
 * GlobalValue and ends the dialog with OK.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;

namespace SocietyModule
{
    /// <summary>
    /// The PC login: the service checks the centre's id and password and returns the session's
    /// settings, which fill GlobalValue.
    /// </summary>
    public partial class PCLogin : Form
    {
        public PCLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            Data.DOpration dop = new Data.DOpration();
            if (!dop.fnChkInternetConn())
            {
                dop.MsgInternetConnectivity();
                return;
            }
            // Only the id is trimmed; the password is sent exactly as typed, spaces included.
            DataTable dt = new SocietyWebReference.SocietyService().getPCLoginNew(txtPCID.Text.Trim(), txtPassword.Text, dop.GetMACAddress(), dop.GetLanIPAddress(Dns.GetHostName()), GlobalValue.getTokenKey);
            DataRow r = dt.Rows[0];
            // The match is exact and case-sensitive, so any other status text, "success" included,
            // counts as failure.
            if (!r["FStatus"].ToString().Equals("SUCCESS"))
            {
                MessageBox.Show(r["MSG"].ToString(), "सोसायटी सॉफ्टवेयर : " + CommonTasks.versionNo);
                return;
            }
            GlobalValue._PC_Id = r["PC_ID"].ToString();
            GlobalValue._PC_NAME = r["PC_NAME"].ToString();
            GlobalValue._District_ID = r["District_ID"].ToString();
            GlobalValue._District_Name = r["District_Name"].ToString();
            GlobalValue._SocietyCode = r["SocietyCode"].ToString();
            GlobalValue._SocietyName = r["SocietyName"].ToString();
            GlobalValue._SocietyFullName = r["SocietyFullName"].ToString();
            GlobalValue._VersionNo = r["VersionNo"].ToString();
            GlobalValue._ApproxPurchaseQty = r["ApproxPurchaseQty"].ToString();
            GlobalValue._AveragePaddy = r["AveragePaddy"].ToString();
            GlobalValue._AvgPaddyMaize = r["AvgPaddyMaize"].ToString();
            GlobalValue._MaizePurchase = r["MaizePurchase"].ToString();
            GlobalValue._SupervisorName = r["SupervisorName"].ToString();
            GlobalValue._SupervisorMobileNo = r["SupervisorMobileNo"].ToString();
            GlobalValue._ManagerName = r["ManagerName"].ToString();
            // These seven columns are converted to DateTime. A value that cannot convert throws
            // here, after the text settings above are already stored in GlobalValue.
            GlobalValue._PaddyStartDate = Convert.ToDateTime(r["PaddyStartDate"]);
            GlobalValue._PaddyLastDate = Convert.ToDateTime(r["PaddyLastDate"]);
            GlobalValue._MaizeStartDate = Convert.ToDateTime(r["MaizeStartDate"]);
            GlobalValue._MaizeLastDate = Convert.ToDateTime(r["MaizeLastDate"]);
            GlobalValue._LinkingEnDDate = Convert.ToDateTime(r["LinkingEnDDate"]);
            GlobalValue._BeejNigamStartDate = Convert.ToDateTime(r["BeejNigamStartDate"]);
            GlobalValue._BeejNigamEndDate = Convert.ToDateTime(r["BeejNigamEndDate"]);
            GlobalValue._MSPMOTA = r["MSPMOTA"].ToString();
            GlobalValue._MSPPATLA = r["MSPPATLA"].ToString();
            GlobalValue._MSPSARNA = r["MSPSARNA"].ToString();
            GlobalValue._MSPMAIZE = r["MSPMAIZE"].ToString();
            GlobalValue._PaddyLock = r["PaddyLock"].ToString();
            GlobalValue._TokenKey = r["TokenKey"].ToString();
            GlobalValue._TokenPage = r["TokenPage"].ToString();
            GlobalValue._GatepassPage = r["GatepassPage"].ToString();
            // Setting DialogResult closes a form shown with ShowDialog and hands OK back to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing this way returns DialogResult.Cancel to a ShowDialog caller.
            Close();
        }
    }
}
