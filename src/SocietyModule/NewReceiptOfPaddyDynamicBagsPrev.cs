/*
 * Windows Forms screen that records a farmer's paddy delivery at a society: the quantity, amount,
 * bag count and moisture for each paddy grade, the loan deductions, the net payment and the gunny
 * bags handed over. The constructor builds the designer controls first and then one set of Data
 * helper objects that all share a single OleDb DataAccess.Common connection. The private builders
 * read the current control values in three shapes: getValuesOfReceiptOfPaddy fills the recptObj
 * record, getValuesOfReceiptOfPaddyOnline_Grid packs the same receipt into a one-row "Society"
 * DataTable, and getValuesOfReceiptOfBag_Grid nests every row of both bag grids inside a one-row
 * "SocietyBG" table. The builders share the chkLoan field, which picks the payment mode when the
 * net payment is zero, and the dtFarmerToken table, whose first row supplies the online receipt
 * date.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using DataAccess;
using System.Drawing.Printing;
using SocietyModule.SocietyWebReference;
using Microsoft.Win32;
using static SocietyModule.CommonTasks;
using CrystalDecisions.CrystalReports.Engine;
namespace SocietyModule
{
    public partial class NewReceiptOfPaddyDynamicBagsPrev : System.Windows.Forms.Form
    {
        //Total Bonus in Paddy Purchase
        public const int bonus = 220;
        public const double bonusPaymentFactor = 0.5;

        #region Controls

        /// <summary>
        /// The constructor sets these designer fields by calling InitializeComponent before
        /// anything else, so none of them may be read earlier, for example from a field
        /// initializer.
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
        private System.Windows.Forms.TextBox txtPaddySarna;
        private System.Windows.Forms.TextBox txtPaddyPatla;
        private System.Windows.Forms.TextBox txtPaddyMota;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.TextBox txtAmountAgainstCredit;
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
        private Label lblSocietyNameTitle;
        private ComboBox cmbVillage;
        private Label lblVillageName;
        private TextBox txtBagsSarna;
        private TextBox txtBagsPatla;
        private TextBox txtBagsMota;
        private TextBox txtFarmerCodeDigit;
        private TextBox txtTotalRakba;
        private Label lblTotalRakba;
        private TextBox txtRakbaOfPaddy;
        private Label lblRakbaOfPaddy;
        private Label lblFarmerCodeDigit;
        private Label lblFarmerMobNo;
        private TextBox txtFarmerMobNo;
        private TextBox txtAdhiyaRakba;
        private Label lblAdhiyaRakba;
        private Label lblTaulPatrakNo;
        private TextBox txtTaulPatrakNo;
        private TextBox txtCanSellPaddy;
        private Label lblCanSellPaddy;
        private Label lblSoldPaddy;
        private TextBox txtTotalPaddySold;
        private Label lblTotalPaddySold;


        private Label label1;
        private TextBox txtJilaSahakariBankLoan;


        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtAmountAgainstJilaSahakariBankCredit;
        private Label lblModeofPayment;
        private GroupBox groupBox1;
        private RadioButton rdBankScroll;
        private RadioButton rdCheque;
        private GroupBox groupBox2;
        private Label lblJUTEOLD;
        private Label lblJUTE;
        private Label lblHDPE;
        private Label lblPDS;
        private TextBox txtPDSBags;
        private TextBox txtJUTEOLDBags;
        private TextBox txtJUTEBags;
        private TextBox txtHDPEBags;
        /// <summary>
        /// The columns of the new-bags grid. getValuesOfReceiptOfBag_Grid uses their Name values as
        /// the column names of the nested bag table, so renaming one changes the schema that table
        /// passes on.
        /// </summary>
        private DataGridViewTextBoxColumn BagType;
        private DataGridViewTextBoxColumn QtyBags;
        private DataGridViewTextBoxColumn BagID;
        private DataGridViewTextBoxColumn stknew;
        private DataGridViewTextBoxColumn stkcolumnName;
        /// <summary>
        /// Every column of this grid must be a DataGridViewTextBoxColumn, because
        /// getValuesOfReceiptOfBag_Grid walks the Columns collection with that type as its loop
        /// variable and any other column type throws InvalidCastException.
        /// </summary>
        private DataGridView dataGridViewNewBags;
        private Label label40;
        private Label lblCreditBookNo;
        private PictureBox pictureBox1;
        private Label lblSocietyName;
        private DataGridViewTextBoxColumn BagType1;
        private DataGridViewTextBoxColumn QtyBag1;
        private DataGridViewTextBoxColumn Bag_ID;
        private DataGridViewTextBoxColumn stkold;
        /// <summary>
        /// getValuesOfReceiptOfBag_Grid copies this grid's rows by cell position into a table built
        /// from the new-bags grid's columns. This grid must therefore have no more columns than
        /// that one, and the column at each index must hold the same kind of value.
        /// </summary>
        private DataGridView dataGridViewoldBags;
        private DataGridViewTextBoxColumn stkcolumnName1;
        private Label label12;
        private ComboBox cmbParcheeNo;
        private GroupBox groupBox3;
        private TextBox txtCreditBookWisePaddySold;
        private Label label5;
        private GroupBox groupBox4;
        private Label label6;
        private TextBox txtTokenPaddyM;
        private TextBox txtTokenPaddyP;
        private TextBox txtTokenPaddyS;
        private Label label7;
        private Label label8;
        private TextBox txtCreditBookRakba;
        private ComboBox cmbFarmerVillage;
        private Label label9;
        private Label label10;
        private TextBox txtTotalRakbaofPaddy;
        private Label label11;
        private GroupBox groupBox5;
        private Label label15;
        private TextBox txtJute1516;
        private Label label14;
        private TextBox txtJute1415;
        private Label label13;
        private TextBox txtJute1314;
        private Label label16;
        private TextBox txtJute1617;
        private TextBox txtMoisture_Sarna;
        private TextBox txtMoisture_Patla;
        private TextBox txtMoisture_Mota;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label23;
        private TextBox txtJute1213;
        private TextBox txtJuteMillBags;
        private Label label24;
        private Label lblAadharNo;
        private Label label25;
        private RadioButton rdSarna;
        private RadioButton rdPatla;
        private RadioButton rdMota;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private Label label26;
        private Label label27;
        private TextBox txtnbags;
        private Label label28;
        private TextBox txtOBags;
        private GroupBox groupBox8;
        private Label label29;
        private TextBox txtTotalTokenShesh;
        private Label label30;
        private CheckBox chkKisanBardana;
        private TextBox txtDMR_LOAN_AMT;
        private TextBox txtDMR_CASH_AMT;
        private Label label32;
        private Label label31;
        private ComboBox cmbPaddyType;
        private Label label33;
        private TextBox txtTokenSearch;
        private Button btnTokenSearch;
        private Label lblTokenNo;
        private LinkLabel linkRpt;
        private GroupBox groupBox9;
        private RadioButton rdSociety;
        private RadioButton rdKisan;
        private Label label34;
        private Label label35;
        private TextBox txtHDPENew;
        private TextBox txtHDPEOLD;
        private TextBox txtjutePrev3;
        private Label label37;
        private TextBox txtJutePrev2;
        private Label label36;
        private TextBox txtHDPEOLDPrev2;
        private Label label39;
        private Label label38;
        private TextBox txtHDPEPrev2;
        private Label label42;
        private Label label41;
        private TextBox txt_DMRKIND_PAID;
        private TextBox txt_DMRCASH_PAID;
        #endregion Controls

        /// <summary>
        /// The one OleDb data access object that the constructor passes to most of the Data helpers
        /// below, so those helpers all work through the same connection settings.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.FarmerReg farmerObj = null;
        public Data.MSP_Bonus mspBonusObj = null;
        public Data.ReceiptOfPaddy recptObj = null;
        public Data.SourceFarmerLoan srcFarmerLoanObj = null;
        public Data.IniDistSociety iniSocObj = null;
        public Data.Society_Details socDetailObj = null;
        public Data.ChequeDelivery chequeObj = null;
        private Data.NumberToEnglish numToEngObj = null;
        public Data.NumberToEnglish figuresToWordsObj = null;
        public Data.STOCK stkObj = null;
        public Data.Farmer_MoNo fmObj = null;
        public Data.BonusPayment bonPayObj = null;
        public Data.Initial initialObj = null;
        private double MinavgPaddyPerHectare = 0.0;
        public Data.FarmerToken frmTokenObj = null;
        public Data.BonusCheques bonusCheqObj = null;
        public Data.GunnyBagsReceipt gunnyBagObj = null;
        /// <summary>
        /// Holds stock figures; the only place it is set is this initializer, which makes it an
        /// empty table.
        /// </summary>
        System.Data.DataTable dtStockAvbl = new System.Data.DataTable();

        public bool mesgOfFarmerDetailsDisplayed = false;
        private bool bagsMesgDisplayed = false;
        public bool mobNoToInsert = false;
        public string taulPatrakMesg = "";
        public string rakbamsg = "";
        /// <summary>
        /// Shared by both receipt builders. Each one sets it to "TOTALLY IN LOAN" when the net
        /// payment is zero and then reads it to choose ModeOfPayment. Neither builder clears it, so
        /// once it holds that text it keeps selecting LOAN on later calls on the same form
        /// instance.
        /// </summary>
        public string chkLoan = string.Empty;
        private string bChequeID = null;
        private double bonusAmt = 0.0;
        private double totalAmount = 0.0;
        private double paddyQty = 0.0;
        private double allowedPaddyQty = 0.0;
        private double totAmt = 0.0;
        private string tokenSearch = string.Empty;
        private Data.DOpration chkCommon = new Data.DOpration();
        CommonTasks.PaddyType paddyMota = CommonTasks.PaddyType.Mota;
        CommonTasks.PaddyType paddyPatla = CommonTasks.PaddyType.Patla;
        CommonTasks.PaddyType paddySarna = CommonTasks.PaddyType.Sarna;
        CommonTasks.PaddyType paddy_M_Mota = CommonTasks.PaddyType.M_Mota;
        CommonTasks.PaddyType paddy_M_Mahamya = CommonTasks.PaddyType.M_Mota_Mahamaya;
        CommonTasks.PaddyType paddy_P_Patla = CommonTasks.PaddyType.P_Patla;
        CommonTasks.PaddyType paddy_P_HMT = CommonTasks.PaddyType.P_Patla_HMT;
        CommonTasks.PaddyType paddy_P_IR36 = CommonTasks.PaddyType.P_Patla_IR36;
        CommonTasks.PaddyType paddy_S_Sarna = CommonTasks.PaddyType.S_Sarna;

        SocietyService socService = new SocietyService();
        private System.Data.DataTable dtFarmer = new System.Data.DataTable();
        private System.Data.DataTable dtReceiptofpaddy = new System.Data.DataTable();

        /// <summary>
        /// getValuesOfReceiptOfPaddyOnline_Grid reads TokenDate from this table's first row, so the
        /// table must hold at least one row before that method runs.
        /// </summary>
        private System.Data.DataTable dtFarmerToken = new System.Data.DataTable();
        private System.Data.DataTable dtPCStatus = new System.Data.DataTable();
        private System.Data.DataTable dtSocietyDetails = new System.Data.DataTable();
        private System.Data.DataTable dtGetDateTime = new System.Data.DataTable();
        private System.Data.DataTable dtPrevPaddyReceiptPusti = new System.Data.DataTable();
        private System.Data.DataTable dtPaddyMaster = new System.Data.DataTable();
        private System.Data.DataTable dtSocietyBags = new System.Data.DataTable();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must come first, because the label assignments at the end touch
        /// controls that it creates. Every Data helper except IniDistSociety and NumberToEnglish
        /// receives the shared cCommon.
        /// </summary>
        public NewReceiptOfPaddyDynamicBagsPrev()
        {
            InitializeComponent();


            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            farmerObj = new Data.FarmerReg(cCommon);
            mspBonusObj = new Data.MSP_Bonus(cCommon);
            recptObj = new Data.ReceiptOfPaddy(cCommon);
            srcFarmerLoanObj = new Data.SourceFarmerLoan(cCommon);
            socDetailObj = new Data.Society_Details(cCommon);
            stkObj = new Data.STOCK(cCommon);
            chequeObj = new Data.ChequeDelivery(cCommon);
            iniSocObj = new Data.IniDistSociety();
            figuresToWordsObj = new Data.NumberToEnglish();
            fmObj = new Data.Farmer_MoNo(cCommon);
            bonPayObj = new Data.BonusPayment(cCommon);
            initialObj = new Data.Initial(cCommon);
            frmTokenObj = new Data.FarmerToken(cCommon);
            gunnyBagObj = new Data.GunnyBagsReceipt(cCommon);
            bonusCheqObj = new Data.BonusCheques(cCommon);
            // The three jute-year captions come from CommonTasks, so they follow whatever season
            // labels that class exposes and are not fixed here.
            label13.Text = CommonTasks.PPPYearBags;
            label15.Text = CommonTasks.PrevYearBags;
            label16.Text = CommonTasks.CurrentYearBags;
            // Unlike the three captions above, this caption is a fixed literal string.
            label25.Text = "मिलर एक भर्ती जूट 2122";
        }

        /// <summary>
        /// Copies the form into recptObj for a local save, which is why opration is "Save". The
        /// farmer, token and paddy-type combos must each have a SelectedValue, or the matching
        /// ToString call throws NullReferenceException. The credit, net-payment and jute boxes must
        /// hold numbers, or the conversions throw FormatException. The grade quantities, amounts
        /// and bag counts are copied as text with no checks.
        /// </summary>
        private void getValuesOfReceiptOfPaddy()
        {
            recptObj.FarmerCode = cmbFarmerCode.SelectedValue.ToString();
            // The receipt number comes from generateNewReceiptNo at the moment this runs. It is
            // not shared with the online builder, which makes its own call.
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
            // The stored credit is the society loan deduction plus the district cooperative bank
            // loan deduction. For example "1500" and "2500.5" give 4000.5, which is stored as
            // "4000.5". An empty box throws FormatException rather than counting as zero.
            recptObj.AmountAgainCredit = Convert.ToDouble((Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text))).ToString();
            recptObj.NetPayment = txtNetPayment.Text.ToString();
            recptObj.NewBags = txtNewBags.Text.ToString();
            recptObj.OldBags = txtOldBags.Text.ToString();
            recptObj.HDPEBags = txtHDPEBags.Text.ToString();
            // Only the 1516, 1617, jutePrev3 and jutePrev2 boxes go into the jute total. Each is
            // parsed as Int16, so an empty box or a value above 32767 throws. The sum itself is
            // computed as int, so 100 + 200 + 0 + 50 gives "350" with no overflow. The 1213, 1314,
            // 1415 and miller-used counts are stored separately below and are not part of this
            // total.
            recptObj.JuteBags = Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text));

            recptObj.userid = "RECEIPTFORM";
            recptObj.datetimestamp = DateTime.Now.ToString();
            // The society ID is parsed as an integer and zero-padded to six digits, so 1234
            // becomes "001234". A non-numeric ID throws FormatException.
            recptObj.SocietyCode = (Convert.ToInt32(GlobalValue.getSocietyID)).ToString("000000");
            recptObj.Locked = "";
            recptObj.District_ID = GlobalValue.getDISTID;
            recptObj.Transferred = "";
            // The local record is dated with today's date formatted in the current culture. The
            // online builder instead uses the date taken from the farmer's token.
            recptObj.DateOfReceipt = DateTime.Today.ToString();
            recptObj.ParcheeStatus = "";
            // A nonzero net payment leaves ChequeIssued empty. A net payment of exactly zero means
            // the whole amount went to loan deductions, so the code marks "N" and sets chkLoan,
            // and the block below then reads chkLoan.
            if (Convert.ToDouble(txtNetPayment.Text.ToString()) != 0)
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
            // This tests chkLoan rather than the net payment directly, so any earlier call that
            // set chkLoan also forces LOAN here.
            if (chkLoan.Equals("TOTALLY IN LOAN"))
            {
                recptObj.ModeOfPayment = "LOAN";
            }
            else
            {
                // If neither the cheque nor the bank-scroll option is checked, this method leaves
                // ModeOfPayment as whatever value recptObj already held.
                if (rdCheque.Checked)
                    recptObj.ModeOfPayment = "Cheque";
                else if (rdBankScroll.Checked)
                    recptObj.ModeOfPayment = "ONLINEPAYMENT";
            }
            // FarmerName is the trimmed display text of the farmer combo, while FarmerCode above
            // is its SelectedValue, so the combo's display and value members decide these two
            // fields.
            recptObj.FarmerName = cmbFarmerCode.Text.ToString().Trim();
            recptObj.TokenNo = cmbParcheeNo.SelectedValue.ToString();
            recptObj.VlocationCode = "";
            recptObj.Year_1213 = txtJute1213.Text.ToString();
            recptObj.Year_1314 = txtJute1314.Text.ToString();
            recptObj.Year_1415 = txtJute1415.Text.ToString();
            recptObj.Year_1516 = txtJute1516.Text.ToString();
            recptObj.Year_1617 = txtJute1617.Text.ToString();
            recptObj.MillerOnceUsed = txtJuteMillBags.Text.ToString();
            recptObj.Moisture_MotaW = txtMoisture_Mota.Text.ToString();
            recptObj.Moisture_PatlaW = txtMoisture_Patla.Text.ToString();
            recptObj.Moisture_SarnaW = txtMoisture_Sarna.Text.ToString();
            recptObj.DMR_CASH_AMT = txtDMR_CASH_AMT.Text;
            recptObj.DMR_LOAN_AMT = txtDMR_LOAN_AMT.Text;
            // The paddy type stored locally is the combo's SelectedValue. The online builder
            // derives PaddyType from the radio buttons and keeps this value as SubPaddyType.
            recptObj.PaddyType = cmbPaddyType.SelectedValue.ToString();
        }

        /// <summary>
        /// Returns a one-row table named "SocietyBG" whose only cell holds a nested DataTable named
        /// "dtBags". The nested table has one column per new-bags grid column, and its rows are
        /// every row of the new-bags grid followed by every row of the old-bags grid.
        /// </summary>
        private System.Data.DataTable getValuesOfReceiptOfBag_Grid()
        {
            System.Data.DataTable dtBagGrid = new System.Data.DataTable();
            dtBagGrid.TableName = "SocietyBG";
            // The column is typed as DataTable, so the whole nested bag table travels inside one
            // cell of the outer row.
            dtBagGrid.Columns.Add("dtSocietyBags", typeof(System.Data.DataTable));
            System.Data.DataRow dtRow = dtBagGrid.NewRow();

            dtRow = dtBagGrid.NewRow();
            System.Data.DataTable dtBags = new System.Data.DataTable();
            dtBags.TableName = "dtBags";
            foreach (DataGridViewTextBoxColumn gridColumn in dataGridViewNewBags.Columns)
            {
                // The nested table's columns are named after the new-bags grid columns and are
                // untyped, so they default to string.
                dtBags.Columns.Add(gridColumn.Name);
            }
            // Each grid row, including any blank row the grid shows for new entry, becomes one row
            // of the nested table, with cell values copied by column index.
            foreach (DataGridViewRow gridRow in dataGridViewNewBags.Rows)
            {
                System.Data.DataRow bagRow = dtBags.NewRow();
                for (int i = 0; i < dataGridViewNewBags.Columns.Count; i++)
                {
                    bagRow[i] = gridRow.Cells[i].Value;
                }
                dtBags.Rows.Add(bagRow);
            }
            // Old-bag rows are added to the same nested table under the new-bags column names,
            // matched by position. Nothing in the table marks whether a row came from the new grid
            // or the old grid.
            foreach (DataGridViewRow gridRow in dataGridViewoldBags.Rows)
            {
                System.Data.DataRow bagRow = dtBags.NewRow();
                for (int i = 0; i < dataGridViewoldBags.Columns.Count; i++)
                {
                    bagRow[i] = gridRow.Cells[i].Value;
                }
                dtBags.Rows.Add(bagRow);
            }
            dtRow["dtSocietyBags"] = dtBags;
            dtBagGrid.Rows.Add(dtRow);
            return dtBagGrid;
        }
     
        /// <summary>
        /// Builds a one-row "Society" table that carries only the selected farmer code. It has the
        /// same table name as the full online builder but just this one column.
        /// </summary>
        private System.Data.DataTable getValuesOfReceiptOfPaddyOnline_Grid_test()
        {
            System.Data.DataTable dtReceiptGrid = new System.Data.DataTable();
            dtReceiptGrid.TableName = "Society";
            dtReceiptGrid.Columns.Add("FarmerCode", typeof(string));    
            System.Data.DataRow dtRow = dtReceiptGrid.NewRow();

            dtRow = dtReceiptGrid.NewRow();
            dtRow["FarmerCode"] = cmbFarmerCode.SelectedValue.ToString();
            dtReceiptGrid.Rows.Add(dtRow);
            return dtReceiptGrid;
        }
        /// <summary>
        /// Packs the receipt into a one-row "Society" table for upload. Compared with
        /// getValuesOfReceiptOfPaddy, it dates the receipt from the token, sends opration as "1",
        /// sets PaddyType from the grade radio buttons, and keeps the two loan deductions
        /// separately as well as summed. It has no old-bag, HDPE or jute columns. The same combo
        /// and numeric-text preconditions apply, and dtFarmerToken must hold at least one row.
        /// </summary>
        private System.Data.DataTable getValuesOfReceiptOfPaddyOnline_Grid()
        {
            System.Data.DataTable dtReceiptGrid = new System.Data.DataTable();
            dtReceiptGrid.TableName = "Society";
            dtReceiptGrid.Columns.Add("ReceiveNo", typeof(string));
            dtReceiptGrid.Columns.Add("FarmerCode", typeof(string));
            // This column and datetimestamp are typed DateTime while the code assigns strings to
            // them. The DataRow converts each string on assignment, and a string it cannot read as
            // a date makes the assignment throw.
            dtReceiptGrid.Columns.Add("DateOfReceipt", typeof(DateTime));
            dtReceiptGrid.Columns.Add("PaddyMotaW", typeof(string));
            dtReceiptGrid.Columns.Add("PaddyMotaRs", typeof(string));
            dtReceiptGrid.Columns.Add("PaddyPatlaW", typeof(string));
            dtReceiptGrid.Columns.Add("PaddyPatlaRs", typeof(string));
            dtReceiptGrid.Columns.Add("PaddySarnaW", typeof(string));
            dtReceiptGrid.Columns.Add("PaddySarnaRs", typeof(string));
            dtReceiptGrid.Columns.Add("BagsMota", typeof(string));
            dtReceiptGrid.Columns.Add("BagsPatla", typeof(string));
            dtReceiptGrid.Columns.Add("BagsSarna", typeof(string));
            dtReceiptGrid.Columns.Add("TotalAmount", typeof(string));
            dtReceiptGrid.Columns.Add("AmountAgainCredit", typeof(string));
            dtReceiptGrid.Columns.Add("NetPayment", typeof(string));
            dtReceiptGrid.Columns.Add("NewBags", typeof(string));

            dtReceiptGrid.Columns.Add("userid", typeof(string));
            dtReceiptGrid.Columns.Add("datetimestamp", typeof(DateTime));
            dtReceiptGrid.Columns.Add("opration", typeof(string));
            dtReceiptGrid.Columns.Add("SocietyCode", typeof(string));
            dtReceiptGrid.Columns.Add("Locked", typeof(string));
            dtReceiptGrid.Columns.Add("District_ID", typeof(string));
            dtReceiptGrid.Columns.Add("Transferred", typeof(string));
            dtReceiptGrid.Columns.Add("ChequeIssued", typeof(string));
            dtReceiptGrid.Columns.Add("ParcheeStatus", typeof(string));
            dtReceiptGrid.Columns.Add("TaulPatrakNo", typeof(string));
            dtReceiptGrid.Columns.Add("InternetUpload", typeof(string));
            dtReceiptGrid.Columns.Add("ModeOfPayment", typeof(string));
            dtReceiptGrid.Columns.Add("FarmerName", typeof(string));
            dtReceiptGrid.Columns.Add("TokenNo", typeof(string));
            dtReceiptGrid.Columns.Add("VlocationCode", typeof(string));
            dtReceiptGrid.Columns.Add("Moisture_MotaW", typeof(string));
            dtReceiptGrid.Columns.Add("Moisture_PatlaW", typeof(string));
            dtReceiptGrid.Columns.Add("Moisture_SarnaW", typeof(string));
            dtReceiptGrid.Columns.Add("DMR_CASH_AMT", typeof(string));
            dtReceiptGrid.Columns.Add("DMR_LOAN_AMT", typeof(string));
            dtReceiptGrid.Columns.Add("PaddyType", typeof(string));
            dtReceiptGrid.Columns.Add("LoanSociety", typeof(string));
            dtReceiptGrid.Columns.Add("LoanJilaSahakariBank", typeof(string));
            dtReceiptGrid.Columns.Add("SubPaddyType", typeof(string));

            System.Data.DataRow dtRow = dtReceiptGrid.NewRow();

            dtRow = dtReceiptGrid.NewRow();
            dtRow["FarmerCode"] = cmbFarmerCode.SelectedValue.ToString();
            // Calls generateNewReceiptNo itself instead of reusing recptObj.ReceiveNo.
            dtRow["ReceiveNo"] = generateNewReceiptNo();
            dtRow["PaddyMotaW"] = txtPaddyMota.Text.ToString();
            dtRow["PaddyMotaRs"] = txtAmountMota.Text.ToString();
            dtRow["PaddyPatlaW"] = txtPaddyPatla.Text.ToString();
            dtRow["PaddyPatlaRs"] = txtAmountPatla.Text.ToString();
            dtRow["PaddySarnaW"] = txtPaddySarna.Text.ToString();
            dtRow["PaddySarnaRs"] = txtAmountSarna.Text.ToString();
            dtRow["BagsMota"] = txtBagsMota.Text.ToString();
            dtRow["BagsPatla"] = txtBagsPatla.Text.ToString();
            dtRow["BagsSarna"] = txtBagsSarna.Text.ToString();
            dtRow["TotalAmount"] = txtTotalAmount.Text.ToString();
            // The combined credit is computed the same way as in the local builder, for example
            // 1500 + 2500.5 gives "4000.5". The two parts are also stored on their own in
            // LoanSociety and LoanJilaSahakariBank further down.
            dtRow["AmountAgainCredit"] = Convert.ToDouble((Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text))).ToString();
            dtRow["NetPayment"] = txtNetPayment.Text.ToString();
            dtRow["NewBags"] = txtNewBags.Text.ToString();

            dtRow["userid"] = "RECEIPTFORM";
            dtRow["datetimestamp"] = DateTime.Now.ToString();
            dtRow["SocietyCode"] = (Convert.ToInt32(GlobalValue.getSocietyID)).ToString("000000");
            dtRow["Locked"] = "";
            dtRow["District_ID"] = GlobalValue.getDISTID;
            dtRow["Transferred"] = "";
            // The receipt date is the TokenDate of the first token row, converted to string and
            // then converted back to a DateTime by the column.
            dtRow["DateOfReceipt"] = dtFarmerToken.Rows[0]["TokenDate"].ToString();
            dtRow["ParcheeStatus"] = "";
            // A zero net payment marks ChequeIssued "N" and sets the shared chkLoan field, exactly
            // as the local builder does.
            if (Convert.ToDouble(txtNetPayment.Text.ToString()) != 0)
                dtRow["ChequeIssued"] = "";
            else
            {
                dtRow["ChequeIssued"] = "N";
                chkLoan = "TOTALLY IN LOAN";
            }
            // The operation code here is "1", where the local record uses "Save".
            dtRow["opration"] = "1";
            dtRow["TaulPatrakNo"] = txtTaulPatrakNo.Text;
            dtRow["InternetUpload"] = "2";
            // As in the local builder, if neither payment option is checked and chkLoan is not
            // set, ModeOfPayment stays DBNull in this row.
            if (chkLoan.Equals("TOTALLY IN LOAN"))
            {
                dtRow["ModeOfPayment"] = "LOAN";
            }
            else
            {
                if (rdCheque.Checked)
                    dtRow["ModeOfPayment"] = "Cheque";
                else if (rdBankScroll.Checked)
                    dtRow["ModeOfPayment"] = "ONLINEPAYMENT";
            }
            dtRow["FarmerName"] = cmbFarmerCode.Text.ToString().Trim();
            dtRow["TokenNo"] = cmbParcheeNo.SelectedValue.ToString();
            dtRow["VlocationCode"] = "";
            dtRow["Moisture_MotaW"] = txtMoisture_Mota.Text.ToString();
            dtRow["Moisture_PatlaW"] = txtMoisture_Patla.Text.ToString();
            dtRow["Moisture_SarnaW"] = txtMoisture_Sarna.Text.ToString();
            dtRow["DMR_CASH_AMT"] = txtDMR_CASH_AMT.Text;
            dtRow["DMR_LOAN_AMT"] = txtDMR_LOAN_AMT.Text; 
            // Only the Mota, Patla and Sarna radio buttons set PaddyType, as "1", "3" and "6". If
            // none is checked, the column stays DBNull.
            if (rdMota.Checked)
                dtRow["PaddyType"] = "1";
            else if (rdPatla.Checked)
                dtRow["PaddyType"] = "3";
            else if (rdSarna.Checked)
                dtRow["PaddyType"] = "6";
            // The two deductions are sent as the raw text of their boxes, so any text entered
            // there is passed on unchanged. Only the summed AmountAgainCredit above goes through
            // number parsing.
            dtRow["LoanSociety"] = txtAmountAgainstCredit.Text.ToString();
            dtRow["LoanJilaSahakariBank"] = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            // SubPaddyType carries the combo's selected value, which is the same value the local
            // record stores as PaddyType.
            dtRow["SubPaddyType"] = cmbPaddyType.SelectedValue.ToString();
            dtReceiptGrid.Rows.Add(dtRow);
            return dtReceiptGrid;
        }
    }
}
