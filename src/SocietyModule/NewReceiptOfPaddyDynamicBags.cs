/*
 * Part of a Windows Forms screen that records a farmer's paddy receipt. It holds data-access
 * helpers, cached tables and UI controls, and turns the values typed into the controls into
 * records. The constructor builds most helpers on one shared OleDb-backed Common instance before
 * any other method runs. getValuesOfReceiptOfPaddy copies the form into the shared recptObj.
 * getValuesOfReceiptOfPaddyOnline_Grid builds the same receipt as a one-row DataTable named
 * Society, with extra loan and sub-type columns. GetSelectedVillageData and
 * getValuesOfReceiptOfBag_Grid turn the village grid and the two bag grids into DataTables, and
 * both receipt builders set and read the chkLoan field that decides ModeOfPayment.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Media;
using System.Windows.Forms;
using System.Resources;

using DataAccess;
using Data;
using static SocietyModule.CommonTasks;
using SocietyModule.SocietyWebReference;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyDynamicBags : Form
    {
        public const int bonus = 220;
        public Common cCommon = null;
        public FarmerReg farmerObj = null;
        public MSP_Bonus mspBonusObj = null;
        public ReceiptOfPaddy recptObj = null;
        public SourceFarmerLoan srcFarmerLoanObj = null;
        public IniDistSociety iniSocObj = null;
        public Society_Details socDetailObj = null;
        public ChequeDelivery chequeObj = null;
        public NumberToEnglish figuresToWordsObj = null;
        public STOCK stkObj = null;
        public Farmer_MoNo fmObj = null;
        public BonusPayment bonPayObj = null;
        public Initial initialObj = null;
        public FarmerToken frmTokenObj = null;
        public const double bonusPaymentFactor = 0.5;
        private DataTable dtStockAvbl = new DataTable();

        private double MinavgPaddyPerHectare = 0d;
        private SocietyService socService = new SocietyService();
        public BonusCheques bonusCheqObj = null;
        public GunnyBagsReceipt gunnyBagObj = null;
        private double bonusAmt = 0;
        private double totalAmount = 0;
        private double paddyQty = 0;
        private double allowedPaddyQty = 0;
        private double totAmt = 0;
        public bool mesgOfFarmerDetailsDisplayed = false;
        private DataTable dtVillages;
        private DataTable dtFarmer = new DataTable();
        private DataTable dtMain;
        private DataTable dtReceiptofpaddy = new DataTable();
        /// <summary>
        /// getValuesOfReceiptOfPaddyOnline_Grid uses the TokenDate of the first row here as the
        /// receipt date, so this table must hold at least one row before that method runs.
        /// </summary>
        private DataTable dtFarmerToken = new DataTable();
        private DataTable dtPCStatus = new DataTable();
        private DataTable dtSocietyDetails = new DataTable();
        private NumberToEnglish numToEngObj = null;
        private DataTable dtVillageWiseToken = new DataTable();
        private DataTable dtGetDateTime = new DataTable();
        private DataTable dtPrevPaddyReceiptPusti = new DataTable();
        private DataTable dtPaddyMaster = new DataTable();
        private string bChequeID = null;
        /// <summary>
        /// Every row that GetSelectedVillageData returns is stamped with this token number. It
        /// starts empty, so those rows carry an empty TokenNo until other code assigns it.
        /// </summary>
        private string tokenSearch = string.Empty;
        private DataTable dtSocietyBags = new DataTable();
        private bool bagsMesgDisplayed = false;
        private DOpration chkCommon = new DOpration();

        public bool mobNoToInsert = false;
        public string taulPatrakMesg = "";
        public string rakbamsg = "";
        /// <summary>
        /// Shared flag that both receipt builders set when net payment is zero and then read to
        /// choose ModeOfPayment. Neither builder clears it.
        /// </summary>
        public string chkLoan = string.Empty;

        private PaddyType paddyMota = PaddyType.Mota;
        private PaddyType paddyPatla = PaddyType.Patla;
        private PaddyType paddySarna = PaddyType.Sarna;
        private PaddyType paddy_M_Mota = PaddyType.M_Mota;
        private PaddyType paddy_M_Mahamya = PaddyType.M_Mota_Mahamaya;
        private PaddyType paddy_P_Patla = PaddyType.P_Patla;
        private PaddyType paddy_P_HMT = PaddyType.P_Patla_HMT;
        private PaddyType paddy_P_IR36 = PaddyType.P_Patla_IR36;
        private PaddyType paddy_S_Sarna = PaddyType.S_Sarna;

        private System.ComponentModel.IContainer components = null;
        private Label lblHeading;
        private Label lblPaddyMota;
        private Label lblPaddyPatla;
        private Label lblPaddySarna;
        private Label lblTotalAmount;
        private Label lblAmountAgainstCredit;
        private Label lblNetPayment;
        private Label lblNewBags;
        private Label lblOldBags;
        private GroupBox groupBoxPaddyDetails;
        private TextBox txtPaddySarna;
        private TextBox txtPaddyPatla;
        private TextBox txtPaddyMota;
        private TextBox txtTotalAmount;
        private TextBox txtAmountAgainstCredit;
        private TextBox txtNetPayment;
        private TextBox txtNewBags;
        private TextBox txtAmountSarna;
        private TextBox txtAmountPatla;
        private TextBox txtAmountMota;
        private TextBox txtOldBags;
        private GroupBox groupBoxLoannNetPayment;
        private GroupBox groupBoxFarmerDetails;
        private GroupBox groupBoxBagsnMobileNo;
        private GroupBox groupBoxButtons;
        private Button btnClose;
        private Button btnSave;
        private Label lblFarmerName;
        private Label lblRecptNoTitle;
        private ComboBox cmbFarmerCode;
        private Label lblFHName;
        private TextBox txtFatherHusbandName;
        private Label lblFarmerCode;
        private TextBox txtFarmerCode;
        private Label lblRecptNo;
        private Label lblOutstandingLoan;
        private TextBox txtOutstandingLoan;
        private Label lblRateSarna;
        private Label lblRatePatla;
        private Label lblRateMota;
        private Button btnNew;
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
        private Label label40;
        private Label lblCreditBookNo;
        private PictureBox pictureBox1;
        private Label lblSocietyName;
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
        private DataGridView dataGridViewNewBags;
        private DataGridView dataGridViewoldBags;
        private DataGridViewTextBoxColumn BagType;
        private DataGridViewTextBoxColumn QtyBags;
        private DataGridViewTextBoxColumn BagID;
        private DataGridViewTextBoxColumn stknew;
        private DataGridViewTextBoxColumn stkcolumnName;
        private DataGridViewTextBoxColumn BagType1;
        private DataGridViewTextBoxColumn QtyBag1;
        private DataGridViewTextBoxColumn Bag_ID;
        private DataGridViewTextBoxColumn stkold;
        private DataGridViewTextBoxColumn stkcolumnName1;
        private Label label44;
        private Label label43;
        private GroupBox groupBox10;
        private DataGridView dataGridView1;


        /// <summary>
        /// Designer controls are built first. Then one Common is created with the OleDb provider
        /// and passed to each helper that takes one, so they all work through the same instance.
        /// IniDistSociety and NumberToEnglish are built without it.
        /// </summary>
        public NewReceiptOfPaddyDynamicBags()
        {
            InitializeComponent();
            cCommon = new Common(DataAccess.DbType.Oledb);
            farmerObj = new FarmerReg(cCommon);
            mspBonusObj = new MSP_Bonus(cCommon);
            recptObj = new ReceiptOfPaddy(cCommon);
            srcFarmerLoanObj = new SourceFarmerLoan(cCommon);
            socDetailObj = new Society_Details(cCommon);
            stkObj = new STOCK(cCommon);
            chequeObj = new ChequeDelivery(cCommon);
            iniSocObj = new IniDistSociety();
            figuresToWordsObj = new NumberToEnglish();
            fmObj = new Farmer_MoNo(cCommon);
            bonPayObj = new BonusPayment(cCommon);
            initialObj = new Initial(cCommon);
            frmTokenObj = new FarmerToken(cCommon);
            gunnyBagObj = new GunnyBagsReceipt(cCommon);
            bonusCheqObj = new BonusCheques(cCommon);


            // The three jute-bag year captions are read from CommonTasks rather than fixed in the
            // designer.
            label13.Text = CommonTasks.PPPYearBags;
            label15.Text = CommonTasks.PrevYearBags;
            label16.Text = CommonTasks.CurrentYearBags;
            label25.Text = "मिलर एक भर्ती जूट 2122";



        }
        /// <summary>
        /// Copies the form into the shared recptObj, field by field, mostly as text, and saves
        /// nothing itself. cmbFarmerCode, cmbParcheeNo and cmbPaddyType must each have a selection,
        /// because SelectedValue.ToString() throws on null. The boxes converted to numbers below
        /// must hold numbers.
        /// </summary>
        private void getValuesOfReceiptOfPaddy()
        {
            recptObj.FarmerCode = cmbFarmerCode.SelectedValue.ToString();
            // A receipt number is generated on each call. getValuesOfReceiptOfPaddyOnline_Grid
            // calls generateNewReceiptNo separately for its own row.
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

            recptObj.AmountAgainCredit = Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString();
            recptObj.NetPayment = txtNetPayment.Text.ToString();
            recptObj.NewBags = txtNewBags.Text.ToString();
            recptObj.OldBags = txtOldBags.Text.ToString();
            recptObj.HDPEBags = txtHDPEBags.Text.ToString();
            // JuteBags sums four jute boxes (1516, 1617 and the two Prev boxes), for example 10 +
            // 5 + 0 + 3 gives "18". Each box must parse as a 16-bit integer, so empty text throws
            // and a value above 32767 overflows.
            recptObj.JuteBags = Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text));
            recptObj.userid = "RECEIPTFORM";
            recptObj.datetimestamp = DateTime.Now.ToString();
            // The society ID is padded to six digits, so 123 becomes "000123". A non-numeric ID
            // throws.
            recptObj.SocietyCode = Convert.ToInt32(GlobalValue.getSocietyID).ToString("000000");
            recptObj.Locked = "";
            recptObj.District_ID = GlobalValue.getDISTID;
            recptObj.Transferred = "";
            // This path dates the receipt today, while the DataTable path uses the token date
            // instead.
            recptObj.DateOfReceipt = System.DateTime.Today.ToString();
            recptObj.ParcheeStatus = "";

            // A net payment that parses to exactly zero ("0" or "0.00") sets ChequeIssued to "N"
            // and sets chkLoan. Any other amount leaves ChequeIssued empty.
            if (!(Convert.ToDouble(txtNetPayment.Text.ToString()) == 0.00))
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


            // With chkLoan set, the mode is LOAN whatever the radio buttons say. Otherwise the
            // checked radio picks Cheque or ONLINEPAYMENT, and with neither checked, ModeOfPayment
            // keeps whatever value recptObj already had.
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


            // FarmerName comes from the combo's display text, whereas FarmerCode above comes from
            // its SelectedValue.
            recptObj.FarmerName = cmbFarmerCode.Text.ToString().Trim();

            recptObj.TokenNo = cmbParcheeNo.SelectedValue.ToString();
            recptObj.VlocationCode = "";
            // Per-year jute counts are stored one by one, apart from the JuteBags total, which
            // covers only four of these boxes.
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
       
            // Here PaddyType takes the combo selection. The DataTable builder instead derives
            // PaddyType from the radio buttons and stores the combo value as SubPaddyType.
            recptObj.PaddyType = cmbPaddyType.SelectedValue.ToString();
        }

        /// <summary>
        /// Builds a SocVillage table of TokenNo, VillageID and EnterQty from dataGridView1. Every
        /// row gets the same TokenNo from tokenSearch. Cells are parsed leniently: null, DBNull or
        /// unparseable text becomes 0. A row with village 12 and quantity "2.5" yields (token, 12,
        /// 2.5), while a quantity of "abc" or 0 drops the row. An empty grid gives an empty table
        /// with the three columns.
        /// </summary>
        private DataTable GetSelectedVillageData()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("TokenNo", typeof(string));
            dt.Columns.Add("VillageID", typeof(int));
            dt.Columns.Add("EnterQty", typeof(decimal));
            dt.TableName = "SocVillage";
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {                  
                // The grid's blank placeholder row for new entries is skipped.
                if (row.IsNewRow) continue;
                string tokenNo = tokenSearch;
                // This cell is parsed as an integer, so it must hold a numeric village ID for the
                // row to be kept.
                object Villageval = row.Cells["colVillageName"].Value;
                object qtyval = row.Cells["colEnterQty"].Value;
                int villageId = 0;
                decimal qty = 0;
                if (Villageval != null && Villageval != DBNull.Value) int.TryParse(Villageval.ToString(), out villageId);
                if (qtyval != null && qtyval != DBNull.Value) decimal.TryParse(qtyval.ToString(), out qty);
                // Only keep complete/valid rows (avoid zero-qty accidental entries)
                if (villageId > 0 && qty > 0)
                {
                    DataRow drVillage = dt.NewRow();
                    drVillage["TokenNo"] = tokenNo;
                    drVillage["VillageID"] = villageId;
                    drVillage["EnterQty"] = qty;
                    dt.Rows.Add(drVillage);
                }
            }
            return dt;            
        }
        /// <summary>
        /// Packs both bag grids into a SocietyBG table with one row, whose single column holds a
        /// nested dtBags DataTable. dtBags takes its column names from dataGridViewNewBags. New-bag
        /// rows are copied first, then old-bag rows, with every cell value copied by position and
        /// without filtering.
        /// </summary>
        private DataTable getValuesOfReceiptOfBag_Grid()
        {
            DataTable dt = new DataTable();
            dt.TableName = "SocietyBG";
            dt.Columns.Add("dtSocietyBags", typeof(DataTable));

            DataRow drShg = dt.NewRow();
            drShg = dt.NewRow();

            DataTable dtBag = new DataTable();
            dtBag.TableName = "dtBags";
            // The foreach casts each column to DataGridViewTextBoxColumn, so a column of any other
            // type throws InvalidCastException.
            foreach (DataGridViewTextBoxColumn dgvclm in dataGridViewNewBags.Columns)
            {
                dtBag.Columns.Add(dgvclm.Name);
            }
            DataRow dr;
            // Unlike GetSelectedVillageData, no row is skipped here, so every row the grid reports
            // is copied, including a blank placeholder row when the grid shows one.
            foreach (DataGridViewRow r in dataGridViewNewBags.Rows)
            {
                dr = dtBag.NewRow();
                for (int i = 0; i < dataGridViewNewBags.Columns.Count; i++)
                {
                    dr[i] = r.Cells[i].Value;
                }
                dtBag.Rows.Add(dr);
            }

            // Old-bag cells are written by index under the new-bag grid's column names, so the
            // i-th old column lands under the i-th new name. The old grid must not have more
            // columns than the new one, or dr1[i] throws.
            foreach (DataGridViewRow r in dataGridViewoldBags.Rows)
            {
                DataRow dr1 = dtBag.NewRow();
                for (int i = 0; i < dataGridViewoldBags.Columns.Count; i++)
                {

                    dr1[i] = r.Cells[i].Value;
                }
                dtBag.Rows.Add(dr1);
            }
            // The whole bag table is stored as one cell value of the outer row.
            drShg["dtSocietyBags"] = dtBag;
            dt.Rows.Add(drShg);
            return dt;
        }
        /// <summary>
        /// Returns a one-row Society table that holds only the selected farmer code. It throws if
        /// no farmer is selected.
        /// </summary>
        private DataTable getValuesOfReceiptOfPaddyOnline_Grid_test()
        {
            DataTable dt = new DataTable();
            dt.TableName = "Society";
            dt.Columns.Add("FarmerCode", typeof(string));

            DataRow drShg = dt.NewRow();
            drShg = dt.NewRow();
            drShg["FarmerCode"] = cmbFarmerCode.SelectedValue.ToString();
            dt.Rows.Add(drShg);

            return dt;
        }
        /// <summary>
        /// Builds the receipt as a one-row Society DataTable with the same core values as
        /// getValuesOfReceiptOfPaddy plus LoanSociety, LoanJilaSahakariBank and SubPaddyType. It
        /// leaves out the old-bag, HDPE, jute, PDS and miller bag counts. Preconditions are the
        /// same combo selections and numeric boxes, plus at least one row in dtFarmerToken.
        /// </summary>
        private DataTable getValuesOfReceiptOfPaddyOnline_Grid()
        {
            DataTable dt = new DataTable();

            dt.TableName = "Society";
            dt.Columns.Add("ReceiveNo", typeof(string));
            dt.Columns.Add("FarmerCode", typeof(string));
            // DateOfReceipt and datetimestamp are DateTime columns, so the strings assigned to
            // them below are converted on assignment and must be in a form that conversion
            // accepts.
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
            dt.Columns.Add("ModeOfPayment", typeof(string));
            dt.Columns.Add("FarmerName", typeof(string));
            dt.Columns.Add("TokenNo", typeof(string));
            dt.Columns.Add("VlocationCode", typeof(string));
            dt.Columns.Add("Moisture_MotaW", typeof(string));
            dt.Columns.Add("Moisture_PatlaW", typeof(string));
            dt.Columns.Add("Moisture_SarnaW", typeof(string));
            dt.Columns.Add("DMR_CASH_AMT", typeof(string));
            dt.Columns.Add("DMR_LOAN_AMT", typeof(string));
            dt.Columns.Add("PaddyType", typeof(string));
            dt.Columns.Add("LoanSociety", typeof(string));
            dt.Columns.Add("LoanJilaSahakariBank", typeof(string));
            dt.Columns.Add("SubPaddyType", typeof(string));
            DataRow drShg = dt.NewRow();
            drShg = dt.NewRow();
            drShg["FarmerCode"] = cmbFarmerCode.SelectedValue.ToString();
            // A fresh receipt number is generated for this row; it is not read back from recptObj.
            drShg["ReceiveNo"] = generateNewReceiptNo();
            drShg["PaddyMotaW"] = txtPaddyMota.Text.ToString();
            drShg["PaddyMotaRs"] = txtAmountMota.Text.ToString();
            drShg["PaddyPatlaW"] = txtPaddyPatla.Text.ToString();
            drShg["PaddyPatlaRs"] = txtAmountPatla.Text.ToString();
            drShg["PaddySarnaW"] = txtPaddySarna.Text.ToString();
            drShg["PaddySarnaRs"] = txtAmountSarna.Text.ToString();
            drShg["BagsMota"] = txtBagsMota.Text.ToString();
            drShg["BagsPatla"] = txtBagsPatla.Text.ToString();
            drShg["BagsSarna"] = txtBagsSarna.Text.ToString();
            drShg["TotalAmount"] = txtTotalAmount.Text.ToString();
            // This is the same credit sum as in getValuesOfReceiptOfPaddy. The two parts are also
            // kept separately in LoanSociety and LoanJilaSahakariBank below.
            drShg["AmountAgainCredit"] = Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString();
            drShg["NetPayment"] = txtNetPayment.Text.ToString();
            drShg["NewBags"] = txtNewBags.Text.ToString();
            drShg["userid"] = "RECEIPTFORM";
            drShg["datetimestamp"] = DateTime.Now.ToString();
            drShg["SocietyCode"] = Convert.ToInt32(GlobalValue.getSocietyID).ToString("000000");
            drShg["Locked"] = "";
            drShg["District_ID"] = GlobalValue.getDISTID;
            drShg["Transferred"] = "";
            // The receipt date is the first token row's TokenDate, not today. An empty
            // dtFarmerToken makes Rows[0] throw IndexOutOfRangeException.
            drShg["DateOfReceipt"] = dtFarmerToken.Rows[0]["TokenDate"].ToString();
            drShg["ParcheeStatus"] = "";

            // Zero net payment marks the row "N" and sets the shared chkLoan flag, exactly as in
            // the recptObj path.
            if (!(Convert.ToDouble(txtNetPayment.Text.ToString()) == 0.00))
                drShg["ChequeIssued"] = "";
            else
            {
                drShg["ChequeIssued"] = "N";
                chkLoan = "TOTALLY IN LOAN";
            }

            // This path writes opration as "1", whereas the recptObj path writes "Save".
            drShg["opration"] = "1";
            drShg["TaulPatrakNo"] = txtTaulPatrakNo.Text;
            drShg["InternetUpload"] = "2";


            // The mode rule is the same as in the recptObj builder. With neither radio checked and
            // chkLoan unset, ModeOfPayment stays DBNull.
            if (chkLoan.Equals("TOTALLY IN LOAN"))
            {
                drShg["ModeOfPayment"] = "LOAN";
            }
            else
            {
                if (rdCheque.Checked)
                    drShg["ModeOfPayment"] = "Cheque";
                else if (rdBankScroll.Checked)
                    drShg["ModeOfPayment"] = "ONLINEPAYMENT";
            }


            drShg["FarmerName"] = cmbFarmerCode.Text.ToString().Trim();
            drShg["TokenNo"] = cmbParcheeNo.SelectedValue.ToString();
            drShg["VlocationCode"] = "";
            drShg["Moisture_MotaW"] = txtMoisture_Mota.Text.ToString();
            drShg["Moisture_PatlaW"] = txtMoisture_Patla.Text.ToString();
            drShg["Moisture_SarnaW"] = txtMoisture_Sarna.Text.ToString();
            drShg["DMR_CASH_AMT"] = txtDMR_CASH_AMT.Text;
            drShg["DMR_LOAN_AMT"] = txtDMR_LOAN_AMT.Text;

            // PaddyType becomes a code taken from the radio buttons: Mota gives "1", Patla "3" and
            // Sarna "6". With none checked, it stays DBNull.
            if (rdMota.Checked)
                drShg["PaddyType"] = "1";
            else if (rdPatla.Checked)
                drShg["PaddyType"] = "3";
            else if (rdSarna.Checked)
                drShg["PaddyType"] = "6";

            drShg["LoanSociety"] = txtAmountAgainstCredit.Text.ToString();
            drShg["LoanJilaSahakariBank"] = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            // The combo's selected paddy type goes into SubPaddyType, alongside the radio-derived
            // PaddyType code.
            drShg["SubPaddyType"] = cmbPaddyType.SelectedValue.ToString();
            // Only this one row is added, so callers always receive a table holding exactly one
            // receipt.
            dt.Rows.Add(drShg);

            return dt;
        }
    }
}
