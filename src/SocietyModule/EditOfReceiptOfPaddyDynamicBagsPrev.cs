/*
 * A Windows Forms screen that shows and edits a farmer's paddy receipt, including the gunny bags
 * used. The constructor builds a set of data-access objects that share one OleDb `Common`
 * instance. The load handler then picks one of two screen modes from `paramEditOrParchee` and
 * shows rates and bag-lock percentages. `showFarmerDetails` reads the first row of `dtFarmer` and
 * the other receipts in `dtReceiptofpaddyAll`. It fills the farmer's land area, the paddy already
 * sold and the remaining society and district-bank loans. `getValuesOfReceiptOfBag_Grid` packs the
 * rows of both bag grids into one nested table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Management;
using System.Windows.Forms;
using Data;
using DataAccess;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using SocietyModule.SocietyWebReference;

namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyDynamicBagsPrev : Form
    {
        /// <summary>
        /// Selects the screen mode in the load handler: 1 sets up receipt entry with Save and New,
        /// and 2 sets up editing with Save Edit, Delete and date selection. Any other value skips
        /// both branches, so buttons and headings keep their designer settings.
        /// </summary>
        public int paramEditOrParchee;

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

        /// <summary>
        /// Created in the constructor and passed to most of the data objects below, so they all
        /// share one database access object of the OleDb kind.
        /// </summary>
        public Common cCommon = null;
        public FarmerReg farmerObj = null;
        public MSP_Bonus mspBonusObj = null;
        public ReceiptOfPaddy recptObj = null;
        public SourceFarmerLoan srcFarmerLoanObj = null;
        public IniDistSociety iniSocObj = null;
        public ChequeDelivery chequeObj = null;
        public NumberToEnglish figuresToWordsObj = null;
        public STOCK stkObj = null;
        public Farmer_MoNo fmObj = null;
        public BonusPayment bonPayObj = null;
        public BonusCheques bonCheqObj = null;
        public FarmerToken frmTokenObj = null;
        public string chkLoan = string.Empty;
        public string taulPatrakMesg = "";
        public string receipttype = string.Empty;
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
        public GunnyBagsReceipt gunnyBagObj = null;
        double PrevMota = 0;
        double PrevPatla = 0;
        double PrevSarna = 0;
        public const int bonus = 220;
        public const double bonusPaymentFactor = 0.50;
        public bool mobNoToInsert = false;
        private double paddyQty = 0;
        private double totalAmount = 0;
        private double MinavgPaddyPerHectare = 0;
        public string rakbamsg = "";
        private double VillageAvgPaddy = 0;
        private double VillageRakbaofPaddy = 0;
        private double MaximumPaddyPurchase = 0;
        private double RemainingPaddyPurchase = 0;
        /// <summary>
        /// Cached enum values. The load handler passes the first three to `getPriceInLabel` to fill
        /// the rate labels for Mota, Patla and Sarna.
        /// </summary>
        private CommonTasks.PaddyType paddyMota = CommonTasks.PaddyType.Mota;
        private CommonTasks.PaddyType paddyPatla = CommonTasks.PaddyType.Patla;
        private CommonTasks.PaddyType paddySarna = CommonTasks.PaddyType.Sarna;
        private CommonTasks.PaddyType paddy_M_Mota = CommonTasks.PaddyType.M_Mota;
        private CommonTasks.PaddyType paddy_M_Mahamya = CommonTasks.PaddyType.M_Mota_Mahamaya;
        private CommonTasks.PaddyType paddy_P_Patla = CommonTasks.PaddyType.P_Patla;
        private CommonTasks.PaddyType paddy_P_HMT = CommonTasks.PaddyType.P_Patla_HMT;
        private CommonTasks.PaddyType paddy_P_IR36 = CommonTasks.PaddyType.P_Patla_IR36;
        private CommonTasks.PaddyType paddy_S_Sarna = CommonTasks.PaddyType.S_Sarna;
        private CommonTasks.GunnyBagsType newBags = CommonTasks.GunnyBagsType.New;
        private CommonTasks.GunnyBagsType HDPEBags = CommonTasks.GunnyBagsType.HDPE;
        private CommonTasks.GunnyBagsType JuteBags = CommonTasks.GunnyBagsType.Jute;
        private CommonTasks.GunnyBagsType JuteBagsOld = CommonTasks.GunnyBagsType.JuteOld;
        private CommonTasks.GunnyBagsType PDSBags = CommonTasks.GunnyBagsType.PDS;
        private CommonTasks.GunnyBagsType JuteBags1213 = CommonTasks.GunnyBagsType.Jute1213;
        private CommonTasks.GunnyBagsType JuteBags1314 = CommonTasks.GunnyBagsType.Jute1314;
        private CommonTasks.GunnyBagsType JuteBags1415 = CommonTasks.GunnyBagsType.Jute1415;
        private CommonTasks.GunnyBagsType JuteBags1516 = CommonTasks.GunnyBagsType.Jute1516;
        private CommonTasks.GunnyBagsType JuteBags1617 = CommonTasks.GunnyBagsType.Jute1617;
        private CommonTasks.GunnyBagsType MillerJuteBags = CommonTasks.GunnyBagsType.MillerOldJute;
        private CommonTasks.GunnyBagsType JuteLast2yr = CommonTasks.GunnyBagsType.JuteLast2yr;
        private CommonTasks.GunnyBagsType JuteLast3yr = CommonTasks.GunnyBagsType.JuteLast3yr;
        private CommonTasks.GunnyBagsType HDPELast2yr = CommonTasks.GunnyBagsType.HDPELast2yr;
        private CommonTasks.GunnyBagsType HDPEoldLast2yr = CommonTasks.GunnyBagsType.HDPEoldLast2yr;
        private CommonTasks.GunnyBagsType HDPENew = CommonTasks.GunnyBagsType.HdpeNew;
        private CommonTasks.GunnyBagsType HDPEOLD = CommonTasks.GunnyBagsType.HdpeOld;
        /// <summary>
        /// These tables are created empty when the form is built, so checks such as `Rows.Count`
        /// work before anything is loaded; an empty `dtReceiptofpaddyAll` makes `showFarmerDetails`
        /// skip the sold-paddy and loan sums.
        /// </summary>
        private DataTable dtStockAvbl = new DataTable();
        /// <summary>
        /// A web service proxy created once for each instance of this form.
        /// </summary>
        SocietyWebReference.SocietyService socService = new SocietyWebReference.SocietyService();
        DataTable dtFarmer = new DataTable();
        DataTable dtFarmerAdhyia = new DataTable();
        DataTable dtReceiptofpaddy = new DataTable();
        DataTable dtReceiptofpaddyBags = new DataTable();
        DataTable dtReceiptofpaddyAll = new DataTable();
        DataTable dtFarmerToken = new DataTable();
        DataTable dtPCStatus = new DataTable();
        DOpration chkCommon = new DOpration();
        DataTable dtGetDateTime = new DataTable();
        DataTable dtPaddyMaster = new DataTable();
        private IContainer components = null;

        /// <summary>
        /// Builds the controls first, because the label captions set at the end of the constructor
        /// need them. It then creates the data objects. `iniSocObj` and `figuresToWordsObj` are the
        /// only ones built without the shared `cCommon`. The bag-year labels take their captions
        /// from `CommonTasks` strings, so the headings follow whatever years those hold.
        /// </summary>
        public EditOfReceiptOfPaddyDynamicBagsPrev()
        {
            InitializeComponent();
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
            label33.Text = CommonTasks.PPPYearBags;
            label31.Text = CommonTasks.PrevYearBags;
            label30.Text = CommonTasks.CurrentYearBags;
            // A fixed caption that does not come from `CommonTasks`, unlike the three year labels
            // above it.
            label36.Text = "मिलर एक भर्ती जूट 2122";
        }

        /// <summary>
        /// Sets the mode, then the rate labels and bag-lock captions. It then calls `clearText` and
        /// `disableControls` last, so both run after all mode-specific visibility has been set.
        /// Focus goes to the receipt combo at the end.
        /// </summary>
        private void EditOfReceiptOfPaddy_Load(object sender, EventArgs e)
        {
            rdBankScroll.Text = "ऑनलाइन द्वारा";
            // The receipt-number prefix is "RP" followed by the PC id and the
            // `CommonTasks.kmsInitial` value.
            lblReceiptCommon.Text = "RP" + GlobalValue.getPCID + CommonTasks.kmsInitial;
            // Mode 1 loads the receipt numbers through `loadReceiptNumbersAsParchee` before
            // focusing the combo. The date-selection box, Delete and Save Edit are hidden here,
            // and the asterisk notes are hidden too.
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
                // Mode 2 enables and shows Save Edit and Delete and shows the date-of-receipt
                // controls, while New is hidden.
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

            // Prices for the three main paddy kinds go into their labels through
            // `getPriceInLabel`, in both modes.
            lblRateMota.Text = getPriceInLabel(paddyMota);
            lblRatePatla.Text = getPriceInLabel(paddyPatla);
            lblRateSarna.Text = getPriceInLabel(paddySarna);
            // Any exception while reading the lock status is swallowed, so `groupBox5` and
            // `groupBox6` keep their designer captions and loading continues.
            try
            {
                // "PRNEW" and "PROLD" are the lock keys read for this PC. The result passes
                // through `replaceIfEmptyStringWithZero`, so an empty answer becomes that helper's
                // zero string before the comparisons below.
                string plockstatusn = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "PRNEW"));
                string plockstatuso = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "PROLD"));
                // "0.100" is matched on its own because the general branch would read its
                // characters 3–4 as "10". "OPEN" blanks the caption. Any other value shows
                // characters 3–4 as a percent: "0.75" gives "75%", and "0.1" is padded to "0.10",
                // giving "10%".
                if (plockstatusn.Equals("0.100"))
                {
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                }
                else if (plockstatusn.Equals("OPEN"))
                {
                    groupBox5.Text = " ";
                }
                else
                {
                    // A lock value shorter than four characters is padded with zeros, so "0.5" shows 50%.
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + plockstatusn.PadRight(4, '0').Substring(2, 2) + "%";
                }
                // The same three-way rule as for new jute bags, applied to the previous-year bag
                // lock and shown on `groupBox6`.
                if (plockstatuso.Equals("0.100"))
                {
                    groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                }
                else if (plockstatuso.Equals("OPEN"))
                {
                    groupBox6.Text = " ";
                }
                else
                {
                    groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या " + plockstatuso.PadRight(4, '0').Substring(2, 2) + "% ";
                }
            }
            catch (Exception)
            {
            }
            clearText();

            // New is enabled in both modes, although mode 2 hides it.
            btnNew.Enabled = true;

            disableControls();
            cmbReceiptNo.Focus();
        }

        /// <summary>
        /// Requires `dtFarmer` to hold at least one row, because every field is read from
        /// `Rows[0]`. When `dtReceiptofpaddyAll` has rows and is not the "NOTFOUND" marker,
        /// `cmbReceiptNo` must also have a selected value, since the filters below use it.
        /// </summary>
        private void showFarmerDetails()
        {
            string showRakbamsg = "";
            txtFarmerCode.Text = dtFarmer.Rows[0]["FarmerCode"].ToString();
            txtFarmerName.Text = dtFarmer.Rows[0]["FarmerName"].ToString();
            txtFatherName.Text = dtFarmer.Rows[0]["Father_HusbandName"].ToString();
            txtTotalRakba.Text = dtFarmer.Rows[0]["TotalRakba"].ToString();
            txtRakbaOfPaddy.Text = dtFarmer.Rows[0]["RakbaOfPaddy"].ToString();

            // For "NO" the adhiya area is set to zero. The zero check then picks the plain adhiya
            // caption, and the paddy area is the farmer's paddy area unchanged, e.g. 2.5 − 0 gives
            // 2.5000.
            if (dtFarmer.Rows[0]["AdhiyaRakbaLand"].ToString().Equals("NO"))
            {
                txtAdhiyaRakba.Text = "0.0000";
                if (Convert.ToDouble(txtAdhiyaRakba.Text) > 0)
                {
                    lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                }
                else
                {
                    lblAdhiyaRakba.Text = "अधिया का रकबा (हेक्ट में ) :";
                }
                // The result goes through `Convert.ToSingle`, so it is rounded to float precision
                // before being formatted to four decimals.
                txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) - (Convert.ToDouble(txtAdhiyaRakba.Text))).ToString("0.0000");
            }
            // "YESG" means land given out: the adhiya area is subtracted, so a paddy area of 2.5
            // with adhiya 0.75 gives 1.7500.
            if (dtFarmer.Rows[0]["AdhiyaRakbaLand"].ToString().Equals("YESG"))
            {
                lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                txtAdhiyaRakba.Text = Convert.ToSingle(dtFarmer.Rows[0]["AdhiyaRakba"].ToString()).ToString("0.0000");
                txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) - Convert.ToDouble(Convert.ToDouble(txtAdhiyaRakba.Text))).ToString("0.0000");
            }
            // "YES" means land taken in: the adhiya area is added, so 2.5 with adhiya 0.75 gives
            // 3.2500. If `AdhiyaRakbaLand` matches none of the three values, the adhiya and
            // total-area boxes keep their previous text.
            if (dtFarmer.Rows[0]["AdhiyaRakbaLand"].ToString().Equals("YES"))
            {
                lblAdhiyaRakba.Text = "रेगहा/अधिया में ली गई का रकबा (हेक्ट में ) :";
                txtAdhiyaRakba.Text = Convert.ToSingle(dtFarmer.Rows[0]["AdhiyaRakba"].ToString()).ToString("0.0000");
                txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) + (Convert.ToDouble(txtAdhiyaRakba.Text))).ToString("0.0000");
            }

            
            // The sums cover the farmer's other receipts only. Rows with `opration` '3' are left
            // out, and so is the receipt now selected, so an edited receipt is not counted against
            // itself.
            if (dtReceiptofpaddyAll.Rows.Count > 0)
            {
                if (!dtReceiptofpaddyAll.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                {
                    string condition = "opration <> '3' and ReceiveNo<>'" + cmbReceiptNo.SelectedValue.ToString() + "'";
                    // Adds the Mota, Patla and Sarna weights over the matching rows. For example,
                    // another receipt with 40, 10 and 0 plus a third with 30 gives 80.00 already
                    // sold.
                    object sumPaddySold = dtReceiptofpaddyAll.Compute("sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)", condition);
                    // `Compute` gives `DBNull` when no row matches the filter. Its `ToString` is
                    // an empty string, which the helper turns into zero before conversion.
                    double totalamtSold = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(sumPaddySold.ToString()));
                    txtTotalPaddySold.Text = totalamtSold.ToString("0.00");

                    string condition1 = "opration <> '3' and ReceiveNo<>'" + cmbReceiptNo.SelectedValue.ToString() + "'";
                    object sumOutstandingLoanSoc = dtReceiptofpaddyAll.Compute("sum(LoanSociety)", condition1);

                    string condition2 = "opration <> '3' and ReceiveNo<>'" + cmbReceiptNo.SelectedValue.ToString() + "'";
                    object sumOutstandingLoanJila = dtReceiptofpaddyAll.Compute("sum(LoanJilaSahakariBank)", condition2);


                    // The remaining loan is the farmer's loan minus the loan amounts already taken
                    // on the other receipts. For example, a society loan of 10000 with 4000
                    // recovered elsewhere shows 6000.00, and the district-bank loan below is
                    // worked out the same way.
                    txtOutstandingLoan.Text = Convert.ToDecimal(Convert.ToDecimal(dtFarmer.Rows[0]["LoanSociety"].ToString()) - Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(sumOutstandingLoanSoc.ToString()))).ToString("0.00");
                    txtJilaSahakariBankLoan.Text = Convert.ToDecimal(Convert.ToDecimal(dtFarmer.Rows[0]["LoanJilaSahakariBank"].ToString()) - Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(sumOutstandingLoanJila.ToString()))).ToString("0.00");
                }
            }
            // The village name is filled on every call, even when the receipt sums above are
            // skipped.
            txtVillageName.Text = dtFarmer.Rows[0]["vlocationname"].ToString();
        }

        /// <summary>
        /// Packs both bag grids into one table for saving. The result is a one-row table
        /// "SocietyBG" whose single `dtSocietyBags` cell holds a table "dtBags".
        /// </summary>
        private DataTable getValuesOfReceiptOfBag_Grid()
        {
            DataTable dtTemp = new DataTable();
            dtTemp.TableName = "SocietyBG";

            dtTemp.Columns.Add("dtSocietyBags", typeof(DataTable));
            DataRow newRow1 = dtTemp.NewRow();
            newRow1 = dtTemp.NewRow();
            DataTable dtsaveGrid = new DataTable();
            dtsaveGrid.TableName = "dtBags";
            // The `dtBags` columns take the names of the new-bags grid columns and use the default
            // string type. The cast in the loop requires every column of that grid to be a
            // text-box column, or the loop throws.
            foreach (DataGridViewTextBoxColumn column in dataGridViewNewBags.Columns)
            {
                dtsaveGrid.Columns.Add(column.Name);
            }
            DataRow row;
            // New-bag rows are copied first, cell by cell in column order.
            for (int rowNo = 0; rowNo < dataGridViewNewBags.Rows.Count; rowNo++)
            {
                row = dtsaveGrid.NewRow();
                for (int columnNo = 0; columnNo < dataGridViewNewBags.Columns.Count; columnNo++)
                {
                    row[columnNo] = dataGridViewNewBags.Rows[rowNo].Cells[columnNo].Value;
                }

                dtsaveGrid.Rows.Add(row);
            }
            // Old-bag rows follow in the same table and are matched to columns by position, not by
            // name. The old grid's first column goes under the new grid's first column name, and
            // so on. The old grid therefore needs no more columns than the new one, or the copy
            // throws.
            foreach (DataGridViewRow row1 in dataGridViewoldBags.Rows)
            {
                DataRow row2 = dtsaveGrid.NewRow();
                for (int column1 = 0; column1 < dataGridViewoldBags.Columns.Count; column1++)
                {
                    row2[column1] = row1.Cells[column1].Value;
                }
                dtsaveGrid.Rows.Add(row2);
            }

            // The whole `dtBags` table is stored as a single cell value, so readers of "SocietyBG"
            // must take it out of row 0 of `dtSocietyBags`.
            newRow1["dtSocietyBags"] = dtsaveGrid;
            dtTemp.Rows.Add(newRow1);
            return dtTemp;
        }
    }
}
