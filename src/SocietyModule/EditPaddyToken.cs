/*
 * Lets the user pick one of today's open tokens for this PC, shows its farmer, date and paddy
 * quantities, and then either updates or cancels it. Both buttons go through saveToken, which
 * sends a one-row table to the service and, only on an accepted reply, writes the same values into
 * the local FarmerToken table before reloading the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataAccess;

namespace SocietyModule
{
    /// <summary>
    /// धान आवक संशोधन / टोकन निरस्त करें: an open token of today (not yet used for a receipt), as the service
    /// lists them, gets new quantities and date, or is cancelled. Either change is sent to the service (FarmerTokenUpdate).
    /// </summary>
    public partial class EditPaddyToken : Form
    {
        /// <summary>
        /// Local OleDb database; its parameter list is shared across queries, so saveToken clears
        /// it before adding new values.
        /// </summary>
        DbClass db = new DbClass(new Common(DataAccess.DbType.Oledb));
        Data.DOpration chkCommon = new Data.DOpration();
        SocietyModule.SocietyWebReference.SocietyService socService = new SocietyModule.SocietyWebReference.SocietyService();
        DataTable dtToken;

        public EditPaddyToken()
        {
            InitializeComponent();
        }

        private void EditPaddyToken_Load(object sender, EventArgs e)
        {
            dtToken = new DataTable();
            try
            {
                // Today's date is sent as MM/dd/yyyy; a failed call is swallowed and leaves
                // dtToken as the empty table made above.
                dtToken = socService.getSelectedTokenForEdit(GlobalValue.getPCID, DateTime.Today.ToString("MM/dd/yyyy"));
            }
            catch (Exception)
            {
            }
            cmbTokenNo.DisplayMember = cmbTokenNo.ValueMember = "TokenNo";
            // The combo is bound only when the first row reports FStatus SUCCESS; otherwise it is
            // cleared, and saveToken stops at its selection check.
            cmbTokenNo.DataSource = dtToken.Rows.Count > 0 && dtToken.Rows[0]["FStatus"].ToString().Equals("SUCCESS") ? dtToken : null;
        }

        private void cmbTokenNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTokenNo.SelectedIndex < 0)
                return;
            // The combo is bound to dtToken itself, so its selected index is also the row index in
            // this table.
            DataRow r = dtToken.Rows[cmbTokenNo.SelectedIndex];
            lblFarmer.Text = r["FarmerCode"] + " " + r["FarmerName"];
            dtpTokenDate.Value = Convert.ToDateTime(r["TokenDate"]);
            txtMota.Text = r["PaddyMW"].ToString();
            txtPatla.Text = r["PaddyPW"].ToString();
            txtSarna.Text = r["PaddySW"].ToString();
        }

        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, the decimal point and control keys such as Backspace; every
            // other key is swallowed.
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            saveToken("Update");
        }

        private void btnCancelToken_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(" क्या आप चयनित टोकन को निरस्त करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर", MessageBoxButtons.YesNo) == DialogResult.Yes)
                saveToken("Deleted");
        }

        private void saveToken(string operation)
        {
            if (cmbTokenNo.SelectedIndex < 0)
            {
                MessageBox.Show(" टोकन क्रमांक चुनें । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            if (!chkCommon.fnChkInternetConn())
            {
                chkCommon.MsgInternetConnectivity();
                return;
            }
            DataTable dt = new DataTable("Society");
            // Column order matters: the first eight columns feed the UPDATE's eight positional
            // parameters, ending with TokenNo for the WHERE clause, while PC_ID goes only to the
            // service.
            foreach (string c in new string[] { "TokenDate", "PaddyMW", "PaddyPW", "PaddySW", "operation", "Locked", "Datetimestamp", "TokenNo", "PC_ID" })
                dt.Columns.Add(c);
            // Cancel sends operation Deleted with Locked 1, and save sends Update with Locked 0;
            // each quantity goes through Common.getNumber before being turned back into text.
            dt.Rows.Add(dtpTokenDate.Value.ToString("dd/MM/yyyy"), Common.getNumber(txtMota.Text).ToString(), Common.getNumber(txtPatla.Text).ToString(), Common.getNumber(txtSarna.Text).ToString(), operation, operation == "Deleted" ? "1" : "0", DateTime.Now.ToString(), cmbTokenNo.SelectedValue.ToString(), GlobalValue.getPCID);
            string result = string.Empty;
            try
            {
                result = chkCommon.SelectedwebdbExport("FarmerTokenUpdate", dt, null);
            }
            catch (Exception)
            {
            }
            // The local table is written only after the service accepts the change, so a failed
            // call leaves the local row as it was.
            if (result.Equals("WSFAIL") || string.IsNullOrEmpty(result))
            {
                MessageBox.Show(" टोकन सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            db.DbParameters.Clear();
            // Copies columns 0 to 7 in order; OleDb binds each '?' by position, so this order must
            // match the SET list and the WHERE below.
            for (int i = 0; i < 8; i++)
                db.DbParameters.Add("?", dt.Rows[0][i].ToString());
            db.Query = "UPDATE FarmerToken SET TokenDate = ?, PaddyMW = ?, PaddyPW = ?, PaddySW = ?, operation = ?, Locked = ?, Datetimestamp = ? WHERE TokenNo = ?";
            db.ExecuteNonQuery();
            MessageBox.Show(" टोकन क्रमांक : " + cmbTokenNo.SelectedValue + (operation == "Deleted" ? " निरस्त" : " संशोधित") + " हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
            // Fetches the token list from the service again so the combo shows the current open
            // tokens.
            EditPaddyToken_Load(null, EventArgs.Empty);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
