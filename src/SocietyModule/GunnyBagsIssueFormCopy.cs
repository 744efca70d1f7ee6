/*
 * Collects one issue of gunny bags to a chosen place, checks it, and sends it to the service,
 * which replies with the issue number; only then is the same row stored locally under that number.
 * The place-type combo decides which lookup query fills the place combo and which ToWhereType code
 * is saved. A protected constructor that takes a title switches the form into a fixed miller mode,
 * used by FrmIssueNewBagsToMiller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataAccess;

namespace SocietyModule
{
    /// <summary>
    /// बारदाना प्रदाय करें › नया: empty gunny bags issued to a DMO godown, a collection centre, another
    /// purchase centre or a miller. The issue is sent to the service (GBI_NEW), which returns the issue
    /// number, and kept in GunnyBagsIssueTable under that number.
    /// </summary>
    public partial class GunnyBagsIssueFormCopy : Form
    {
        /// <summary>
        /// This order is shared by the service table, the values array in btnSave_Click and the
        /// local INSERT, so all three must stay aligned.
        /// </summary>
        static readonly string[] cols = { "IssueNo", "DateOfIssue", "BagNew", "BagOld", "NoOfBags", "ToWhereType", "ToWhereToIssue", "BagsType", "TruckNo", "userid", "datetimestamp", "opration", "SocietyCode", "District_ID", "Locked", "Transferred", "Years", "DMNumber" };
        // ToWhereType as GunnyBagsViewer counts it: 1 DMO, 2 collection centre, 3 purchase centre, 5 and 6 miller.
        static readonly string[,] places = { { "1", "डी.एम.ओ. गोदाम", "SELECT GodownID AS ID, GodownName AS Name FROM DMOGodowns" }, { "2", "संग्रहण केन्द्र", "SELECT SangraKndraCode AS ID, SangraKndrName AS Name FROM SangrahanKendra" }, { "3", "उपार्जन केन्द्र", "SELECT PurchaseCEnter_Id AS ID, PurchaseCenter_Name AS Name FROM PurchaseCenter" }, { "5", "मिलर", "SELECT Mill_ID AS ID, Mill_Name AS Name FROM Mill" } };
        /// <summary>
        /// Type code saved with the issue; it is set from the places table on each type change,
        /// except in miller mode where it is forced to 6.
        /// </summary>
        string toWhereType = "1";
        DbClass db = new DbClass(new Common(DataAccess.DbType.Oledb));
        Data.DOpration chkCommon = new Data.DOpration();

        public GunnyBagsIssueFormCopy() : this(null)
        {
        }

        protected GunnyBagsIssueFormCopy(string millerTitle)
        {
            InitializeComponent();
            for (int i = 0; i < places.GetLength(0); i++)
                cmbToWhereType.Items.Add(places[i, 1]);
            cmbBagsType.DataSource = new SocietyWebReference.SocietyService().getSocietyBagsTypeEmpty(GlobalValue.getPCID);
            // Setting index 0 fires the type handler, which loads the DMO godowns into the place
            // combo.
            cmbToWhereType.SelectedIndex = cmbBagsType.SelectedIndex = 0;
            if (millerTitle != null)
            {
                Text = millerTitle;
                // Index 3 is the miller row, and its change handler sets toWhereType to 5, so the
                // override to 6 must come after this line.
                cmbToWhereType.SelectedIndex = 3;
                toWhereType = "6";
                cmbToWhereType.Enabled = cmbBagsType.Enabled = txtOldBags.Enabled = false;
                // The bag type is fixed to BagID 1 and old bags are disabled, so only new bags can
                // be issued in this mode.
                cmbBagsType.SelectedValue = "1";
            }
        }

        private void cmbToWhereType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = cmbToWhereType.SelectedIndex;
            toWhereType = places[i, 0];
            loadPlaces(places[i, 2]);
        }

        void loadPlaces(string query)
        {
            db.DbParameters.Clear();
            db.Query = query;
            DataSet ds = db.SelectinDataSet();
            cmbToWhere.DisplayMember = "Name";
            cmbToWhere.ValueMember = "ID";
            // A null DataSet leaves the place combo empty, and btnSave_Click then rejects the save
            // because no place is selected.
            cmbToWhere.DataSource = ds == null ? null : ds.Tables[0];
        }

        private void txtBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Whole numbers only: digits and control keys pass, and everything else, including
            // '.', is dropped.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int newBags = (int)Common.getNumber(txtNewBags.Text), oldBags = (int)Common.getNumber(txtOldBags.Text);
            if (cmbToWhere.SelectedValue == null)
            {
                MessageBox.Show("बारदाना जारी करने का स्थान चुनें ।", "सोसायटी सॉफ्टवेयर");
                return;
            }
            // For example, 300 new and 200 old give 500 bags, while 0 and 0 is refused.
            if (newBags + oldBags <= 0)
            {
                MessageBox.Show("जारी किये जा रहे बारदानों की संख्या प्रविष्ट करें ।", "सोसायटी सॉफ्टवेयर");
                return;
            }
            if (dtpIssueDate.Value.Date > DateTime.Today)
            {
                MessageBox.Show(" बारदाना जारी करने का दिनाँक आज के दिनाँक से आगे नहीं हो सकता । कृपया सही दिनाँक चुनें । ");
                return;
            }
            if (!chkCommon.fnChkInternetConn())
            {
                chkCommon.MsgInternetConnectivity();
                return;
            }
            // Slot 0 stays empty until the service returns the issue number; NoOfBags is the sum,
            // opration is Insert, and Locked and Transferred are sent empty.
            object[] values = { "", dtpIssueDate.Value.ToString("dd/MM/yyyy"), newBags.ToString(), oldBags.ToString(), (newBags + oldBags).ToString(), toWhereType, cmbToWhere.SelectedValue.ToString(), cmbBagsType.SelectedValue.ToString(), txtTruckNo.Text.Trim(), GlobalValue.getPCID, DateTime.Now.ToString(), "Insert", GlobalValue.getSocietyID, GlobalValue.getDISTID, "", "", CommonTasks.kms, txtDMNumber.Text.Trim() };
            DataTable dt = new DataTable("Society");
            foreach (string c in cols)
                dt.Columns.Add(c);
            dt.Rows.Add(values);
            string issueNo = string.Empty;
            try
            {
                issueNo = chkCommon.SelectedwebdbExport("GBI_NEW", dt, null);
            }
            catch (Exception)
            {
            }
            if (issueNo.Equals("WSFAIL") || string.IsNullOrEmpty(issueNo))
            {
                MessageBox.Show(" बारदाना जारी क्रमांक सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            values[0] = issueNo;
            db.DbParameters.Clear();
            foreach (object v in values)
                db.DbParameters.Add("?", v.ToString());
            // With 18 columns, new string(',', 17) becomes 17 copies of ',?', which together with
            // the leading '?' gives 18 placeholders.
            db.Query = "insert into GunnyBagsIssueTable (" + string.Join(",", cols) + ") values (?" + new string(',', cols.Length - 1).Replace(",", ",?") + ")";
            db.ExecuteNonQuery();
            MessageBox.Show(" बारदाना जारी क्रमांक : " + issueNo + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
            // Only the counts, truck number and DM number are cleared, so the place, date and bag
            // type stay for the next issue.
            txtNewBags.Text = txtOldBags.Text = txtTruckNo.Text = txtDMNumber.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    /// <summary>
    /// डी.एम.ओ द्वारा आबंटित बारदाना मिलर को जारी करें: new jute bags allotted by the DMO, issued to a miller.
    /// </summary>
    public class FrmIssueNewBagsToMiller : GunnyBagsIssueFormCopy
    {
        /// <summary>
        /// Passing a title makes the base constructor switch to miller mode.
        /// </summary>
        public FrmIssueNewBagsToMiller() : base("डी.एम.ओ द्वारा आबंटित बारदाना मिलर को जारी करें")
        {
        }
    }
}
