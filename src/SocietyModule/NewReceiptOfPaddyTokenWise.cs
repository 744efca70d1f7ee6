/*
 * Builds the data for one paddy receipt entered against a farmer's token, taking values from the
 * form's text boxes, combo boxes and radio buttons. The constructor creates the form's data-access
 * objects, and most of them share one OleDb-backed DataAccess.Common instance.
 * getValuesOfReceiptOfPaddy and getValuesOfSourceFarmerLoan load the receipt and loan objects for
 * a local save. getValuesOfReceiptOfPaddyOnline packs nearly the same values, plus separate loan
 * amounts and more bag columns, into a one-row DataTable. Every receipt path takes its receipt
 * number from generateNewReceiptNo, while findPrice, getPriceInLabel and updateStock_Add cover
 * support-price lookup and stock increments.
 */
#region Using
using System;
using System.Windows.Forms;
using Data;
using static SocietyModule.CommonTasks;
using System.Data;
using System.Management;
using System.Data.OleDb;

using System.Security.Permissions;


using SocietyModule.SocietyWebReference;


#endregion
namespace SocietyModule
{
#region TOP
    public partial class NewReceiptOfPaddyTokenWise : Form
    {
        #region VARIABLES
        #region PUBLIC
       
        public const int bonus = 220;
        public const double bonusPaymentFactor = 0.5;

