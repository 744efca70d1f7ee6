/*
 * Shows a paddy receipt form in one of two modes, chosen by paramEditOrParchee. With 1, the
 * receipt list comes from loadReceiptNumbersAsParchee and saving goes through the parchee and new
 * buttons. With 2, it comes from loadUncommittedReceiptNumbers and the edit, delete and date
 * controls are shown. The constructor builds data objects that share one DataAccess.Common
 * instance. When a receipt is chosen, showFarmerDetails fills the farmer's land, sales, loan,
 * village, credit book and photo boxes from those objects, SQL sums and an XML file. Each paddy
 * weight box is checked on Leave before its amount and bags are recalculated, and
 * getValuesForUpdation copies the boxes into recptObj.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Resources;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyTokenWiseBackup : System.Windows.Forms.Form
    {
        /// <summary>
        /// The caller sets this before the form loads. The load handler acts only on 1 and 2. Any
        /// other value skips both mode branches but still sets the rate captions and resets the
        /// inputs.
        /// </summary>
        public int paramEditOrParchee = 0;
        public const int bonus = 220;
        public const double bonusPaymentFactor = 0.5;
        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSaveEdit;
        private System.Windows.Forms.GroupBox groupBoxBagsnMobileNo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtNewBags;
        private System.Windows.Forms.TextBox txtOldBags;
        private System.Windows.Forms.GroupBox groupBoxRecptNoFarmer;
        private System.Windows.Forms.TextBox txtFarmerName;
        private System.Windows.Forms.Label lblFarmerCode;
        private System.Windows.Forms.Label lblVillageName;
        private System.Windows.Forms.TextBox txtFarmerCode;
        private System.Windows.Forms.Label lblFHName;
        private System.Windows.Forms.TextBox txtVillageName;
        private System.Windows.Forms.TextBox txtFatherName;
        private System.Windows.Forms.Label lblRecptNo;
        private System.Windows.Forms.Label lblFarmerName;
        private System.Windows.Forms.GroupBox groupBoxLoannNetPayment;
        private System.Windows.Forms.TextBox txtAmountAgainstCredit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtNetPayment;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.ComboBox cmbReceiptNo;
        private System.Windows.Forms.GroupBox groupBoxPaddyDetails;
        private System.Windows.Forms.TextBox txtBagsSarna;
        private System.Windows.Forms.TextBox txtBagsPatla;
        private System.Windows.Forms.TextBox txtBagsMota;
        private System.Windows.Forms.Label lblRateSarna;
        private System.Windows.Forms.Label lblRatePatla;
        private System.Windows.Forms.Label lblRateMota;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtAmountSarna;
        private System.Windows.Forms.TextBox txtOutstandingLoan;
        private System.Windows.Forms.TextBox txtAmountPatla;
        private System.Windows.Forms.TextBox txtAmountMota;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPaddySarna;
        private System.Windows.Forms.TextBox txtPaddyPatla;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.TextBox txtPaddyMota;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtFarmerMobNo;
        private System.Windows.Forms.Label lblDateOfReceipt;
        private System.Windows.Forms.TextBox txtDateOfReceipt;
        private System.Windows.Forms.GroupBox groupBoxDateOfRecptSelection;
        private System.Windows.Forms.RadioButton rdBtnShowAllRecptNos;
        private System.Windows.Forms.Label lblSelectDateOfReceipt;
        private System.Windows.Forms.RadioButton rdBtnSelectDate;
        private System.Windows.Forms.DateTimePicker DateOfReceipt;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSaveParchee;
        private System.Windows.Forms.Label lblSoldPaddy;
        private System.Windows.Forms.TextBox txtTotalPaddySold;
        private System.Windows.Forms.Label lblTotalPaddySold;
        private System.Windows.Forms.TextBox txtRakbaOfPaddy;
        private System.Windows.Forms.TextBox txtTotalRakba;
        private System.Windows.Forms.Label lblRakbaOfPaddy;
        private System.Windows.Forms.Label lblTotalRakba;
        private System.Windows.Forms.TextBox txtTaulPatrakNo;
        private System.Windows.Forms.Label lblTaulPatrakNo;
        private System.Windows.Forms.TextBox txtAdhiyaRakba;
        private System.Windows.Forms.Label lblAdhiyaRakba;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Label lblAsterisk1;
        private System.Windows.Forms.Label lblAsterisk2;
        private System.Windows.Forms.Label lblAsteriskNote;
        private System.Windows.Forms.TextBox txtJilaSahakariBankLoan;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAmountAgainstJilaSahakariBankCredit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblModeofPayment;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdBankScroll;
        private System.Windows.Forms.RadioButton rdCheque;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtPDSBags;
        private System.Windows.Forms.TextBox txtJUTEOLDBags;
        private System.Windows.Forms.TextBox txtJUTEBags;
        private System.Windows.Forms.TextBox txtHDPEBags;
        private System.Windows.Forms.Label lblJUTEOLD;
        private System.Windows.Forms.Label lblJUTE;
        private System.Windows.Forms.Label lblHDPE;
        private System.Windows.Forms.Label lblPDS;
        private System.Windows.Forms.Label lblCreditBookNo;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtCreditBookWisePaddySold;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtTokenPaddyM;
        private System.Windows.Forms.TextBox txtTokenPaddyP;
        private System.Windows.Forms.TextBox txtTokenPaddyS;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtCreditBookRakba;
        private System.Windows.Forms.ComboBox cmbFarmerVillage;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblTokenNo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtTotalRakbaofPaddy;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtMoisture_Sarna;
        private System.Windows.Forms.TextBox txtMoisture_Patla;
        private System.Windows.Forms.TextBox txtMoisture_Mota;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtJute1213;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtJute1617;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtJute1516;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtJute1415;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtJute1314;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtJuteMillBags;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.RadioButton rdSarna;
        private System.Windows.Forms.RadioButton rdPatla;
        private System.Windows.Forms.RadioButton rdMota;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;


        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtOBags;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtnbags;
        /// <summary>
        /// The constructor builds this for OleDb and hands it to every data object created there
        /// except iniSocObj and figuresToWordsObj. showFarmerDetails also passes it to the
        /// Society_Details and FarmerCreditBookNo objects it creates, so all database work in this
        /// form goes through this one instance.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.FarmerReg farmerObj = null;
        public Data.MSP_Bonus mspBonusObj = null;
        /// <summary>
        /// This holds the receipt on screen. showFarmerDetails reads its FarmerCode and uses its
        /// selectAny for ad hoc SQL sums, and getValuesForUpdation writes every edited box back
        /// into it.
        /// </summary>
        public Data.ReceiptOfPaddy recptObj = null;
        public Data.SourceFarmerLoan srcFarmerLoanObj = null;
        public Data.IniDistSociety iniSocObj = null;
        public Data.ChequeDelivery chequeObj = null;
        public Data.NumberToEnglish figuresToWordsObj = null;
        public Data.STOCK stkObj = null;
        public Data.Farmer_MoNo fmObj = null;
        public Data.BonusPayment bonPayObj = null;
        public Data.BonusCheques bonCheqObj = null;
        public Data.FarmerToken frmTokenObj = null;

        /// <summary>
        /// getValuesForUpdation sets this to "TOTALLY IN LOAN" when the net payment is zero. That
        /// value then makes it store LOAN as the payment mode instead of reading the radio buttons.
        /// </summary>
        public string chkLoan = String.Empty;
        public string taulPatrakMesg = "";
        public string receipttype = String.Empty;
        /// <summary>
        /// These enum values are passed to getPriceInLabel for the rate captions and to findPrice
        /// in the Leave handlers, one per paddy type.
        /// </summary>
        CommonTasks.PaddyType paddyMota = CommonTasks.PaddyType.Mota;
        CommonTasks.PaddyType paddyPatla = CommonTasks.PaddyType.Patla;
        CommonTasks.PaddyType paddySarna = CommonTasks.PaddyType.Sarna;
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


        private int PrevTotalBags = 0;
        private int PrevHDPEBAGS = 0;
        private int PrevJUTEBAGS = 0;
        private int PrevJUTEOLDBAGS = 0;
        private int PrevPDSBAGS = 0;
        private int PrevJute1213 = 0;
        private int PrevJute1314 = 0;
        private int PrevJute1415 = 0;
        private int PrevJute1516 = 0;
        private int PrevJute1617 = 0;
        private int PrevJuteMill = 0;
        private double PrevMota = 0;
        private double PrevPatla = 0;
        private double PrevSarna = 0;
        public bool mobNoToInsert = false;
        /// <summary>
        /// Each paddy Leave handler passes this field to comparePaddySellingWithRakba right after
        /// calling calculateTotalPaddyQuantity for the selected receipt.
        /// </summary>
        double paddyQty = 0;
        double totalAmount = 0;
        double MinavgPaddyPerHectare = 0;
        public string rakbamsg = "";
        double VillageAvgPaddy = 0;
        double VillageRakbaofPaddy = 0;
        double MaximumPaddyPurchase = 0;
        double RemainingPaddyPurchase = 0;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because the last lines write captions into
        /// designer-created labels.
        /// </summary>
        public EditOfReceiptOfPaddyTokenWiseBackup()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            farmerObj = new Data.FarmerReg(this.cCommon);
            mspBonusObj = new Data.MSP_Bonus(this.cCommon);
            recptObj = new Data.ReceiptOfPaddy(this.cCommon);
            srcFarmerLoanObj = new Data.SourceFarmerLoan(this.cCommon);
            stkObj = new Data.STOCK(this.cCommon);
            iniSocObj = new Data.IniDistSociety();
            chequeObj = new Data.ChequeDelivery(this.cCommon);
            figuresToWordsObj = new Data.NumberToEnglish();
            fmObj = new Data.Farmer_MoNo(cCommon);
            bonPayObj = new Data.BonusPayment(cCommon);
            bonCheqObj = new Data.BonusCheques(cCommon);
            frmTokenObj = new Data.FarmerToken(cCommon);
            // The bag-year captions come from CommonTasks, so these labels show whichever year
            // strings it supplies. label36 joins a fixed caption with the previous-year string.
            label32.Text = CommonTasks.PrevtoPrevYearBags;
            label31.Text = CommonTasks.PrevYearBags;
            label30.Text = CommonTasks.CurrentYearBags;
            label36.Text = "मिलर से एक भर्ती जूट बारदाने की संख्या (" + CommonTasks.PrevYearBags + "):";
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal built by
        /// concatenation. For example, O'Neil becomes O''Neil, and null comes back as null.
        /// showFarmerDetails passes every value it puts into SQL text or a DataTable filter through
        /// this.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// The receipt combo is filled for the chosen mode first and the rate captions are set
        /// next. clearText and disableControls run last, after btnNew is enabled, so their effect
        /// is applied on top of the mode setup in either mode.
        /// </summary>
        private void EditOfReceiptOfPaddy_Load(object sender, System.EventArgs e)
        {
            rdBankScroll.Text = "ऑनलाइन द्वारा";
            if (paramEditOrParchee == 1)
            {
                // Mode 1 hides the date filter, the edit and delete buttons and the three asterisk
                // notes, and shows btnSaveParchee and btnNew.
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
                // Mode 2 enables and shows the edit and delete buttons, the date selection group
                // and the receipt date box. It hides btnSaveParchee and btnNew and shows the
                // asterisk notes.
                loadUncommittedReceiptNumbers();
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
            // The rate captions are set in both modes, one for each paddy type.
            lblRateMota.Text = getPriceInLabel(paddyMota);
            lblRatePatla.Text = getPriceInLabel(paddyPatla);
            lblRateSarna.Text = getPriceInLabel(paddySarna);
            clearText();
            btnNew.Enabled = true;
            disableControls();
            cmbReceiptNo.Focus();
        }

        /// <summary>
        /// This needs recptObj.FarmerCode to be set and a receipt selected in cmbReceiptNo, since
        /// both feed the queries. If the farmer record is not found, no box is changed. The
        /// paddy-sold and loan sums leave out the selected receipt, so a receipt being edited is
        /// not counted against itself.
        /// </summary>
        private void showFarmerDetails()
        {
            // Collects every credit book number for the farmer, each followed by " ,".
            string creditBookNo = "";
            farmerObj.FarmerCode = recptObj.FarmerCode;
            farmerObj.select();
            if (farmerObj.found)
            {
                txtFarmerCode.Text = recptObj.FarmerCode;
                txtFarmerName.Text = farmerObj.FarmerName;
                txtFatherName.Text = farmerObj.Father_HusbandName;
                txtTotalRakba.Text = farmerObj.TotalRakba;
                txtRakbaOfPaddy.Text = farmerObj.RakbaOfPaddy;
                // For a farmer marked NO, the area is the sum of AdhiyaRakba over other
                // non-deleted farmer rows that name this farmer as AdhiyaRakbaOwnerCode with
                // AdhiyaRakbaLand YES. An aggregate without GROUP BY returns one row even when
                // nothing matches. Its null sum turns into an empty string, which
                // replaceIfEmptyStringWithZeroDecimal turns into zero.
                if (farmerObj.AdhiyaRakbaLand.Equals("NO"))
                {
                    string cmdText = "SELECT sum(FarmerReg.AdhiyaRakba) as AdhiyaRakba FROM FarmerReg where FarmerReg.AdhiyaRakbaOwnerCode='" + EscapeSqlLiteral(txtFarmerCode.Text) + "' and AdhiyaRakbaLand='YES' and FarmerReg.Opration<>'Deleted'";
                    System.Data.DataSet selectedRecords = recptObj.selectAny(cmdText);
                    if (selectedRecords != null && selectedRecords.Tables[0].Rows.Count > 0)
                    {
                        System.Data.DataRow dataRow = selectedRecords.Tables[0].Rows[0];
                        txtAdhiyaRakba.Text = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dataRow["AdhiyaRakba"].ToString())).ToString("0.000");
                        // One of two captions is chosen by whether the summed area is above zero.
                        // A sum of 0.000 keeps the plain caption.
                        if (Convert.ToDouble(txtAdhiyaRakba.Text) > 0)
                        {
                            lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                        }
                        else
                        {
                            lblAdhiyaRakba.Text = "अधिया का रकबा (हेक्ट में ) :";
                        }
                        // The net paddy area is the registered paddy area minus that sum. For
                        // example, 2.500 - 0.750 = 1.750, formatted to three places after passing
                        // through float.
                        txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) - Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.000");
                    }
                }
                // For YESG, the farmer's own AdhiyaRakba value is subtracted in the same way,
                // rather than a sum over other rows.
                if (farmerObj.AdhiyaRakbaLand.Equals("YESG"))
                {
                    lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                    txtAdhiyaRakba.Text = Convert.ToSingle(farmerObj.AdhiyaRakba).ToString("0.000");
                    txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) - Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.000");
                }
                // For YES, the farmer's AdhiyaRakba is added instead of subtracted. For example,
                // 2.500 + 0.750 = 3.250.
                if (farmerObj.AdhiyaRakbaLand.Equals("YES"))
                {
                    lblAdhiyaRakba.Text = "रेगहा/अधिया में ली गई का रकबा (हेक्ट में ) :";
                    txtAdhiyaRakba.Text = Convert.ToSingle(farmerObj.AdhiyaRakba).ToString("0.000");
                    txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) + Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.000");
                }
                // The sold-paddy and loan boxes are only refreshed when the farmer has at least
                // one receipt whose opration is not DELETED. Otherwise this method leaves those
                // boxes as they were.
                System.Data.DataSet dataSet1 = recptObj.select(" FarmerCode = '" + EscapeSqlLiteral(txtFarmerCode.Text) + "' and opration <> 'DELETED'");
                if (dataSet1.Tables[0].Rows.Count > 0)
                {
                    // Paddy sold is the sum of the three paddy weights over the farmer's other
                    // non-deleted receipts. For example, other receipts of 40 and 25.5 give 65.50.
                    // An empty sum counts as zero.
                    string cmdText = "select sum(AmountAgainCredit) as AmountAgainstCredit,sum(PaddyMotaW+PaddyPatlaW+PaddySarnaW) as PaddySold from ReceiptOfPaddy where FarmerCode='" + EscapeSqlLiteral(txtFarmerCode.Text) + "' and ReceiveNo<>'" + EscapeSqlLiteral(cmbReceiptNo.SelectedValue.ToString()) + "' and opration <> 'DELETED'";
                    System.Data.DataSet selectedRecords = recptObj.selectAny(cmdText);
                    if (selectedRecords.Tables[0].Rows.Count > 0)
                    {
                        System.Data.DataRow dataRow = selectedRecords.Tables[0].Rows[0];
                        txtTotalPaddySold.Text = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(dataRow["PaddySold"].ToString())).ToString("0.00");
                    }
                    else
                    {
                        txtTotalPaddySold.Text = "0.00";
                    }
                    // The outstanding loan is the registered loan on the farmer record minus what
                    // SourceFarmerLoan records against the farmer's other non-deleted receipts.
                    // This is worked out separately for LoanSociety and LoanJilaSahakariBank. For
                    // example, LoanSociety 10000 with 4000 taken on other receipts shows 6000.00.
                    string cmdTextSrcLoan = "SELECT sum(LoanSociety) as LnSociety, sum(LoanJilaSahakariBank) as LnJilaSahakariBank FROM SourceFarmerLoan where FarmerCode = '" + EscapeSqlLiteral(recptObj.FarmerCode) + "' and ReceiveNo <> '" + EscapeSqlLiteral(cmbReceiptNo.SelectedValue.ToString()) + "' and Operation <> 'Deleted' ";
                    System.Data.DataSet SelectedRecords1 = srcFarmerLoanObj.selectAny(cmdTextSrcLoan);
                    if (SelectedRecords1 != null && SelectedRecords1.Tables[0].Rows.Count > 0)
                    {
                        System.Data.DataRow dataRow = SelectedRecords1.Tables[0].Rows[0];
                        txtOutstandingLoan.Text = Convert.ToDouble(Convert.ToDouble(farmerObj.LoanSociety) - Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(dataRow["LnSociety"].ToString()))).ToString("0.00");
                        txtJilaSahakariBankLoan.Text = Convert.ToDouble(Convert.ToDouble(farmerObj.LoanJilaSahakariBank) - Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(dataRow["LnJilaSahakariBank"].ToString()))).ToString("0.00");
                    }
                    else
                    {
                        txtOutstandingLoan.Text = "0.00";
                        txtJilaSahakariBankLoan.Text = "0.00";
                    }
                }
                // The village name comes from Society_Details, looked up by the farmer's
                // VLocationCode. If no match is found, the box is left unchanged.
                Data.Society_Details vLocCodeObj = new Data.Society_Details(this.cCommon);
                vLocCodeObj.vulocation = farmerObj.VLocationCode;
                vLocCodeObj.select();
                if (vLocCodeObj.found)
                {
                    txtVillageName.Text = vLocCodeObj.vlocationname.ToString();
                }
                // Credit book numbers and the photo are only loaded when FarmerCreditBookNo finds
                // a row for this farmer.
                Data.FarmerCreditBookNo fmNoObj = new Data.FarmerCreditBookNo(cCommon);
                fmNoObj.FarmerCode = txtFarmerCode.Text;
                fmNoObj.selectFarmer();
                if (fmNoObj.found)
                {
                    if (!fmNoObj.CreditBookNo.Trim().Equals(""))
                    {
                        string cmdText = "SELECT FarmerCreditBookNo.CreditBookNo FROM FarmerCreditBookNo where FarmerCreditBookNo.FarmerCode ='" + EscapeSqlLiteral(txtFarmerCode.Text.Trim()) + "'";
                        System.Data.DataSet selectedRecords = fmNoObj.selectAny(cmdText);
                        if (selectedRecords != null && selectedRecords.Tables[0].Rows.Count > 0)
                            for (int i = 0; i < selectedRecords.Tables[0].Rows.Count; i++)
                            {
                                System.Data.DataRow dataRow = selectedRecords.Tables[0].Rows[i];
                                creditBookNo = creditBookNo + dataRow["CreditBookNo"].ToString().Trim() + " ,";
                            }
                        // Only the final comma is cut off, so books CB1 and CB2 display as "CB1
                        // ,CB2 " with a trailing space.
                        lblCreditBookNo.Text = creditBookNo.Substring(0, creditBookNo.Length - 1);
                    }
                    // The photo comes from an XML file named after iniSocObj.pur_centercode in the
                    // executable's folder. The first row whose FarmerCode matches holds a base64
                    // Photo, which is decoded into a Bitmap. Any failure here, such as no matching
                    // row or invalid base64, is swallowed, and the picture box keeps its current
                    // image.
                    try
                    {
                        if (databaseFileExists())
                        {
                            String filePath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\" + iniSocObj.pur_centercode + ".xml";
                            System.Data.DataSet ds1 = new DataSet();
                            ds1.ReadXml(filePath);
                            try
                            {
                                DataRow[] drr = ds1.Tables[0].Select("FarmerCode='" + EscapeSqlLiteral(txtFarmerCode.Text.Trim()) + "'");
                                string rslt = drr[0]["Photo"].ToString();
                                Byte[] imageBytes = Convert.FromBase64String(rslt);
                                MemoryStream ms = new MemoryStream(imageBytes);
                                System.Drawing.Bitmap bm = new Bitmap(ms);
                                pictureBox1.Image = bm;
                            }
                            catch (Exception)
                            { }
                        }
                    }
                    catch (Exception)
                    { }
                }
            }
        }

        /// <summary>
        /// Copies the edited boxes into recptObj and marks it as an Update. A receipt must be
        /// selected, since its value becomes ReceiveNo. Every box that is converted must hold a
        /// number, or the conversion throws before recptObj is fully filled.
        /// </summary>
        private void getValuesForUpdation()
        {
            recptObj.ReceiveNo = cmbReceiptNo.SelectedValue.ToString();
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
            // Both credit deductions are stored together as one AmountAgainCredit. For example,
            // 1000.00 plus 500.00 gives "1500", because the double's default ToString drops
            // trailing zeros.
            recptObj.AmountAgainCredit = Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString();
            recptObj.NetPayment = txtNetPayment.Text.ToString();
            recptObj.NewBags = txtNewBags.Text.ToString();
            recptObj.OldBags = txtOldBags.Text.ToString();
            recptObj.HDPEBags = txtHDPEBags.Text.ToString();
            // JuteBags is the total of the five year-wise jute boxes; for example, 10, 0, 5, 0 and
            // 0 give "15". The old-jute and miller counts are stored in their own fields further
            // down. Convert.ToInt16 throws for an empty box or a value outside the short range.
            recptObj.JuteBags = Convert.ToString(Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text));
            recptObj.TaulPatrakNo = txtTaulPatrakNo.Text;
            recptObj.opration = "Update";
            // A zero net payment stores ChequeIssued as "N" and sets chkLoan, which forces the
            // LOAN payment mode below. Any other net payment leaves ChequeIssued empty.
            if (Convert.ToDouble(txtNetPayment.Text.ToString()) != (double)0)
                recptObj.ChequeIssued = "";
            else
            {
                recptObj.ChequeIssued = "N";
                chkLoan = "TOTALLY IN LOAN";
            }
            recptObj.InternetUpload = "";
            recptObj.JuteBagsOld = txtJUTEOLDBags.Text.ToString();
            recptObj.PDSBags = txtPDSBags.Text.ToString();
            if (chkLoan.Equals("TOTALLY IN LOAN"))
            {
                recptObj.ModeOfPayment = "LOAN";
            }
            else
            {
                // Otherwise the mode follows the radio buttons. rdCheque stores Cheque, and
                // rdBankScroll, whose caption the load handler sets, stores ONLINEPAYMENT.
                if (rdCheque.Checked)
                    recptObj.ModeOfPayment = "Cheque";
                else if (rdBankScroll.Checked)
                    recptObj.ModeOfPayment = "ONLINEPAYMENT";
            }
            recptObj.Year_1213 = txtJute1213.Text.ToString();
            recptObj.Year_1314 = txtJute1314.Text.ToString();
            recptObj.Year_1415 = txtJute1415.Text.ToString();
            recptObj.Year_1516 = txtJute1516.Text.ToString();
            recptObj.Year_1617 = txtJute1617.Text.ToString();
            recptObj.MillerOnceUsed = txtJuteMillBags.Text.ToString();
            recptObj.Moisture_MotaW = txtMoisture_Mota.Text.ToString();
            recptObj.Moisture_PatlaW = txtMoisture_Patla.Text.ToString();
            recptObj.Moisture_SarnaW = txtMoisture_Sarna.Text.ToString();

        }

        /// <summary>
        /// Closing disposes the form directly. Nothing in this handler saves the boxes first.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Works only when the selected receipt value is not the "--चुनिये--" entry. The weight may
        /// exceed the token quantity by up to a quarter. With 100 in txtTokenPaddyM the limit is
        /// 125, so 125 passes and 125.01 is rejected. calculateTotalPaddyQuantity runs before the
        /// checks, ahead of the rakba comparison that uses paddyQty.
        /// </summary>
        private void txtPaddyMota_Leave(object sender, System.EventArgs e)
        {
            double paddyMotaQty = 0;
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());
                double variation = Convert.ToDouble(txtTokenPaddyM.Text) * 0.25;
                // Empty text counts as zero for this test, so an empty box passes whenever the
                // token quantity is not negative. It then reaches the empty-box branch below.
                if (Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(txtPaddyMota.Text)) > Convert.ToDouble(txtTokenPaddyM.Text) + variation)
                {
                    // On this rejection only the weight box is reset; the amount, bag and total
                    // boxes keep their earlier values.
                    MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के टोकन में दिये गये धान की मात्रा से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    txtPaddyMota.Text = "0.00";
                }
                else
                {
                    // If the weight is too high for the land area, it is reset to 0.00 as above,
                    // and amounts, bags and totals are not recalculated.
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                    {
                        MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ", "सोसायटी सॉफ्टवेयर ");
                        txtPaddyMota.Text = "0.00";
                    }
                    else
                    {
                        // An empty box is set to 0.00, and the amount and bag boxes for this type
                        // are set to zero before the totals are recalculated.
                        if (txtPaddyMota.Text == "")
                        {
                            txtPaddyMota.Text = "0.00";
                            txtAmountMota.Text = "0.00";
                            txtBagsMota.Text = "0";
                        }
                        else
                        {
                            // A typed weight is rounded for display to two decimals. Its amount is
                            // the weight times findPrice for Mota; for example, 50 at a price of
                            // 2000 gives 100000.00. The bag count comes from calulateBags.
                            paddyMotaQty = Convert.ToDouble(txtPaddyMota.Text);
                            txtPaddyMota.Text = Convert.ToString(paddyMotaQty.ToString("0.00"));
                            txtAmountMota.Text = Convert.ToDouble(paddyMotaQty * findPrice(paddyMota)).ToString("0.00");
                            txtBagsMota.Text = Convert.ToString(calulateBags(paddyMotaQty));
                        }
                        // The total and the net payment are recomputed after every accepted entry,
                        // including one cleared to zero, so both reflect the new Mota figure.
                        calTotalAmount();
                        calNetPayment();
                    }
                }
            }
        }

        /// <summary>
        /// Enables the three weight boxes, the society credit box and the old bags box together.
        /// controlsEnableFalse disables exactly the same five boxes.
        /// </summary>
        private void controlsEnableTrue()
        {
            txtPaddyMota.Enabled = true;
            txtPaddyPatla.Enabled = true;
            txtPaddySarna.Enabled = true;
            txtAmountAgainstCredit.Enabled = true;
            txtOldBags.Enabled = true;
        }

        private void controlsEnableFalse()
        {
            txtPaddyMota.Enabled = false;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = false;
            txtAmountAgainstCredit.Enabled = false;
            txtOldBags.Enabled = false;
        }

        public void getValuesForChequeDel()
        {
        }

        /// <summary>
        /// Follows the same checks and recalculation as the Mota handler, but uses the Patla token
        /// box, the Patla price and the Patla amount and bag boxes.
        /// </summary>
        private void txtPaddyPatla_Leave(object sender, System.EventArgs e)
        {
            double paddyPatlaQty = 0;
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());
                // The limit is the Patla token quantity plus a quarter, so a token of 80 allows up
                // to 100.00.
                double variation = Convert.ToDouble(txtTokenPaddyP.Text) * 0.25;
                if (Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(txtPaddyPatla.Text)) > Convert.ToDouble(txtTokenPaddyP.Text) + variation)
                {
                    MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के टोकन में दिये गये धान की मात्रा से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    txtPaddyPatla.Text = "0.00";
                }
                else
                {
                    // A failed rakba check resets only the Patla weight box, as in the Mota
                    // handler, and skips the recalculation.
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                    {
                        MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ", "सोसायटी सॉफ्टवेयर ");
                        txtPaddyPatla.Text = "0.00";
                    }
                    else
                    {
                        if (txtPaddyPatla.Text == "")
                        {
                            txtPaddyPatla.Text = "0.00";
                            txtAmountPatla.Text = "0.00";
                            txtBagsPatla.Text = "0";
                        }
                        else
                        {
                            // The Patla amount is the weight times findPrice for Patla. For
                            // example, 30 at a price of 2050 gives 61500.00.
                            paddyPatlaQty = Convert.ToDouble(txtPaddyPatla.Text);
                            txtPaddyPatla.Text = Convert.ToString(paddyPatlaQty.ToString("0.00"));
                            txtAmountPatla.Text = Convert.ToDouble(paddyPatlaQty * findPrice(paddyPatla)).ToString("0.00");
                            txtBagsPatla.Text = Convert.ToString(calulateBags(paddyPatlaQty));
                        }
                        calTotalAmount();
                        calNetPayment();
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same flow as the Mota and Patla handlers, using the Sarna boxes and price.
        /// Unlike them, a valid Sarna entry moves focus to the society credit box.
        /// </summary>
        private void txtPaddySarna_Leave(object sender, System.EventArgs e)
        {
            double paddySarnaQty = 0;
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());
                double variation = Convert.ToDouble(txtTokenPaddyS.Text) * 0.25;
                // The limit is the Sarna token quantity plus a quarter, so a token of 40 allows up
                // to 50.00. Empty text counts as zero here.
                if (Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(txtPaddySarna.Text)) > Convert.ToDouble(txtTokenPaddyS.Text) + variation)
                {
                    MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के टोकन में दिये गये धान की मात्रा से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    txtPaddySarna.Text = "0.00";
                }
                else
                {
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                    {
                        MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ", "सोसायटी सॉफ्टवेयर ");
                        txtPaddySarna.Text = "0.00";
                    }
                    else
                    {
                        // An empty box gets here because the token test above counted it as zero.
                        // Its weight, amount and bags are then set to zero before the totals run.
                        if (txtPaddySarna.Text == "")
                        {
                            txtPaddySarna.Text = "0.00";
                            txtAmountSarna.Text = "0.00";
                            txtBagsSarna.Text = "0";
                        }
                        else
                        {
                            paddySarnaQty = Convert.ToDouble(txtPaddySarna.Text);
                            txtPaddySarna.Text = Convert.ToString(paddySarnaQty.ToString("0.00"));
                            txtAmountSarna.Text = Convert.ToDouble(paddySarnaQty * findPrice(paddySarna)).ToString("0.00");
                            txtBagsSarna.Text = Convert.ToString(calulateBags(paddySarnaQty));
                        }
                        // Only the Sarna handler moves focus, and it does so before calTotalAmount
                        // and calNetPayment recompute the totals.
                        txtAmountAgainstCredit.Focus();
                        calTotalAmount();
                        calNetPayment();
                    }
                }
            }
        }
    }
}
