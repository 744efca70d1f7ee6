/*
 * Turns one paddy receipt entered on this form into records. It reads the selected farmer, each
 * paddy type's weight, amount, bags and moisture, the loan deductions, the bag grids and the
 * payment mode from the controls, and writes them into a ReceiptOfPaddy object, a SourceFarmerLoan
 * object, a Farmer_MoNo object and two DataTables. The constructor builds every data object before
 * any builder runs, and most of them share one Common instance. The field chkLoan is shared
 * between the two receipt builders: only the online-row builder sets it, and the ReceiptOfPaddy
 * builder reads it. So the online builder must run first for a fully loan-paid receipt to be
 * marked LOAN in both records. Small helpers look up prices by paddy type from GlobalValue, add to
 * a commodity's stock, and work out the next cheque number.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using DataAccess;
using Data;

namespace SocietyModule
{
    public partial class NewBeejReceiptOfPaddy : Form
    {
        public const int bonus = 220;
        public const double bonusPaymentFactor = 0.5;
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
        double MinavgPaddyPerHectare = 0;
        public GunnyBagsReceipt gunnyBagObj = null;
        public Boolean mesgOfFarmerDetailsDisplayed = false;
        Boolean bagsMesgDisplayed = false;
        public bool mobNoToInsert = false;
        public string taulPatrakMesg = "";
        public string rakbamsg = "";
        public string certificateMesg = "";
        /// <summary>
        /// Holds "TOTALLY IN LOAN" once getValuesOfReceiptOfPaddyOnline sees a net payment of zero.
        /// Both builders then record the payment mode as LOAN. The methods here only ever set it,
        /// never clear it.
        /// </summary>
        public string chkLoan = string.Empty;
        private Label lblOutstandingLoan;
        private TextBox txtOutstandingLoan;
        private Data.DOpration chkCommon = new DOpration();
        private Label lblRateSarna;
        private Label lblRatePatla;
        private Label lblRateMota;
        private double bonusAmt = 0.0;
        private double totalAmount = 0.0;
        private double paddyQty = 0.0;
        private double allowedPaddyQty = 0.0;
        /// <summary>
        /// Cached paddy type values. findPrice and getPriceInLabel return a price only for members
        /// whose numeric value is 1, 2 or 3. For any other member they return 0 or an empty string.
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
        private Button btnNew;
        private double totAmt = 0.0;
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
        private SocietyWebReference.SocietyService socService = new SocietyWebReference.SocietyService();
        /// <summary>
        /// getValuesOfReceiptOfBag_Grid declares a local table with the same name as dtSocietyBags.
        /// It builds a fresh table each call and leaves this field untouched.
        /// </summary>
        DataTable dtStockAvbl = new DataTable();
        DataTable dtFarmer = new DataTable();
        DataTable dtReceiptofpaddy = new DataTable();
        DataTable dtFarmerToken = new DataTable();
        DataTable dtPCStatus = new DataTable();
        DataTable dtSocietyDetails = new DataTable();
        DataTable dtGetDateTime = new DataTable();
        DataTable dtPrevPaddyReceiptPusti = new DataTable();
        DataTable dtPaddyMaster = new DataTable();
        DataTable dtHolidaydate = new DataTable();
        DataTable dtSocietyBags = new DataTable();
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
        private TextBox txtCertificateNo;
        private Label label26;
        private Label label27;
        private GroupBox groupBox6;
        private Button btnTokenSearch;
        private LinkLabel linkRpt;
        private Label label28;
        private TextBox txtHDPENew;
        private Label label34;
        /// <summary>
        /// The bag-grid builder names its columns after this grid's columns and then fills the
        /// old-bags grid's rows by column position. The old-bags grid must therefore have no more
        /// columns than this one, and its columns must be in the same order.
        /// </summary>
        private DataGridView dataGridViewNewBags;
        private DataGridViewTextBoxColumn BagType;
        private DataGridViewTextBoxColumn QtyBags;
        private DataGridViewTextBoxColumn BagID;
        private DataGridViewTextBoxColumn stknew;
        private DataGridViewTextBoxColumn stkcolumnName;
        private DataGridView dataGridViewoldBags;
        private DataGridViewTextBoxColumn BagType1;
        private DataGridViewTextBoxColumn QtyBag1;
        private DataGridViewTextBoxColumn Bag_ID;
        private DataGridViewTextBoxColumn stkold;
        private DataGridViewTextBoxColumn stkcolumnName1;
        private System.ComponentModel.IContainer components = null;

        public NewBeejReceiptOfPaddy()
        {
            // Must run first, because it creates the labels that the caption lines below write to.
            InitializeComponent();

            // One OleDb-backed Common is passed to every data object below except IniDistSociety
            // and NumberToEnglish, which are created without arguments.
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
            // The two jute-bag year captions come from CommonTasks, so they follow whatever year
            // values that class holds.
            label15.Text = CommonTasks.PrevYearBags;

            label16.Text = CommonTasks.CurrentYearBags;

           // A fixed caption for the miller once-used jute bag box, which
           // getValuesOfReceiptOfPaddy reads into MillerOnceUsed.
           label25.Text = "मिलर एक भर्ती जूट 2020";

          
        }
        /// <summary>
        /// Wraps both bag grids in a one-row table named SocietyBG. Its single DataTable-typed
        /// column holds a nested table, dtBags, with the new-bags rows followed by the old-bags
        /// rows. The receiving side therefore gets every bag line in one cell.
        /// </summary>
        private DataTable getValuesOfReceiptOfBag_Grid()
        {
            DataTable dtSocietyBags = new DataTable();
            dtSocietyBags.TableName = "SocietyBG";
            dtSocietyBags.Columns.Add("dtSocietyBags", typeof(DataTable));

            DataRow dtRowSocietyBags = dtSocietyBags.NewRow();

            dtRowSocietyBags = dtSocietyBags.NewRow();

            DataTable dtBags = new DataTable();
            dtBags.TableName = "dtBags";
            // The inner columns are added by name only, so they take the default string type, and
            // the grid column names become the keys a consumer reads.
            foreach (DataGridViewColumn col in dataGridViewNewBags .Columns)
            {
                dtBags.Columns.Add(col.Name);
            }
            foreach (DataGridViewRow row in dataGridViewNewBags .Rows)
            {
                DataRow dRow = dtBags.NewRow();
                for (int i = 0; i < dataGridViewNewBags .Columns.Count; i++)
                {
                    dRow[i] = row.Cells[i].Value;
                }
                dtBags.Rows.Add(dRow);
            }

            // Old-bag rows go into the same inner table by index. A row whose grid has more
            // columns than the new-bags grid would go past the end of dRow and throw.
            foreach (DataGridViewRow row1 in dataGridViewoldBags .Rows)
            {
                DataRow dRow = dtBags.NewRow();
                for (int i = 0; i < dataGridViewoldBags .Columns.Count; i++)
                {
                    dRow[i] = row1.Cells[i].Value;
                }
                dtBags.Rows.Add(dRow);
            }
            // The nested table is stored as the cell value itself, which is possible because the
            // column was declared with typeof(DataTable).
            dtRowSocietyBags["dtSocietyBags"] = dtBags;
            dtSocietyBags.Rows.Add(dtRowSocietyBags);
            return dtSocietyBags;
        }

        /// <summary>
        /// Builds a one-row table named Society that mirrors the receipt for upload. It uses
        /// generateNewReceiptNo instead of the on-screen receipt label. As a side effect, it sets
        /// chkLoan when the net payment is zero.
        /// </summary>
        private DataTable getValuesOfReceiptOfPaddyOnline()
        {
            DataTable dtSocietyOnline2 = new DataTable();
            dtSocietyOnline2.TableName = "Society";
            dtSocietyOnline2.Columns.Add("ReceiveNo", typeof(string));
            dtSocietyOnline2.Columns.Add("FarmerCode", typeof(string));
            dtSocietyOnline2.Columns.Add("DateOfReceipt", typeof(DateTime));
            dtSocietyOnline2.Columns.Add("PaddyMotaW", typeof(string));
            dtSocietyOnline2.Columns.Add("PaddyMotaRs", typeof(string));
            dtSocietyOnline2.Columns.Add("PaddyPatlaW", typeof(string));
            dtSocietyOnline2.Columns.Add("PaddyPatlaRs", typeof(string));
            dtSocietyOnline2.Columns.Add("PaddySarnaW", typeof(string));
            dtSocietyOnline2.Columns.Add("PaddySarnaRs", typeof(string));
            dtSocietyOnline2.Columns.Add("BagsMota", typeof(string));
            dtSocietyOnline2.Columns.Add("BagsPatla", typeof(string));
            dtSocietyOnline2.Columns.Add("BagsSarna", typeof(string));
            dtSocietyOnline2.Columns.Add("TotalAmount", typeof(string));
            dtSocietyOnline2.Columns.Add("AmountAgainCredit", typeof(string));
            dtSocietyOnline2.Columns.Add("NetPayment", typeof(string));
            dtSocietyOnline2.Columns.Add("NewBags", typeof(string));
            dtSocietyOnline2.Columns.Add("userid", typeof(string));
            dtSocietyOnline2.Columns.Add("datetimestamp", typeof(DateTime));
            dtSocietyOnline2.Columns.Add("opration", typeof(string));
            dtSocietyOnline2.Columns.Add("SocietyCode", typeof(string));
            dtSocietyOnline2.Columns.Add("Locked", typeof(string));
            dtSocietyOnline2.Columns.Add("District_ID", typeof(string));
            dtSocietyOnline2.Columns.Add("Transferred", typeof(string));
            dtSocietyOnline2.Columns.Add("ChequeIssued", typeof(string));
            dtSocietyOnline2.Columns.Add("ParcheeStatus", typeof(string));
            dtSocietyOnline2.Columns.Add("TaulPatrakNo", typeof(string));
            dtSocietyOnline2.Columns.Add("InternetUpload", typeof(string));
            dtSocietyOnline2.Columns.Add("ModeOfPayment", typeof(string));
            dtSocietyOnline2.Columns.Add("FarmerName", typeof(string));
            dtSocietyOnline2.Columns.Add("TokenNo", typeof(string));
            dtSocietyOnline2.Columns.Add("VlocationCode", typeof(string));
            dtSocietyOnline2.Columns.Add("Moisture_MotaW", typeof(string));
            dtSocietyOnline2.Columns.Add("Moisture_PatlaW", typeof(string));
            dtSocietyOnline2.Columns.Add("Moisture_SarnaW", typeof(string));

            dtSocietyOnline2.Columns.Add("DMR_CASH_AMT", typeof(string));
            dtSocietyOnline2.Columns.Add("DMR_LOAN_AMT", typeof(string));
            dtSocietyOnline2.Columns.Add("PaddyType", typeof(string));

            dtSocietyOnline2.Columns.Add("LoanSociety", typeof(string));
            dtSocietyOnline2.Columns.Add("LoanJilaSahakariBank", typeof(string));
            dtSocietyOnline2.Columns.Add("SubPaddyType", typeof(string));
            DataRow dtRowSocietyOnline2 = dtSocietyOnline2.NewRow();

            dtRowSocietyOnline2 = dtSocietyOnline2.NewRow();


            // Throws NullReferenceException if no farmer is selected in the combo, so a farmer
            // must be chosen before this runs.
            dtRowSocietyOnline2["FarmerCode"] = cmbFarmerCode.SelectedValue.ToString();
            dtRowSocietyOnline2["ReceiveNo"] = generateNewReceiptNo();
            dtRowSocietyOnline2["PaddyMotaW"] = txtPaddyMota.Text.ToString();
            dtRowSocietyOnline2["PaddyMotaRs"] = txtAmountMota.Text.ToString();
            dtRowSocietyOnline2["PaddyPatlaW"] = txtPaddyPatla.Text.ToString();
            dtRowSocietyOnline2["PaddyPatlaRs"] = txtAmountPatla.Text.ToString();
            dtRowSocietyOnline2["PaddySarnaW"] = txtPaddySarna.Text.ToString();
            dtRowSocietyOnline2["PaddySarnaRs"] = txtAmountSarna.Text.ToString();
            dtRowSocietyOnline2["BagsMota"] = txtBagsMota.Text.ToString();
            dtRowSocietyOnline2["BagsPatla"] = txtBagsPatla.Text.ToString();
            dtRowSocietyOnline2["BagsSarna"] = txtBagsSarna.Text.ToString();
            dtRowSocietyOnline2["TotalAmount"] = txtTotalAmount.Text.ToString();
            // Records the total credit deduction as society credit plus district co-operative bank
            // credit. For example, 1500 and 2500 give "4000". Both boxes must parse as numbers or
            // Convert throws.
            dtRowSocietyOnline2["AmountAgainCredit"] = Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString();
            dtRowSocietyOnline2["NetPayment"] = txtNetPayment.Text.ToString();
            dtRowSocietyOnline2["NewBags"] = txtNewBags.Text.ToString();
            dtRowSocietyOnline2["userid"] = "BEEJNIGAMFORM";
            dtRowSocietyOnline2["datetimestamp"] = DateTime.Now.ToString();
            // Pads the society id to six digits, so 1234 becomes "001234".
            // GlobalValue.getSocietyID must convert to an int.
            dtRowSocietyOnline2["SocietyCode"] = Convert.ToInt32(GlobalValue.getSocietyID).ToString("000000");
            dtRowSocietyOnline2["Locked"] = "";
            dtRowSocietyOnline2["District_ID"] = GlobalValue.getDISTID;
            dtRowSocietyOnline2["Transferred"] = "BEEJNIGAM";
            dtRowSocietyOnline2["DateOfReceipt"] = DateTime.Today.ToString();
            dtRowSocietyOnline2["ParcheeStatus"] = txtCertificateNo.Text;
            // Uses an exact zero test on the parsed net payment. For example, a total of 5000
            // fully covered by 5000 of credit gives net "0", which sets ChequeIssued to N and
            // marks the receipt as paid entirely through loan.
            if (Convert.ToDouble(txtNetPayment.Text.ToString()) == 0)
            {
                dtRowSocietyOnline2["ChequeIssued"] = "N";
                chkLoan = "TOTALLY IN LOAN";
            }
            else
                dtRowSocietyOnline2["ChequeIssued"] = "";

            dtRowSocietyOnline2["opration"] = "1";
            dtRowSocietyOnline2["TaulPatrakNo"] = txtTaulPatrakNo.Text;
            dtRowSocietyOnline2["InternetUpload"] = "2";

            // A fully loan-paid receipt is forced to LOAN whatever radio is checked. Otherwise the
            // radios decide, and if neither is checked, ModeOfPayment stays DBNull.
            if (chkLoan.Equals("TOTALLY IN LOAN"))
            {
                dtRowSocietyOnline2["ModeOfPayment"] = "LOAN";
            }
            else
            {
                if (rdCheque.Checked)
                    dtRowSocietyOnline2["ModeOfPayment"] = "Cheque";
                else if (rdBankScroll.Checked)
                   dtRowSocietyOnline2["ModeOfPayment"] = "ONLINEPAYMENT";
            }

            dtRowSocietyOnline2["FarmerName"] = cmbFarmerCode.Text.ToString().Trim();
            dtRowSocietyOnline2["TokenNo"] = "";
            dtRowSocietyOnline2["VlocationCode"] = "";
            dtRowSocietyOnline2["Moisture_MotaW"] = txtMoisture_Mota.Text.ToString();
            dtRowSocietyOnline2["Moisture_PatlaW"] = txtMoisture_Patla.Text.ToString();
            dtRowSocietyOnline2["Moisture_SarnaW"] = txtMoisture_Sarna.Text.ToString();

            dtRowSocietyOnline2["DMR_CASH_AMT"] = "0.00";
            dtRowSocietyOnline2["DMR_LOAN_AMT"] = "0.00";
            // Records a single type code for the first non-zero weight, checked in the order Mota,
            // Patla, Sarna, giving "1", "3" or "6". A receipt with 10 of Mota and 5 of Sarna is
            // coded "1". If all three are zero, the column stays DBNull. Patla and Sarna are
            // parsed only when the earlier boxes are not above zero.
            if (Convert.ToDouble(txtPaddyMota.Text) > 0)
            {
                dtRowSocietyOnline2["PaddyType"] = "1";

            }
            else if (Convert.ToDouble(txtPaddyPatla.Text) > 0)
            {
                dtRowSocietyOnline2["PaddyType"] = "3";
            }
            else if (Convert.ToDouble(txtPaddySarna.Text) > 0)
            {

                dtRowSocietyOnline2["PaddyType"] = "6";
            }
            // The separate loan columns are fixed at zero in this row, while AmountAgainCredit
            // above carries the combined deduction.
            dtRowSocietyOnline2["LoanSociety"] = "0.00";
            dtRowSocietyOnline2["LoanJilaSahakariBank"] = "0.00";
            dtRowSocietyOnline2["SubPaddyType"] = "0";
            dtSocietyOnline2.Rows.Add(dtRowSocietyOnline2);

            return dtSocietyOnline2;

        }


        /// <summary>
        /// Copies the form into the shared recptObj without saving it. Unlike the online row, it
        /// takes the receipt number from lblRecptNo and the society and district from iniSocObj.
        /// Its payment mode depends on chkLoan having already been set by
        /// getValuesOfReceiptOfPaddyOnline.
        /// </summary>
        private void getValuesOfReceiptOfPaddy()
        {
            recptObj.FarmerCode = cmbFarmerCode.SelectedValue.ToString();
            recptObj.ReceiveNo = lblRecptNo.Text.ToString();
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
            // The same society-plus-bank credit sum as in the online row. The split between the
            // two lenders is kept only in getValuesOfSourceFarmerLoan.
            recptObj.AmountAgainCredit = Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString(); 
            recptObj.NetPayment = txtNetPayment.Text.ToString();
            recptObj.NewBags = txtNewBags.Text.ToString();
            recptObj.OldBags = txtOldBags.Text.ToString();
            recptObj.HDPEBags = txtHDPEBags.Text.ToString();
            // The jute total sums the 12-13, 13-14, 14-15, 15-16 and 16-17 boxes, each parsed as
            // Int16. Every box must be numeric and within Int16 range.
            recptObj.JuteBags = Convert.ToString(Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text));
            recptObj.userid = "BEEJNIGAMFORM";
            recptObj.datetimestamp = DateTime.Now.ToString();
            // iniSocObj.soccode must convert to an int. It is zero-padded to six digits the same
            // way as the online SocietyCode.
            recptObj.SocietyCode = Convert.ToInt32(iniSocObj.soccode).ToString("000000");
            recptObj.Locked = "";
            recptObj.District_ID = iniSocObj.distid;
            recptObj.Transferred = "BEEJNIGAM";

            recptObj.DateOfReceipt = DateTime.Today.ToString();
            recptObj.ParcheeStatus = txtCertificateNo.Text;
            recptObj.ChequeIssued = "";
            // This record carries the operation "Save", while the online row uses "1" in its
            // opration column.
            recptObj.opration = "Save";
            recptObj.TaulPatrakNo = txtTaulPatrakNo.Text;
            recptObj.InternetUpload = "";
            recptObj.JuteBagsOld = txtJUTEOLDBags.Text.ToString();
            recptObj.PDSBags = txtPDSBags.Text.ToString();

            // Reads the shared chkLoan flag. If the online builder has not run with a zero net
            // payment, a fully loan-paid receipt falls through to the radio buttons.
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

            recptObj.FarmerName = cmbFarmerCode.Text.ToString().Trim();
            recptObj.TokenNo = "";
            recptObj.VlocationCode = "";
            // The per-year jute boxes are also stored as raw text alongside the summed JuteBags
            // above, so both forms of the count reach the record.
            recptObj.Year_1213 = txtJute1213.Text.ToString();
            recptObj.Year_1314 = txtJute1314.Text.ToString();
            recptObj.Year_1415 = txtJute1415.Text.ToString();
            recptObj.Year_1516 = txtJute1516.Text.ToString();
            recptObj.Year_1617 = txtJute1617.Text.ToString();
            recptObj.MillerOnceUsed = txtJuteMillBags.Text.ToString();
            recptObj.Moisture_MotaW = txtMoisture_Mota.Text.ToString();
            recptObj.Moisture_PatlaW = txtMoisture_Patla.Text.ToString();
            recptObj.Moisture_SarnaW = txtMoisture_Sarna.Text.ToString();

            recptObj.DMR_CASH_AMT = "0";
            recptObj.DMR_LOAN_AMT = "0";
            // The same first-non-zero type coding as the online row. If all weights are zero,
            // PaddyType is not assigned here, and recptObj keeps whatever value it held before.
            if (Convert.ToDouble(txtPaddyMota.Text) > 0)
            {
                recptObj.PaddyType = "1";

            }
            else if (Convert.ToDouble(txtPaddyPatla.Text) > 0)
            {
                recptObj.PaddyType = "3";
            }
            else if (Convert.ToDouble(txtPaddySarna.Text) > 0)
            {

                recptObj.PaddyType = "6";
            }
           
        }
        /// <summary>
        /// Fills the shared loan record with the society and district co-operative bank deductions
        /// kept apart, tagged with the receipt label's number and the user id RECEIPTFORM.
        /// </summary>
        private void getValuesOfSourceFarmerLoan()
        {
            srcFarmerLoanObj.ReceiveNo = lblRecptNo.Text.ToString();
            srcFarmerLoanObj.FarmerCode = cmbFarmerCode.SelectedValue.ToString();
            srcFarmerLoanObj.LoanSociety = txtAmountAgainstCredit.Text.ToString();
            srcFarmerLoanObj.LoanJilaSahakariBank = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            srcFarmerLoanObj.User_ID = "RECEIPTFORM";
            srcFarmerLoanObj.DateTimeStamp = System.DateTime.Now.ToString();
            srcFarmerLoanObj.Operation = "Save";
            srcFarmerLoanObj.SocietyCode = Convert.ToInt32(iniSocObj.soccode).ToString("000000");
            srcFarmerLoanObj.Locked = "";
            srcFarmerLoanObj.District_ID = iniSocObj.distid;
            srcFarmerLoanObj.Transferred = "";
            srcFarmerLoanObj.InternetUpload = "";
        }
        /// <summary>
        /// Takes the farmer code from txtFarmerCode rather than from the combo's selected value, so
        /// that text box must already hold the selected farmer's code.
        /// </summary>
        private void getValuesForFarmerMobileNo()
        {
            fmObj.FarmerCode = txtFarmerCode.Text;
            fmObj.MobileNo = txtFarmerMobNo.Text;
            fmObj.UserID = "RECEIPTOFPADDY";
            fmObj.Operation = "Insert";
            fmObj.Datetimestamp = System.DateTime.Now.ToString();
            fmObj.Locked = "";
            fmObj.Transferred = "";
        }

       

        /// <summary>
        /// Formats the enum's numeric value as two digits and matches it to a minimum support price
        /// held in GlobalValue. For example, a member with value 2 gives "02" and returns
        /// getMSPPATLA as a double. Any value other than 1 to 3 returns 0.
        /// </summary>
        public double findPrice(CommonTasks.PaddyType ptype)
        {
            double minValue = 0;

            string sel = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            if (sel.Equals("01"))
            {
                minValue = Convert.ToDouble(GlobalValue.getMSPMOTA);
            }
            if (sel.Equals("02"))
            {
                minValue = Convert.ToDouble(GlobalValue.getMSPPATLA);
            }
            if (sel.Equals("03"))
            {
                minValue = Convert.ToDouble(GlobalValue.getMSPSARNA);
            }
            return minValue;
        }

        /// <summary>
        /// Applies the same two-digit matching as findPrice but returns the price as text with two
        /// decimals through a float conversion, so "1868" shows as "1868.00". Unmatched types give
        /// an empty string.
        /// </summary>
        private string getPriceInLabel(CommonTasks.PaddyType ptype)
        {
            string minValue = "";

            string sel = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            if (sel.Equals("01")) minValue = Convert.ToSingle(GlobalValue.getMSPMOTA).ToString("0.00");
            if (sel.Equals("02")) minValue = Convert.ToSingle(GlobalValue.getMSPPATLA).ToString("0.00");
            if (sel.Equals("03")) minValue = Convert.ToSingle(GlobalValue.getMSPSARNA).ToString("0.00");

            return minValue;
        }

        /// <summary>
        /// Looks up the stock row whose commodity id is the type's two-digit number and adds value
        /// to it. For example, a stock of 120.5 plus 30 is written back as "150.5". A negative
        /// value lowers the stock. If no row is found, nothing changes and no error is raised.
        /// </summary>
        public void updateStock_Add(CommonTasks.PaddyType ptype, double value)
        {
            stkObj.Commodity_ID = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            stkObj.select();
            if (stkObj.found)
            {
                stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) + value);

                stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                stkObj.update();

            }
        }

        /// <summary>
        /// Joins "RP", the PC id, CommonTasks.kmsInitial and a fixed "00001". Repeated calls return
        /// the same number for as long as those global values stay the same.
        /// </summary>
        public string generateNewReceiptNo()
        {
            string newRecptNo = "";

            newRecptNo = "RP" + GlobalValue.getPCID + CommonTasks.kmsInitial + "00001";

            return newRecptNo;
        }

        /// <summary>
        /// Leaves the next cheque number in chequeObj.ChequeNo instead of returning it. It takes
        /// the last row after ordering by chequeid as the latest cheque and adds one to its
        /// sequence. For example, "12345600042" yields sequence 42, so the result is the society
        /// code plus "00043".
        /// </summary>
        public void getCheckID()
        {

            string clause = " order by chequeid";
            DataSet ds = chequeObj.selectAll(clause);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1];
                string val = dr["chequeid"].ToString();
                // The sequence part is taken from index 6 onward, so this assumes the society-code
                // prefix of the last cheque id is exactly six characters. A non-numeric tail
                // throws FormatException.
                int l = Convert.ToInt32(val.Substring(6));
                int i = l + 1;
                chequeObj.ChequeNo = iniSocObj.soccode + i.ToString("00000");
            }
            else
            {
                // When no cheque exists yet, numbering starts at sequence 00001 after the society
                // code.
                chequeObj.ChequeNo = iniSocObj.soccode + "00001";
            }
        }
    }
}