        #region CONTROLS
        /// <summary>
        /// Designer-created controls. The receipt builders read the weights, amounts, bag counts
        /// and moisture values from these boxes as raw text, so what is typed is what is stored,
        /// except for the few values that are parsed and summed.
        /// </summary>
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label lblPaddyMota;
        private System.Windows.Forms.Label lblPaddyPatla;
        private System.Windows.Forms.Label lblPaddySarna;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.Label lblAmountAgainstCredit;
        private System.Windows.Forms.Label lblNetPayment;
        private System.Windows.Forms.Label lblNewBags;
        private System.Windows.Forms.Label lblOldBags;
        private System.Windows.Forms.GroupBox groupBoxPaddyDetails;
        /// <summary>
        /// These weight boxes are copied unchanged into PaddySarnaW, PaddyPatlaW and PaddyMotaW,
        /// and the amount boxes below go into the matching Rs fields.
        /// </summary>
        private System.Windows.Forms.TextBox txtPaddySarna;
        private System.Windows.Forms.TextBox txtPaddyPatla;
        private System.Windows.Forms.TextBox txtPaddyMota;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.TextBox txtAmountAgainstCredit;
        /// <summary>
        /// A value of exactly 0 here makes both receipt builders set ChequeIssued to N and
        /// ModeOfPayment to LOAN. Any other number, including a negative one, leaves ChequeIssued
        /// empty and lets the payment radio buttons decide the mode.
        /// </summary>
        private System.Windows.Forms.TextBox txtNetPayment;
        private System.Windows.Forms.TextBox txtNewBags;
        private System.Windows.Forms.TextBox txtAmountSarna;
        private System.Windows.Forms.TextBox txtAmountPatla;
        private System.Windows.Forms.TextBox txtAmountMota;
        private System.Windows.Forms.TextBox txtOldBags;
        private System.Windows.Forms.GroupBox groupBoxLoannNetPayment;
        private System.Windows.Forms.GroupBox groupBoxFarmerDetails;
        private System.Windows.Forms.GroupBox groupBoxBagsnMobileNo;
        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblFarmerName;
        private System.Windows.Forms.Label lblRecptNoTitle;
        /// <summary>
        /// SelectedValue supplies the farmer code and the trimmed display Text supplies FarmerName.
        /// The combo needs a bound value member and a current selection before any builder runs,
        /// because calling ToString on a null SelectedValue throws.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbFarmerCode;
        private System.Windows.Forms.Label lblFHName;
        private System.Windows.Forms.TextBox txtFatherHusbandName;
        private System.Windows.Forms.Label lblFarmerCode;
        private System.Windows.Forms.TextBox txtFarmerCode;
        private System.Windows.Forms.Label lblRecptNo;
        private System.Windows.Forms.Label lblOutstandingLoan;
        private System.Windows.Forms.TextBox txtOutstandingLoan;
        private System.Windows.Forms.Label lblRateSarna;
        private System.Windows.Forms.Label lblRatePatla;
        private System.Windows.Forms.Label lblRateMota;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Label lblSocietyNameTitle;
        private System.Windows.Forms.ComboBox cmbVillage;
        private System.Windows.Forms.Label lblVillageName;
        private System.Windows.Forms.TextBox txtBagsSarna;
        private System.Windows.Forms.TextBox txtBagsPatla;
        private System.Windows.Forms.TextBox txtBagsMota;
        private System.Windows.Forms.TextBox txtFarmerCodeDigit;
        private System.Windows.Forms.TextBox txtTotalRakba;
        private System.Windows.Forms.Label lblTotalRakba;
        private System.Windows.Forms.TextBox txtRakbaOfPaddy;
        private System.Windows.Forms.Label lblRakbaOfPaddy;
        private System.Windows.Forms.Label lblFarmerCodeDigit;
        private System.Windows.Forms.Label lblFarmerMobNo;
        private System.Windows.Forms.TextBox txtFarmerMobNo;
        private System.Windows.Forms.TextBox txtAdhiyaRakba;
        private System.Windows.Forms.Label lblAdhiyaRakba;
        private System.Windows.Forms.Label lblTaulPatrakNo;
        private System.Windows.Forms.TextBox txtTaulPatrakNo;
        private System.Windows.Forms.TextBox txtCanSellPaddy;
        private System.Windows.Forms.Label lblCanSellPaddy;
        private System.Windows.Forms.Label lblSoldPaddy;
        private System.Windows.Forms.TextBox txtTotalPaddySold;
        private System.Windows.Forms.Label lblTotalPaddySold;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtJilaSahakariBankLoan;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAmountAgainstJilaSahakariBankCredit;
        private System.Windows.Forms.Label lblModeofPayment;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Payment choice, used only when net payment is not zero. rdCheque maps to Cheque and
        /// rdBankScroll maps to ONLINEPAYMENT.
        /// </summary>
        private System.Windows.Forms.RadioButton rdBankScroll;
        private System.Windows.Forms.RadioButton rdCheque;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblJUTEOLD;
        private System.Windows.Forms.Label lblJUTE;
        private System.Windows.Forms.Label lblHDPE;
        private System.Windows.Forms.Label lblPDS;
        private System.Windows.Forms.TextBox txtPDSBags;
        private System.Windows.Forms.TextBox txtJUTEOLDBags;
        private System.Windows.Forms.TextBox txtJUTEBags;
        /// <summary>
        /// A single HDPE count whose column in the online row depends on rdKisan and rdSociety. The
        /// local builder always stores it as HDPEBags.
        /// </summary>
        private System.Windows.Forms.TextBox txtHDPEBags;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label lblCreditBookNo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblSocietyName;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Its SelectedValue is stored as TokenNo in both the local and the online receipt, so a
        /// token must be selected before building.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbParcheeNo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtCreditBookWisePaddySold;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtTokenPaddyM;
        private System.Windows.Forms.TextBox txtTokenPaddyP;
        private System.Windows.Forms.TextBox txtTokenPaddyS;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCreditBookRakba;
        private System.Windows.Forms.ComboBox cmbFarmerVillage;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTotalRakbaofPaddy;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// txtJute1516, txtJute1617, txtJutePrev2 and txtjutePrev3 are each converted with
        /// Convert.ToInt16 and summed into JuteBags. Each box must hold a whole number from -32768
        /// to 32767, because empty, non-numeric or larger text throws.
        /// </summary>
        private System.Windows.Forms.TextBox txtJute1516;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtJute1415;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtJute1314;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtJute1617;
        private System.Windows.Forms.TextBox txtMoisture_Sarna;
        private System.Windows.Forms.TextBox txtMoisture_Patla;
        private System.Windows.Forms.TextBox txtMoisture_Mota;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtJute1213;
        private System.Windows.Forms.TextBox txtJuteMillBags;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblAadharNo;
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// Main paddy group for the online row. Mota, Patla and Sarna become PaddyType codes 1, 3
        /// and 6, and if none is checked the column stays DBNull.
        /// </summary>
        private System.Windows.Forms.RadioButton rdSarna;
        private System.Windows.Forms.RadioButton rdPatla;
        private System.Windows.Forms.RadioButton rdMota;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtnbags;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtOBags;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtTotalTokenShesh;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckBox chkKisanBardana;
        private System.Windows.Forms.TextBox txtDMR_LOAN_AMT;
        private System.Windows.Forms.TextBox txtDMR_CASH_AMT;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// Its SelectedValue is the PaddyType of the local receipt, but in the online row it
        /// becomes SubPaddyType, with PaddyType taken from the radio buttons instead.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPaddyType;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtTokenSearch;
        private System.Windows.Forms.Button btnTokenSearch;
        private System.Windows.Forms.Label lblTokenNo;
        private System.Windows.Forms.LinkLabel linkRpt;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton rdSociety;
        /// <summary>
        /// Bag source for the online row. With rdKisan checked, the HDPE count goes to HDPEBags and
        /// Year_1314 gets 0. With rdSociety checked, the count goes to Year_1314 and HDPEBags gets
        /// 0. With neither checked, both columns get 0.
        /// </summary>
        private System.Windows.Forms.RadioButton rdKisan;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtHDPENew;
        private System.Windows.Forms.TextBox txtHDPEOLD;
        private System.Windows.Forms.TextBox txtjutePrev3;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtJutePrev2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtHDPEOLDPrev2;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtHDPEPrev2;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txt_DMRKIND_PAID;
        private System.Windows.Forms.TextBox txt_DMRCASH_PAID;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// InitializeComponent has to run first, because this body then writes to label13, label15,
        /// label16 and label25, which exist only once it has created them. The field initialisers
        /// further down, such as the DataTables and the web service proxy, have already run by now,
        /// since C# runs field initialisers before the constructor body.
        /// </summary>
        public NewReceiptOfPaddyTokenWise()
        {
            InitializeComponent();

            // This single Common instance, set to OleDb, is handed to every data object below that
            // takes one, so they all work through the same instance.
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            farmerObj = new FarmerReg(cCommon);
            mspBonusObj = new MSP_Bonus(cCommon);
            recptObj = new ReceiptOfPaddy(cCommon);
            srcFarmerLoanObj = new SourceFarmerLoan(cCommon);
            socDetailObj = new Society_Details(cCommon);
            stkObj = new STOCK(cCommon);
            chequeObj = new ChequeDelivery(cCommon);
            // IniDistSociety and NumberToEnglish are built without the shared Common instance.
            iniSocObj = new Data.IniDistSociety();


            figuresToWordsObj = new NumberToEnglish();
            fmObj = new Farmer_MoNo(cCommon);
            bonPayObj = new BonusPayment(cCommon);
            initialObj = new Initial(cCommon);
            frmTokenObj = new FarmerToken(cCommon);
            gunnyBagObj = new Data.GunnyBagsReceipt(cCommon);

            bonusCheqObj = new Data.BonusCheques(cCommon);
              // The bag-year captions come from CommonTasks so they follow the years it holds,
              // while label25 gets fixed text.
              label13.Text = CommonTasks.PPPYearBags;
            label15.Text = CommonTasks.PrevYearBags;
            label16.Text = CommonTasks.CurrentYearBags;
            label25.Text = "मिलर एक भर्ती जूट 2122";
        }
        /// <summary>
        /// Data-access objects assigned in the constructor. They start null and can be used only
        /// once the constructor has finished.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public FarmerReg farmerObj = null;
        public MSP_Bonus mspBonusObj = null;
        public ReceiptOfPaddy recptObj = null;
        public SourceFarmerLoan srcFarmerLoanObj = null;
        public Data.IniDistSociety iniSocObj = null;
        public Society_Details socDetailObj = null;
        public ChequeDelivery chequeObj = null;
        public NumberToEnglish figuresToWordsObj = null;
        public STOCK stkObj = null;
        public Farmer_MoNo fmObj = null;
        public BonusPayment bonPayObj = null;
        public Initial initialObj = null;
        public FarmerToken frmTokenObj = null;
        double MinavgPaddyPerHectare = 0;
        public BonusCheques bonusCheqObj = null;
        public Data.GunnyBagsReceipt gunnyBagObj = null;

