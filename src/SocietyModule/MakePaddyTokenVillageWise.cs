using System;
using System.Data;
using System.Windows.Forms;
using DataAccess;

namespace SocietyModule
{
    /// <summary>
    /// धान आवक टोकन बनाएँ: a token for a farmer of a chosen village to bring paddy on a date. The token
    /// is sent to the service (FarmerToken), which returns its number, and kept in FarmerToken.
    /// </summary>
    public partial class MakePaddyTokenVillageWise : Form
    {
        DbClass db = new DbClass(new Common(DataAccess.DbType.Oledb));
        Data.DOpration chkCommon = new Data.DOpration();

        public MakePaddyTokenVillageWise()
        {
            InitializeComponent();
        }

        private DataTable select(string query, params string[] values)
        {
            db.DbParameters.Clear();
            foreach (string v in values)
                db.DbParameters.Add("?", v);
            db.Query = query;
            DataSet ds = db.SelectinDataSet();
            return ds == null ? null : ds.Tables[0];
        }

        private void MakePaddyTokenVillageWise_Load(object sender, EventArgs e)
        {
            cmbVillage.DisplayMember = "VLocationName";
            cmbVillage.ValueMember = "VLocationCode";
            cmbVillage.DataSource = select("SELECT VLocationCode, VLocationName FROM VLocation ORDER BY VLocationName");
        }

        private void cmbVillage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVillage.SelectedValue == null)
                return;
            cmbFarmer.DisplayMember = "FarmerName";
            cmbFarmer.ValueMember = "FarmerCode";
            cmbFarmer.DataSource = select("SELECT FarmerCode, FarmerName FROM FarmerReg WHERE VLocationCode = ? ORDER BY FarmerName", cmbVillage.SelectedValue.ToString());
        }

        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double mota = Common.getNumber(txtMota.Text), patla = Common.getNumber(txtPatla.Text), sarna = Common.getNumber(txtSarna.Text);
            if (cmbFarmer.SelectedValue == null)
            {
                MessageBox.Show("किसान चुनें ।", "सोसायटी सॉफ्टवेयर");
                return;
            }
            if (mota + patla + sarna <= 0)
            {
                MessageBox.Show("धान की मात्रा प्रविष्ट करें ।", "सोसायटी सॉफ्टवेयर");
                return;
            }
            if (dtpTokenDate.Value.Date < DateTime.Today)
            {
                MessageBox.Show("टोकन का दिनाँक आज के दिनाँक से पहले नहीं हो सकता ।", "सोसायटी सॉफ्टवेयर");
                return;
            }
            if (!chkCommon.fnChkInternetConn())
            {
                chkCommon.MsgInternetConnectivity();
                return;
            }
            DataTable dt = new DataTable("Society");
            foreach (string c in new string[] { "TokenNo", "TokenDate", "FarmerCode", "VLocationCode", "PaddyMW", "PaddyPW", "PaddySW", "PC_ID", "Locked", "operation", "Datetimestamp" })
                dt.Columns.Add(c);
            dt.Rows.Add("", dtpTokenDate.Value.ToString("dd/MM/yyyy"), cmbFarmer.SelectedValue.ToString(), cmbVillage.SelectedValue.ToString(), mota.ToString(), patla.ToString(), sarna.ToString(), GlobalValue.getPCID, "0", "Insert", DateTime.Now.ToString());
            string tokenNo = string.Empty;
            try
            {
                tokenNo = chkCommon.SelectedwebdbExport("FarmerToken", dt, null);
            }
            catch (Exception)
            {
            }
            if (tokenNo.Equals("WSFAIL") || string.IsNullOrEmpty(tokenNo))
            {
                MessageBox.Show(" टोकन सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            DataRow r = dt.Rows[0];
            r["TokenNo"] = tokenNo;
            db.DbParameters.Clear();
            foreach (DataColumn c in dt.Columns)
                db.DbParameters.Add("?", r[c].ToString());
            db.Query = "INSERT INTO FarmerToken (TokenNo, TokenDate, FarmerCode, VLocationCode, PaddyMW, PaddyPW, PaddySW, PC_ID, Locked, operation, Datetimestamp, InternetUpload) VALUES (?,?,?,?,?,?,?,?,?,?,?,'1')";
            db.ExecuteNonQuery();
            MessageBox.Show(" टोकन क्रमांक : " + tokenNo + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
            txtMota.Text = txtPatla.Text = txtSarna.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
