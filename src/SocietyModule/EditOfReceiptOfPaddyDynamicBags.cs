/*
 * Windows Forms screen for recording or amending a farmer's paddy receipt. The constructor builds
 * every Data helper on one shared OleDb Common. The Load handler reads paramEditOrParchee to
 * choose between the receipt-entry layout and the amend layout. It then shows paddy rates and
 * bag-lock percentages, clears the form and disables controls. showFarmerDetails fills the farmer,
 * land-area and loan boxes from dtFarmer and dtReceiptofpaddyAll, so both tables must be filled
 * before it runs. GetSelectedVillageData and getValuesOfReceiptOfBag_Grid turn the village grid
 * and the two bag grids into named DataTables ready to be sent on.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using CrystalDecisions.Shared;  
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using DataAccess;
using SocietyModule.SocietyWebReference;

namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyDynamicBags : Form
    {
        /// <summary>
        /// Web service proxy, created once for each form instance, so every form opens its own
        /// client.
        /// </summary>
        SocietyService socService = new SocietyService();

        CrystalDecisions.Shared.ParameterFields paramFields = null;
        CrystalDecisions.Shared.ParameterField paramField = null;
        CrystalDecisions.Shared.ParameterValues paramVals = null;
        CrystalDecisions.Shared.ParameterDiscreteValue paramDiscreteValue = null;

        /// <summary>
        /// One OleDb Common is built in the constructor and passed to each Data helper that takes
        /// one, so they all share it.
        /// </summary>
        public Common cCommon = null;
        public Data.FarmerReg farmerObj = null;
        public Data.MSP_Bonus mspBonusObj = null;
        public Data.ReceiptOfPaddy recptObj = null;
        public Data.SourceFarmerLoan srcFarmerLoanObj = null;
        public Data.STOCK stkObj = null;
        public Data.IniDistSociety iniSocObj = null;
        public Data.ChequeDelivery chequeObj = null;
        public Data.NumberToEnglish figuresToWordsObj = null;
        public Data.Farmer_MoNo fmObj = null;
        public Data.BonusPayment bonPayObj = null;
        public Data.BonusCheques bonCheqObj = null;
        public Data.FarmerToken frmTokenObj = null;

        DataTable dtFarmer = new DataTable();
        DataTable dtFarmerAdhyia = new DataTable();
        DataTable dtReceiptofpaddy = new DataTable();
        DataTable dtReceiptofpaddyBags = new DataTable();
        DataTable dtReceiptofpaddyAll = new DataTable();
        DataTable dtFarmerToken = new DataTable();
        DataTable dtPCStatus = new DataTable();
        public string chkLoan = string.Empty;
        Data.DOpration chkCommon = new Data.DOpration();
        DataTable dtGetDateTime = new DataTable();
                
        DataTable dtPaddyMaster = new DataTable();
        DataTable dtVillages;
        
        public string taulPatrakMesg = "";
        public string receipttype = string.Empty;
        public Data.GunnyBagsReceipt gunnyBagObj = null;
        public bool mobNoToInsert = false;
        /// <summary>
        /// Per-bag-type counts kept at form level; the shown code only initialises them to zero.
        /// </summary>
        int PrevTotalBags = 0;
        int PrevHDPEBAGS = 0;
        int PrevJUTEBAGS = 0;
        int PrevJUTEOLDBAGS = 0;
        int PrevPDSBAGS = 0;
        int PrevJute1213 = 0;
        int PrevJute1314 = 0;
        int PrevJute1415 = 0;
        int PrevJute1516 = 0;
        int PrevJute1617 = 0;
        int PrevJuteMill = 0;
        int PrevJuteLast2yr = 0;
        int PrevJuteLast3yr = 0;
        int PrevHDPELast2yr = 0;
        int PrevHDPEOLDLast2yr = 0;
        int PrevHDPENew = 0;
        int PrevHDPEOLD = 0;

        double PrevMota = 0.0000;
        double PrevPatla = 0.0000;
        double PrevSarna = 0.0000;
        DataTable dtVillageWiseToken = new DataTable();
        double paddyQty = 0.0000;
        double totalAmount = 0;
        /// <summary>
        /// Fixed form-wide constants; the shown code declares them without using them.
        /// </summary>
        public const int bonus = 220;
        public const double bonusPaymentFactor = 0.50;
        double MinavgPaddyPerHectare = 0.0000;
        public string rakbamsg = "";
        double VillageAvgPaddy = 0.0000;
        double VillageRakbaofPaddy = 0.0000;

        double MaximumPaddyPurchase = 0.0000;
        double RemainingPaddyPurchase = 0.0000;
        
        /// <summary>
        /// Local aliases of CommonTasks.PaddyType values; the Load handler passes the first three
        /// to getPriceInLabel for the rate labels.
        /// </summary>
        CommonTasks.PaddyType paddyMota = CommonTasks.PaddyType.Mota;
        CommonTasks.PaddyType paddyPatla = CommonTasks.PaddyType.Patla;
        CommonTasks.PaddyType paddySarna = CommonTasks.PaddyType.Sarna;
        CommonTasks.PaddyType paddy_M_Mota = CommonTasks.PaddyType.M_Mota;
        CommonTasks.PaddyType paddy_M_Mahamya = CommonTasks.PaddyType.M_Mota_Mahamaya;
        CommonTasks.PaddyType paddy_P_Patla = CommonTasks.PaddyType.P_Patla;
        CommonTasks.PaddyType paddy_P_HMT = CommonTasks.PaddyType.P_Patla_HMT;
        CommonTasks.PaddyType paddy_P_IR36 = CommonTasks.PaddyType.P_Patla_IR36;
        CommonTasks.PaddyType paddy_S_Sarna = CommonTasks.PaddyType.S_Sarna;

        /// <summary>
        /// Local aliases of CommonTasks.GunnyBagsType values, one field for each bag category the
        /// form handles.
        /// </summary>
        CommonTasks.GunnyBagsType newBags = CommonTasks.GunnyBagsType.New; 
        CommonTasks.GunnyBagsType HDPEBags = CommonTasks.GunnyBagsType.HDPE;
        CommonTasks.GunnyBagsType JuteBags = CommonTasks.GunnyBagsType.Jute;
        CommonTasks.GunnyBagsType JuteBagsOld = CommonTasks.GunnyBagsType.JuteOld;
        CommonTasks.GunnyBagsType PDSBags = CommonTasks.GunnyBagsType.PDS;
        CommonTasks.GunnyBagsType JuteBags1213 = CommonTasks.GunnyBagsType.Jute1213;
        CommonTasks.GunnyBagsType JuteBags1314 = CommonTasks.GunnyBagsType.Jute1314;
        CommonTasks.GunnyBagsType JuteBags1415 = CommonTasks.GunnyBagsType.Jute1415;
        CommonTasks.GunnyBagsType JuteBags1516 = CommonTasks.GunnyBagsType.Jute1516;
        CommonTasks.GunnyBagsType JuteBags1617 = CommonTasks.GunnyBagsType.Jute1617;

        CommonTasks.GunnyBagsType MillerJuteBags = CommonTasks.GunnyBagsType.MillerOldJute;
        CommonTasks.GunnyBagsType JuteLast2yr = CommonTasks.GunnyBagsType.JuteLast2yr;
        CommonTasks.GunnyBagsType JuteLast3yr = CommonTasks.GunnyBagsType.JuteLast3yr;
        CommonTasks.GunnyBagsType HDPELast2yr = CommonTasks.GunnyBagsType.HDPELast2yr;
        CommonTasks.GunnyBagsType HDPEoldLast2yr = CommonTasks.GunnyBagsType.HDPEoldLast2yr;
        CommonTasks.GunnyBagsType HDPENew = CommonTasks.GunnyBagsType.HdpeNew;
        CommonTasks.GunnyBagsType HDPEOLD = CommonTasks.GunnyBagsType.HdpeOld;
        DataTable dtStockAvbl = new DataTable();
        /// <summary>
        /// Chooses the form's mode and is read in the Load handler, so the caller must set it
        /// before the form is shown. 1 selects receipt entry and 2 selects amendment. With any
        /// other value, neither branch runs and the buttons and labels keep their designer
        /// defaults.
        /// </summary>
        public int paramEditOrParchee = 0;

        private System.ComponentModel.IContainer components = null;

        private GroupBox groupBoxButtons;
        private Button btnClose;
        private Button btnSaveEdit;
        private GroupBox groupBoxBagsnMobileNo;
        private Label label11;
        private Label label10;
        private TextBox txtNewBags;
        private TextBox txtOldBags;
        private GroupBox groupBoxRecptNoFarmer;
        private TextBox txtFarmerName;
        private Label lblFarmerCode;
        private Label lblVillageName;
        private TextBox txtFarmerCode;
        private Label lblFHName;
        private TextBox txtVillageName;
        private TextBox txtFatherName;
        private Label lblRecptNo;
        private Label lblFarmerName;
        private GroupBox groupBoxLoannNetPayment;
        private TextBox txtAmountAgainstCredit;
        private Label label8;
        private Label label9;
        private TextBox txtNetPayment;
        private Label lblHeading;
        private ComboBox cmbReceiptNo;
        private GroupBox groupBoxPaddyDetails;
        private TextBox txtBagsSarna;
        private TextBox txtBagsPatla;
        private TextBox txtBagsMota;
        private Label lblRateSarna;
        private Label lblRatePatla;
        private Label lblRateMota;
        private Label label15;
        private TextBox txtAmountSarna;
        private TextBox txtOutstandingLoan;
        private TextBox txtAmountPatla;
        private TextBox txtAmountMota;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextBox txtPaddySarna;
        private TextBox txtPaddyPatla;
        private TextBox txtTotalAmount;
        private TextBox txtPaddyMota;
        private Label label7;
        private Label label17;
        private TextBox txtFarmerMobNo;
        private Label lblDateOfReceipt;
        private TextBox txtDateOfReceipt;
        private GroupBox groupBoxDateOfRecptSelection;
        private RadioButton rdBtnShowAllRecptNos;
        private Label lblSelectDateOfReceipt;
        private RadioButton rdBtnSelectDate;
        private DateTimePicker DateOfReceipt;
        private Button btnDelete;
        private Button btnSaveParchee;
        private Label lblSoldPaddy;
        private TextBox txtTotalPaddySold;
        private Label lblTotalPaddySold;
        private TextBox txtRakbaOfPaddy;
        private TextBox txtTotalRakba;
        private Label lblRakbaOfPaddy;
        private Label lblTotalRakba;
        private TextBox txtTaulPatrakNo;
        private Label lblTaulPatrakNo;
        private TextBox txtAdhiyaRakba;
        private Label lblAdhiyaRakba;
        private Button btnNew;
        private Label lblAsterisk1;
        private Label lblAsterisk2;
        private Label lblAsteriskNote;
        private TextBox txtJilaSahakariBankLoan;
        private Label label2;
        private TextBox txtAmountAgainstJilaSahakariBankCredit;
        private Label label1;
        private Label label12;
        private Label label3;
        private Label label13;
        private Label lblModeofPayment;
        private GroupBox groupBox1;
        private RadioButton rdBankScroll;
        private RadioButton rdCheque;
        private GroupBox groupBox2;
        private TextBox txtPDSBags;
        private TextBox txtJUTEOLDBags;
        private TextBox txtJUTEBags;
        private TextBox txtHDPEBags;
        private Label lblJUTEOLD;
        private Label lblJUTE;
        private Label lblHDPE;
        private Label lblPDS;
        private Label lblCreditBookNo;
        private Label label40;
        private GroupBox groupBox3;
        private TextBox txtCreditBookWisePaddySold;
        private Label label14;
        private GroupBox groupBox4;
        private Label label16;
        private TextBox txtTokenPaddyM;
        private TextBox txtTokenPaddyP;
        private TextBox txtTokenPaddyS;
        private Label label18;
        private Label label19;
        private TextBox txtCreditBookRakba;
        private ComboBox cmbFarmerVillage;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label lblTokenNo;
        private PictureBox pictureBox1;
        private TextBox txtTotalRakbaofPaddy;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private TextBox txtMoisture_Sarna;
        private TextBox txtMoisture_Patla;
        private TextBox txtMoisture_Mota;
        private GroupBox groupBox5;
        private TextBox txtJute1213;
        private Label label30;
        private TextBox txtJute1617;
        private Label label31;
        private TextBox txtJute1516;
        private Label label32;
        private TextBox txtJute1415;
        private Label label33;
        private TextBox txtJute1314;
        private Label label34;
        private TextBox txtJuteMillBags;
        private Label label35;
        private Label label36;
        private RadioButton rdSarna;
        private RadioButton rdPatla;
        private RadioButton rdMota;
        private GroupBox groupBox6;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label41;
        private Label label42;
        private Label label43;
        private TextBox txtOBags;
        private Label label44;
        private TextBox txtnbags;
        private Label label45;
        private Label label46;
        private TextBox txtTotalTokenShesh;
        private CheckBox chkKisanBardana;
        private Label label47;
        private Label label48;
        private TextBox txtDMR_LOAN_AMT;
        private TextBox txtDMR_CASH_AMT;
        private Label label49;
        private ComboBox cmbPaddyType;
        private Label label50;
        private Button btnTokenSearch;
        private TextBox txtTokenSearch;
        private Label lblReceiptCommon;
        private LinkLabel linkRpt;
        private Label label51;
        private RadioButton rdSociety;
        private RadioButton rdKisan;
        private Label label52;
        private Label label53;
        private TextBox txtHDPENew;
        private Label label54;
        private Label label55;
        private TextBox txtHDPEOLD;
        private TextBox txtJutePrev2;
        private Label label56;
        private TextBox txtjutePrev3;
        private Label label57;
        private Label label58;
        private TextBox txtHDPEPrev2;
        private Label label59;
        private Label label60;
        private TextBox txtHDPEOLDPrev2;
        private DataGridView dataGridViewNewBags;
        private DataGridView dataGridViewoldBags;
        private DataGridViewTextBoxColumn BagType;
        private DataGridViewTextBoxColumn QtyBags;
        private DataGridViewTextBoxColumn BagID;
        private DataGridViewTextBoxColumn stknew;
        private DataGridViewTextBoxColumn stkcolumnName;
        private DataGridViewTextBoxColumn PrevBags;
        private DataGridViewTextBoxColumn BagType1;
        private DataGridViewTextBoxColumn QtyBag1;
        private DataGridViewTextBoxColumn Bag_ID;
        private DataGridViewTextBoxColumn stkold;
        private DataGridViewTextBoxColumn stkcolumnName1;
        private DataGridViewTextBoxColumn PrevBagsold;
        private Label label61;
        private Label label62;
        private GroupBox groupBox10;
        private DataGridView dataGridView1;
        private TextBox textBox1;

        public EditOfReceiptOfPaddyDynamicBags()
        {
            // InitializeComponent must run first, because the label assignments at the end of the
            // constructor need the designer-created controls.
            InitializeComponent();
            // Every Data helper built below except IniDistSociety and NumberToEnglish receives
            // this same Common instance.
            cCommon = new Common(DataAccess.DbType.Oledb);
            farmerObj = new Data.FarmerReg(cCommon);
            mspBonusObj = new Data.MSP_Bonus(cCommon);
            recptObj = new Data.ReceiptOfPaddy(cCommon);
            srcFarmerLoanObj = new Data.SourceFarmerLoan(cCommon);
            stkObj = new Data.STOCK(cCommon);
            iniSocObj = new Data.IniDistSociety();
            chequeObj = new Data.ChequeDelivery(cCommon);
            figuresToWordsObj = new Data.NumberToEnglish();
            fmObj = new Data.Farmer_MoNo(cCommon);
            bonPayObj = new Data.BonusPayment(cCommon);
            bonCheqObj = new Data.BonusCheques(cCommon);
            frmTokenObj = new Data.FarmerToken(cCommon);
            gunnyBagObj = new Data.GunnyBagsReceipt(cCommon);
            // Bag-year captions come from CommonTasks, so the labels follow whatever year text
            // that class supplies. label36 alone gets a fixed caption.
            label33.Text = CommonTasks.PPPYearBags;
            label31.Text = CommonTasks.PrevYearBags;
            label30.Text = CommonTasks.CurrentYearBags;
            label36.Text = "मिलर एक भर्ती जूट 2122";
        }

        private void EditOfReceiptOfPaddy_Load(object sender, EventArgs e)
        {
            rdBankScroll.Text = "ऑनलाइन द्वारा";
            // Receipt-number prefix is built from the PC id and CommonTasks.kmsInitial.
            lblReceiptCommon.Text = "RP" + GlobalValue.getPCID + CommonTasks.kmsInitial;
            // Mode 1 hides the date picker group, Delete and Save-Edit, and shows Save-Parchee and
            // New. It also fills the receipt combo by calling loadReceiptNumbersAsParchee before
            // anything else.
            if (paramEditOrParchee == 1)
            {
                loadReceiptNumbersAsParchee();
                cmbReceiptNo.Focus();
                lblHeading.Text = "किसान से आवक पर्ची पर धान की प्राप्ति";
                this.Text = "किसान से आवक पर्ची पर धान की प्राप्ति";
                groupBoxDateOfRecptSelection.Visible = false;
                btnDelete.Visible = false;
                btnSaveEdit.Visible = false;
                btnSaveParchee.Visible = true;
                btnNew.Visible = true;
                lblAsterisk1.Visible = false;
                lblAsterisk2.Visible = false;
                lblAsteriskNote.Visible = false;
            }
            else if (paramEditOrParchee == 2)
            {
                // Mode 2 is the reverse layout: date selection, Delete and Save-Edit are visible,
                // while New and Save-Parchee are hidden.
                btnSaveEdit.Enabled = true;
                btnDelete.Enabled = true;
                lblHeading.Text = " धान प्राप्ति में संशोधन टोकन अनुसार ";
                this.Text = " धान प्राप्ति में संशोधन टोकन अनुसार ";
                groupBoxDateOfRecptSelection.Visible = true;
                btnDelete.Visible = true;
                btnSaveEdit.Visible = true;
                btnSaveParchee.Visible = false;
                lblDateOfReceipt.Visible = true;
                txtDateOfReceipt.Visible = true;
                btnNew.Visible = false;
                lblAsterisk1.Visible = true;
                lblAsterisk2.Visible = true;
                lblAsteriskNote.Visible = true;
            }
            // Rate labels are set after both mode branches, so they appear in every mode.
            lblRateMota.Text = getPriceInLabel(paddyMota);
            lblRatePatla.Text = getPriceInLabel(paddyPatla);
            lblRateSarna.Text = getPriceInLabel(paddySarna);
            try
            {
                // Each lock value is read by PC id and key and passed through
                // replaceIfEmptyStringWithZero before it is compared.
                string newBagsLock = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "PRNEW"));
                string oldBagsLock = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "PROLD"));
                // "0.100" gives a 100% caption and "OPEN" blanks the caption. Any other value
                // takes two characters from index 2 as the percentage, so "0.75" shows as "75%".
                if (newBagsLock.Equals("0.100"))
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                else if (newBagsLock.Equals("OPEN"))
                    groupBox5.Text = " ";
                else
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + newBagsLock.Substring(2, 2) + "%";

                // Same three-way rule as above, applied to the old-bag lock and groupBox6.
                if (oldBagsLock.Equals("0.100"))
                    groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                else if (oldBagsLock.Equals("OPEN"))
                    groupBox6.Text = " ";
                else
                    groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या " + oldBagsLock.Substring(2, 2) + "% ";
            }
            catch (Exception)
            {
            }
            // Clearing and disabling come last, so the form opens empty whichever mode was set up
            // above.
            clearText();
            btnNew.Enabled = true;
            disableControls();
            cmbReceiptNo.Focus();
        }

        private void showFarmerDetails()
        {
            // Reads only row 0, so dtFarmer must hold at least one row or the indexer throws.
            txtFarmerCode.Text = dtFarmer.Rows[0]["FarmerCode"].ToString();
            txtFarmerName.Text = dtFarmer.Rows[0]["FarmerName"].ToString();
            txtFatherName.Text = dtFarmer.Rows[0]["Father_HusbandName"].ToString();
            txtTotalRakba.Text = dtFarmer.Rows[0]["TotalRakba"].ToString();
            txtRakbaOfPaddy.Text = dtFarmer.Rows[0]["RakbaOfPaddy"].ToString();
            string adhiyaLand = dtFarmer.Rows[0]["AdhiyaRakbaLand"].ToString();
            // AdhiyaRakbaLand picks how the effective paddy area is derived. "NO" forces the
            // adhiya area to 0, so the effective area equals RakbaOfPaddy. Any other value leaves
            // the label, the adhiya box and the effective-area box unchanged.
            if (adhiyaLand.Equals("NO"))
            {
                txtAdhiyaRakba.Text = "0.0000";
                lblAdhiyaRakba.Text = "अधिया का रकबा (हेक्ट में ) :";
                txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) - Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.0000");
            }
            // "YESG" subtracts the adhiya area, because that land was given out. With RakbaOfPaddy
            // 2.5 and AdhiyaRakba 0.5, the box shows 2.0000. The sum is narrowed to float before
            // it is formatted to four places.
            if (adhiyaLand.Equals("YESG"))
            {
                lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                txtAdhiyaRakba.Text = Convert.ToSingle(dtFarmer.Rows[0]["AdhiyaRakba"].ToString()).ToString("0.0000");
                txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) - Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.0000");
            }
            // "YES" adds the adhiya area, because that land was taken in. With the same 2.5 and
            // 0.5, the box shows 3.0000.
            if (adhiyaLand.Equals("YES"))
            {
                lblAdhiyaRakba.Text = "रेगहा/अधिया में ली गई का रकबा (हेक्ट में ) :";
                txtAdhiyaRakba.Text = Convert.ToSingle(dtFarmer.Rows[0]["AdhiyaRakba"].ToString()).ToString("0.0000");
                txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) + Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.0000");
            }
            // Skips the totals when there are no prior receipts or when row 0 holds the "NOTFOUND"
            // status marker. In that case the sold and loan boxes keep their earlier text.
            if (dtReceiptofpaddyAll.Rows.Count > 0 && !dtReceiptofpaddyAll.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
            {
                // Leaves out rows whose opration is '3' and also the receipt now selected, so the
                // totals cover only the farmer's other receipts. The filter requires
                // cmbReceiptNo.SelectedValue to be non-null.
                string filter = "opration <> '3' and ReceiveNo<>'" + cmbReceiptNo.SelectedValue.ToString() + "'";
                // Adds the Mota, Patla and Sarna weights across the filtered rows. When no row
                // matches, Compute returns DBNull, whose text is empty, which is why the result
                // goes through replaceIfEmptyStringWithZero.
                object soldPaddy = dtReceiptofpaddyAll.Compute("sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)", filter);
                double totalSold = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(soldPaddy.ToString()));
                txtTotalPaddySold.Text = totalSold.ToString("0.00");
                object loanSociety = dtReceiptofpaddyAll.Compute("sum(LoanSociety)", filter);
                object loanBank = dtReceiptofpaddyAll.Compute("sum(LoanJilaSahakariBank)", filter);
                // Outstanding loan equals the farmer's registered loan minus the loan already
                // recovered on the other receipts. For example, LoanSociety 10000 and prior
                // recoveries of 4000 give 6000.00. The bank loan on the next line is worked out
                // the same way.
                txtOutstandingLoan.Text = Convert.ToDecimal(Convert.ToDecimal(dtFarmer.Rows[0]["LoanSociety"].ToString()) - Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(loanSociety.ToString()))).ToString("0.00");
                txtJilaSahakariBankLoan.Text = Convert.ToDecimal(Convert.ToDecimal(dtFarmer.Rows[0]["LoanJilaSahakariBank"].ToString()) - Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(loanBank.ToString()))).ToString("0.00");
            }
            txtVillageName.Text = dtFarmer.Rows[0]["vlocationname"].ToString();
        }

        /// <summary>
        /// Output rows have the columns TokenNo, VillageID and EnterQty, and the table is named
        /// "SocVillage".
        /// </summary>
        private DataTable GetSelectedVillageData()
        {
            DataTable dtVillage = new DataTable();
            dtVillage.Columns.Add("TokenNo", typeof(string));
            dtVillage.Columns.Add("VillageID", typeof(int));
            dtVillage.Columns.Add("EnterQty", typeof(decimal));
            dtVillage.TableName = "SocVillage";
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Skips the grid's blank placeholder row for new entries.
                if (row.IsNewRow)
                    continue;
                // Every row takes its token from dtReceiptofpaddy row 0, not from the grid, so
                // that table must be filled first.
                string tokenNo = dtReceiptofpaddy.Rows[0]["TokenNo"].ToString();
                object villageValue = row.Cells["colVillageName"].Value;
                object qtyValue = row.Cells["colEnterQty"].Value;
                int villageId = 0;
                decimal enterQty = 0;
                // Values that will not parse leave villageId at 0 and enterQty at 0, because
                // TryParse resets its output on failure.
                if (villageValue != null && villageValue != DBNull.Value)
                    int.TryParse(villageValue.ToString(), out villageId);
                if (qtyValue != null && qtyValue != DBNull.Value)
                    decimal.TryParse(qtyValue.ToString(), out enterQty);
                // Rows without a village id above 0 are dropped. A zero or unparseable quantity is
                // still kept as 0, but a negative quantity is dropped. For example, village 12
                // with qty "abc" gives (token, 12, 0), while village "" with qty 5 adds nothing.
                if (villageId > 0 && enterQty >= 0)
                {
                    DataRow newRow = dtVillage.NewRow();
                    newRow["TokenNo"] = tokenNo;
                    newRow["VillageID"] = villageId;
                    newRow["EnterQty"] = enterQty;
                    dtVillage.Rows.Add(newRow);
                }
            }
            return dtVillage;
        }

        /// <summary>
        /// Returns a one-row table named "SocietyBG" whose only cell holds a nested table,
        /// "dtBags", with one row for each bag-grid row.
        /// </summary>
        private DataTable getValuesOfReceiptOfBag_Grid()
        {
            DataTable dtSocietyBG = new DataTable();
            dtSocietyBG.TableName = "SocietyBG";
            dtSocietyBG.Columns.Add("dtSocietyBags", typeof(DataTable));
            DataRow bagRow = dtSocietyBG.NewRow();
            DataTable dtBags = new DataTable();
            dtBags.TableName = "dtBags";
            // Column names come from the new-bags grid only. The cast throws if any column there
            // is not a text-box column.
            foreach (DataGridViewTextBoxColumn column in dataGridViewNewBags.Columns)
            {
                dtBags.Columns.Add(column.Name);
            }
            // New-bag rows are copied by cell position into the columns named above.
            foreach (DataGridViewRow row in dataGridViewNewBags.Rows)
            {
                DataRow dr = dtBags.NewRow();
                for (int i = 0; i < dataGridViewNewBags.Columns.Count; i++)
                {
                    dr[i] = row.Cells[i].Value;
                }
                dtBags.Rows.Add(dr);
            }
            // Old-bag rows go into the same columns by position, so their column order must line
            // up with the new-bags grid. The declared columns are six for each grid, running from
            // type through to previous bags. An old grid with more columns than the new one would
            // make dr[i] throw.
            foreach (DataGridViewRow row in dataGridViewoldBags.Rows)
            {
                DataRow dr = dtBags.NewRow();
                for (int i = 0; i < dataGridViewoldBags.Columns.Count; i++)
                {
                    dr[i] = row.Cells[i].Value;
                }
                dtBags.Rows.Add(dr);
            }
            // The nested table is stored as a single cell value, so a caller has to unwrap row 0
            // of "SocietyBG" to reach the bag rows.
            bagRow["dtSocietyBags"] = dtBags;
            dtSocietyBG.Rows.Add(bagRow);
            return dtSocietyBG;
        }
    }
}