        public bool mesgOfFarmerDetailsDisplayed = false;
        bool bagsMesgDisplayed = false;
        public bool mobNoToInsert = false;

        public string taulPatrakMesg = "";
        public string rakbamsg = "";

        /// <summary>
        /// For checking loan w.r.t purchase
        /// </summary>
        public string chkLoan = string.Empty;
        private double bonusAmt = 0;
        private double totalAmount = 0;
        private double paddyQty = 0;
        private double allowedPaddyQty = 0;
        private double totAmt = 0;

        #endregion
        #region PRIVATE
        NumberToEnglish numToEngObj = null;
        private string bChequeID = null;
        Data.DOpration chkCommon = new Data.DOpration();
        PaddyType paddyMota = PaddyType.Mota;
        PaddyType paddyPatla = PaddyType.Patla;
        PaddyType paddySarna = PaddyType.Sarna;
        PaddyType paddy_M_Mota = PaddyType.M_Mota;
        PaddyType paddy_M_Mahamya = PaddyType.M_Mota_Mahamaya;
        PaddyType paddy_P_Patla = PaddyType.P_Patla;
        PaddyType paddy_P_HMT = PaddyType.P_Patla_HMT;
        PaddyType paddy_P_IR36 = PaddyType.P_Patla_IR36;
        PaddyType paddy_S_Sarna = PaddyType.S_Sarna;
        DataTable dtStockAvbl = new DataTable();

