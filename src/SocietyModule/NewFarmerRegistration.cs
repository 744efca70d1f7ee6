/*
 * Windows Forms screen for registering a new farmer or editing an existing one, backed by data
 * objects that run OleDb SQL through one shared Common instance. On load it builds those objects,
 * sets the registration-window flags from two deadline dates and fills the lookup lists.
 * cmdNew_Click gives farmerObj a blank, unlocked record, enables input and generates the next
 * farmer code for the purchase centre. getValuesOfFarmerDetails copies every input control onto
 * farmerObj, including the summed adhiya grid and the masked or encrypted Aadhaar value.
 * loadVillageRakba works out how much paddy or maize area a village has left after credit-book
 * entries, and loadFarmerNamesOnListBox lists the selected village's farmers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using DataAccess;
using Data;

namespace SocietyModule
{
    public partial class NewFarmerRegistration : Form
    {
        private DataGridViewComboBoxEditingControl cboxEdit;

        /// <summary>
        /// Data-access objects for the tables this form reads and writes. They stay null until
        /// NewFarmerRegistration_Load creates them, so no handler that uses them may run before the
        /// form has loaded.
        /// </summary>
        public Common cCommon = null;
        public FarmerReg farmerObj = null;
        public FarmerCreditBookNo frmCreditBookObj = null;
        public FarmerAdhyiaDetails frmAdhyiaDetails = null;
        public Farmer_MoNo fmObj = null;
        public FarmerUploadData frmupload = null;
        public Caste casteObj = null;
        public IniDistSociety iniSoc = null;
        public Society_Details socDetailObj = null;
        public ReceiptOfPaddy recptObj = null;
        public Districts distObj = null;
        public Tehsil tehsilObj = null;
        public BankMaster bnkMaster = null;
        public Society socObj = null;

        string curFileName = null;
        Image curImage = null;
        /// <summary>
        /// Set to true by cmdNew_Click to mark that the form is in add mode rather than editing a
        /// loaded farmer.
        /// </summary>
        bool addNewFarmer = false;
        /// <summary>
        /// Also set to true by cmdNew_Click whenever a new farmer is started.
        /// </summary>
        bool mobNoToInsert = false;
        bool flagMesgDisplayed = false;
        bool recvdPaddyFromFarmer = false;
        bool recvdChequeFromFarmer = false;
        public double oldTotalRakba;
        public double oldRakbaofPaddy;
        public double oldAdhiyaRakba;
        /// <summary>
        /// Filled by loadVillageRakba: VillageRakbaofPaddy holds the village's recorded paddy or
        /// maize area, while VillageTotalRakba is only reset to zero there.
        /// </summary>
        public double VillageTotalRakba, VillageRakbaofPaddy;
        /// <summary>
        /// SheshRakbaofPaddy is the village area still free, meaning the village figure minus the
        /// credit-book total, as computed at the end of loadVillageRakba.
        /// </summary>
        decimal SeshTotalRakba=0, SheshRakbaofPaddy=0;
        decimal OldTotFarmerRakbaofPaddy=0;
        string oldbankName = string.Empty;
        byte[] kisanphoto;
        MemoryStream ms1;
        OleDbCommand cmd;
        /// <summary>
        /// Set once in NewFarmerRegistration_Load by comparing today with
        /// CommonTasks.FarmerPanjiyanValidDate. It is true on or before that date.
        /// </summary>
        bool flagFarmerPanjiyanOpen = false;
        bool farmerPanjiyan = false;
        bool flagPatwariOpen = false;
        /// <summary>
        /// True while today is on or before CommonTasks.NewPanjiyanValidDate, and set in
        /// NewFarmerRegistration_Load.
        /// </summary>
        bool newFarmerPanjiyan = false;
        string pdfFile,pdfFileDeclaration;
        DateTime frDatetimestamp;
        string farmerNameOfCreditBookNoEntered = "";
        string villageNameOfCreditBookNoEntered = "";
        int minLengthOfCreditBookNo = 3;
        int timer = 0;
        decimal latestRakbaofPaddy = 0;

        /// <summary>
        /// Used by getValuesOfFarmerDetails to encrypt a full 12-character Aadhaar entry for a
        /// farmer whose Verification is neither YES nor NO.
        /// </summary>
        AadharSALT.SecurityClass aadharObj = new AadharSALT.SecurityClass();

        /// <summary>
        /// An empty value marks the save as a new-farmer add, and only then does
        /// getValuesOfFarmerDetails stamp DateofPanjiyan.
        /// </summary>
        public string statusOpration = string.Empty; 

        /// <summary>
        /// Designer-created controls, wired up by InitializeComponent.
        /// </summary>
        private ComboBox ddTahsil;
        private TextBox txtPinCode;
        private Label label23;
        private GroupBox groupBoxFarmerDetails;
        private GroupBox groupBox4;
        private Button btnNewCreditBookNo;
        private ComboBox ddDistrict;
        private TextBox txtAddress;
        private Label label24;
        private Label label22;
        private Label label21;
        private ComboBox cmbVillage;
        private ComboBox cmbRelation;
        private Label lblVillageName;
        private Label label12;
        private TextBox txtFarmerName;
        private Label label5;
        private TextBox txtFatherHusbandName;
        private Label label7;
        private ComboBox cmbSubCaste;
        private ComboBox cmbGender;
        private Label label14;
        private Label lblFarmerCode;
        private Label label6;
        private Label label4;
        private ComboBox cmbCaste;
        private Label label1;
        private Label lblHeading;
        private Button cmdCancel;
        private GroupBox groupBoxFarmerNamesList;
        private DataGridViewTextBoxColumn txtSNo;
        private Label lblDistSocName;
        private Label lblSocietyName;
        private DataGridViewComboBoxColumn ddVillage;
        private Button cmdNew;
        private Label label2;
        private RadioButton rdoFeb;
        private TextBox txtAppSellingQty;
        private RadioButton rdoJan;
        private RadioButton rdoDec;
        private TextBox txtAppPurchaseQty;
        private Label label37;
        private Button cmdDelete;
        private DataGridViewTextBoxColumn txtCreditBookNo;
        private Label label18;
        private Label label16;
        private TextBox txtBankBranchName;
        private Label lblFarmerName;
        private GroupBox groupBoxButtons;
        private Button cmdUpdate;
        private Button cmdClose;
        private Button cmdSave;
        private Button cmdReport;
        private TextBox txtRationCardNo;
        private Label lblCreditBookNoMesg;
        private GroupBox groupBox2;
        private TextBox txtFarmerCodeDigit;
        private Label label38;
        private RadioButton rdoNov;
        private Label label36;
        private Label label35;
        private TextBox txtMobileNo;
        private Label label3;
        private Label label19;
        private TextBox txtBankName;
        private TextBox txtAccountNo;
        private Label label11;
        private TextBox txtRakabaOfPaddy;
        private TextBox txtTotalRakaba;
        private Label label10;
        private Label label9;
        private TextBox txtJilasahakariBankLoan;
        private Label label57;
        private Label label58;
        private TextBox txtOutStandingLoan;
        private Label label62;
        private ListBox lstFarmerNames;
        private DataGridView dataGridCreditBookNo;
        private CheckBox chkPatwari;
        private ComboBox cmbBankName;
        private CheckBox chkBankDetailsVerified;
        private ComboBox cmbBranchName;
        private Label label15;
        private GroupBox groupBox3;
        private TextBox txtIFSCCode;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private TextBox txtAasinchitBhumi;
        private TextBox txtSinchitBhumi;
        private Label label13;
        private Label label8;
        private GroupBox groupBox1;
        private Label label17;
        private GroupBox groupBox7;
        private Label label20;
        private TextBox txtSocietyMembershipNo;
        private Label label25;
        private TextBox txtEPICNo;
        private TextBox txtPanCardNo;
        private Label label26;
        private TextBox txtAdharNo;
        private Label label27;
        private TextBox txtRSBYNo;
        private Label label28;
        private Label label29;
        private TextBox txtDrivingLicenceNo;
        private TextBox txtKhasraNo;
        private Label label30;
        private DateTimePicker dtPaddyDate;
        private GroupBox groupBox8;
        private Button btnPhotoBrowse;
        private Button btnDeclarationBrowse;
        private TextBox txtDeclaration;
        private Label label34;
        private Button btnKhasraCopyBrowse;
        private TextBox txtKhasraCopy;
        private Label label33;
        private Button btnCreditBookBrowse;
        private TextBox txtCreditBookScanCopy;
        private Label label32;
        private Label label39;
        private Label label40;
        private PictureBox pictureBox1;
        private GroupBox groupBox9;
        private OpenFileDialog openFileDialog1;
        private LinkLabel linkLabel1;
        private PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PictureBox pictureCreditBookCopy;
        private LinkLabel lblDeclarationPreview;
        private LinkLabel lblKhasrapreview;
        private PictureBox pictureBoxDeclaration;
        private PictureBox pictureBoxKhasra;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private PrintPreviewDialog printPreviewDialog2;
        private System.Drawing.Printing.PrintDocument printDocument3;
        private PrintPreviewDialog printPreviewDialog3;
        private TextBox txtLoanAccountNo;
        private Label label31;
        private TextBox txtKCCNo;
        private Label label42;
        private Label label43;
        private TextBox txtPadatArea;
        private Label label46;
        private Label label45;
        private Label label44;
        private TextBox txtPrevRakbaofPaddy;
        private TextBox txtPrevTotalRakba;
        private Label label48;
        private Label label47;
        private Label label49;
        private GroupBox groupBox10;
        private RadioButton rdoAdhiyaYes;
        private RadioButton rdoAdhiyaNo;
        private TextBox txtAdhiyaOwnerCode;
        private Label label53;
        private Label label50;
        private TextBox txtAdhiyaCreditBookNo;
        private Label label51;
        private Label label52;
        private TextBox txtAdhiyaAddress;
        private Label label54;
        private TextBox txtAdhiyaVillage;
        private Label label55;
        private Label label56;
        private TextBox txtAdhiyaRakba;
        private TextBox txtAdhiyaOwnerName;
        private Label lblAdhiyaRakba;
        private Label label60;
        private GroupBox groupBox11;
        private Label label61;
        private RadioButton rdoAdhiyaGiven;
        private Label label59;
        private Label label63;
        private Label label41;
        private TextBox txtPrevYearAdhiya;
        private Label lblVillageRakba;
        private Timer timer1;
        private Timer timer2;
        private Label label64;
        private ComboBox ddlUpdatedVillage;
        private GroupBox groupBox12;
        private RadioButton rdoVillageChangeNo;
        private RadioButton rdoVillageChangeYes;
        private CheckBox chkOtherMobile;
        private TextBox txtRelFarmerCode;
        private Label label65;
        private Label label66;
        private TextBox txtParatRakba;
        private TextBox txtOtherRakba;
        private Label label67;
        private TextBox txtAadharName;
        private Label label68;
        private Label label69;
        private TextBox txtMaizeRakba;
        private DataGridView datagirdAdhyia;
        private Button btnAdhyiaExtra;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn TypeofCommodity;
        private DataGridViewTextBoxColumn TypeofGiven;
        private GroupBox groupBox13;
        private RadioButton rdPaddy;
        private RadioButton rdMaize;
        private Label label70;
        private Label label71;
        private DataGridViewTextBoxColumn txtSNumber;
        private DataGridViewComboBoxColumn Type;
        private DataGridViewTextBoxColumn txtCreditBook;
        private DataGridViewComboBoxColumn ddVill;
        private DataGridViewTextBoxColumn VillageWiseRakba;
        private DataGridViewTextBoxColumn SheshRakbaInVillage;
        private DataGridViewTextBoxColumn KhasraNo;
        private Button btndeleteCreditBookNo;

        private IContainer components = null;

        /// <summary>
        /// Only builds the controls. The data objects are created later, in
        /// NewFarmerRegistration_Load.
        /// </summary>
        public NewFarmerRegistration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL string literal, and
        /// turns null into an empty string. Example: the value A'B becomes A''B.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void NewFarmerRegistration_Load(object sender, EventArgs e)
        {
            // One Common instance in OleDb mode is shared by every data object created below, and
            // all of them are created before any of the loading calls at the end of this method.
            cCommon = new Common(DataAccess.DbType.Oledb);
            iniSoc = new IniDistSociety();
            farmerObj = new FarmerReg(cCommon);
            frmCreditBookObj = new FarmerCreditBookNo(cCommon);
            frmAdhyiaDetails = new FarmerAdhyiaDetails(cCommon);
            fmObj = new Farmer_MoNo(cCommon);
            casteObj = new Caste(cCommon);
            socDetailObj = new Society_Details(cCommon);
            recptObj = new ReceiptOfPaddy(cCommon);            
            distObj = new Districts(cCommon);
            tehsilObj = new Tehsil(cCommon);
            bnkMaster = new BankMaster(cCommon);
            socObj = new Society(cCommon);
            frmupload=new FarmerUploadData(cCommon);

            // The paddy date picker cannot go past the registration deadline.
            dtPaddyDate.MaxDate = CommonTasks.FarmerPanjiyanValidDate;

            if (DateTime.Today <= CommonTasks.FarmerPanjiyanValidDate)
            { flagFarmerPanjiyanOpen = true; }
            else       
            { flagFarmerPanjiyanOpen = false; }

            if (DateTime.Today <= CommonTasks.NewPanjiyanValidDate) 
            { newFarmerPanjiyan = true; }
            else            
            {  newFarmerPanjiyan = false; }
           
            // The lookup and grid loaders run only after the data objects and flags above are
            // ready.
            getVillageNames();           
            getCasteData();
            initializeControlsForLoad();
            disableControls();
            getDistrict();
            fillGrid();
            getBankName();
            getUpdatedVillageName();
        }

        public void generateNewFarmerCode()
        {
            // Takes the highest existing code for this society whose first 10 characters are FC
            // plus the purchase-centre code. Because the sort is on the text of FarmerCode, the
            // last row returned is treated as the highest.
            string condition = " where Society='" + iniSoc.soccode + "' and left(farmercode,10)='FC" + iniSoc.pur_centercode +
                "' order by FarmerCode ";
            DataSet dsmax = farmerObj.selectAll(condition);

            if (dsmax.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsmax.Tables[0].Rows[dsmax.Tables[0].Rows.Count - 1];
                string curfcode = dr["FarmerCode"].ToString();
                // The numeric suffix is everything after the 10-character prefix.
                int curfcode1 = Convert.ToInt32(curfcode.Substring(10));


                int purno;
                // Suffixes start at 80000. A highest suffix of 80012 gives 80013, and any suffix
                // below 80000 gives 80000.
                if (curfcode1 < 80000)
                    purno = 80000;
                else
                    purno = curfcode1 + 1;

                // The suffix is zero-padded to five digits and appended to FC plus the
                // purchase-centre code. With no matching rows, the else branch below starts at
                // 80000.
                lblFarmerCode.Text = "FC" + iniSoc.pur_centercode.ToString() + purno.ToString("00000");
            }
            else
                lblFarmerCode.Text = "FC" + iniSoc.pur_centercode.ToString() + "80000";
        }

        /// <summary>
        /// Copies the form's controls onto farmerObj. dtFarmerTime becomes the record's
        /// DateTimeStamp text. farmerObj must already hold non-null Locked, Verification and, for
        /// non-YES/NO cases, EncryptData, because these are read back with ToString or Trim.
        /// </summary>
        public void getValuesOfFarmerDetails(DateTime dtFarmerTime)
        {
            farmerObj.District = iniSoc.distid.ToString();
            farmerObj.Society = iniSoc.soccode.ToString();
            farmerObj.FarmerCode = lblFarmerCode.Text.ToString();
            farmerObj.FarmerName = txtFarmerName.Text.ToString();
            farmerObj.Sex = cmbGender.Text.ToString();

            // For the gender entry matching this literal, the father/husband name, relation, caste
            // and sub-caste are not copied and keep whatever farmerObj already held.
            if (cmbGender.Text != "संस्था")
            {
                farmerObj.Father_HusbandName = txtFatherHusbandName.Text.ToString();
                farmerObj.Relation = cmbRelation.Text.ToString();
                farmerObj.Caste = cmbCaste.SelectedValue.ToString();
                if (cmbSubCaste.Text == "")
                {
                    // With no sub-caste chosen, the sub-caste defaults to the caste code plus 01.
                    // For example, caste 03 gives 0301.
                    farmerObj.SubCaste = farmerObj.Caste.ToString() + "01";
                }
                else
                {
                    farmerObj.SubCaste = cmbSubCaste.SelectedValue.ToString();
                }
            }
            
            farmerObj.Address = txtAddress.Text.Trim();
            farmerObj.Pincode = txtPinCode.Text.Trim();
            farmerObj.TotalRakba = txtTotalRakaba.Text.ToString();
            farmerObj.RakbaOfPaddy = txtRakabaOfPaddy.Text.ToString();

            double paddyrakba = 0; double maizerakba = 0;
            string AdhiyaRakbaLand="NO"; string AdhiyaRakbaOwnerVillage="NO";
            // Each adhiya row needs values in cells 2 to 4. Cell 2 is summed into the paddy total
            // when cell 3 matches the paddy literal and into the maize total otherwise. Cell 4 of
            // the last row of each kind is kept, and stays NO when there are no rows of that kind.
            // Example: paddy rows of 1.5 and 0.5 plus a maize row of 0.75 give AdhiyaRakba 2 and
            // AdhiyaRakbaCreditBookNo 0.75.
            for (int i = 0; i < datagirdAdhyia.Rows.Count; i++)
            {
                if (datagirdAdhyia.Rows[i].Cells[3].Value.ToString().Equals("धान"))
                {
                    paddyrakba = paddyrakba + Common.getNumber(datagirdAdhyia.Rows[i].Cells[2].Value.ToString());
                    AdhiyaRakbaLand = datagirdAdhyia.Rows[i].Cells[4].Value.ToString();
                }
                else
                {
                    maizerakba = maizerakba + Common.getNumber(datagirdAdhyia.Rows[i].Cells[2].Value.ToString());
                    AdhiyaRakbaOwnerVillage = datagirdAdhyia.Rows[i].Cells[4].Value.ToString();
                }

            }
            farmerObj.AdhiyaRakbaLand = AdhiyaRakbaLand;
            farmerObj.AdhiyaRakbaOwnerName = "";
            farmerObj.AdhiyaRakbaOwnerVillage = AdhiyaRakbaOwnerVillage;
            farmerObj.AdhiyaRakbaOwnerCode = "";
            // The maize adhiya total is carried in the AdhiyaRakbaCreditBookNo field, and the
            // paddy total goes in AdhiyaRakba.
            farmerObj.AdhiyaRakbaCreditBookNo =maizerakba.ToString();
           farmerObj.AdhiyaRakba =paddyrakba.ToString()  ;
            farmerObj.ApproxPurchaseQty = "0";
            farmerObj.ApproxSellingQty = "0";
            // If no month radio button is checked, PaddySellingMonth keeps its previous value.
            if (rdoNov.Checked)
                farmerObj.PaddySellingMonth = "NOVEMBER";
            else if (rdoDec.Checked)
                farmerObj.PaddySellingMonth = "DECEMBER";
            else if (rdoJan.Checked)
                farmerObj.PaddySellingMonth = "JANUARY";
            else if (rdoFeb.Checked)
                farmerObj.PaddySellingMonth = "FEBRUARY";
            farmerObj.AccountNo = txtAccountNo.Text.ToString();
            farmerObj.BankName = cmbBankName.Text.ToString().Trim();            
            farmerObj.BranchName = cmbBranchName.SelectedValue.ToString();
            farmerObj.RationCardNo = txtRationCardNo.Text.Trim();
            farmerObj.FarmerDistrict = ddDistrict.SelectedValue.ToString().Trim();
            farmerObj.Tehsil = ddTahsil.SelectedValue.ToString();      
            farmerObj.UserID = "FARMERREG";
            farmerObj.DateTimeStamp = dtFarmerTime.ToString();
            // Keeps the existing lock state. cmdNew_Click sets it to NO for a new farmer.
            farmerObj.Locked = farmerObj.Locked.ToString();
            // With a village change, the record moves to the village chosen in ddlUpdatedVillage.
            // Without one, it stays in cmbVillage's village. If neither radio button is checked,
            // VLocationCode is left unchanged.
            if (rdoVillageChangeYes.Checked)
            {                
                farmerObj.VLocationCode = ddlUpdatedVillage.SelectedValue.ToString();
            }
            else if (rdoVillageChangeNo.Checked)
            {
                farmerObj.VLocationCode = cmbVillage.SelectedValue.ToString();
            }
           
            if (chkBankDetailsVerified.Checked)
            {
                farmerObj.VerifyBankDetails = "YES";
            }
            else
            {
                farmerObj.VerifyBankDetails = "NO";
            }
            farmerObj.IFSCCode = txtIFSCCode.Text.Trim();

            if (string.IsNullOrEmpty(statusOpration))
            {// new farmer add
                // The registration date is set only on add, so edits keep the original date.
                // PaddySellingDate below is reset to today on every call.
                farmerObj.DateofPanjiyan = DateTime.Now.Date.ToString("dd/MM/yyyy");
            }

            farmerObj.PrevYearTotalRakba = CommonTasks.replaceIfEmptyStringWithZeroDecimal(txtPrevTotalRakba.Text);
            farmerObj.PrevYearRakbaofPaddy = CommonTasks.replaceIfEmptyStringWithZeroDecimal(  txtPrevRakbaofPaddy.Text);
            farmerObj.PrevYearAdhiyaRakba = CommonTasks.replaceIfEmptyStringWithZeroDecimal(txtPrevYearAdhiya.Text);
            farmerObj.PaddySellingDate = DateTime.Now.Date.ToString("dd/MM/yyyy");
            farmerObj.SocietyMemberShipNo = txtSocietyMembershipNo.Text;
            farmerObj.EPICNo = txtEPICNo.Text;
            farmerObj.PANCardNo = txtPanCardNo.Text;
            // A farmer already marked YES or NO keeps the typed number after the mask is stripped.
            // X and hyphen become spaces before trimming, so a masked XXXX-XXXX-1234 reduces to
            // 1234. For the NO case the stored encrypted value is carried over unchanged.
            if (farmerObj.Verification.Trim().Equals("YES"))
            {
                farmerObj.AadharNo = txtAdharNo.Text.Replace('X', ' ').Replace('-', ' ').Trim();
                farmerObj.AadharName = txtAadharName.Text.Trim();
                farmerObj.Verification = "YES";
                farmerObj.EncryptData = "";
            }
            else if (farmerObj.Verification.Trim().Equals("NO"))
            {
                farmerObj.AadharNo = txtAdharNo.Text.Replace('X', ' ').Replace('-', ' ').Trim();
                farmerObj.AadharName = txtAadharName.Text.Trim();
                farmerObj.Verification = "NO";
                farmerObj.EncryptData = farmerObj.EncryptData.ToString();
            }
            else
            {
                // A new or unverified farmer with a 12-character entry has only characters 9 to 12
                // stored in plain form. The full number is kept only as encrypted data, and
                // Verification is set to NO. Any other length clears all four Aadhaar fields.
                if (txtAdharNo.Text.Trim().Length == 12)
                {
                    farmerObj.AadharNo = txtAdharNo.Text.Substring(8,4);
                    farmerObj.AadharName = txtAadharName.Text.Trim();
                    farmerObj.Verification = "NO"; 
                    farmerObj.EncryptData = aadharObj.Encrypt(txtAdharNo.Text, "ENCRYPTION_KEY_PLACEHOLDER");
                }
                else
                {
                    farmerObj.AadharNo = "";
                    farmerObj.AadharName = "";
                    farmerObj.Verification = "";
                    farmerObj.EncryptData = "";
                }
            }
            farmerObj.RSBYNo = txtRSBYNo.Text;
            farmerObj.DrivingLicenceNo = txtDrivingLicenceNo.Text;
            farmerObj.KisanCreditCardNo = txtKCCNo.Text;
            farmerObj.LoanAccountNo = txtLoanAccountNo.Text;
            farmerObj.MobileNo = txtMobileNo.Text;
            // OLDVLocationCode records the village before a change, and is emptied when no change
            // is chosen.
            if (rdoVillageChangeYes.Checked)
            {
                farmerObj.OLDVLocationCode = cmbVillage.SelectedValue.ToString();
            }
            else if (rdoVillageChangeNo.Checked)
            {
                farmerObj.OLDVLocationCode = "";
            }
            if (chkOtherMobile.Checked)
            {
                farmerObj.MobileNoStatus = "YES";
            }
            else
            { farmerObj.MobileNoStatus = "NO"; }
            farmerObj.OtherRakba = txtOtherRakba.Text.Trim();
            farmerObj.ParatRakba = txtParatRakba.Text.Trim();
            farmerObj.MaizeRakba = txtMaizeRakba.Text.Trim();
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            // A new farmer starts from a blank, unlocked record (the checks below read these fields).
            farmerObj = new FarmerReg(cCommon) { Locked = "NO", Verification = "", AdhiyaRakbaOwnerAddress = "", BankName = "" };
            // Switches the form into add mode. The buttons allow Save and Cancel but not New or
            // Update until the add is finished or cancelled.
            enableControls();
            addNewFarmer = true;
            mobNoToInsert = true;
            cmdSave.Enabled = true;
            cmdNew.Enabled = false;
            cmdUpdate.Enabled = false;
            cmdNew.Enabled = false;
            cmdCancel.Enabled = true;
            cmbCaste.Text = "--चुनिये--";
            
            txtFarmerName.Focus();
            txtFarmerName.ReadOnly = false;
            txtFatherHusbandName.ReadOnly = false;
            txtOutStandingLoan.ReadOnly = false;
            txtJilasahakariBankLoan.ReadOnly = false;

            // Adhiya owner fields stay disabled at the start of an add.
            txtAdhiyaOwnerName.Enabled = false;
            txtAdhiyaVillage.Enabled = false;
            txtAdhiyaAddress.Enabled = false;
            txtAdhiyaOwnerCode.Enabled = false;
            txtAdhiyaCreditBookNo.Enabled = false;
            txtAdhiyaRakba.Enabled = false;

            clearText();
            // Runs after the form is cleared, writing the next farmer code into lblFarmerCode.
            generateNewFarmerCode();
        }

        // To display Caste
        // Extended to display SubCaste
        private void showCaste()
        {
            // Looks up the caste through the farmer's sub-caste code. When found, the sub-caste
            // list is enabled only for the caste whose name matches this literal; it is then bound
            // to caste code 03's sub-castes and the farmer's sub-caste is selected. When nothing
            // is found, both combos keep their current contents.
            casteObj.SubCasteCode = farmerObj.SubCaste.ToString();
            casteObj.select();
            if (casteObj.found)
            {
                cmbCaste.Text = casteObj.CasteName.ToString();
                if (cmbCaste.Text != "अनुसूचित जनजाति")
                {
                    cmbSubCaste.Enabled = false;
                }
                else
                {
                    cmbSubCaste.Enabled = true;
                    string conditionSub = " where CasteCode='03'";
                    DataSet dsSub = casteObj.selectAll(conditionSub);
                    cmbSubCaste.DataSource = dsSub.Tables[0];
                    cmbSubCaste.DisplayMember = "SubCaste";
                    cmbSubCaste.ValueMember = "SubCasteCode";
                    cmbSubCaste.SelectedValue = casteObj.SubCasteCode;
                }
            }
        }

        /// <summary>
        /// type 1 works on paddy area and type 2 on maize area. Any other type leaves cond null for
        /// selectAny. Both totals and both remaining-area fields are reset first, so a village with
        /// no rows ends with zero.
        /// </summary>
        private void loadVillageRakba(string villagecode,string type)
        {
            string cond = null;

            VillageTotalRakba = 0;
            VillageRakbaofPaddy = 0;
            double sheshrakbaofpaddy = 0, sheshrakba = 0, sheshSocrakbaofPaddy = 0;
            DataSet ds1 = null;

            SeshTotalRakba = 0;
            SheshRakbaofPaddy = 0;

            if (type.Equals("1"))
            {
                // The village's paddy area comes from villages, or from Society_Details when
                // villages has no positive figure, and only the first row of the union is used.
                cond = "SELECT villages.vlocation, villages.RakbaOfPaddy FROM villages WHERE vlocation='" + sqlText(villagecode) + "' and villages.RakbaOfPaddy>0 " +
                "union " +
                "SELECT Society_Details.vulocation, Society_Details.RakbaofPaddy FROM Society_Details where Society_Details.vulocation='" + sqlText(villagecode) + "' and Society_Details.RakbaofPaddy >0";
            }
            else if (type.Equals("2"))
            {
                // Maize area is read from villages and aliased as RakbaOfPaddy, so the same
                // reading code below serves both types.
                cond = "SELECT villages.vlocation, villages.MaizeRakba as RakbaOfPaddy, villages.Village_Name FROM villages WHERE vlocation='" + sqlText(villagecode) + "'";
            }

            ds1 = socDetailObj.selectAny(cond);
            // Noticed that sometimes village name is in Society_Details but not in villages.

            if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds1.Tables[0].Rows[0];
                VillageRakbaofPaddy =System.Convert.ToDouble ( CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["RakbaOfPaddy"].ToString()));
            }

            cond = "";
            if (type.Equals("1"))
            {
                // Sums the area already assigned on credit books of the matching type in this
                // village. Setup-created entries and farmers marked Deleted are excluded, and an
                // empty sum reads as zero.
                cond = "SELECT sum(FarmerCreditBookNo.RakbaOfPaddy) as RakbaOfPaddy FROM FarmerCreditBookNo where FarmerCreditBookNo.VLocationCode='" + sqlText(villagecode) + "' and FarmerCreditBookNo.Operation<>'BYSETUP' and TypeofCreditBook=1 and Farmercode  in(Select Farmercode from FarmerReg where Opration<>'Deleted')";
            }
            else if (type.Equals("2")) 
            {
                cond = "SELECT sum(FarmerCreditBookNo.RakbaOfPaddy) as RakbaOfPaddy FROM FarmerCreditBookNo where FarmerCreditBookNo.VLocationCode='" + sqlText(villagecode) + "' and FarmerCreditBookNo.Operation<>'BYSETUP' and TypeofCreditBook=2 and Farmercode  in(Select Farmercode from FarmerReg where Opration<>'Deleted')";
            }
           
            DataSet ds2 = farmerObj.selectAny(cond);

            if (ds2 != null && ds2.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds2.Tables[0].Rows[0];
                 sheshrakba = System.Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["RakbaOfPaddy"].ToString()));
            }

            // The remaining area is the village figure minus the credit-book total. For example,
            // 50 minus 32.5 leaves 17.5.
            SheshRakbaofPaddy = System.Convert.ToDecimal(VillageRakbaofPaddy) - System.Convert.ToDecimal(sheshrakba);  
        }

        private void loadFarmerNamesOnListBox()
        {
            // Detaches the previous table before the list is rebound to the new query result.
            lstFarmerNames.DataSource = null;
            string conditionDisplay = null;
            // Both branches list farmers of the village selected in cmbVillage, which must have a
            // selected value. Codes starting with MF or BN, farmers marked Deleted and rows whose
            // Transferred is not 1 are left out.
            if (DateTime.Today <= CommonTasks.FarmerPanjiyanValidDate)
            {
                // The display name is the trimmed farmer name, followed by " / " and the
                // father/husband name when that name is not blank, for example A / B. The list is
                // sorted by that same text.
                conditionDisplay =
                    "select "+
                    " IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, FarmerCode " +
                    "from FarmerReg where VLocationCode='" + sqlText(cmbVillage.SelectedValue.ToString()) +
                    "' and FarmerCode NOT LIKE 'MF%' and FarmerCode NOT LIKE 'BN%' and Opration<>'Deleted' and ((FarmerReg.Transferred) = '1') order by  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName)) ";
            }
            else
            {
                conditionDisplay =
                     "select " +
                     " IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, FarmerCode " +
                     "from FarmerReg WHERE (((FarmerReg.[VLocationCode])='" + sqlText(cmbVillage.SelectedValue.ToString()) + "') " +
                    "AND ((FarmerReg.[FarmerCode]) Not Like 'MF%')) and ((FarmerReg.[FarmerCode]) NOT LIKE 'BN%') and ((FarmerReg.[Opration]) <> 'Deleted') and ((FarmerReg.Transferred) = '1') " +
                     "ORDER BY IIf(Trim(Father_HusbandName)='',Trim(FarmerName),Trim(FarmerName)+' / '+Trim(Father_HusbandName))";
            }
            DataSet dsFarmersName = farmerObj.selectAny(conditionDisplay);

            // Shows FName and returns FarmerCode as the selected value.
            lstFarmerNames.DataSource = dsFarmersName.Tables[0];
            lstFarmerNames.DisplayMember = "FName";
            lstFarmerNames.ValueMember = "FarmerCode";
        }
        
    }
}
