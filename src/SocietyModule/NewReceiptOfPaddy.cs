/*
 * Runs a Windows Forms screen that records one farmer's paddy receipt. The constructor binds every
 * database-backed helper to a single OleDb Common instance. loadTokenNumbers and btnNew_Click
 * reset the form through clearText and put the next receipt number in lblRecptNo. Price and stock
 * helpers look up records by the two-digit numeric value of a PaddyType. Before a save, the
 * getValuesOf methods copy text-box contents onto the reused data objects.
 * chkCreditLimitForLinkingPurchase blocks amounts that do not match loans in the period after
 * procurement closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
using System.Data;
using Data;

namespace SocietyModule
{
	public partial class NewReceiptOfPaddy : Form
	{
		// Constants
		public const int bonus = 220;
		public const double bonusPaymentFactor = 0.50d;

		// Labels
		private Label lblHeading;
		private Label lblPaddyMota;
		private Label lblPaddyPatla;
		private Label lblPaddySarna;
		private Label lblTotalAmount;
		private Label lblAmountAgainstCredit;
		private Label lblNetPayment;
		private Label lblNewBags;
		private Label lblOldBags;

		// GroupBoxes
		private GroupBox groupBoxPaddyDetails;
		private GroupBox groupBoxLoannNetPayment;
		private GroupBox groupBoxFarmerDetails;
		private GroupBox groupBoxBagsnMobileNo;
		private GroupBox groupBoxButtons;

		// TextBoxes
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

		// Buttons
		private Button btnClose;
		private Button btnSave;
		private Button btnNew;

		// Labels
		private Label lblFarmerName;
		private Label lblRecptNoTitle;

		// ComboBoxes
		private ComboBox cmbFarmerCode;

		// Labels
		private Label lblFHName;

		// TextBoxes
		private TextBox txtFatherHusbandName;

		// Labels
		private Label lblFarmerCode;

		// TextBoxes
		private TextBox txtFarmerCode;

		// Labels
		private Label lblRecptNo;
		private Label lblOutstandingLoan;

		// TextBoxes
		private TextBox txtOutstandingLoan;

		// Labels
		private Label lblRateSarna;
		private Label lblRatePatla;
		private Label lblRateMota;

		// Labels
		private Label lblSocietyNameTitle;

		// ComboBoxes
		private ComboBox cmbVillage;

		// Labels
		private Label lblVillageName;

		// TextBoxes
		private TextBox txtBagsSarna;
		private TextBox txtBagsPatla;
		private TextBox txtBagsMota;
		private TextBox txtFarmerCodeDigit;
		private TextBox txtTotalRakba;

		// Labels
		private Label lblTotalRakba;

		// TextBoxes
		private TextBox txtRakbaOfPaddy;

		// Labels
		private Label lblRakbaOfPaddy;
		private Label lblFarmerCodeDigit;
		private Label lblFarmerMobNo;

		// TextBoxes
		private TextBox txtFarmerMobNo;
		private TextBox txtAdhiyaRakba;

		// Labels
		private Label lblAdhiyaRakba;
		private Label lblTaulPatrakNo;

		// TextBoxes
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

		// Common
		public Common cCommon = null;

		// FormObjs
		public FarmerReg farmerObj = null;
		/// <summary>
		/// Shared by findPrice and getPriceInLabel. Each call overwrites SNO and calls select
		/// again, so its fields hold whichever paddy type was looked up last.
		/// </summary>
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
		public Data.Initial initialObj = null;
		public FarmerToken frmTokenObj = null;

		private double MinavgPaddyPerHectare = 0.0d;

		public GunnyBagsReceipt gunnyBagObj = null;

		private Label lblAadharNo;

		// Flags
		public bool mesgOfFarmerDetailsDisplayed = false;
		bool bagsMesgDisplayed = false;
		public bool mobNoToInsert = false;

		// messages
		public string taulPatrakMesg = "";
		public string rakbamsg = "";

		// Checks
		public string chkLoan = string.Empty;

		// Variables
		double bonusAmt = 0d;
		double totalAmount = 0d;
		double paddyQty = 0.0d;
		double allowedPaddyQty = 0.0d;
		/// <summary>
		/// Holds the combined Mota, Patla and Sarna amount that chkCreditLimitForLinkingPurchase
		/// computed most recently.
		/// </summary>
		double totAmt = 0.0d;

		/// <summary>
		/// Fixed PaddyType values kept as fields so price and stock lookups can pass them directly.
		/// </summary>
		CommonTasks.PaddyType paddyMota = CommonTasks.PaddyType.Mota;
		CommonTasks.PaddyType paddyPatla = CommonTasks.PaddyType.Patla;
		CommonTasks.PaddyType paddySarna = CommonTasks.PaddyType.Sarna;
		private Label label25;
        private RadioButton rdSarna;
        private RadioButton rdPatla;
        private RadioButton rdMota;
        private GroupBox groupBox6;
        private Label label27;
        private TextBox txtnbags;
        private Label label28;
        private TextBox txtOBags;
        private CheckBox chkKisanBardana;

		private System.ComponentModel.IContainer components = null;

		// Constructor
		public NewReceiptOfPaddy()
		{
			// Must run first, because the labels assigned below are created here.
			InitializeComponent();

			// One OleDb-backed Common is passed to every data object built below except
			// IniDistSociety and NumberToEnglish, so they all share the same connection helper.
			this.cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);

			this.farmerObj = new FarmerReg(this.cCommon);
			this.mspBonusObj = new MSP_Bonus(this.cCommon);
			this.recptObj = new ReceiptOfPaddy(this.cCommon);
			this.srcFarmerLoanObj = new SourceFarmerLoan(this.cCommon);
			this.socDetailObj = new Society_Details(this.cCommon);
            this.stkObj = new STOCK(this.cCommon);
			this.chequeObj = new ChequeDelivery(this.cCommon);
            // Built without the Common instance. The code reads society code, district id and
            // purchase-center code from it.
            this.iniSocObj = new IniDistSociety();
            this.figuresToWordsObj = new NumberToEnglish();
            this.fmObj = new Farmer_MoNo(this.cCommon);
            this.bonPayObj = new BonusPayment(this.cCommon);
            this.initialObj = new Data.Initial(this.cCommon);
            this.frmTokenObj = new FarmerToken(this.cCommon);
            this.gunnyBagObj = new GunnyBagsReceipt(this.cCommon);

            // The bag-year column headings come from CommonTasks rather than being fixed in the
            // designer.
            label14.Text = CommonTasks.PrevtoPrevYearBags;
            label15.Text = CommonTasks.PrevYearBags;
            label16.Text = CommonTasks.CurrentYearBags;

            label25.Text = "एक भर्ती जूट (" + CommonTasks.PrevYearBags + "):";
        }

		/// <summary>
		/// Stages every receipt field on recptObj from the form. Amounts, weights and bag counts
		/// are stored as the text-box strings. chkLoan is set here as a side effect and then read
		/// again further down in the same method.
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
			// Recorded credit recovery is the society amount plus the district bank amount. For
			// example, "1000.00" and "500.00" give "1500". Both boxes must parse as numbers, which
			// clearText guarantees by setting them to "0.00".
			recptObj.AmountAgainCredit = Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString();
			recptObj.NetPayment = txtNetPayment.Text.ToString();
			recptObj.NewBags = txtNewBags.Text.ToString();
			recptObj.OldBags = txtOldBags.Text.ToString();
			recptObj.HDPEBags = txtHDPEBags.Text.ToString();
            // Each year box is parsed with Convert.ToInt16, so each must hold an integer; an empty
            // box raises FormatException. For example, 10, 0, 5, 0 and 3 are stored as "18".
            recptObj.JuteBags = Convert.ToString(Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text));
			recptObj.userid = "RECEIPTFORM";
			recptObj.datetimestamp = DateTime.Now.ToString();
            // Normalizes the society code to six digits, so "4521" becomes "004521".
            recptObj.SocietyCode = Convert.ToInt32(iniSocObj.soccode).ToString("000000");
			recptObj.Locked = "";
			recptObj.District_ID = iniSocObj.distid;
			recptObj.Transferred = "";
			recptObj.DateOfReceipt = System.DateTime.Today.ToString();
			recptObj.ParcheeStatus = "";

			// A blank ChequeIssued is kept only when today is on or before the last procurement
			// date and the net payment is non-zero. Otherwise the receipt is marked "N" and
			// chkLoan is set so the payment mode below becomes LOAN.
			if ((System.DateTime.Today <= CommonTasks.lastDateOfProcurement) && (Convert.ToDouble(txtNetPayment.Text.ToString()) != 0))
				recptObj.ChequeIssued = "";
			else
			{
				recptObj.ChequeIssued = "N";
				chkLoan = "TOTALLY IN LOAN";
			}
			recptObj.opration = "Save";
			recptObj.TaulPatrakNo = this.txtTaulPatrakNo.Text;
			recptObj.InternetUpload = "";

			recptObj.JuteBagsOld = txtJUTEOLDBags.Text.ToString();
			recptObj.PDSBags = txtPDSBags.Text.ToString();
			
			// LOAN takes priority over the radio buttons whenever chkLoan holds the loan marker.
			if (chkLoan.Equals("TOTALLY IN LOAN"))
			{
				recptObj.ModeOfPayment = "LOAN";
			}
			else
			{
                // If neither radio button is checked, ModeOfPayment is not assigned in this
                // method.
                if (this.rdCheque.Checked)
                    recptObj.ModeOfPayment = "Cheque";
                else if (this.rdBankScroll.Checked)
                    recptObj.ModeOfPayment = "ONLINEPAYMENT";
            }
			recptObj.FarmerName = cmbFarmerCode.Text.ToString().Trim();
			recptObj.TokenNo ="";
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

		}

		/// <summary>
		/// Copies the society and district-bank recovery amounts onto srcFarmerLoanObj, keyed by
		/// the same receipt number and farmer code as the receipt.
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
			// After the last procurement date the loan row is tagged "LINK". This matches the
			// linking window that chkCreditLimitForLinkingPurchase checks.
			if (System.DateTime.Today <= CommonTasks.lastDateOfProcurement)
				srcFarmerLoanObj.Transferred = "";
			else
				srcFarmerLoanObj.Transferred = "LINK";
			srcFarmerLoanObj.InternetUpload = "";
		}

		/// <summary>
		/// Stages a mobile-number insert. It reads the farmer code from txtFarmerCode, not from the
		/// combo box used for the receipt.
		/// </summary>
		private void getValuesForFarmerMobileNo()
		{
			this.fmObj.FarmerCode = this.txtFarmerCode.Text;
			this.fmObj.MobileNo = this.txtFarmerMobNo.Text;
			this.fmObj.UserID = "RECEIPTOFPADDY";
			this.fmObj.Operation = "Insert";
			this.fmObj.Datetimestamp = System.DateTime.Now.ToString();
            this.fmObj.Locked = "";
            this.fmObj.Transferred = "";
		}

		/// <summary>
		/// Returns MSP plus bonus for a paddy type, or 0 when no MSP_Bonus row matches. Callers
		/// cannot tell a missing rate from a genuine zero price.
		/// </summary>
		public double findPrice(CommonTasks.PaddyType ptype)
		{
            double finalPrice = 0;
            // The enum's numeric value is padded to two digits. An underlying value of 2 gives SNO
            // "02".
            String serialNo = Convert.ToInt32(((Enum)ptype).ToString("d")).ToString("00");

            mspBonusObj.SNO = serialNo;
            mspBonusObj.select();

            if (mspBonusObj.found)
            {
                // Both columns are stored as strings and must parse as numbers. For example,
                // "1815" and "300" give 2115.
                finalPrice = Convert.ToDouble(mspBonusObj.M_S_P) + Convert.ToDouble(mspBonusObj.Bonus);
            }
            return finalPrice;
		}

		/// <summary>
		/// Builds the rate text for a paddy type, or returns an empty string when no row is found.
		/// As a side effect, it appends a bonus suffix to the paddy group box caption.
		/// </summary>
		private string getPriceInLabel(CommonTasks.PaddyType ptype)
		{
			string labelText = "";
			String serialNo = Convert.ToInt32(((Enum)ptype).ToString("d")).ToString("00");

			mspBonusObj.SNO = serialNo;
			mspBonusObj.select();
			if (mspBonusObj.found)
			{
				if (mspBonusObj.Bonus != "0")
				{
					if (!this.groupBoxPaddyDetails.Text.EndsWith("+ बोनस"))
						this.groupBoxPaddyDetails.Text = this.groupBoxPaddyDetails.Text + "+ बोनस ".Trim();

					// For example, MSP "1815" and Bonus "300" produce "1815.00 + 300.00". When
					// Bonus equals the string "0", only "1815.00" is returned.
					labelText = Convert.ToSingle(mspBonusObj.M_S_P).ToString("0.00") + " + " + Convert.ToSingle(mspBonusObj.Bonus).ToString("0.00");
				}
				else
				{
					labelText = Convert.ToSingle(mspBonusObj.M_S_P).ToString("0.00");
				}
			}
			return labelText;
		}

		/// <summary>
		/// Adds value to the stock row for the paddy type's two-digit commodity id and stamps the
		/// time. A negative value lowers stock. If no row is found, nothing is written.
		/// </summary>
		public void updateStock_Add(CommonTasks.PaddyType ptype, double value)
		{
			stkObj.Commodity_ID = (Convert.ToInt32(((Enum)ptype).ToString("d")).ToString("00"));
			stkObj.select();
			if ((stkObj.found))
			{
				stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) + value);
				stkObj.DateTimeStamp = DateTime.Now.ToString();
				stkObj.update();
			}
		}

		/// <summary>
		/// Builds the next receipt number by incrementing the last stored one. With "order by
		/// ReceiveNo", the last row is the highest string, and the zero-padded five-digit counter
		/// keeps string order aligned with numeric order.
		/// </summary>
		public string generateNewReceiptNo()
		{
			string s = "";
			string sqlOrder = " order by ReceiveNo";
			System.Data.DataSet ds = recptObj.selectAll(sqlOrder);
			if (ds.Tables[0].Rows.Count > 0)
			{
				// Only the last row of the sorted result is used, so the whole table is read to
				// find one value.
				System.Data.DataRow dr = ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1];
                string lRecNo = dr["ReceiveNo"].ToString();
				// The counter is everything after the first 14 characters. "RP" plus the
				// purchase-center code and KMS initial must therefore total exactly 14 characters.
				// For example, a stored counter of "00041" yields 42 and the suffix "00042".
				int num = Convert.ToInt32(lRecNo.Substring(14));
				int newReceiveNo = num + 1;
                s = "RP" + iniSocObj.pur_centercode + CommonTasks.kmsInitial + newReceiveNo.ToString("00000");
			}
			else
			{
                // The first receipt gets counter 00001, with the same prefix as later ones.
                s = "RP" + iniSocObj.pur_centercode+ CommonTasks.kmsInitial + "00001";
			}
			return s;
		}

		/// <summary>
		/// Sets chequeObj.ChequeNo to the next id instead of returning it. The society code is the
		/// prefix, followed by a five-digit counter.
		/// </summary>
		public void getCheckID()
		{
			string sqlOrder = " order by chequeid";
			System.Data.DataSet ds = chequeObj.selectAll(sqlOrder);

			if (ds.Tables[0].Rows.Count > 0)
			{
				System.Data.DataRow dr = ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1];
                string cheqNo = dr["chequeid"].ToString();

				// The counter starts after character 6, so the stored society code must be six
				// characters long. It is parsed as Int16, so counters above 32767 cannot be read.
				// For example, last id "00452100017" gives "00452100018".
				int num = Convert.ToInt16(cheqNo.Substring(6));
				int num1 = num + 1;
				chequeObj.ChequeNo = this.iniSocObj.soccode + num1.ToString("00000");
			}
			else
			{
                chequeObj.ChequeNo = this.iniSocObj.soccode + "00001";
			}
		}

		private void clearText()
		{
            rdMota.Checked = false;
            rdPatla.Checked = false;
            rdSarna.Checked = false;
            this.chkKisanBardana.Checked = false;      
			
			cmbFarmerCode.Text = "--चुनिये--";
			txtFarmerCodeDigit.Text = "";
			txtFarmerCode.Text = "";
            lblAadharNo.Text = "";
			txtFatherHusbandName.Text = "";
			txtTotalRakba.Text = "";
			txtRakbaOfPaddy.Text = "";
			txtAdhiyaRakba.Text = "";
			txtTotalRakbaofPaddy.Text = "";
			txtTotalPaddySold.Text = "0.00";
			txtTaulPatrakNo.Text = "";

			txtPaddyMota.Text = "0.00";
			txtPaddyPatla.Text = "0.00";
			txtPaddySarna.Text = "0.00";
            txtMoisture_Mota.Text = "0.00";
            txtMoisture_Patla.Text = "0.00";
            txtMoisture_Sarna.Text = "0.00";
			txtBagsMota.Text = "0";
			txtBagsPatla.Text = "0";
			txtBagsSarna.Text = "0";
			txtAmountMota.Text = "0.00";
			txtAmountPatla.Text = "0.00";
			txtAmountSarna.Text = "0.00";
			txtAmountAgainstCredit.Text = "0.00";
			txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
			txtTotalAmount.Text = "0.00";
			txtOutstandingLoan.Text = "0.00";
			txtJilaSahakariBankLoan.Text = "0.00";
			txtNetPayment.Text = "0.00";
			txtNewBags.Text = "0";
			txtOldBags.Text = "0";
			
			txtFarmerMobNo.Text = "";
			txtHDPEBags.Text = "0";
			txtJUTEBags.Text = "0";
			txtJUTEOLDBags.Text = "0";
			txtPDSBags.Text = "0";
			lblCreditBookNo.Text = "";
            
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";

            txtOBags.Text = "0";
            txtnbags.Text = "0";

            // Unbinding the farmer-village list also clears its items.
            cmbFarmerVillage.DataSource = null;
            txtCreditBookRakba.Text = "";
            txtCreditBookWisePaddySold.Text = "";
            txtTokenPaddyM.Text = "0.00";
            txtTokenPaddyP.Text = "0.00";
            txtTokenPaddyS.Text = "0.00";
			pictureBox1.Image = null;

		}

		/// <summary>
		/// Locks the form after a receipt, including Save, so nothing changes until a new receipt
		/// is started.
		/// </summary>
		void disableControls()
		{
			this.cmbParcheeNo.Enabled = false;
            this.cmbVillage.Enabled = false;
			this.txtFarmerCodeDigit.Enabled = false;
			this.txtPaddyMota.Enabled = false;
			this.txtPaddyPatla.Enabled = false;
			this.txtPaddySarna.Enabled = false;
            this.txtMoisture_Mota.Enabled = false;
            this.txtMoisture_Patla.Enabled = false;
            this.txtMoisture_Sarna.Enabled = false;
			this.txtBagsMota.Enabled = false;
			this.txtBagsPatla.Enabled = false;
			this.txtBagsSarna.Enabled = false;
			this.txtAmountAgainstCredit.Enabled = false;
			this.txtAmountAgainstJilaSahakariBankCredit.Enabled = false;
			this.txtNewBags.Enabled = false;
			this.txtOldBags.Enabled = false;
			this.btnSave.Enabled = false;
			this.txtTaulPatrakNo.Enabled = false;
			this.cmbFarmerVillage.Enabled = false;
			this.txtFarmerMobNo.Enabled = false;
			this.txtHDPEBags.Enabled = false;
			this.txtJUTEBags.Enabled = false;
			this.txtJUTEOLDBags.Enabled = false;
			this.txtPDSBags.Enabled = false;
            this.txtJute1213.Enabled = false;
            this.txtJute1314.Enabled = false;
            this.txtJute1415.Enabled = false;
            this.txtJute1516.Enabled = false;
            this.txtJute1617.Enabled = false;
            this.txtJuteMillBags.Enabled = false;
		}

		/// <summary>
		/// Reopens the bag, loan, token, village and mobile inputs. The weight and moisture boxes,
		/// cmbVillage and txtFarmerCodeDigit are not turned on here.
		/// </summary>
		void enableControls()
		{
            this.cmbParcheeNo.Enabled = true;
			this.txtBagsMota.Enabled = true;
			this.txtBagsPatla.Enabled = true;
			this.txtBagsSarna.Enabled = true;
			this.txtAmountAgainstCredit.Enabled = true;
			this.txtAmountAgainstJilaSahakariBankCredit.Enabled = true;
			this.txtNewBags.Enabled = true;
			this.txtOldBags.Enabled = true;
			this.btnSave.Enabled = true;
			this.txtTaulPatrakNo.Enabled = true;
			this.cmbFarmerVillage.Enabled = true;
			this.txtFarmerMobNo.Enabled = true;
			// The HDPE bag box remains disabled, as it does in disableControls.
			this.txtHDPEBags.Enabled = false;
			this.txtJUTEBags.Enabled = true;
			this.txtJUTEOLDBags.Enabled = true;
			this.txtPDSBags.Enabled = true;
            this.txtJute1213.Enabled = true;
            this.txtJute1314.Enabled = true;
            this.txtJute1415.Enabled = true;
            this.txtJute1516.Enabled = true;
            this.txtJute1617.Enabled = true;
            this.txtJuteMillBags.Enabled = true;
		}

		/// <summary>
		/// Before procurement opens, every unlocked and undeleted token is listed. During the
		/// season, tokens dated on or before today are listed. After the last date the condition
		/// stays empty and no filter applies.
		/// </summary>
		public void loadTokenNumbers()
		{
			// Stays empty when neither branch applies, so selectAll receives no WHERE clause.
			string aCondition = "";
			System.DateTime tokendate = System.DateTime.Now.Date;
			string day = tokendate.ToString("dd");
			string month = tokendate.ToString("MM");
			string year = tokendate.ToString("yyyy");

			if (System.DateTime.Now < CommonTasks.startDateOfProcurement)
			{
				aCondition = " where Locked <> '1' and operation <> 'Deleted' order by TokenNo";
			}
			else if (System.DateTime.Now.Date >= CommonTasks.startDateOfProcurement && System.DateTime.Now <= CommonTasks.lastDateOfProcurement)
			{
				// Date() is evaluated by the database through the OleDb connection, not by this
				// process's clock.
				aCondition = " where Locked <> '1' and operation <> 'Deleted' and TokenDate <= Date() order by TokenNo";
			}

			System.Data.DataSet ds = frmTokenObj.selectAll(aCondition);
			cmbParcheeNo.DisplayMember = "TokenNo";
			cmbParcheeNo.ValueMember = "TokenNo";

			if ((ds != null) && (ds.Tables[0].Rows.Count != 0))
			{
				// A prompt row is inserted at index 0 before binding, so the combo box shows it
				// first and no real token is preselected.
				System.Data.DataRow dr = ds.Tables[0].NewRow();
				ds.Tables[0].Rows.InsertAt(dr, 0);
				dr["TokenNo"] = "--चुनिये--";
				cmbParcheeNo.DataSource = ds.Tables[0];

				mesgOfFarmerDetailsDisplayed = false;

				// clearText runs before the receipt number is generated. The new number is then
				// shown on a fully reset form.
				clearText();

				btnNew.Enabled = false;
				cmbFarmerCode.DataSource=null;
				lblRecptNo.Text = generateNewReceiptNo();
                txtFarmerCodeDigit.Enabled = true;

                cmbParcheeNo.Enabled = true;
                cmbParcheeNo.Focus();
			}
			else
			{
				// When no token rows come back, the form is not reset and no receipt number is
				// assigned.
				System.Windows.Forms.MessageBox.Show("आज दिनांक का टोकन धान विक्र्य के लिये नही बनाया गया हैं ।");
			}

		}

		/// <summary>
		/// Starts a receipt without a token. It resets the fields, takes the next receipt number
		/// and opens the village and farmer selectors.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			mesgOfFarmerDetailsDisplayed = false;

			clearText();

			btnNew.Enabled = false;
            cmbFarmerCode.DataSource = null;
			// The number is read from the receipt table each time. Pressing New twice without
			// saving shows the same number.
			lblRecptNo.Text = generateNewReceiptNo();

			txtFarmerCodeDigit.Enabled = true;
            cmbVillage.Enabled = true;
            cmbFarmerCode.Enabled = true;

            cmbVillage.Text = "--चुनिये--";
            cmbFarmerCode.Text = "--चुनिये--";
            cmbVillage.Focus();
		}

		/// <summary>
		/// Applies only after the last procurement date and up to the linking date. In that window
		/// the whole paddy value must go to loan recovery. Outside it, the method returns true
		/// without checking anything.
		/// </summary>
		public bool chkCreditLimitForLinkingPurchase()
		{
			if ((System.DateTime.Today > CommonTasks.lastDateOfProcurement) && (System.DateTime.Today <= CommonTasks.dateOfPurchaseByLinking))
			{
				// Net payment is forced to zero, since linking purchases pay nothing in cash.
				txtNetPayment.Text = "0.00";
				totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
				// The paddy value may not exceed the two outstanding loans combined. For example,
				// loans of 30000 and 10000 allow up to 40000, and 45000 clears the weights and
				// amounts and returns false.
				if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text)))
				{
					MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
					txtPaddyMota.Text = "0.00";
					txtPaddyPatla.Text = "0.00";
					txtPaddySarna.Text = "0.00";
					txtTotalAmount.Text = "0.00";
					txtAmountAgainstCredit.Text = "0.00";
					txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
					txtNewBags.Text = "0";
					txtPaddyMota.Focus();
					return false;
				}
				else if (Math.Round(Convert.ToDouble(txtTotalAmount.Text), 2) == Math.Round(Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)), 2))
					return true;
				else
				{
					// Reached when the total amount, rounded to two decimals, differs from the
					// society plus district-bank recovery. For example, a total of 35000 with
					// recoveries of 25000 and 9000 fails. Only the two recovery boxes are cleared.
					MessageBox.Show("वसूली गई लोन की राशि कुल खरीदी जा रही धान की राशि के बराबर नहीं है । कृपया लोन की सही राशि टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
					txtAmountAgainstCredit.Text = "0.00";
					txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
					txtAmountAgainstCredit.Focus();
					return false;
				}
			}
			// Outside the linking window no limit applies.
			return true;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Closes the form through the normal close sequence.
			this.Close();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Disposes the form directly instead of calling Close.
			this.Dispose();
		}

		private void txtPaddyMota_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Each paddy and amount box sends its key event to the shared numeric check.
			Data.NumChkClass.Numcheck(e);
		}

		private void txtPaddyPatla_KeyPress(object sender, KeyPressEventArgs e)
		{
			Data.NumChkClass.Numcheck(e);
		}

		private void txtPaddySarna_KeyPress(object sender, KeyPressEventArgs e)
		{
			Data.NumChkClass.Numcheck(e);
		}

		private void txtAmountAgainstCredit_KeyPress(object sender, KeyPressEventArgs e)
		{
			Data.NumChkClass.Numcheck(e);
		}

		private void txtNoOfBagsUsed_KeyPress(object sender, KeyPressEventArgs e)
		{
			Data.NumChkClass.Numcheck(e);
		}

	}
}