        SocietyModule.SocietyWebReference.SocietyService socService = new SocietyModule.SocietyWebReference.SocietyService();
        DataTable dtFarmer = new DataTable();
        DataTable dtReceiptofpaddy = new DataTable();
        /// <summary>
        /// getValuesOfReceiptOfPaddyOnline reads TokenDate from row 0 of this table. It must
        /// therefore hold the selected token's row before that method runs, because an empty table
        /// makes the row index throw.
        /// </summary>
        DataTable dtFarmerToken = new DataTable();
        DataTable dtPCStatus = new DataTable();
        DataTable dtSocietyDetails = new DataTable();
        DataTable dtGetDateTime = new DataTable();
        DataTable dtPrevPaddyReceiptPusti = new DataTable();
        DataTable dtPaddyMaster = new DataTable();
        #endregion
       
        #endregion
        #region PRIVATE METHODS

        #region GET VALUES AND SAVE METHODS
        /// <summary>
        /// Name  : getValuesOfReceiptOfPaddy
        /// Desc : Sets values to Data Class
        /// </summary>
        private void getValuesOfReceiptOfPaddy()
        {
            // Copies the screen into recptObj for a local save. Most fields are taken as typed
            // text, and only the credit total, the jute total, the padded society code and the
            // zero-payment test are computed.
            recptObj.FarmerCode = cmbFarmerCode.SelectedValue.ToString();
            // generateNewReceiptNo has no counter, so every call with the same PC ID and
            // kmsInitial returns the same string. For example, PC ID 07 with initial K gives
            // RP07K00001.
            recptObj.ReceiveNo = generateNewReceiptNo();
            recptObj.PaddyMotaW = txtPaddyMota.Text.ToString();
            recptObj.PaddyMotaRs = txtAmountMota.Text.ToString();
            recptObj.PaddyPatlaW = txtPaddyPatla.Text.ToString();
            recptObj.PaddyPatlaRs = txtAmountPatla.Text.ToString();
            recptObj.PaddySarnaW = txtPaddySarna.Text.ToString();
            recptObj.PaddySarnaRs = txtAmountSarna.Text.ToString();
            recptObj.BagsMota = txtBagsMota.Text.ToString();
            recptObj.BagsPatla = txtBagsPatla.Text.ToString();
            recptObj.BagsSarna = txtBagsSarna.Text.ToString();
            recptObj.TotalAmount = txtTotalAmount.Text.ToString();
            // The two loan deductions are added and stored as one value, so 1500.5 and 2000 give
            // 3500.5.
            recptObj.AmountAgainCredit =Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text)+Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString();
            recptObj.NetPayment = txtNetPayment.Text.ToString();
            recptObj.NewBags = txtNewBags.Text.ToString();
            recptObj.OldBags = txtOldBags.Text.ToString();
            recptObj.HDPEBags = txtHDPEBags.Text.ToString();
            // Sums the four jute counts, so 10, 20, 5 and 0 give the text 35. The online builder
            // adds the same four boxes in a different order, which gives the same total.
            recptObj.JuteBags =Convert.ToString(Convert.ToInt16(txtJute1516.Text)+Convert.ToInt16(txtJute1617.Text)+Convert.ToInt16(txtjutePrev3.Text)+Convert.ToInt16(txtJutePrev2.Text));
            recptObj.userid = "RECEIPTFORM";
            recptObj.datetimestamp = DateTime.Now.ToString();
            // Pads the numeric society ID to six digits, so 42 becomes 000042. A non-numeric ID
            // makes Convert.ToInt32 throw.
            recptObj.SocietyCode = Convert.ToInt32(GlobalValue.getSocietyID).ToString("000000");
            recptObj.Locked = "";
            recptObj.District_ID = GlobalValue.getDISTID;
            recptObj.Transferred = "";
            // The local receipt is dated today, while the online row takes the token's date from
            // dtFarmerToken.
            recptObj.DateOfReceipt = DateTime.Today.ToString();
            recptObj.ParcheeStatus = "";
            // Exactly zero net payment sets ChequeIssued to N and sets chkLoan, and the next
            // branch turns that into ModeOfPayment LOAN.
            if (!(Convert.ToDouble(txtNetPayment.Text.ToString()) == 0))
                recptObj.ChequeIssued = "";
            else
            {
                recptObj.ChequeIssued = "N";
                chkLoan = "TOTALLY IN LOAN";
            }

            recptObj.opration = "Save";
            recptObj.TaulPatrakNo = txtTaulPatrakNo.Text;
            recptObj.InternetUpload = "2";
            recptObj.JuteBagsOld = txtJUTEOLDBags.Text.ToString();
            recptObj.PDSBags = txtPDSBags.Text.ToString();

