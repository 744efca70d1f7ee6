/*
 * Records a farmer's paddy receipt in a Windows Forms screen, tagged with the fixed transfer
 * marker BEEJNIGAM. The constructor builds a set of data-access objects that share one OleDb-based
 * DataAccess.Common instance. Builder methods then copy the form's text boxes, combo boxes and
 * radio buttons either into those objects or into a one-row DataTable, parsing numeric text on the
 * way. Price helpers map the numeric value of the paddy type enum to MSP rates held in
 * GlobalValue; updateStock_Add adjusts a stock record in place, and getCheckID derives the next
 * cheque number from the last stored one. chkLoan is shared state: getValuesOfReceiptOfPaddyOnline
 * sets it when net payment is zero and getValuesOfReceiptOfPaddy reads it, so running the online
 * builder first changes the payment mode the other method records.
 */
using System;
using CrystalDecisions.Shared;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace SocietyModule
{
    public partial class NewBeejReceiptOfPaddyCopy : System.Windows.Forms.Form
    {
        #region " Windows Forms Designer generated code "

        /// <summary>
        /// Builds each data object on the same DataAccess.Common created for OleDb, so they all
        /// work through one access layer; IniDistSociety and NumberToEnglish are the only ones
        /// constructed without it. InitializeComponent must run before the label assignments below,
        /// because those labels are created there.
        /// </summary>
        public NewBeejReceiptOfPaddyCopy()
            : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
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

            // The two bag-year captions are taken from CommonTasks at construction time, so they
            // follow whatever year text that class holds rather than the designer text.
            label15.Text = CommonTasks.PrevYearBags;
            label16.Text = CommonTasks.CurrentYearBags;

            // label25 gets a fixed caption here, replacing any text InitializeComponent gave it.
            label25.Text = "मिलर एक भर्ती जूट 2020";
        }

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
        private System.Windows.Forms.TextBox txtHDPEBags;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label lblCreditBookNo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblSocietyName;
        private System.Windows.Forms.Label label12;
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
        private System.Windows.Forms.TextBox txtCertificateNo;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnTokenSearch;
        private System.Windows.Forms.LinkLabel linkRpt;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtHDPENew;
        private System.Windows.Forms.Label label34;
        private System.ComponentModel.IContainer components = null;

        public bool mesgOfFarmerDetailsDisplayed = false;
        private bool bagsMesgDisplayed = false;
        public bool mobNoToInsert = false;
        public string taulPatrakMesg = "";
        public string rakbamsg = "";
        public string certificateMesg = "";
        private double bonusAmt = 0;
        private double totalAmount = 0;
        private double paddyQty = 0;
        private double allowedPaddyQty = 0;
        private double totAmt = 0;
        /// <summary>
        /// Holds the text "TOTALLY IN LOAN" once getValuesOfReceiptOfPaddyOnline finds a net
        /// payment of zero; both builders then record ModeOfPayment as LOAN instead of reading the
        /// payment radio buttons. It starts empty.
        /// </summary>
        public string chkLoan = string.Empty;
        private double MinavgPaddyPerHectare = 0;

        /// <summary>
        /// These are compile-time constants, so code in other assemblies that reads them keeps the
        /// old values until it is rebuilt.
        /// </summary>
        public const int bonus = 220;
        public const double bonusPaymentFactor = 0.5;

        DataTable dtStockAvbl = new DataTable();

        public DataAccess.Common cCommon = null;
        public Data.FarmerReg farmerObj = null;
        public Data.MSP_Bonus mspBonusObj = null;
        public Data.ReceiptOfPaddy recptObj = null;
        public Data.SourceFarmerLoan srcFarmerLoanObj = null;
        public Data.IniDistSociety iniSocObj = null;
        public Data.Society_Details socDetailObj = null;
        public Data.ChequeDelivery chequeObj = null;
        public Data.NumberToEnglish figuresToWordsObj = null;
        public Data.STOCK stkObj = null;
        public Data.Farmer_MoNo fmObj = null;
        public Data.BonusPayment bonPayObj = null;
        public Data.Initial initialObj = null;
        public Data.FarmerToken frmTokenObj = null;
        /// <summary>
        /// The web service proxy is created by a field initializer, so it exists before the
        /// constructor body runs.
        /// </summary>
        SocietyModule.SocietyWebReference.SocietyService socService = new SocietyModule.SocietyWebReference.SocietyService();
        DataTable dtFarmer = new DataTable();
        DataTable dtReceiptofpaddy = new DataTable();

        DataTable dtFarmerToken = new DataTable();
        DataTable dtPCStatus = new DataTable();

        DataTable dtSocietyDetails = new DataTable();
        public Data.GunnyBagsReceipt gunnyBagObj = null;
        DataTable dtGetDateTime = new DataTable();
        DataTable dtPrevPaddyReceiptPusti = new DataTable();
        DataTable dtPaddyMaster = new DataTable();
        DataTable dtHolidaydate = new DataTable();

        Data.DOpration chkCommon = new Data.DOpration();

        /// <summary>
        /// PaddyType values kept as fields so they can be passed to findPrice, getPriceInLabel and
        /// updateStock_Add; the two price helpers only recognise enum values whose number is 1, 2
        /// or 3.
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

        #endregion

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
            // Credit is stored as one total of the society credit box and the JilaSahakariBank
            // credit box, e.g. 1200 and 800 give "2000"; the split is kept separately in
            // getValuesOfSourceFarmerLoan.
            recptObj.AmountAgainCredit = Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString();
            recptObj.NetPayment = txtNetPayment.Text.ToString();
            recptObj.NewBags = txtNewBags.Text.ToString();
            recptObj.OldBags = txtOldBags.Text.ToString();
            recptObj.HDPEBags = txtHDPEBags.Text.ToString();
            // Sums all five jute year boxes, each parsed as Int16, so any single box above 32767
            // throws; the sum itself is an int, e.g. 10, 0, 5, 0 and 20 give "35".
            recptObj.JuteBags = Convert.ToString(Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text));
            recptObj.userid = "BEEJNIGAMFORM";
            recptObj.datetimestamp = System.DateTime.Now.ToString();
            // soccode is parsed as an integer and left-padded to six digits, e.g. "123" becomes
            // "000123"; a non-numeric soccode throws.
            recptObj.SocietyCode = Convert.ToInt32(iniSocObj.soccode).ToString("000000");
            recptObj.Locked = "";
            recptObj.District_ID = iniSocObj.distid;
            recptObj.Transferred = "BEEJNIGAM";
            // Today's date is stored with a midnight time part, formatted by the current culture.
            recptObj.DateOfReceipt = System.DateTime.Today.ToString();
            recptObj.ParcheeStatus = txtCertificateNo.Text;
            recptObj.ChequeIssued = "";
            recptObj.opration = "Save";
            recptObj.TaulPatrakNo = txtTaulPatrakNo.Text;
            recptObj.InternetUpload = "";
            recptObj.JuteBagsOld = txtJUTEOLDBags.Text.ToString();
            recptObj.PDSBags = txtPDSBags.Text.ToString();

            // If chkLoan does not hold the loan marker and neither radio button is checked,
            // ModeOfPayment keeps whatever value recptObj already held, because the object is
            // reused between saves.
            if (chkLoan.Equals("TOTALLY IN LOAN"))
            {
                recptObj.ModeOfPayment = "LOAN";
            }
            else
            {
                if (rdCheque.Checked == true) recptObj.ModeOfPayment = "Cheque";
                else if (rdBankScroll.Checked == true) recptObj.ModeOfPayment = "ONLINEPAYMENT";
            }
            // FarmerName comes from the combo's displayed text, while FarmerCode above comes from
            // its SelectedValue.
            recptObj.FarmerName = cmbFarmerCode.Text.ToString().Trim();
            recptObj.TokenNo = "";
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
            recptObj.DMR_CASH_AMT = "0";
            recptObj.DMR_LOAN_AMT = "0";

            //Code to save paddy type
            if ((Convert.ToDouble(txtPaddyMota.Text)) > 0)
            {
                // The first type with a weight above zero, checked in the order Mota, Patla,
                // Sarna, decides the code, so a receipt with both Mota and Sarna weight is stored
                // as "1". If all three weights are zero, PaddyType is left unassigned.
                recptObj.PaddyType = "1";
            }
            else if ((Convert.ToDouble(txtPaddyPatla.Text)) > 0)
            {
                recptObj.PaddyType = "3";
            }
            else if ((Convert.ToDouble(txtPaddySarna.Text)) > 0)
            {
                recptObj.PaddyType = "6";
            }
        }

        /// <summary>
        /// Fills srcFarmerLoanObj with the same receipt number and farmer code as the receipt, but
        /// keeps the society and JilaSahakariBank credit as two separate text values instead of the
        /// sum stored on the receipt. Nothing is parsed here, so empty text passes through
        /// unchanged.
        /// </summary>
        private void getValuesOfSourceFarmerLoan()
        {
            srcFarmerLoanObj.ReceiveNo = lblRecptNo.Text.ToString();
            srcFarmerLoanObj.FarmerCode = cmbFarmerCode.SelectedValue.ToString();
            srcFarmerLoanObj.LoanSociety = txtAmountAgainstCredit.Text.ToString();
            srcFarmerLoanObj.LoanJilaSahakariBank = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            srcFarmerLoanObj.User_ID = "RECEIPTFORM";
            srcFarmerLoanObj.DateTimeStamp = DateTime.Now.ToString();
            srcFarmerLoanObj.Operation = "Save";
            srcFarmerLoanObj.SocietyCode = Convert.ToInt32(iniSocObj.soccode).ToString("000000");
            srcFarmerLoanObj.Locked = "";
            srcFarmerLoanObj.District_ID = iniSocObj.distid;
            srcFarmerLoanObj.Transferred = "";
            srcFarmerLoanObj.InternetUpload = "";
        }

        /// <summary>
        /// Prepares an Insert of the farmer's mobile number. The farmer code comes from
        /// txtFarmerCode rather than from the combo's SelectedValue used by the other builders, so
        /// the two must agree for the number to match the receipt's farmer.
        /// </summary>
        private void getValuesForFarmerMobileNo()
        {
            fmObj.FarmerCode = txtFarmerCode.Text;
            fmObj.MobileNo = txtFarmerMobNo.Text;
            fmObj.UserID = "RECEIPTOFPADDY";
            fmObj.Operation = "Insert";
            fmObj.Datetimestamp = DateTime.Now.ToString();
            fmObj.Locked = "";
            fmObj.Transferred = "";
        }

        /// <summary>
        /// Looks up the MSP rate for a paddy type. The enum is turned into its numeric string with
        /// format "d" and padded to two digits, so value 1 becomes "01". Only "01", "02" and "03"
        /// map to the MOTA, PATLA and SARNA rates in GlobalValue, and any other type returns 0. The
        /// matching GlobalValue rate must convert to a double, or the call throws.
        /// </summary>
        public double findPrice(CommonTasks.PaddyType ptype)
        {
            double Rs = 0;
            string PaddyType = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            if (PaddyType.Equals("01"))//Mota
            {
                Rs = Convert.ToDouble(GlobalValue.getMSPMOTA);
            }
            if (PaddyType.Equals("02"))//Patla
            {
                Rs = Convert.ToDouble(GlobalValue.getMSPPATLA);
            }
            if (PaddyType.Equals("03"))//Sarna
            {
                Rs = Convert.ToDouble(GlobalValue.getMSPSARNA);
            }
            return Rs;
        }

        /// <summary>
        /// Uses the same type mapping as findPrice, but returns the rate as text with two decimals
        /// through a float, e.g. a rate of 1500 gives "1500.00". An unknown type returns an empty
        /// string rather than "0.00".
        /// </summary>
        private string getPriceInLabel(CommonTasks.PaddyType ptype)
        {
            string Rs = "";
            string PaddyType = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            if (PaddyType.Equals("01"))//Mota
            {
                Rs = Convert.ToSingle(GlobalValue.getMSPMOTA).ToString("0.00");
            }
            if (PaddyType.Equals("02"))//Patla
            {
                Rs = Convert.ToSingle(GlobalValue.getMSPPATLA).ToString("0.00");
            }
            if (PaddyType.Equals("03"))//Sarna
            {
                Rs = Convert.ToSingle(GlobalValue.getMSPSARNA).ToString("0.00");
            }
            return Rs;
        }

        /// <summary>
        /// Adds value to the stock record whose Commodity_ID is the two-digit type code, padded as
        /// in findPrice. After select(), found tells whether a record matched; when none does,
        /// nothing is written and no record is created. A negative value lowers the stock.
        /// </summary>
        public void updateStock_Add(CommonTasks.PaddyType ptype, double value)
        {
            stkObj.Commodity_ID = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            stkObj.select();
            if (stkObj.found == true)
            {
                // Stock is held as text, so it is parsed, added to and turned back into a string,
                // e.g. "250.5" plus 40 gives "290.5"; non-numeric stored stock throws.
                stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) + value);
                stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                stkObj.update();
            }
        }

        /// <summary>
        /// Method to generate receipt no
        /// </summary>
        public string generateNewReceiptNo()
        {
            // The number is built from "RP", the PC id from GlobalValue, the kms initial from
            // CommonTasks and a fixed "00001". Earlier receipts are not consulted, so each call
            // with the same PC id and initial returns the same text.
            string newNo = "";

            newNo = "RP" + GlobalValue.getPCID + CommonTasks.kmsInitial + "00001";
            return newNo;
        }

        /// <summary>
        /// Sets chequeObj.ChequeNo to the next cheque number: the society code followed by a
        /// five-digit counter. The whole cheque table is read ordered by chequeid, and the last row
        /// is treated as the latest id, so the ordering the database applies to chequeid decides
        /// which id is read.
        /// </summary>
        public void getCheckID()
        {
            string whereClase = " order by chequeid";
            DataSet ds = chequeObj.selectAll(whereClase);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1];
                string newLgth = dr["chequeid"].ToString();
                // Everything after the first six characters is read as the running number. For
                // example, an id ending "00007" gives 7, and the next number is 8, written as
                // "00008". An id shorter than six characters, or a suffix that is not numeric,
                // makes this throw.
                int lastSix = Convert.ToInt32(newLgth.Substring(6));
                int lstsixInc = lastSix + 1;
                // soccode is prefixed exactly as stored, with no padding. A counter past 99999
                // gets six digits, because the "00000" format only sets a minimum width.
                chequeObj.ChequeNo = iniSocObj.soccode + lstsixInc.ToString("00000");
            }
            else
            {
                // With no cheques on record, the counter starts at 00001.
                chequeObj.ChequeNo = iniSocObj.soccode + "00001";
            }
        }

        /// <summary>
        /// Builds a one-row table named "Society" that holds the same receipt fields as
        /// getValuesOfReceiptOfPaddy, plus loan, HDPE and sub-type columns, and returns it without
        /// saving anything. As a side effect it may set chkLoan, which changes what
        /// getValuesOfReceiptOfPaddy records afterwards.
        /// </summary>
        private System.Data.DataTable getValuesOfReceiptOfPaddyOnline()
        {
            DataTable newdt = new DataTable();
            newdt.TableName = "Society";
            newdt.Columns.Add("ReceiveNo", typeof(System.String));
            newdt.Columns.Add("FarmerCode", typeof(System.String));
            // DateOfReceipt and datetimestamp are typed DateTime while every other column is a
            // string, so the strings assigned to them below are converted to dates when stored.
            newdt.Columns.Add("DateOfReceipt", typeof(System.DateTime));
            newdt.Columns.Add("PaddyMotaW", typeof(System.String));
            newdt.Columns.Add("PaddyMotaRs", typeof(System.String));

            newdt.Columns.Add("PaddyPatlaW", typeof(System.String));
            newdt.Columns.Add("PaddyPatlaRs", typeof(System.String));
            newdt.Columns.Add("PaddySarnaW", typeof(System.String));
            newdt.Columns.Add("PaddySarnaRs", typeof(System.String));
            newdt.Columns.Add("BagsMota", typeof(System.String));
            newdt.Columns.Add("BagsPatla", typeof(System.String));
            newdt.Columns.Add("BagsSarna", typeof(System.String));
            newdt.Columns.Add("TotalAmount", typeof(System.String));
            newdt.Columns.Add("AmountAgainCredit", typeof(System.String));
            newdt.Columns.Add("NetPayment", typeof(System.String));
            newdt.Columns.Add("NewBags", typeof(System.String));
            newdt.Columns.Add("OldBags", typeof(System.String));
            newdt.Columns.Add("HDPEBags", typeof(System.String));
            newdt.Columns.Add("JuteBags", typeof(System.String));
            newdt.Columns.Add("userid", typeof(System.String));

            newdt.Columns.Add("datetimestamp", typeof(System.DateTime));
            newdt.Columns.Add("opration", typeof(System.String));
            newdt.Columns.Add("SocietyCode", typeof(System.String));
            newdt.Columns.Add("Locked", typeof(System.String));
            newdt.Columns.Add("District_ID", typeof(System.String));
            newdt.Columns.Add("Transferred", typeof(System.String));
            newdt.Columns.Add("ChequeIssued", typeof(System.String));
            newdt.Columns.Add("ParcheeStatus", typeof(System.String));
            newdt.Columns.Add("TaulPatrakNo", typeof(System.String));
            newdt.Columns.Add("InternetUpload", typeof(System.String));
            newdt.Columns.Add("JuteBagsOld", typeof(System.String));
            newdt.Columns.Add("PDSBags", typeof(System.String));
            newdt.Columns.Add("ModeOfPayment", typeof(System.String));
            newdt.Columns.Add("FarmerName", typeof(System.String));
            newdt.Columns.Add("TokenNo", typeof(System.String));
            newdt.Columns.Add("VlocationCode", typeof(System.String));
            newdt.Columns.Add("Year_1213", typeof(System.String));
            newdt.Columns.Add("Year_1314", typeof(System.String));
            newdt.Columns.Add("Year_1415", typeof(System.String));
            newdt.Columns.Add("Year_1516", typeof(System.String));
            newdt.Columns.Add("Year_1617", typeof(System.String));
            newdt.Columns.Add("MillerOnceUsed", typeof(System.String));
            newdt.Columns.Add("Moisture_MotaW", typeof(System.String));
            newdt.Columns.Add("Moisture_PatlaW", typeof(System.String));
            newdt.Columns.Add("Moisture_SarnaW", typeof(System.String));
            newdt.Columns.Add("DMR_CASH_AMT", typeof(System.String));
            newdt.Columns.Add("DMR_LOAN_AMT", typeof(System.String));
            newdt.Columns.Add("PaddyType", typeof(System.String));

            newdt.Columns.Add("LoanSociety", typeof(System.String));
            newdt.Columns.Add("LoanJilaSahakariBank", typeof(System.String));

            newdt.Columns.Add("HDPECurrentNew", typeof(System.String));
            newdt.Columns.Add("HDPECurrentOLD", typeof(System.String));
            newdt.Columns.Add("SubPaddyType", typeof(System.String));

            newdt.Columns.Add("JUTELAST2YR", typeof(System.String));
            newdt.Columns.Add("JUTELAST3YR", typeof(System.String));
            newdt.Columns.Add("HDPELAST2YR", typeof(System.String));
            newdt.Columns.Add("HDPEUSEDLAST2YR", typeof(System.String));

            DataRow dr = newdt.NewRow();

            dr = newdt.NewRow();
            dr["FarmerCode"] = cmbFarmerCode.SelectedValue.ToString();
            // ReceiveNo comes from generateNewReceiptNo, not from lblRecptNo as in
            // getValuesOfReceiptOfPaddy.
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
            dr["HDPEBags"] = txtHDPEBags.Text.ToString();
            // Only the 1516 and 1617 jute boxes are summed here, unlike the five-box sum in
            // getValuesOfReceiptOfPaddy, e.g. 5 and 20 give "25".
            dr["JuteBags"] = Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text));
            dr["userid"] = "BEEJNIGAMFORM";
            dr["datetimestamp"] = System.DateTime.Now.ToString();
            // Society and district come from GlobalValue rather than iniSocObj; getSocietyID is
            // padded to six digits in the same way, e.g. "45" becomes "000045".
            dr["SocietyCode"] = Convert.ToInt32(GlobalValue.getSocietyID).ToString("000000");
            dr["Locked"] = "";
            dr["District_ID"] = GlobalValue.getDISTID;
            dr["Transferred"] = "BEEJNIGAM";
            dr["DateOfReceipt"] = System.DateTime.Today.ToString();         
            dr["ParcheeStatus"] = txtCertificateNo.Text;

            // A net payment of exactly zero marks the cheque as not issued and sets chkLoan, so
            // ModeOfPayment just below becomes LOAN. Non-numeric net payment text throws before
            // any of this happens.
            if (Convert.ToDouble(txtNetPayment.Text.ToString()) == 0)
            {
                dr["ChequeIssued"] = "N";
                chkLoan = "TOTALLY IN LOAN";
            }
            else
                dr["ChequeIssued"] = "";
            dr["opration"] = "Save";
            dr["TaulPatrakNo"] = txtTaulPatrakNo.Text;
            // InternetUpload is "2" in this row, whereas getValuesOfReceiptOfPaddy leaves it empty
            // on recptObj.
            dr["InternetUpload"] = "2";
            dr["JuteBagsOld"] = txtJUTEOLDBags.Text.ToString();
            dr["PDSBags"] = txtPDSBags.Text.ToString();

            if (chkLoan.Equals("TOTALLY IN LOAN"))
            {
                dr["ModeOfPayment"] = "LOAN";
            }
            else
            {
                if (rdCheque.Checked == true) dr["ModeOfPayment"] = "Cheque";
                else if (rdBankScroll.Checked == true) dr["ModeOfPayment"] = "ONLINEPAYMENT";
            }
            dr["FarmerName"] = cmbFarmerCode.Text.ToString().Trim();
            dr["TokenNo"] = "";
            dr["VlocationCode"] = "";

            dr["Year_1213"] = txtJute1213.Text.ToString();
            dr["Year_1314"] = txtJute1314.Text.ToString();

            dr["Year_1415"] = txtJute1415.Text.ToString();
            dr["Year_1516"] = txtJute1516.Text.ToString();
            dr["Year_1617"] = txtJute1617.Text.ToString();

            dr["MillerOnceUsed"] = txtJuteMillBags.Text.ToString();
            dr["Moisture_MotaW"] = txtMoisture_Mota.Text.ToString();
            dr["Moisture_PatlaW"] = txtMoisture_Patla.Text.ToString();
            dr["Moisture_SarnaW"] = txtMoisture_Sarna.Text.ToString();
            // The DMR amounts are written as "0.00" here but as "0" on recptObj.
            dr["DMR_CASH_AMT"] = "0.00";
            dr["DMR_LOAN_AMT"] = "0.00";

            //Code to save paddy type
            if ((Convert.ToDouble(txtPaddyMota.Text)) > 0)
            {
                dr["PaddyType"] = "1";
            }
            else if ((Convert.ToDouble(txtPaddyPatla.Text)) > 0)
            {
                dr["PaddyType"] = "3";
            }
            else if ((Convert.ToDouble(txtPaddySarna.Text)) > 0)
            {
                dr["PaddyType"] = "6";
            }

            // The loan columns are fixed at "0.00" in this row; the entered credit amounts reach
            // this table only through the AmountAgainCredit total above.
            dr["LoanSociety"] = "0.00";
            dr["LoanJilaSahakariBank"] = "0.00";

            // HDPECurrentNew is the only one of the extra columns read from the form; the other
            // HDPE, sub-type and past-year jute columns below are fixed at "0".
            dr["HDPECurrentNew"] = txtHDPENew.Text.ToString(); //HDPE

            dr["HDPECurrentOLD"] = "0";
            dr["SubPaddyType"] = "0";

            dr["JUTELAST2YR"] = "0";
            dr["JUTELAST3YR"] = "0";
            dr["HDPELAST2YR"] = "0";
            dr["HDPEUSEDLAST2YR"] = "0";

            // NewRow only builds a row with the table's schema, and the row joins newdt when
            // Rows.Add runs, so the returned table holds exactly this one filled row.
            newdt.Rows.Add(dr);


            return newdt;
        }
    }
}
