/*
 * Makes a paddy arrival token in two steps that share farmerCode. The search clears any earlier
 * farmer, asks the society service for the farmer and his villages, and only when both answers
 * report SUCCESS stores the returned code and binds the villages. Save then requires the code box
 * to still hold that code, a positive quantity and a date that is not in the past. It builds a
 * token table and per-kind village rows and exports them. Only when a token number comes back is
 * the row written to the local FarmerToken table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataAccess;

namespace SocietyModule
{
    /// <summary>
    /// धान आवक टोकन बनाएँ: a token for a farmer, found at the state by his code, to bring paddy from one of his
    /// villages on a date. The token and its village rows are sent to the service (FarmerTokenVillageWise), which
    /// returns its number, and kept in FarmerToken.
    /// </summary>
    public partial class MakePaddyTokenVillageWise : Form
    {
        /// <summary>
        /// Local database access, used only after the service has issued a token number.
        /// </summary>
        DbClass db = new DbClass(new Common(DataAccess.DbType.Oledb));
        Data.DOpration chkCommon = new Data.DOpration();
        SocietyModule.SocietyWebReference.SocietyService socService = new SocietyModule.SocietyWebReference.SocietyService();
        // The code of the farmer the service found; null until then, so a code typed after the search is not taken.
        string farmerCode;

        public MakePaddyTokenVillageWise()
        {
            InitializeComponent();
        }

        private void btnFarmerSearch_Click(object sender, EventArgs e)
        {
            // Cleared first, so a failed or abandoned search leaves no earlier farmer that save
            // could use.
            farmerCode = null;
            lblFarmerName.Text = "";
            cmbVillage.DataSource = null;
            if (!chkCommon.fnChkInternetConn())
            {
                chkCommon.MsgInternetConnectivity();
                return;
            }
            // If either call throws, these empty tables remain, so the Rows.Count test below
            // reports the server failure.
            DataTable dtFarmer = new DataTable(), dtVillage = new DataTable();
            try
            {
                dtFarmer = socService.getSelectedFarmerRegInsert(txtFarmerCode.Text, GlobalValue.getPCID);
                dtVillage = socService.getSelectedFarmerTokenVillageWise(txtFarmerCode.Text);
            }
            catch (Exception)
            {
            }
            // The farmer answer is judged before the village answer. In each, the first row
            // carries FStatus, and any value other than SUCCESS shows that row's MSG.
            if (dtFarmer.Rows.Count == 0 || dtVillage.Rows.Count == 0)
                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर");
            else if (!dtFarmer.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                MessageBox.Show(dtFarmer.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर");
            else if (!dtVillage.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                MessageBox.Show(dtVillage.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर");
            else
            {
                farmerCode = dtFarmer.Rows[0]["FarmerCode"].ToString();
                lblFarmerName.Text = dtFarmer.Rows[0]["FarmerName"] + " / " + dtFarmer.Rows[0]["Father_HusbandName"];
                // Set before DataSource, so the list shows VillageName while SelectedValue yields
                // the VillageID that save sends as VLocationCode.
                cmbVillage.DisplayMember = "VillageName";
                cmbVillage.ValueMember = "VillageID";
                cmbVillage.DataSource = dtVillage;
            }
        }

        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by the three quantity boxes. Digits, '.' and control keys such as Backspace
            // pass; every other key is dropped.
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double mota = Common.getNumber(txtMota.Text), patla = Common.getNumber(txtPatla.Text), sarna = Common.getNumber(txtSarna.Text);
            // Before any successful search farmerCode is null, which no text equals. After a
            // search, editing the box to another code also fails this test.
            if (txtFarmerCode.Text != farmerCode)
            {
                MessageBox.Show("किसान चुनें ।", "सोसायटी सॉफ्टवेयर");
                return;
            }
            // For example, 0 + 2.5 + 0 = 2.5 passes, so at least one kind must be positive.
            if (mota + patla + sarna <= 0)
            {
                MessageBox.Show("धान की मात्रा प्रविष्ट करें ।", "सोसायटी सॉफ्टवेयर");
                return;
            }
            // Only the date parts are compared, so today passes whatever the time of day.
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
            // Column order matters twice: the row below is added by position, and the INSERT later
            // takes its parameters in this same order. TokenNo starts empty for the service to
            // fill.
            DataTable dt = new DataTable("Society");
            foreach (string c in new string[] { "TokenNo", "TokenDate", "FarmerCode", "VLocationCode", "PaddyMW", "PaddyPW", "PaddySW", "PC_ID", "Locked", "operation", "Datetimestamp" })
                dt.Columns.Add(c);
            dt.Rows.Add("", dtpTokenDate.Value.ToString("dd/MM/yyyy"), farmerCode, cmbVillage.SelectedValue.ToString(), mota.ToString(), patla.ToString(), sarna.ToString(), GlobalValue.getPCID, "0", "Insert", DateTime.Now.ToString());
            // The village rows the receipt screens read back: one a kind of paddy (1 mota, 3 patla, 6 sarna) with its quantity.
            DataTable dtVillage = new DataTable("SocVillage");
            foreach (string c in new string[] { "VillageID", "VillageName", "PaddyType", "TokenQty" })
                dtVillage.Columns.Add(c);
            // For example, mota 2, patla 0 and sarna 1.5 give two rows, of types 1 and 6.
            double[] qty = { mota, patla, sarna };
            string[] type = { "1", "3", "6" };
            for (int i = 0; i < 3; i++)
                if (qty[i] > 0)
                    dtVillage.Rows.Add(cmbVillage.SelectedValue.ToString(), cmbVillage.Text, type[i], qty[i].ToString());
            string tokenNo = string.Empty;
            try
            {
                // A thrown exception leaves tokenNo empty, which the next check treats the same as
                // WSFAIL.
                tokenNo = chkCommon.SelectedwebdbExport("FarmerTokenVillageWise", dt, dtVillage);
            }
            catch (Exception)
            {
            }
            if (tokenNo.Equals("WSFAIL") || string.IsNullOrEmpty(tokenNo))
            {
                MessageBox.Show(" टोकन सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            // The returned number goes into TokenNo, so the local row matches the token the
            // service issued.
            DataRow r = dt.Rows[0];
            r["TokenNo"] = tokenNo;
            db.DbParameters.Clear();
            // Adds eleven parameters for the eleven '?' placeholders, in column order.
            // InternetUpload is the literal '1', since this point is reached only after a
            // successful export.
            foreach (DataColumn c in dt.Columns)
                db.DbParameters.Add("?", r[c].ToString());
            db.Query = "INSERT INTO FarmerToken (TokenNo, TokenDate, FarmerCode, VLocationCode, PaddyMW, PaddyPW, PaddySW, PC_ID, Locked, operation, Datetimestamp, InternetUpload) VALUES (?,?,?,?,?,?,?,?,?,?,?,'1')";
            db.ExecuteNonQuery();
            MessageBox.Show(" टोकन क्रमांक : " + tokenNo + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
            // Only the quantities are cleared; farmer, village and date stay for a further token.
            txtMota.Text = txtPatla.Text = txtSarna.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