            // chkLoan is a form field, so this test reads its current value, whichever call set
            // it. If the loan case does not apply and neither payment radio button is checked,
            // ModeOfPayment keeps whatever value recptObj already held.
            if (chkLoan.Equals("TOTALLY IN LOAN"))
            {
                recptObj.ModeOfPayment = "LOAN";
            }
            else
            {
                if (rdCheque.Checked)
                    recptObj.ModeOfPayment = "Cheque";
                else if (rdBankScroll.Checked)
                    recptObj.ModeOfPayment = "ONLINEPAYMENT";
            }
            // The farmer name is the farmer combo's display text, while the token number comes
            // from the token combo's value.
            recptObj.FarmerName = cmbFarmerCode.Text.ToString().Trim();
            recptObj.TokenNo = cmbParcheeNo.SelectedValue.ToString();
            recptObj.VlocationCode = "";

            recptObj.Year_1213 = txtJute1213.Text.ToString();
            recptObj.Year_1314 = txtJute1314.Text.ToString();
            recptObj.Year_1415 = txtJute1415.Text.ToString();
            recptObj.Year_1516 = txtJute1516.Text.ToString();
            recptObj.Year_1617 = txtJute1617.Text.ToString();
            recptObj.MillerOnceUsed = txtJuteMillBags.Text.ToString();

