/*
 * A Windows Forms screen records receipts of gunny bags issued to the logged-in purchase centre,
 * working against a web service rather than the local database. The fetch button loads the
 * centre's pending receipt rows into dtGunny, and the receipt combo then lists the eligible ones.
 * Choosing a receipt copies its details into the fields. Save or delete builds a one-row table
 * with an operation code and sends it through chkCommon.SelectedwebdbExport under the "GBR" key.
 * After either call, the handled receipt is filtered out of dtGunny and the combo is rebound, so
 * the cached table shrinks until the next fetch.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using SocietyModule.SocietyWebReference;
using DataAccess;
using Data;

namespace SocietyModule
{
    /// <summary>
    /// Every data helper below is built on the single cCommon connection made in the constructor,
    /// and the form closes that connection when it shuts.
    /// </summary>
    public class GunnyBagsReceiptFormCenter : System.Windows.Forms.Form
    {
        public DataAccess.Common cCommon = null;
        public Data.GunnyBagsReceipt gunnyBagObj = null;
        public Data.GunnyBagsIssueTable gunnyissueobj = null;
        public Data.IniDistSociety iniSocObj = null;
        public Data.Society socObj = null;
        public Data.SangrahanKendra sangraObj = null;
        public Data.STOCK stkObj = null;
        public Data.ReceiptOfPaddy rpaddyobj = null;
        /// <summary>
        /// Set to "R" when the form loads; nothing else in this form reads it.
        /// </summary>
        public string flagOpeningStockOrReceipt = "";
        public Data.Initial iniObj = null;
        /// <summary>
        /// Bag-type enum values kept as fields; the shown methods take a bag type as a parameter
        /// but never read these fields.
        /// </summary>
        private CommonTasks.GunnyBagsType newBags = CommonTasks.GunnyBagsType.New;
        private CommonTasks.GunnyBagsType HDPEBags = CommonTasks.GunnyBagsType.HDPE;
        private CommonTasks.GunnyBagsType JuteBags = CommonTasks.GunnyBagsType.Jute;
        private CommonTasks.GunnyBagsType JuteBagsOld = CommonTasks.GunnyBagsType.JuteOld;
        private CommonTasks.GunnyBagsType PDSBags = CommonTasks.GunnyBagsType.PDS;
        /// <summary>
        /// Helper behind the internet-connection check, its connectivity message and the web export
        /// used by save and delete.
        /// </summary>
        Data.DOpration chkCommon = new Data.DOpration();
        /// <summary>
        /// Source table for the PDS shop list; loadPDSShopInCentreDropdown only reads it when it
        /// has rows.
        /// </summary>
        System.Data.DataTable dtPCShop = new System.Data.DataTable();
        /// <summary>
        /// Web service proxy that supplies the receipt rows and the centre's lock/status row.
        /// </summary>
        SocietyWebReference.SocietyService socService = new SocietyModule.SocietyWebReference.SocietyService();
        private string[] pdsgodwn;
        public double totalPaddyPurchasedMota;
        public double totalPaddyPurchasedPatla;
        public double totalPaddyPurchasedSarna;
        public double totalPaddyPurchased;
        double x;
        long y;
        public double totalbagsused;

        /// <summary>
        /// Cached receipt rows from getGunnyBagsRecv. The first row's FStatus column says whether
        /// the fetch succeeded, and each later Select by GReceiptNo depends on this table.
        /// loadUncommittedGRNumbers replaces it with a filtered copy.
        /// </summary>
        DataTable dtGunny = new DataTable();
        DataTable dtMill = new DataTable();
        DataTable dtGodown = new DataTable();
        DataTable dtPCCenter = new DataTable();
        /// <summary>
        /// Centre status row from getPCWiseLockOpen. Its SPECIALDOBAGS column decides whether IMD
        /// receipts need an exact count match on save.
        /// </summary>
        DataTable dtPCStatus = new DataTable();
        private Label lblDMNumber;
        private Label label2;
        private Label lblTotalBags;
        private Label lblGunnyBagsSource;
        private Label lblTruckNo;
        private DateTimePicker dtpickerDate;
        private TextBox txtDMNumber;
        private TextBox txtTotalBags;
        private TextBox txtTruckNo;
        private GroupBox groupBoxReceiptDetails;
        private Button btnSave;
        private Button btnClose;
        private Label lblHeading;
        private GroupBox groupBoxButtons;
        private TextBox txtNewBags;
        private Label lblNewBags;
        private Label lblCentreName;
        private Button btnNew;
        private Label lblGRNo;
        private Label lblOpeningStockHeading;
        private Label label1;
        private ComboBox cmbGunnyBagsRecptNo;
        private Label lblAsteriskNote;
        private Label label4;
        private TextBox txtTotIssueBags;
        private Label label5;
        private Button btnDelete;
        private Button btnGunnyRecv;
        private Label lblBardanaType;
        private Label lblRecvCenter;
        private Label label3;
        private Label lblcenterid;
        private TextBox txtDamageBags;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so the controls exist. Every data object then shares
        /// one OleDb-backed Common instance, so they all use the same connection.
        /// </summary>
        public GunnyBagsReceiptFormCenter()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            gunnyBagObj = new Data.GunnyBagsReceipt(cCommon);
            gunnyissueobj = new Data.GunnyBagsIssueTable(cCommon);
            iniSocObj = new Data.IniDistSociety();
            socObj = new Data.Society(cCommon);
            rpaddyobj = new Data.ReceiptOfPaddy(cCommon);
            sangraObj = new Data.SangrahanKendra(cCommon);
            stkObj = new Data.STOCK(cCommon);
            iniObj = new Data.Initial(cCommon);
        }

        /// <summary>
        /// Disposing tears down the form and its controls; the OleDb connection is closed
        /// separately in the FormClosing handler.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
        }

        //BIND DATATABLE CENTER WISE FOR DATA TRANSFER 
        //GUNNY BAG RECEIPT
        public DataTable getValuesForReceiptOfGunnyBagsOnlineDeletedNew()
        {
            // Builds the delete payload: one row in a table named "Society", with the same columns
            // the save payload uses.
            DataTable dtGunnyBagsReceipt = new DataTable();

            dtGunnyBagsReceipt.Columns.Add("GReceiptNo", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("DMNumber", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("DateOfRecv", System.Type.GetType("System.DateTime"));
            dtGunnyBagsReceipt.Columns.Add("BagNew", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("BagOld", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("NoOfBags", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("fromWhereType", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("frmWhereToRecv", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("BagsType", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("TruckNo", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("userid", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("datetimestamp", System.Type.GetType("System.DateTime"));
            dtGunnyBagsReceipt.Columns.Add("opration", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("SocietyCode", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("District_ID", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("Locked", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("Transferred", System.Type.GetType("System.String"));

            dtGunnyBagsReceipt.TableName = "Society";

            DataRow drGunnyBagsReceipt = dtGunnyBagsReceipt.NewRow();
            drGunnyBagsReceipt = dtGunnyBagsReceipt.NewRow();

            DataRow[] drNewBag = null;
            // Looks up the selected receipt in the cached rows; if that receipt is no longer in
            // dtGunny the array is empty and the index below throws.
            drNewBag = dtGunny.Select("GReceiptNo='" + cmbGunnyBagsRecptNo.SelectedValue.ToString() + "'");
            drGunnyBagsReceipt["GReceiptNo"] = cmbGunnyBagsRecptNo.SelectedValue.ToString();
            drGunnyBagsReceipt["DMNumber"] = txtDMNumber.Text.ToString();
            // The string is converted to DateTime by the column, so delete records today's date
            // rather than the picker value.
            drGunnyBagsReceipt["DateOfRecv"] = DateTime.Today.ToString();
            // Bag counts and source come from the cached server row, not from the text boxes, so
            // the delete carries what the server issued.
            drGunnyBagsReceipt["BagNew"] = drNewBag[0]["BagNew"].ToString();
            drGunnyBagsReceipt["BagOld"] = drNewBag[0]["BagOld"].ToString();
            drGunnyBagsReceipt["NoOfBags"] = drNewBag[0]["NoofBag"].ToString();
            drGunnyBagsReceipt["fromWhereType"] = drNewBag[0]["fromWhereType"].ToString();
            drGunnyBagsReceipt["frmWhereToRecv"] = drNewBag[0]["frmWhereToRecv"].ToString();
            drGunnyBagsReceipt["TruckNo"] = txtTruckNo.Text.ToString();
            drGunnyBagsReceipt["userid"] = GlobalValue.getPCID;
            drGunnyBagsReceipt["datetimestamp"] = DateTime.Now.ToString();
            // The Locked column carries the damaged-bag count from the text box, in both payloads.
            drGunnyBagsReceipt["Locked"] = txtDamageBags.Text.ToString();
            drGunnyBagsReceipt["SocietyCode"] = GlobalValue.getSocietyID;
            drGunnyBagsReceipt["District_ID"] = GlobalValue.getDISTID;
            drGunnyBagsReceipt["BagsType"] = drNewBag[0]["BagsType"].ToString();
            drGunnyBagsReceipt["Transferred"] = drNewBag[0]["Transferred"].ToString();
            // Operation code "3" marks this row as a delete; the save payload uses "1".
            drGunnyBagsReceipt["opration"] = "3";
            dtGunnyBagsReceipt.Rows.Add(drGunnyBagsReceipt);
            return dtGunnyBagsReceipt;
        }

        //BIND DATATABLE CENTER WISE FOR DATA TRANSFER 
        //GUNNY BAG RECEIPT
        public DataTable getValuesForReceiptOfGunnyBagsOnlineNew()
        {
            // Builds the save payload, with the same schema and table name as the delete payload,
            // so the same export call can handle both.
            DataTable dtGunnyBagsReceipt = new DataTable();

            dtGunnyBagsReceipt.Columns.Add("GReceiptNo", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("DMNumber", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("DateOfRecv", System.Type.GetType("System.DateTime"));
            dtGunnyBagsReceipt.Columns.Add("BagNew", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("BagOld", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("NoOfBags", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("fromWhereType", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("frmWhereToRecv", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("BagsType", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("TruckNo", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("userid", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("datetimestamp", System.Type.GetType("System.DateTime"));
            dtGunnyBagsReceipt.Columns.Add("opration", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("SocietyCode", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("District_ID", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("Locked", System.Type.GetType("System.String"));
            dtGunnyBagsReceipt.Columns.Add("Transferred", System.Type.GetType("System.String"));

            dtGunnyBagsReceipt.TableName = "Society";

            DataRow drGunnyBagsReceipt = dtGunnyBagsReceipt.NewRow();
            drGunnyBagsReceipt = dtGunnyBagsReceipt.NewRow();

            DataRow[] drNewBag = null;
            // Requires the selected receipt to still be in dtGunny; btnSave_Click looks it up the
            // same way before calling here.
            drNewBag = dtGunny.Select("GReceiptNo='" + cmbGunnyBagsRecptNo.SelectedValue.ToString() + "'");
            drGunnyBagsReceipt["GReceiptNo"] = cmbGunnyBagsRecptNo.SelectedValue.ToString();
            drGunnyBagsReceipt["DMNumber"] = txtDMNumber.Text.ToString();
            // The picker's date value is stored directly in the column's DateTime type.
            drGunnyBagsReceipt["DateOfRecv"] = dtpickerDate.Value.Date;
            // Both BagNew and NoOfBags take the typed received count. The issued count that was
            // shown in txtTotIssueBags is not sent.
            drGunnyBagsReceipt["BagNew"] = txtNewBags.Text.ToString();
            drGunnyBagsReceipt["BagOld"] = drNewBag[0]["BagOld"].ToString();
            drGunnyBagsReceipt["NoOfBags"] = txtNewBags.Text.ToString();
            drGunnyBagsReceipt["fromWhereType"] = drNewBag[0]["fromWhereType"].ToString();
            drGunnyBagsReceipt["frmWhereToRecv"] = drNewBag[0]["frmWhereToRecv"].ToString();
            drGunnyBagsReceipt["TruckNo"] = txtTruckNo.Text.ToString();
            drGunnyBagsReceipt["userid"] = GlobalValue.getPCID;
            drGunnyBagsReceipt["datetimestamp"] = DateTime.Now.ToString();
            drGunnyBagsReceipt["Locked"] = txtDamageBags.Text.ToString();
            drGunnyBagsReceipt["SocietyCode"] = GlobalValue.getSocietyID;
            drGunnyBagsReceipt["District_ID"] = GlobalValue.getDISTID;
            drGunnyBagsReceipt["BagsType"] = drNewBag[0]["BagsType"].ToString();
            drGunnyBagsReceipt["Transferred"] = drNewBag[0]["Transferred"].ToString();
            // Operation code "1" marks this row as a new receipt entry.
            drGunnyBagsReceipt["opration"] = "1";
            dtGunnyBagsReceipt.Rows.Add(drGunnyBagsReceipt);
            return dtGunnyBagsReceipt;
        }

        //CLEAR TEXT
        public void clearText()
        {
            // Numeric fields reset to "0" rather than empty so the Convert.ToInt32 calls in save
            // never see an empty string from here.
            txtDMNumber.Text = "";
            txtNewBags.Text = "0";
            txtDamageBags.Text = "0";
            txtTotalBags.Text = "0";
            txtTotIssueBags.Text = "0";
            txtTruckNo.Text = "";
            lblBardanaType.Text = "";
            lblcenterid.Text = "";
            lblRecvCenter.Text = "";
        }

        //radio button given permission to get receiving details from sangrahan kendra without selection of hdpe or jute bags.
        private void rdBtnSangraKendra_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each source radio handler enables the truck number and rebuilds a source list; none
            // of these handlers is wired up in InitializeComponent.
            txtTruckNo.Enabled = true;
            loadSangrahanKendraInCentreDropdown();

        }

        //Radio button given permission to get receiving details from DMO godowns without selection of hdpe or jute bags.
        private void rdBtnDMO_CheckedChanged(object sender, System.EventArgs e)
        {
            DMOGodowns dmoObj = new DMOGodowns(cCommon);
            txtTruckNo.Enabled = true;
            loadDMOGodownsInCentreDropdown();

        }

        //radio button given permission to get receiving details from purchase centers without selection of hdpe or jute bags.
        private void rdBtnPC_CheckedChanged(object sender, System.EventArgs e)
        {

            txtTruckNo.Enabled = true;
            loadPurchaseCentreInCentreDropdown();

        }

        private void Gunny_BagsReceipt_Load(object sender, System.EventArgs e)
        {

            // Runs once when the form loads, before the user can press any button.
            flagOpeningStockOrReceipt = "R";//since this form will used for entering gunnybags received.
        }

        //Disable the controls as whole
        private void disableControls()
        {
            // Locks every entry field and the receipt combo; callers that need the combo usable
            // again re-enable it afterwards.
            txtDMNumber.Enabled = false;
            dtpickerDate.Enabled = false;
            txtNewBags.Enabled = false;
            txtDamageBags.Enabled = false;
            txtTruckNo.Enabled = false;
            txtTotalBags.Enabled = false;
            lblcenterid.Enabled = false;
            lblBardanaType.Enabled = false;
            lblRecvCenter.Enabled = false;
            cmbGunnyBagsRecptNo.Enabled = false;


        }
        /// <summary>
        /// The DM number stays disabled because it always comes from the server row. The truck
        /// number is left alone because getGunnyBagsReceiptDetails decides that per receipt.
        /// </summary>
        private void enableControls()
        {
            dtpickerDate.Enabled = true;
            txtNewBags.Enabled = true;
            txtDamageBags.Enabled = true;
            txtDMNumber.Enabled = false;
            cmbGunnyBagsRecptNo.Visible = true;
            cmbGunnyBagsRecptNo.Enabled = true;
            lblCentreName.Visible = true;
            lblCentreName.Enabled = true;
            lblcenterid.Enabled = true;
            lblBardanaType.Enabled = true;
            lblRecvCenter.Enabled = true;
        }

        //Enable or disable controls on click of new button
        private void btnNew_Click(object sender, System.EventArgs e)
        {

            // After the global paddy last date, the damaged-bag count can no longer be edited from
            // here.
            if (DateTime.Today > GlobalValue.getPaddyLastDate)
            {
                txtDamageBags.Enabled = false;
            }



            btnSave.Enabled = true;
            btnNew.Enabled = false;
            txtNewBags.Focus();
        }


        //Leaving focus from control

        private void txtTruckNo_Leave(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Moves focus on to save when the centre list is left; this handler is not wired in
        /// InitializeComponent.
        /// </summary>
        private void cmbCentreName_Leave(object sender, System.EventArgs e)
        {
            btnSave.Focus();
        }

        /// <summary>
        /// Closes the shared OleDb connection used by every data helper made in the constructor.
        /// </summary>
        private void Gunny_BagsReceipt_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
        }

        //Generating unique receipt number for gunnybag received
        public string getGunnyBagsReceiptNo()
        {
            // The result is "GB", then the PC id, then the season initial, then a fixed "0001", so
            // every call with the same globals returns the same string.
            string newBagsReceiptno = "";
            newBagsReceiptno = "GB" + GlobalValue.getPCID + CommonTasks.kmsInitial + "0001";
            return newBagsReceiptno;

        }


        //Focus management
        private void txtNewBags_Leave(object sender, System.EventArgs e)
        {
            // An empty box is normalised to "0" so the total and the later integer parses have a
            // number to work with.
            if (txtNewBags.Text == "")
            {
                txtNewBags.Text = "0";
            }

            // Recomputes the read-only total from both counts; for example 250 received and 10
            // damaged gives "260". Save checks this total against the typed values.
            txtTotalBags.Text = "" + (DataAccess.Common.getNumber(txtNewBags.Text) + DataAccess.Common.getNumber(txtDamageBags.Text));
        }

        //Restic text field to enter only numric
        private void txtNewBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //Restricting to enter numerics only
            Data.NumChkClass.OnlyNumcheck(e);

        }

        private void txtOldBags_Leave(object sender, System.EventArgs e)
        {

        }

        //Restic text field to enter only numric
        private void txtOldBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //Restricting to enter numerics only
            Data.NumChkClass.OnlyNumcheck(e);

        }
        //Online Save
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // The combo must hold a real receipt; the placeholder entry or an empty list means
            // nothing has been fetched or chosen.
            if ((cmbGunnyBagsRecptNo.Text != "--चुनिये--") && (cmbGunnyBagsRecptNo.Text != ""))
            {
                DataRow[] drGB = null;
                // Blank counts become "0" before any Convert.ToInt32 below, since a blank string
                // would throw.
                if (txtNewBags.Text == "")
                {
                    txtNewBags.Text = "0";
                }
                if (txtDamageBags.Text == "")
                {
                    txtDamageBags.Text = "0";
                }
                // Received plus damaged may not exceed the issued count; for example 300 issued
                // with 280 + 30 entered is refused.
                if ((Convert.ToInt32(txtNewBags.Text) + Convert.ToInt32(txtDamageBags.Text)) > Convert.ToInt32(txtTotIssueBags.Text))
                {
                    MessageBox.Show(" बारदाने की प्राप्ति कुल जारी बारदाने की संख्या से अधिक नहीं हो सकती । ",
                                   "सोसायटी सॉफ्टवेयर");
                }
                else
                {
                    // The server row is captured before the export because the reload afterwards
                    // needs its receipt number.
                    drGB = dtGunny.Select("GReceiptNo='" + cmbGunnyBagsRecptNo.SelectedValue.ToString() + "'");

                    // IMD receipts get a stricter check on top of the upper bound above.
                    if ((cmbGunnyBagsRecptNo.SelectedValue.ToString()).Contains("IMD"))
                    {
                        // This branch depends on getPCWiseLockOpen having filled dtPCStatus in
                        // btnGunnyRecv_Click. If that call threw, the table stays cleared and
                        // empty, and the exact count match is then required.
                        if (dtPCStatus.Rows.Count == 0 || dtPCStatus.Rows[0]["SPECIALDOBAGS"].ToString().Equals("NO"))
                        {
                            // The matching case falls through and continues; only a mismatch stops
                            // the save here.
                            if (
                          (Convert.ToInt32(txtNewBags.Text) + Convert.ToInt32(txtDamageBags.Text)).Equals(Convert.ToInt32(txtTotIssueBags.Text)))
                            {
                            }
                            else
                            {
                                MessageBox.Show("प्राप्ति किये जा रहे मानक+अमानक बारदाना " +
                                  " कुल प्राप्त बारदाने की संख्या के बराबार नही हैं।" +
                                  " कृपया बारदाने की सही संख्या भरिये ।",
                                  "सोसायटी सॉफ्टवेयर ");
                                txtNewBags.Focus();
                                return;
                            }
                        }
                    }

                    // A zero received count is allowed only after the user confirms it.
                    if ((Convert.ToInt32(txtNewBags.Text).Equals(0)))
                    {
                        if (MessageBox.Show("प्राप्ति किये जा रहे मानक बारदाना 0 (शून्य) है | क्या आप 0 (शून्य) पर प्रवष्टि करना चाहते है | सही के लिये Yes और गलत के लिये No पर क्लिक करें ",
                        "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                        }
                        else
                        {
                            return;
                        }
                    }

                    // The DM number comes from the server row; a blank one stops the save.
                    if (txtDMNumber.Text.Trim() != "")
                    {
                        // txtTotalBags is only refreshed by the Leave handlers, so a count typed
                        // without leaving the box makes this comparison fail until focus moves.
                        if ((Convert.ToInt32(txtNewBags.Text) + Convert.ToInt32(txtDamageBags.Text)).Equals(Convert.ToInt32(txtTotalBags.Text)))
                        {
                            // Passes for any non-blank or empty text; only a truck number made up
                            // solely of spaces reaches the truck prompt.
                            if (txtTruckNo.Text.Trim() != "" || txtTruckNo.Text == "")
                            {

                                // Future receipt dates are refused before the confirmation dialog.
                                if (validateDateOfReceipt())
                                {
                                    if (MessageBox.Show("कृपया सुरक्षित करने से पहले बारदाने की प्राप्ति सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें ",
                                        "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        if (chkCommon.fnChkInternetConn())
                                        {
                                            DataTable dtInsertData = getValuesForReceiptOfGunnyBagsOnlineNew();
                                            DataTable dtUpdateData = null;
                                            if (dtInsertData != null && dtInsertData.Rows.Count > 0)
                                            {
                                                string recptNo = string.Empty;
                                                try
                                                {
                                                    // Any exception from the export is swallowed, which
                                                    // leaves recptNo empty so it is reported as a
                                                    // failure below.
                                                    recptNo = chkCommon.SelectedwebdbExport("GBR", dtInsertData, dtUpdateData);
                                                }
                                                catch (Exception)
                                                {
                                                }

                                                // The export signals failure with "WSFAIL" or an
                                                // empty result; anything else is shown as the saved
                                                // receipt number.
                                                if (recptNo.Equals("WSFAIL") || string.IsNullOrEmpty(recptNo))
                                                {
                                                    MessageBox.Show(" चयनित बारदाना प्राप्ति क्रमांक सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर");

                                                }
                                                else
                                                    MessageBox.Show(" चयनित बारदाना प्राप्ति क्रमांक : " + recptNo + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");

                                            }
                                            else
                                                MessageBox.Show(" बारदाना प्राप्ति क्रमांक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");

                                            // Runs whether or not the export succeeded: the form
                                            // resets, and the receipt is dropped from the cached
                                            // list until the next fetch.
                                            clearText();
                                            disableControls();
                                            btnNew.Enabled = true;
                                            btnSave.Enabled = false;
                                            // Passing the saved receipt number removes it from
                                            // dtGunny and rebinds the combo.
                                            loadUncommittedGRNumbers(drGB[0]["GReceiptNo"].ToString());
                                        }
                                        else
                                        {
                                            // With no connection nothing is sent and the entered
                                            // values stay on screen.
                                            chkCommon.MsgInternetConnectivity();
                                        }


                                    }
                                }
                                else
                                {
                                    MessageBox.Show(" बारदाना प्राप्ति दिनाँक आज के दिनाँक से आगे नहीं हो सकता । कृपया सही दिनाँक चुनें । ");
                                    dtpickerDate.Focus();
                                }
                            }
                            else
                            {
                                MessageBox.Show("ट्रक नम्बर टाईप  करें ।");
                                txtTruckNo.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show("प्राप्ति किये जा रहे मानक+अमानक बारदाना " +
                                   " कुल प्राप्त बारदाने की संख्या के बराबार नही हैं।" +
                                   " कृपया बारदाने की सही संख्या भरिये ।",
                                   "सोसायटी सॉफ्टवेयर ");
                            txtNewBags.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("डी एम नम्बर टाईप  करें ।");
                        txtDMNumber.Focus();
                    }

                }
            }
            else
            {
                MessageBox.Show("सर्वर से बारदाना डेटा प्राप्त करे |");
            }
        }

        //validate date of receipt and actual date of receipt if future date is entered then it must be handled
        private bool validateDateOfReceipt()
        {
            // The picker value carries a time of day and is compared with DateTime.Now. Any later
            // day fails, and so can a later time on today's date.
            bool returnValue = true;
            if (dtpickerDate.Value > DateTime.Now) returnValue = false;

            return returnValue;

        }

        //Restic text field to enter only numric
        private void txtOpeningStock_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //Restricting to enter numerics only
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtOpeningStock_Leave(object sender, System.EventArgs e)
        {
        }

        //update bags stock with new count 
        private bool updateBagsStock_Add(CommonTasks.GunnyBagsType bagsType, int value)
        {
            bool returnValue = false;
            int noOfRows = 0;
            // Parses the current stock as an integer and adds the given amount; for example "120"
            // plus 30 stores "150". A non-numeric CurrentStock throws here.
            stkObj.CurrentStock = Convert.ToString(Convert.ToInt32(stkObj.CurrentStock) + value);
            stkObj.DateTimeStamp = DateTime.Now.ToString();
            stkObj.Opration = "Update";
            noOfRows = stkObj.update();
            // Success means the update reported at least one affected row.
            returnValue = noOfRows > 0 ? true : false;
            return returnValue;
        }

        //Binding GR numbers with drop down 
        public void loadUncommittedGRNumbers(string greceipt)
        {
            // With an empty argument the combo is built from all eligible rows. Otherwise the
            // named receipt is first filtered out of dtGunny itself.
            DataSet ds = new DataSet();
            if (string.IsNullOrEmpty(greceipt))
            {
                if (dtGunny != null && dtGunny.Rows.Count > 0)
                {
                    // Nothing is bound unless the fetch reported SUCCESS in its first row; the
                    // combo then keeps whatever list it had.
                    if (dtGunny.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        // Only INSERT rows are eligible, excluding DM number SEEPAGEBAGS and
                        // source type 7, sorted by receipt number.
                        DataRow[] drGBs = dtGunny.Select("opration = 'INSERT' and DMNumber<>'SEEPAGEBAGS' and fromWhereType<>'7'", "GReceiptNo");
                        ds.Merge(drGBs);
                        cmbGunnyBagsRecptNo.DisplayMember = "GReceiptNo";
                        cmbGunnyBagsRecptNo.ValueMember = "GReceiptNo";
                        DataRow dr = ds.Tables[0].NewRow();
                        // A placeholder entry is inserted at index 0 so no receipt is selected
                        // until the user commits a choice.
                        dr["GReceiptNo"] = "--चुनिये--";
                        ds.Tables[0].Rows.InsertAt(dr, 0);
                        cmbGunnyBagsRecptNo.DataSource = ds.Tables[0];
                        cmbGunnyBagsRecptNo.Enabled = true;

                    }
                }
            }
            else
            {
                if (dtGunny != null && dtGunny.Rows.Count > 0)
                {
                    if (dtGunny.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        DataView dv = dtGunny.DefaultView;
                        // Applies the same eligibility rules as the first branch, plus excluding
                        // the receipt just saved or deleted.
                        dv.RowFilter = "GReceiptNo<>'" + greceipt + "' and opration = 'INSERT' and DMNumber<>'SEEPAGEBAGS' and fromWhereType<>'7'";
                        // dtGunny becomes the filtered copy, so earlier removals persist and later
                        // lookups cannot find the excluded receipt.
                        dtGunny = dv.ToTable();
                        ds.Merge(dtGunny);
                        cmbGunnyBagsRecptNo.DisplayMember = "GReceiptNo";
                        cmbGunnyBagsRecptNo.ValueMember = "GReceiptNo";
                        DataRow dr = ds.Tables[0].NewRow();
                        dr["GReceiptNo"] = "--चुनिये--";
                        ds.Tables[0].Rows.InsertAt(dr, 0);
                        cmbGunnyBagsRecptNo.DataSource = ds.Tables[0];
                        cmbGunnyBagsRecptNo.Enabled = true;

                    }
                }
            }

        }

        //Preparing DMO details list for drop down
        public void loadDMOGodownsInCentreDropdown()
        {

            DMOGodowns dmoObj = new DMOGodowns(cCommon);

            // Reads FStatus only when the godown table has rows; the DataSet copy gets a
            // placeholder row with id "-1" at index 0.
            if (dtGodown.Rows.Count > 0)
            {
                if (dtGodown.Rows[0]["FStatus"].Equals("SUCCESS"))
                {
                    DataSet ds = new DataSet();
                    ds.Merge(dtGodown); ;

                    DataRow dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.InsertAt(dr, 0);
                    dr["GodownName"] = "--चुनिये--";
                    dr["GodownID"] = "-1";
                }
            }
        }

        //Preparing PDS details list for drop down
        public void loadPDSShopInCentreDropdown()
        {

            SangrahanKendra pdsObj = new SangrahanKendra(cCommon);
            // Skips a null or empty shop table; otherwise it copies the table and prepends a
            // placeholder with shop id "-1".
            if (dtPCShop != null && dtPCShop.Rows.Count > 0)
            {
                DataSet ds = new DataSet();
                ds.Merge(dtPCShop);
                DataRow dr = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(dr, 0);
                dr["AgencyName"] = "--चुनिये--";
                dr["Shop_ID"] = "-1";

            }

        }
        //Preparing SANGRAHAN KENDRA list for drop down
        public void loadSangrahanKendraInCentreDropdown()
        {
            SangrahanKendra sangraObj = new SangrahanKendra(cCommon);
            // This list comes from the local SangrahanKendra table through selectAny rather than
            // from the web service.
            string sqlSelect = "SELECT SangrahanKendra.SangraKndraCode, SangrahanKendra.SangraKndrName " +
                " FROM SangrahanKendra order by SangraKndrName";
            DataSet ds = sangraObj.selectAny(sqlSelect);
            // The placeholder row uses code "-1", matching the other source lists.
            DataRow dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dr, 0);
            dr["SangraKndrName"] = "--चुनिये--";
            dr["SangraKndraCode"] = "-1";

        }

        //Preparing mill details list for drop down
        public void loadMillerInCentreDropdown()
        {
            Mill millObj = new Mill(cCommon);
            // Skips a null or empty miller table; otherwise it copies the table and prepends a
            // placeholder with mill id "-1".
            if (dtMill != null && dtMill.Rows.Count > 0)
            {
                DataSet ds = new DataSet();
                ds.Merge(dtMill);
                DataRow dr = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(dr, 0);
                dr["Mill_Name"] = "--चुनिये--";
                dr["Mill_ID"] = "-1";
            }


        }




        //Preparing purchase centers list for drop down
        public void loadPurchaseCentreInCentreDropdown()
        {
            string whereClause = string.Empty;
            SangrahanKendra centreObj = new SangrahanKendra(cCommon);

            // Reads the first row without a row-count check, so dtPCCenter must already hold at
            // least one row.
            if (dtPCCenter.Rows[0]["FStatus"].Equals("SUCCESS"))
            {
                DataSet ds = new DataSet();
                ds.Merge(dtPCCenter);
                DataRow dr = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(dr, 0);
                dr["SocietyPC"] = "--चुनिये--";
                dr["PCID"] = "-1";
            }

        }

        private void rdoJuteBags_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void rdoHDPEBags_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void txtDamageBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //Restricting to enter numerics only
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtDamageBags_Leave(object sender, System.EventArgs e)
        {
            // Mirrors txtNewBags_Leave so the total is correct whichever box loses focus last.
            if (txtDamageBags.Text == "")
            {
                txtDamageBags.Text = "0";
            }

            // Example: 250 received and 0 damaged gives a total of "250".
            txtTotalBags.Text = "" + (DataAccess.Common.getNumber(txtNewBags.Text) + DataAccess.Common.getNumber(txtDamageBags.Text));
        }

        //Radio button given permission to get receiving details from miller, irrespective of centre type
        private void rdBtnMillerOnceUsed_CheckedChanged(object sender, System.EventArgs e)
        {
            txtTruckNo.Enabled = true;
            loadMillerInCentreDropdown();
        }

        private void cmbGunnyBagsRecptNo_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // A real receipt unlocks entry. Fields are cleared first so values from the previous
            // receipt never carry over into the new one.
            if (cmbGunnyBagsRecptNo.Text != "--चुनिये--")
            {
                enableControls();
                btnSave.Enabled = true;
                clearText();
                getGunnyBagsReceiptDetails(cmbGunnyBagsRecptNo.Text);
                lblCentreName.Visible = true;

            }
            else
            {
                // Going back to the placeholder locks the fields but keeps the combo usable.
                clearText();
                disableControls();
                cmbGunnyBagsRecptNo.Enabled = true;
            }

        }

        private void getGunnyBagsReceiptDetails(string grNo)
        {
            // Fills the form from the cached row for the chosen receipt; the DataTable filter
            // needs the receipt number to match exactly.
            DataRow[] drGB = dtGunny.Select("GReceiptNo='" + grNo + "'");
            txtDMNumber.Text = drGB[0]["DMNumber"].ToString();
            txtNewBags.Focus();
            // The issued count shown is the server's BagNew, which sets the upper bound used by
            // save.
            txtTotIssueBags.Text = drGB[0]["BagNew"].ToString();
            lblRecvCenter.Text = drGB[0]["Name"].ToString() + " - " + drGB[0]["CenterType"].ToString();
            lblBardanaType.Text = drGB[0]["BagTypeName"].ToString();
            lblcenterid.Text = drGB[0]["frmWhereToRecv"].ToString();
            // TruckNo "NIC" means no truck was recorded: the box is cleared and left editable. Any
            // other value is shown and locked.
            if (drGB[0]["TruckNo"].ToString().Trim().Equals("NIC"))
            {
                txtTruckNo.Text = "";
            }
            else
            {
                txtTruckNo.Text = drGB[0]["TruckNo"].ToString();
            }
            // An empty Locked value defaults the damaged count to "0". The damaged box is hidden,
            // but its value still enters the save sums and payload.
            if (string.IsNullOrEmpty(drGB[0]["Locked"].ToString()))
            {
                txtDamageBags.Text = "0";
            }
            else
            {
                txtDamageBags.Text = drGB[0]["Locked"].ToString();
            }

            if (drGB[0]["TruckNo"].ToString().Trim().Equals("NIC"))
            {
                txtTruckNo.Enabled = true;
            }
            else
            {
                txtTruckNo.Enabled = false;
            }


            // IMD receipts cannot be deleted from this form, so the delete button is hidden for
            // them.
            if (grNo.Contains("IMD"))
            {
                btnDelete.Visible = false;
            }
            else
            {
                btnDelete.Visible = true;
            }

            lblCentreName.Visible = true;
        }

        private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            clearText();

        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {

            // Deleting needs a real receipt and two separate confirmations before anything is
            // sent.
            if (cmbGunnyBagsRecptNo.Text != "--चुनिये--")
            {
                if (MessageBox.Show("चयनित बारदाना प्राप्ति क्रमांक को हटाने के बाद उसे फिर से प्राप्त नहीं किया जा सकता | अत : हटने के पूर्व सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें| ",
                        "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (MessageBox.Show(" क्या आप चयनित बारदाना प्राप्ति क्रमांक को हटाना चाहते हैं ? ",
                                "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (chkCommon.fnChkInternetConn())
                        {
                            // The delete payload takes its counts from the cached server row and
                            // carries operation code "3".
                            DataTable dtInsertData = getValuesForReceiptOfGunnyBagsOnlineDeletedNew();
                            DataTable dtUpdateData = null;
                            if (dtInsertData != null && dtInsertData.Rows.Count > 0)
                            {
                                string recptNo = string.Empty;
                                try
                                {
                                    // As in save, an exception leaves recptNo empty and the delete
                                    // is reported as failed.
                                    recptNo = chkCommon.SelectedwebdbExport("GBR", dtInsertData, dtUpdateData);
                                }
                                catch (Exception)
                                {
                                }

                                if (recptNo.Equals("WSFAIL") || string.IsNullOrEmpty(recptNo))
                                {
                                    MessageBox.Show(" चयनित बारदाना प्राप्ति क्रमांक नहीं हट पाया है । ", "सोसायटी सॉफ्टवेयर");

                                }
                                else
                                    MessageBox.Show(" चयनित बारदाना प्राप्ति क्रमांक : " + recptNo + "  सफलतापूर्वक हटाया जा चुका है ।  ",
                                        "सोसायटी सॉफ्टवेयर");

                            }
                            else
                                MessageBox.Show(" बारदाना प्राप्ति क्रमांक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                            // The form resets and the receipt leaves the local list whatever the
                            // export result was.
                            clearText();
                            disableControls();
                            btnNew.Enabled = true;
                            btnSave.Enabled = false;
                            btnDelete.Visible = false;
                            // SelectedValue is still the deleted receipt here, because clearing
                            // the fields does not change the combo's selection.
                            loadUncommittedGRNumbers(cmbGunnyBagsRecptNo.SelectedValue.ToString());
                            cmbGunnyBagsRecptNo.Enabled = true;
                        }
                        else
                        {
                            chkCommon.MsgInternetConnectivity();
                        }


                    }
                }
            }
            else
            {
                MessageBox.Show(" बारदाना प्राप्ति क्रमांक चुनें । ", "सोसायटी सॉफ्टवेयर ");
                cmbGunnyBagsRecptNo.Focus();
            }

        }

        private void ddlPCList_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Rebuilds the PDS shop list when a purchase centre is chosen; this handler is not
            // wired in InitializeComponent.
            loadPDSShopInCentreDropdown();
        }

        //Calling web services to get information about Gunny Bag Receipt
        private void btnGunnyRecv_Click(object sender, System.EventArgs e)
        {
            //Checking internet connection
            if (chkCommon.fnChkInternetConn())
            {
                // Both tables are cleared before the fetch, so a status lookup that fails leaves
                // dtPCStatus empty rather than stale.
                dtGunny.Clear();
                dtPCStatus.Clear();
                string pcId = GlobalValue.getPCID;
                dtGunny = socService.getGunnyBagsRecv(GlobalValue.getPCID);
                // Zero rows means the service returned nothing usable, which is reported as a
                // server contact failure.
                if (dtGunny.Rows.Count > 0)
                {
                    if (dtGunny.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        try
                        {
                            // A failed status lookup is ignored; save then treats IMD receipts as
                            // needing an exact count match.
                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                        }
                        catch (Exception)
                        { 
                        
                        }
                        //binding values
                        loadUncommittedGRNumbers(string.Empty);
                        MessageBox.Show("जानकारी प्राप्त हो गई है |कृपया बारदाना प्राप्ति क्रमांक चुने |  ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);

                    }
                    else if (dtGunny.Rows[0]["FStatus"].ToString().Equals("FAILED"))
                    {
                        // On FAILED, the service's own message from the MSG column is shown to the
                        // user.
                        MessageBox.Show(dtGunny.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                    }
                }
                else
                {
                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                }
            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }

        }

        /// <summary>
        /// Releases designer components along with the base form; the OleDb connection is handled
        /// separately in FormClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. Note that txtDamageBags and its label sit in the button group and start
        /// hidden, that Enter triggers save through AcceptButton, and that Escape triggers close
        /// through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDMNumber = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTotalBags = new System.Windows.Forms.Label();
            this.lblGunnyBagsSource = new System.Windows.Forms.Label();
            this.lblTruckNo = new System.Windows.Forms.Label();
            this.dtpickerDate = new System.Windows.Forms.DateTimePicker();
            this.txtDMNumber = new System.Windows.Forms.TextBox();
            this.txtTotalBags = new System.Windows.Forms.TextBox();
            this.txtTruckNo = new System.Windows.Forms.TextBox();
            this.groupBoxReceiptDetails = new System.Windows.Forms.GroupBox();
            this.txtTotIssueBags = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbGunnyBagsRecptNo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblGRNo = new System.Windows.Forms.Label();
            this.lblCentreName = new System.Windows.Forms.Label();
            this.txtNewBags = new System.Windows.Forms.TextBox();
            this.lblNewBags = new System.Windows.Forms.Label();
            this.btnGunnyRecv = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.lblOpeningStockHeading = new System.Windows.Forms.Label();
            this.lblAsteriskNote = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblRecvCenter = new System.Windows.Forms.Label();
            this.lblBardanaType = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblcenterid = new System.Windows.Forms.Label();
            this.txtDamageBags = new System.Windows.Forms.TextBox();
            this.groupBoxReceiptDetails.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDMNumber
            // 
            this.lblDMNumber.AutoSize = true;
            this.lblDMNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDMNumber.Location = new System.Drawing.Point(127, 58);
            this.lblDMNumber.Name = "lblDMNumber";
            this.lblDMNumber.Size = new System.Drawing.Size(72, 17);
            this.lblDMNumber.TabIndex = 0;
            this.lblDMNumber.Text = "डी एम नम्बर :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(195, 315);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "प्राप्ति दिनांक :";
            // 
            // lblTotalBags
            // 
            this.lblTotalBags.AutoSize = true;
            this.lblTotalBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotalBags.Location = new System.Drawing.Point(153, 275);
            this.lblTotalBags.Name = "lblTotalBags";
            this.lblTotalBags.Size = new System.Drawing.Size(115, 17);
            this.lblTotalBags.TabIndex = 3;
            this.lblTotalBags.Text = "बारदाने की कुल संख्या :";
            // 
            // lblGunnyBagsSource
            // 
            this.lblGunnyBagsSource.AutoSize = true;
            this.lblGunnyBagsSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGunnyBagsSource.Location = new System.Drawing.Point(27, 95);
            this.lblGunnyBagsSource.Name = "lblGunnyBagsSource";
            this.lblGunnyBagsSource.Size = new System.Drawing.Size(172, 17);
            this.lblGunnyBagsSource.TabIndex = 4;
            this.lblGunnyBagsSource.Text = "केंद्र का नाम जहां से प्राप्त किया गया :";
            // 
            // lblTruckNo
            // 
            this.lblTruckNo.AutoSize = true;
            this.lblTruckNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTruckNo.Location = new System.Drawing.Point(19, 159);
            this.lblTruckNo.Name = "lblTruckNo";
            this.lblTruckNo.Size = new System.Drawing.Size(65, 17);
            this.lblTruckNo.TabIndex = 5;
            this.lblTruckNo.Text = "ट्रक क्रमांक :";
            // 
            // dtpickerDate
            // 
            this.dtpickerDate.CustomFormat = "dd/MM/yyyy";
            this.dtpickerDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpickerDate.Location = new System.Drawing.Point(308, 309);
            this.dtpickerDate.Name = "dtpickerDate";
            this.dtpickerDate.Size = new System.Drawing.Size(144, 23);
            this.dtpickerDate.TabIndex = 8;
            // 
            // txtDMNumber
            // 
            this.txtDMNumber.Location = new System.Drawing.Point(246, 58);
            this.txtDMNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDMNumber.MaxLength = 20;
            this.txtDMNumber.Name = "txtDMNumber";
            this.txtDMNumber.Size = new System.Drawing.Size(144, 23);
            this.txtDMNumber.TabIndex = 1;
            // 
            // txtTotalBags
            // 
            this.txtTotalBags.Location = new System.Drawing.Point(308, 275);
            this.txtTotalBags.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTotalBags.Name = "txtTotalBags";
            this.txtTotalBags.ReadOnly = true;
            this.txtTotalBags.Size = new System.Drawing.Size(149, 23);
            this.txtTotalBags.TabIndex = 4;
            this.txtTotalBags.TabStop = false;
            this.txtTotalBags.Text = "0";


            // 
            // txtTruckNo
            // 
            this.txtTruckNo.Location = new System.Drawing.Point(130, 156);
            this.txtTruckNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTruckNo.MaxLength = 50;
            this.txtTruckNo.Name = "txtTruckNo";
            this.txtTruckNo.Size = new System.Drawing.Size(149, 23);
            this.txtTruckNo.TabIndex = 6;
            this.txtTruckNo.Leave += new System.EventHandler(this.txtTruckNo_Leave);
            // 
            // groupBoxReceiptDetails
            // 
            this.groupBoxReceiptDetails.Controls.Add(this.lblcenterid);
            this.groupBoxReceiptDetails.Controls.Add(this.label3);
            this.groupBoxReceiptDetails.Controls.Add(this.lblBardanaType);
            this.groupBoxReceiptDetails.Controls.Add(this.lblRecvCenter);
            this.groupBoxReceiptDetails.Controls.Add(this.btnGunnyRecv);
            this.groupBoxReceiptDetails.Controls.Add(this.txtTotIssueBags);
            this.groupBoxReceiptDetails.Controls.Add(this.label5);
            this.groupBoxReceiptDetails.Controls.Add(this.cmbGunnyBagsRecptNo);
            this.groupBoxReceiptDetails.Controls.Add(this.lblGRNo);
            this.groupBoxReceiptDetails.Controls.Add(this.lblCentreName);
            this.groupBoxReceiptDetails.Controls.Add(this.txtNewBags);
            this.groupBoxReceiptDetails.Controls.Add(this.lblNewBags);
            this.groupBoxReceiptDetails.Controls.Add(this.txtTruckNo);
            this.groupBoxReceiptDetails.Controls.Add(this.lblDMNumber);
            this.groupBoxReceiptDetails.Controls.Add(this.label2);
            this.groupBoxReceiptDetails.Controls.Add(this.txtTotalBags);
            this.groupBoxReceiptDetails.Controls.Add(this.txtDMNumber);
            this.groupBoxReceiptDetails.Controls.Add(this.lblTotalBags);
            this.groupBoxReceiptDetails.Controls.Add(this.lblGunnyBagsSource);
            this.groupBoxReceiptDetails.Controls.Add(this.dtpickerDate);
            this.groupBoxReceiptDetails.Controls.Add(this.lblTruckNo);
            this.groupBoxReceiptDetails.Location = new System.Drawing.Point(62, 52);
            this.groupBoxReceiptDetails.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxReceiptDetails.Name = "groupBoxReceiptDetails";
            this.groupBoxReceiptDetails.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxReceiptDetails.Size = new System.Drawing.Size(648, 343);
            this.groupBoxReceiptDetails.TabIndex = 12;
            this.groupBoxReceiptDetails.TabStop = false;
            // 
            // txtTotIssueBags
            // 
            this.txtTotIssueBags.Location = new System.Drawing.Point(308, 198);
            this.txtTotIssueBags.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTotIssueBags.Name = "txtTotIssueBags";
            this.txtTotIssueBags.ReadOnly = true;
            this.txtTotIssueBags.Size = new System.Drawing.Size(100, 23);
            this.txtTotIssueBags.TabIndex = 35;
            this.txtTotIssueBags.TabStop = false;
            this.txtTotIssueBags.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(127, 201);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(139, 17);
            this.label5.TabIndex = 34;
            this.label5.Text = "कुल जारी बारदाने की संख्या :";
            // 
            // cmbGunnyBagsRecptNo
            // 
            this.cmbGunnyBagsRecptNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGunnyBagsRecptNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGunnyBagsRecptNo.FormattingEnabled = true;
            this.cmbGunnyBagsRecptNo.Location = new System.Drawing.Point(246, 18);
            this.cmbGunnyBagsRecptNo.Name = "cmbGunnyBagsRecptNo";
            this.cmbGunnyBagsRecptNo.Size = new System.Drawing.Size(188, 24);
            this.cmbGunnyBagsRecptNo.TabIndex = 33;
            this.cmbGunnyBagsRecptNo.SelectionChangeCommitted += new System.EventHandler(this.cmbGunnyBagsRecptNo_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(556, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 17);
            this.label1.TabIndex = 30;
            this.label1.Text = "प्राप्त अमानक बारदाना :";
            this.label1.Visible = false;
            // 
            // lblGRNo
            // 
            this.lblGRNo.AutoSize = true;
            this.lblGRNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGRNo.Location = new System.Drawing.Point(88, 24);
            this.lblGRNo.Name = "lblGRNo";
            this.lblGRNo.Size = new System.Drawing.Size(111, 17);
            this.lblGRNo.TabIndex = 24;
            this.lblGRNo.Text = "बारदाना प्राप्ति क्रमांक :";
            // 
            // lblCentreName
            // 
            this.lblCentreName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCentreName.AutoSize = true;
            this.lblCentreName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCentreName.Location = new System.Drawing.Point(299, 162);
            this.lblCentreName.Name = "lblCentreName";
            this.lblCentreName.Size = new System.Drawing.Size(97, 15);
            this.lblCentreName.TabIndex = 23;
            this.lblCentreName.Text = "बारदाना का प्रकार : ";
            this.lblCentreName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtNewBags
            // 
            this.txtNewBags.Location = new System.Drawing.Point(308, 232);
            this.txtNewBags.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNewBags.MaxLength = 7;
            this.txtNewBags.Name = "txtNewBags";
            this.txtNewBags.Size = new System.Drawing.Size(149, 23);
            this.txtNewBags.TabIndex = 2;
            this.txtNewBags.Text = "0";
            this.txtNewBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewBags_KeyPress);
            this.txtNewBags.Leave += new System.EventHandler(this.txtNewBags_Leave);
            // 
            // lblNewBags
            // 
            this.lblNewBags.AutoSize = true;
            this.lblNewBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNewBags.Location = new System.Drawing.Point(163, 235);
            this.lblNewBags.Name = "lblNewBags";
            this.lblNewBags.Size = new System.Drawing.Size(105, 17);
            this.lblNewBags.TabIndex = 18;
            this.lblNewBags.Text = "प्राप्त मानक बारदाना :";
            // 
            // btnGunnyRecv
            // 
            this.btnGunnyRecv.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnGunnyRecv.Location = new System.Drawing.Point(479, 13);
            this.btnGunnyRecv.Name = "btnGunnyRecv";
            this.btnGunnyRecv.Size = new System.Drawing.Size(156, 28);
            this.btnGunnyRecv.TabIndex = 39;
            this.btnGunnyRecv.Text = "डेटा प्राप्त करे";
            this.btnGunnyRecv.UseVisualStyleBackColor = true;
            this.btnGunnyRecv.Click += new System.EventHandler(this.btnGunnyRecv_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Location = new System.Drawing.Point(115, 18);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(138, 37);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "सुरक्षित करें";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.Location = new System.Drawing.Point(406, 18);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(125, 37);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "बंद करें";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeading.Location = new System.Drawing.Point(224, 17);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(348, 24);
            this.lblHeading.TabIndex = 16;
            this.lblHeading.Text = "बारदाने की प्राप्ति -  डी.एम.ओ. गोदाम /उपार्जन केन्द्र/मिलर";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnDelete);
            this.groupBoxButtons.Controls.Add(this.btnNew);
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnSave);
            this.groupBoxButtons.Controls.Add(this.label1);
            this.groupBoxButtons.Controls.Add(this.txtDamageBags);
            this.groupBoxButtons.Location = new System.Drawing.Point(39, 399);
            this.groupBoxButtons.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxButtons.Size = new System.Drawing.Size(693, 65);
            this.groupBoxButtons.TabIndex = 17;
            this.groupBoxButtons.TabStop = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnDelete.Location = new System.Drawing.Point(262, 18);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(138, 37);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "हटाएँ";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNew.Location = new System.Drawing.Point(11, 18);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(132, 37);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "नया ";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Visible = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // lblOpeningStockHeading
            // 
            this.lblOpeningStockHeading.AutoSize = true;
            this.lblOpeningStockHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpeningStockHeading.Location = new System.Drawing.Point(159, 101);
            this.lblOpeningStockHeading.Name = "lblOpeningStockHeading";
            this.lblOpeningStockHeading.Size = new System.Drawing.Size(425, 26);
            this.lblOpeningStockHeading.TabIndex = 19;
            this.lblOpeningStockHeading.Text = "बारदाने के प्रारंभिक स्कंध (Opening Stock) की प्रविष्टि";
            this.lblOpeningStockHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOpeningStockHeading.Visible = false;
            // 
            // lblAsteriskNote
            // 
            this.lblAsteriskNote.AutoSize = true;
            this.lblAsteriskNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsteriskNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblAsteriskNote.Location = new System.Drawing.Point(73, 524);
            this.lblAsteriskNote.Name = "lblAsteriskNote";
            this.lblAsteriskNote.Size = new System.Drawing.Size(521, 20);
            this.lblAsteriskNote.TabIndex = 95;
            this.lblAsteriskNote.Text = "नोट :  प्राप्त मानक / अमानक बारदाना का संशोधन प्राप्ति दिनांक के 10 दिवस के भीतर कर लिया जावे | ";
            this.lblAsteriskNote.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(111, 544);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(323, 20);
            this.label4.TabIndex = 96;
            this.label4.Text = "उसके उपरांत किसी भी प्रकार का संशोधन नही किया जावेगा |  ";
            this.label4.Visible = false;
            // 
            // lblRecvCenter
            // 
            this.lblRecvCenter.AutoSize = true;
            this.lblRecvCenter.ForeColor = System.Drawing.Color.Red;
            this.lblRecvCenter.Location = new System.Drawing.Point(246, 95);
            this.lblRecvCenter.Name = "lblRecvCenter";
            this.lblRecvCenter.Size = new System.Drawing.Size(0, 17);
            this.lblRecvCenter.TabIndex = 40;
            // 
            // lblBardanaType
            // 
            this.lblBardanaType.AutoSize = true;
            this.lblBardanaType.ForeColor = System.Drawing.Color.Red;
            this.lblBardanaType.Location = new System.Drawing.Point(444, 162);
            this.lblBardanaType.Name = "lblBardanaType";
            this.lblBardanaType.Size = new System.Drawing.Size(0, 17);
            this.lblBardanaType.TabIndex = 41;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(133, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 17);
            this.label3.TabIndex = 42;
            this.label3.Text = "केंद्र आईडी :";
            // 
            // lblcenterid
            // 
            this.lblcenterid.AutoSize = true;
            this.lblcenterid.ForeColor = System.Drawing.Color.Red;
            this.lblcenterid.Location = new System.Drawing.Point(246, 128);
            this.lblcenterid.Name = "lblcenterid";
            this.lblcenterid.Size = new System.Drawing.Size(0, 17);
            this.lblcenterid.TabIndex = 43;
            // 
            // txtDamageBags
            // 
            this.txtDamageBags.Location = new System.Drawing.Point(544, 23);
            this.txtDamageBags.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDamageBags.MaxLength = 7;
            this.txtDamageBags.Name = "txtDamageBags";
            this.txtDamageBags.Size = new System.Drawing.Size(149, 23);
            this.txtDamageBags.TabIndex = 3;
            this.txtDamageBags.Text = "0";
            this.txtDamageBags.Visible = false;
            this.txtDamageBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDamageBags_KeyPress);
            this.txtDamageBags.Leave += new System.EventHandler(this.txtDamageBags_Leave);
            // 
            // GunnyBagsReceiptFormCenter
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(767, 475);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblAsteriskNote);
            this.Controls.Add(this.groupBoxReceiptDetails);
            this.Controls.Add(this.lblOpeningStockHeading);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.lblHeading);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = System.Drawing.Color.Blue;
            this.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.Name = "GunnyBagsReceiptFormCenter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "बारदाने की प्राप्ति";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Gunny_BagsReceipt_FormClosing);
            this.Load += new System.EventHandler(this.Gunny_BagsReceipt_Load);
            this.groupBoxReceiptDetails.ResumeLayout(false);
            this.groupBoxReceiptDetails.PerformLayout();
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBoxButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