            recptObj.Moisture_MotaW   = txtMoisture_Mota.Text.ToString();
            recptObj.Moisture_PatlaW = txtMoisture_Patla.Text.ToString();
            recptObj.Moisture_SarnaW = txtMoisture_Sarna.Text.ToString();
            recptObj.DMR_CASH_AMT = txtDMR_CASH_AMT.Text ;
            recptObj.DMR_LOAN_AMT = txtDMR_LOAN_AMT.Text;
            // cmbPaddyType must have a selection, because calling ToString on a null SelectedValue
            // throws.
            recptObj.PaddyType = cmbPaddyType.SelectedValue.ToString();
        }
        /// <summary>
        /// Builds a one-row DataTable for the same receipt without touching recptObj. Most column
        /// names match the properties set by getValuesOfReceiptOfPaddy, and extra columns carry the
        /// separate loan amounts, the current HDPE counts, the sub type and the earlier-year bag
        /// counts. Columns that are never assigned stay DBNull.
        /// </summary>
        private DataTable getValuesOfReceiptOfPaddyOnline()
        {
            DataTable dt = new DataTable();
            // The table name is what the table is written under when it is serialised, and
            // DataTable serialisation fails without one.
            dt.TableName = "Society";
            dt.Columns.Add("ReceiveNo", typeof(string));
            dt.Columns.Add("FarmerCode", typeof(string));
            // DateOfReceipt and datetimestamp are typed DateTime, but string values are assigned
            // to them later. The DataRow converts each string on assignment and throws if the text
            // cannot be read as a date.
            dt.Columns.Add("DateOfReceipt", typeof(DateTime));
            dt.Columns.Add("PaddyMotaW", typeof(string));
            dt.Columns.Add("PaddyMotaRs", typeof(string));
            dt.Columns.Add("PaddyPatlaW", typeof(string));
            dt.Columns.Add("PaddyPatlaRs", typeof(string));
            dt.Columns.Add("PaddySarnaW", typeof(string));
            dt.Columns.Add("PaddySarnaRs", typeof(string));
            dt.Columns.Add("BagsMota", typeof(string));
            dt.Columns.Add("BagsPatla", typeof(string));
            dt.Columns.Add("BagsSarna", typeof(string));
            dt.Columns.Add("TotalAmount", typeof(string));
            dt.Columns.Add("AmountAgainCredit", typeof(string));
            dt.Columns.Add("NetPayment", typeof(string));
            dt.Columns.Add("NewBags", typeof(string));
            dt.Columns.Add("OldBags", typeof(string));
            dt.Columns.Add("HDPEBags", typeof(string));
            dt.Columns.Add("JuteBags", typeof(string));
            dt.Columns.Add("userid", typeof(string));
            dt.Columns.Add("datetimestamp", typeof(DateTime));
            dt.Columns.Add("opration", typeof(string));
            dt.Columns.Add("SocietyCode", typeof(string));
            dt.Columns.Add("Locked", typeof(string));
            dt.Columns.Add("District_ID", typeof(string));
            dt.Columns.Add("Transferred", typeof(string));
            dt.Columns.Add("ChequeIssued", typeof(string));
            dt.Columns.Add("ParcheeStatus", typeof(string));
            dt.Columns.Add("TaulPatrakNo", typeof(string));
            dt.Columns.Add("InternetUpload", typeof(string));
            dt.Columns.Add("JuteBagsOld", typeof(string));
            dt.Columns.Add("PDSBags", typeof(string));
            dt.Columns.Add("ModeOfPayment", typeof(string));
            dt.Columns.Add("FarmerName", typeof(string));
            dt.Columns.Add("TokenNo", typeof(string));
            dt.Columns.Add("VlocationCode", typeof(string));
            dt.Columns.Add("Year_1213", typeof(string));
            dt.Columns.Add("Year_1314", typeof(string));
            dt.Columns.Add("Year_1415", typeof(string));
            dt.Columns.Add("Year_1516", typeof(string));
            dt.Columns.Add("Year_1617", typeof(string));
            dt.Columns.Add("MillerOnceUsed", typeof(string));
            dt.Columns.Add("Moisture_MotaW", typeof(string));
            dt.Columns.Add("Moisture_PatlaW", typeof(string));
            dt.Columns.Add("Moisture_SarnaW", typeof(string));
            dt.Columns.Add("DMR_CASH_AMT", typeof(string));
            dt.Columns.Add("DMR_LOAN_AMT", typeof(string));
            dt.Columns.Add("PaddyType", typeof(string));

            // Kept apart here although AmountAgainCredit also holds their sum, so the online row
            // carries both the split and the total.
            dt.Columns.Add("LoanSociety", typeof(string));
            dt.Columns.Add("LoanJilaSahakariBank", typeof(string));
            
            dt.Columns.Add("HDPECurrentNew", typeof(string));
            dt.Columns.Add("HDPECurrentOLD", typeof(string));

            dt.Columns.Add("SubPaddyType", typeof(string));
            dt.Columns.Add("JUTELAST2YR", typeof(string));
            dt.Columns.Add("JUTELAST3YR", typeof(string));
            dt.Columns.Add("HDPELAST2YR", typeof(string));
            dt.Columns.Add("HDPEUSEDLAST2YR", typeof(string));

            DataRow dr = dt.NewRow();
            dr = dt.NewRow();
            // Values are read from the controls in the same way as the local builder, so the same
            // selections and numeric boxes must be filled first.
            dr["FarmerCode"] = cmbFarmerCode.SelectedValue.ToString();
            dr["ReceiveNo"] = generateNewReceiptNo();
            dr["PaddyMotaW"] = txtPaddyMota.Text.ToString();
            dr["PaddyMotaRs"] = txtAmountMota.Text.ToString();
            dr["PaddyPatlaW"] = txtPaddyPatla.Text.ToString();
            dr["PaddyPatlaRs"] = txtAmountPatla.Text.ToString();
            dr["PaddySarnaW"] = txtPaddySarna.Text.ToString();
            dr["PaddySarnaRs"] = txtAmountSarna.Text.ToString();
            dr["BagsMota"] = txtBagsMota.Text.ToString();
            dr["BagsPatla"] = txtBagsPatla.Text.ToString();
            dr["BagsSarna"] = txtBagsSarna.Text.ToString();
            dr["TotalAmount"] = txtTotalAmount.Text.ToString();
            dr["AmountAgainCredit"] = Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString();
            dr["NetPayment"] = txtNetPayment.Text.ToString();
            dr["NewBags"] = txtNewBags.Text.ToString();
            dr["OldBags"] = txtOldBags.Text.ToString();
            // For example, 40 HDPE bags with rdKisan checked store HDPEBags 40 and Year_1314 0,
            // and with rdSociety checked the two values swap.
            if (rdKisan.Checked)
                dr["HDPEBags"] = txtHDPEBags.Text.ToString();
            else
                dr["HDPEBags"] = "0";
            dr["JuteBags"] = Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtJutePrev2.Text) + Convert.ToInt16(txtjutePrev3.Text));
            dr["userid"] = "RECEIPTFORM";
         
            dr["datetimestamp"] = DateTime.Now.ToString();

            dr["SocietyCode"] = Convert.ToInt32(GlobalValue.getSocietyID).ToString("000000");
            dr["Locked"] = "";
            dr["District_ID"] = GlobalValue.getDISTID;
            dr["Transferred"] = "";
            // Uses the token's date rather than today, so a receipt entered on a later day still
            // carries the date of its token.
            dr["DateOfReceipt"] = dtFarmerToken.Rows[0]["TokenDate"].ToString();
            dr["ParcheeStatus"] = "";
            // The same zero-payment rule as the local builder, and it also sets the shared chkLoan
            // field that the mode choice below reads.
            if (!(Convert.ToDouble(txtNetPayment.Text.ToString()) == 0))
                dr["ChequeIssued"] = "";
            else
            {
                dr["ChequeIssued"] = "N";
                chkLoan = "TOTALLY IN LOAN";
            }

            dr["opration"] = "Save";
            dr["TaulPatrakNo"] = txtTaulPatrakNo.Text;
            dr["InternetUpload"] = "2";
            dr["JuteBagsOld"] = txtJUTEOLDBags.Text.ToString();
            dr["PDSBags"] = txtPDSBags.Text.ToString();

            // If neither payment radio button is checked and the receipt is not fully in loan,
            // ModeOfPayment stays DBNull in the row.
            if (chkLoan.Equals("TOTALLY IN LOAN"))
            {
                dr["ModeOfPayment"] = "LOAN";
            }
            else
            {
                if (rdCheque.Checked)
                    dr["ModeOfPayment"] = "Cheque";
                else if (rdBankScroll.Checked)
                    dr["ModeOfPayment"] = "ONLINEPAYMENT";
            }
            dr["FarmerName"] = cmbFarmerCode.Text.ToString().Trim();
            dr["TokenNo"] = cmbParcheeNo.SelectedValue.ToString();
            dr["VlocationCode"] = "";

            dr["Year_1213"] = txtJute1213.Text.ToString();
            if (rdSociety.Checked)
                dr["Year_1314"] = txtHDPEBags.Text.ToString();
            else
                dr["Year_1314"] = "0";
            dr["Year_1415"] = txtJute1415.Text.ToString();
            dr["Year_1516"] = txtJute1516.Text.ToString();
            dr["Year_1617"] = txtJute1617.Text.ToString();
            dr["MillerOnceUsed"] = txtJuteMillBags.Text.ToString();

            dr["Moisture_MotaW"] = txtMoisture_Mota.Text.ToString();
            dr["Moisture_PatlaW"] = txtMoisture_Patla.Text.ToString();
            dr["Moisture_SarnaW"] = txtMoisture_Sarna.Text.ToString();
            dr["DMR_CASH_AMT"] = txtDMR_CASH_AMT.Text;
            dr["DMR_LOAN_AMT"] = txtDMR_LOAN_AMT.Text;
            // Codes come from the radio buttons and not from cmbPaddyType, so rdMota gives 1,
            // rdPatla gives 3 and rdSarna gives 6.
            if (rdMota.Checked)
                dr["PaddyType"] = "1";
            else if (rdPatla.Checked)
                dr["PaddyType"] = "3";
            else if (rdSarna.Checked) dr["PaddyType"] = "6";

            // Raw text of each deduction, unlike AmountAgainCredit above, which holds their parsed
            // sum.
            dr["LoanSociety"] = txtAmountAgainstCredit.Text.ToString();
            dr["LoanJilaSahakariBank"] = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            dr["HDPECurrentNew"] = txtHDPENew.Text.ToString();
            dr["HDPECurrentOLD"] = txtHDPEOLD.Text.ToString();
                
            dr["SubPaddyType"] = cmbPaddyType.SelectedValue.ToString();
                    dr["JUTELAST2YR"] = txtJutePrev2.Text.ToString();
                    dr["JUTELAST3YR"] = txtjutePrev3.Text.ToString();
                    dr["HDPELAST2YR"] = txtHDPEPrev2.Text.ToString();
                    dr["HDPEUSEDLAST2YR"] = txtHDPEOLDPrev2.Text.ToString();
            // The row is added only after every column is set, and the one-row table is returned
            // to the caller.
            dt.Rows.Add(dr);
            return dt;
        }
        /// <summary>
        /// Name  : getValuesOfSourceFarmerLoan
        /// Desc : Sets values to Data Class
        /// </summary>
        private void getValuesOfSourceFarmerLoan()
        {
            // Uses the same generateNewReceiptNo value as the receipt builders, so the loan record
            // carries the same ReceiveNo as the receipt built from this screen.
            srcFarmerLoanObj.ReceiveNo = generateNewReceiptNo();
            srcFarmerLoanObj.FarmerCode = cmbFarmerCode.SelectedValue.ToString();
            // Both loan amounts are copied as typed text, while the receipt stores their parsed
            // sum.
            srcFarmerLoanObj.LoanSociety = txtAmountAgainstCredit.Text.ToString();
            srcFarmerLoanObj.LoanJilaSahakariBank = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            srcFarmerLoanObj.User_ID = "RECEIPTFORM";
            srcFarmerLoanObj.DateTimeStamp = DateTime.Now.ToString();
            srcFarmerLoanObj.Operation = "Save"; 
            // The society ID gets the same six-digit padding as in the receipt, so matching
            // records carry the same SocietyCode.
            srcFarmerLoanObj.SocietyCode = Convert.ToInt32(GlobalValue.getSocietyID).ToString("000000");
            srcFarmerLoanObj.Locked = "";
            srcFarmerLoanObj.District_ID = GlobalValue.getDISTID;
            srcFarmerLoanObj.Transferred = "";
            srcFarmerLoanObj.InternetUpload = "2";
        }

        /// <summary>
        /// Name  : getValuesForFarmerMobileNo
        /// Desc : Sets values to Data Class
        /// </summary>
        private void getValuesForFarmerMobileNo()
        {
            // Reads the code from txtFarmerCode and not from cmbFarmerCode, so that box must hold
            // the code of the farmer whose number is stored. Operation is Insert here, unlike the
            // Save used by the receipt and loan builders.
            fmObj.FarmerCode = txtFarmerCode.Text;
            fmObj.MobileNo = txtFarmerMobNo.Text;
            fmObj.UserID = "RECEIPTOFPADDY";
            fmObj.Operation = "Insert";
            fmObj.Datetimestamp = DateTime.Now.ToString();
            fmObj.Locked = "";
            fmObj.Transferred = "";
        }
        #endregion GET VALUES AND SAVE METHODS FINISHED

        #region FIND
        /// <summary>
        /// Name  : findPrice
        /// Desc : Finds the price according to the given Paddy Type
        /// </summary>
        /// <param name="ptype"></param>
        /// <returns>double</returns>
        public double findPrice(PaddyType ptype)
        {
            // Formats the enum's numeric value as two digits, so value 2 gives 02. Values 01, 02
            // and 03 select getMSPMOTA, getMSPPATLA and getMSPSARNA, and any other value returns
            // 0. For example, a Patla rate of 1888 returns 1888.0. The separate ifs can match at
            // most once, because paddyVar holds a single string.
            double msp = 0;
            string paddyVar = Convert.ToInt32(ptype.ToString("d")).ToString("00");

            if (paddyVar.Equals("01"))
            {
                msp = Convert.ToDouble(GlobalValue.getMSPMOTA);
            }
            if (paddyVar.Equals("02"))
            {
                msp = Convert.ToDouble(GlobalValue.getMSPPATLA);
            }
            if (paddyVar.Equals("03"))
            {
                msp = Convert.ToDouble(GlobalValue.getMSPSARNA);
            }
            return msp; 
        }
        public double findBonusPrice(PaddyType ptype)
        {
            double bonusRate = 0;
            string paddyVar = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            return bonusRate;
        }
        /// <summary>
        /// Name  : getPriceInLabel
        /// Desc :  Returns the price of the given Paddy Type as label text
        /// </summary>
        /// <param name="ptype"></param>
        /// <returns>string</returns>
        private string getPriceInLabel(PaddyType ptype)
        {
            // Uses the same two-digit mapping as findPrice but returns text with two decimals, so
            // 1868 becomes 1868.00. An unmatched type gives an empty string rather than 0.
            string msp = "";
            string paddyVar = Convert.ToInt32(ptype.ToString("d")).ToString("00");

            if (paddyVar.Equals("01"))
                msp = (Convert.ToSingle(GlobalValue.getMSPMOTA)).ToString("0.00");
            if (paddyVar.Equals("02"))
                msp = (Convert.ToSingle(GlobalValue.getMSPPATLA)).ToString("0.00");
            if (paddyVar.Equals("03"))
                msp = (Convert.ToSingle(GlobalValue.getMSPSARNA)).ToString("0.00");
            return msp;
        }
        #endregion FINDING FINISHED
        #region UPDATE   
        /// <summary>
        /// Name  : updateStock_Add
        /// Desc : Updates stock of paddy received
        /// </summary>
        /// <param name="ptype"></param>
        /// <param name="value"></param>
        /// <returns> void</returns>
        public void updateStock_Add(PaddyType ptype, double value)
        {
            // Selects the STOCK row whose commodity ID is the enum's two-digit value and adds
            // value to its stock, so 120.5 plus 30 stores 150.5. CurrentStock must parse as a
            // number. When no row is found, nothing is written and the method returns quietly.
            stkObj.Commodity_ID = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            stkObj.select();
            if (stkObj.found)
            {
                stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) + value);
                stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                stkObj.update();
            }
        }
        #endregion
        #region GENERATE
        /// <summary>
        /// Name  : generateNewReceiptNo
        /// Desc : For Generating receipt number for new/edit records
        /// </summary>
        /// <returns>string</returns>
        public string generateNewReceiptNo()
        {
            string newReceiptNo = "";
            // The serial part is the fixed text 00001, so the result depends only on
            // GlobalValue.getPCID and CommonTasks.kmsInitial.
            newReceiptNo = "RP" + GlobalValue.getPCID + CommonTasks.kmsInitial + "00001";
            return newReceiptNo;
        }
        #endregion GENERATING FINISHED
        #endregion PRIVATE METHODS FINISHED
    #endregion
    }
   
}
