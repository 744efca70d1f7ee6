/*
 * Records a society's paddy purchase receipts against farmer tokens in a Windows Forms screen. The
 * constructor gives every database-backed helper the same OleDb Common instance. The New button
 * (or a direct call to loadTokenNumbers) fills the token list, clears the screen and assigns the
 * next receipt number. The getValues methods then copy the control text into the shared recptObj,
 * srcFarmerLoanObj and fmObj objects. The procurement dates in CommonTasks decide which tokens are
 * listed, whether a cheque is still due and whether a purchase must be settled entirely against
 * loans.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DataAccess;
using Data;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyTokenWiseBackup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Data-access helpers are created once in the constructor and reused for every receipt.
        /// Their properties therefore carry the last assigned or selected values until the next
        /// call overwrites them.
        /// </summary>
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

        //Variables declarations Section Begins
        public const int bonus = 220; //Rs 220.00
        public const double bonusPaymentFactor = 0.5;
        private double bonusAmt = 0.0;
        private double totalAmount = 0.0;
        private double paddyQty = 0.0;
        private double allowedPaddyQty = 0.0;
        private double totAmt = 0.0;
        /// <summary>
        /// Set back to false whenever a new receipt is started, in btnNew_Click and
        /// loadTokenNumbers.
        /// </summary>
        public bool mesgOfFarmerDetailsDisplayed = false;
        private bool bagsMesgDisplayed = false;
        private double MinavgPaddyPerHectare = 0.0;
        public bool mobNoToInsert = false;
        public string taulPatrakMesg = "";
        public string rakbamsg = "";
        public string chkLoan = string.Empty;
        //Variables declarations Section Ends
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
        private CommonTasks.PaddyType paddyMota=CommonTasks.PaddyType.Mota;
        private CommonTasks.PaddyType paddyPatla=CommonTasks.PaddyType.Patla;
        private CommonTasks.PaddyType paddySarna=CommonTasks.PaddyType.Sarna;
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
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls first, because the label assignments at the end need them
        /// to exist. Every helper except IniDistSociety and NumberToEnglish receives the same
        /// Common instance, so they all share one OleDb access configuration.
        /// </summary>
        public NewReceiptOfPaddyTokenWiseBackup()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            farmerObj = new FarmerReg(cCommon);
            mspBonusObj = new MSP_Bonus(cCommon);
            recptObj = new Data.ReceiptOfPaddy(cCommon);
            srcFarmerLoanObj = new Data.SourceFarmerLoan(cCommon);
            socDetailObj = new Data.Society_Details(cCommon);
            stkObj = new Data.STOCK(cCommon);
            chequeObj = new Data.ChequeDelivery(cCommon);
            iniSocObj = new Data.IniDistSociety();
            figuresToWordsObj = new Data.NumberToEnglish();
            fmObj = new Farmer_MoNo(cCommon);
            bonPayObj = new Data.BonusPayment(cCommon);
            initialObj = new Data.Initial(cCommon);
            frmTokenObj = new Data.FarmerToken(cCommon);
            // The jute bag labels are captioned from the year strings in CommonTasks rather than
            // fixed text.
            label14.Text = CommonTasks.PrevtoPrevYearBags;
            label15.Text = CommonTasks.PrevYearBags;
            label16.Text = CommonTasks.CurrentYearBags;
            label25.Text = "मिलर से एक भर्ती जूट बारदाने की संख्या (" + CommonTasks.PrevYearBags + "):";
        }

        //Methods Reading Values 
        private void getValuesOfReceiptOfPaddy()
        {
            recptObj.FarmerCode = this.cmbFarmerCode.SelectedValue.ToString();
            recptObj.ReceiveNo = this.lblRecptNo.Text.ToString();
            recptObj.PaddyMotaW = this.txtPaddyMota.Text.ToString();
            recptObj.PaddyMotaRs = this.txtAmountMota.Text.ToString();
            recptObj.PaddyPatlaW = this.txtPaddyPatla.Text.ToString();
            recptObj.PaddyPatlaRs = this.txtAmountPatla.Text.ToString();
            recptObj.PaddySarnaW = this.txtPaddySarna.Text.ToString();
            recptObj.PaddySarnaRs = this.txtAmountSarna.Text.ToString();
            recptObj.BagsMota = this.txtBagsMota.Text.ToString();
            recptObj.BagsPatla = this.txtBagsPatla.Text.ToString();
            recptObj.BagsSarna = this.txtBagsSarna.Text.ToString();
            recptObj.TotalAmount = this.txtTotalAmount.Text.ToString();
            // The stored credit amount is the society credit plus the district bank credit. For
            // example, 1500.00 + 500.00 gives "2000".
            recptObj.AmountAgainCredit = Convert.ToDouble((Convert.ToDouble(this.txtAmountAgainstCredit.Text) + Convert.ToDouble(this.txtAmountAgainstJilaSahakariBankCredit.Text))).ToString();

            recptObj.NetPayment = this.txtNetPayment.Text.ToString();
            recptObj.NewBags = this.txtNewBags.Text.ToString();
            recptObj.OldBags = this.txtOldBags.Text.ToString();
            recptObj.HDPEBags = this.txtHDPEBags.Text.ToString();
            // Jute bags are the sum of the five yearly boxes, each parsed as Int16. An empty box
            // throws FormatException, and a single box above 32767 throws OverflowException.
            recptObj.JuteBags = Convert.ToString(Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text));
            recptObj.userid = "RECEIPTFORM";
            recptObj.datetimestamp = System.DateTime.Now.ToString();
            // The society code is normalised to six digits, so "1234" becomes "001234".
            recptObj.SocietyCode = Convert.ToInt32(iniSocObj.soccode).ToString("000000");
            recptObj.Locked = "";
            recptObj.District_ID = iniSocObj.distid;
            recptObj.Transferred = "";
            recptObj.DateOfReceipt = DateTime.Today.ToString();
            recptObj.ParcheeStatus = "";

            // A cheque is still pending only while procurement is open and something is left to
            // pay. Otherwise the receipt is marked "N" and flagged as settled wholly in loan,
            // which in turn forces ModeOfPayment to "LOAN" below.
            if (System.DateTime.Today <= CommonTasks.lastDateOfProcurement && Convert.ToDouble(txtNetPayment.Text.ToString()) != 0)
                recptObj.ChequeIssued = "";
            else
            {
                recptObj.ChequeIssued = "N";
                chkLoan = "TOTALLY IN LOAN";
            }
            recptObj.opration = "Save";
            recptObj.TaulPatrakNo = txtTaulPatrakNo.Text;
            recptObj.InternetUpload = "";
            recptObj.JuteBagsOld = txtJUTEOLDBags.Text.ToString();
            recptObj.PDSBags = txtPDSBags.Text.ToString();
            // chkLoan is a form field, not a local, so this test reads whatever value it last
            // held.
            if (chkLoan.Equals("TOTALLY IN LOAN"))
            {
                recptObj.ModeOfPayment = "LOAN";
            }
            else
            {
                // If neither radio button is checked, ModeOfPayment keeps the value recptObj
                // already had.
                if (rdCheque.Checked)
                    recptObj.ModeOfPayment = "Cheque";
                else if (rdBankScroll.Checked)
                    recptObj.ModeOfPayment = "ONLINEPAYMENT";
            }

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
            
        }

        
        //Method Reading Values for Source Loan Table
        private void getValuesOfSourceFarmerLoan()
        {
            this.srcFarmerLoanObj.ReceiveNo = this.lblRecptNo.Text.ToString();
            this.srcFarmerLoanObj.FarmerCode = this.cmbFarmerCode.SelectedValue.ToString();
            this.srcFarmerLoanObj.LoanSociety = this.txtAmountAgainstCredit.Text.ToString();
            this.srcFarmerLoanObj.LoanJilaSahakariBank = this.txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            this.srcFarmerLoanObj.User_ID = "RECEIPTFORM";
            this.srcFarmerLoanObj.DateTimeStamp = System.DateTime.Now.ToString();
            this.srcFarmerLoanObj.Operation = "Save";
            this.srcFarmerLoanObj.SocietyCode = Convert.ToInt32(iniSocObj.soccode).ToString("000000");
            this.srcFarmerLoanObj.Locked = "";
            srcFarmerLoanObj.District_ID = iniSocObj.distid;

            // After the last procurement date, the record is tagged "LINK". This matches the
            // window in which chkCreditLimitForLinkingPurchase requires full settlement against
            // loans.
            if (System.DateTime.Today <= CommonTasks.lastDateOfProcurement)
                this.srcFarmerLoanObj.Transferred = "";
            else
                this.srcFarmerLoanObj.Transferred = "LINK";

            srcFarmerLoanObj.InternetUpload = "";
        }

        //Method Reading Values for Farmer's Mo. No. Table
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
        /// Returns MSP plus bonus for one paddy type, or 0.0 when no rate row exists. The lookup
        /// key is the enum's numeric value padded to two digits: a value of 1 becomes "01". With
        /// M_S_P "1000" and Bonus "100", the result is 1100.
        /// </summary>
        public double findPrice(CommonTasks.PaddyType ptype)
        {
            double price = 0.0;
            string str = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            mspBonusObj.SNO = str;
            mspBonusObj.select();
            if (mspBonusObj.found)
            {
                price = Convert.ToDouble(mspBonusObj.M_S_P) + Convert.ToDouble(mspBonusObj.Bonus);
            }
            return price;
        }

        /// <summary>
        /// Builds the rate text for a label from the same two-digit lookup as findPrice. It returns
        /// an empty string when no rate row exists.
        /// </summary>
        private string getPriceInLabel(CommonTasks.PaddyType ptype)
        {
            string price = "";
            string str = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            mspBonusObj.SNO = str;
            mspBonusObj.select();
            if (mspBonusObj.found)
            {
                // Bonus is compared as text, so only the exact string "0" counts as no bonus. A
                // value such as "0.00" takes the bonus branch.
                if (mspBonusObj.Bonus != "0")
                {
                    // The literal is trimmed before it is appended, so the caption ends exactly in
                    // "+ बोनस". The EndsWith guard then stops repeated calls from appending it
                    // again.
                    if (!groupBoxPaddyDetails.Text.EndsWith("+ बोनस"))
                        groupBoxPaddyDetails.Text = groupBoxPaddyDetails.Text + "+ बोनस ".Trim();
                    // With MSP 1000 and bonus 100, the label reads "1000.00 + 100.00".
                    price = Convert.ToSingle(mspBonusObj.M_S_P).ToString("0.00") + " + " + Convert.ToSingle(mspBonusObj.Bonus).ToString("0.00");
                }
                else
                {
                    price = Convert.ToSingle(mspBonusObj.M_S_P).ToString("0.00");
                }
            }
            return price;
        }


        /// <summary>
        /// Adds a quantity to the stock row of one commodity, keyed like findPrice by the two-digit
        /// enum value. If no row is found, nothing is changed and no error is raised. A negative
        /// value reduces the stock.
        /// </summary>
        public void updateStock_Add(CommonTasks.PaddyType ptype,double value)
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
        /// Finds the last receipt number in string order and increments its numeric tail. The tail
        /// is read from character 14 onward, so the prefix "RP" + pur_centercode + kmsInitial is
        /// expected to be 14 characters long. For example, a last counter of "00041" yields 42,
        /// formatted as "00042". With no rows, numbering starts at "00001".
        /// </summary>
        public string generateNewReceiptNo()
        {
            string str = "";
            string cond = " order by ReceiveNo";
            DataSet ds = recptObj.selectAll(cond);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dataRow = ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1];
                string lastRecptNo = dataRow["ReceiveNo"].ToString();
                // Convert.ToInt32 throws if the stored tail is not numeric or the stored number is
                // shorter than 14 characters.
                int newRecptNo = Convert.ToInt32(lastRecptNo.Substring(14)) + 1;

                str = "RP" + iniSocObj.pur_centercode + CommonTasks.kmsInitial + newRecptNo.ToString("00000");
            }
            else
            {
                str = "RP" + iniSocObj.pur_centercode + CommonTasks.kmsInitial +  "00001";
            }
            return str;
        }

        /// <summary>
        /// Stores the next cheque id in chequeObj.ChequeNo rather than returning it. For example, a
        /// last id ending "00007" produces the society code followed by "00008". An empty table
        /// starts at "00001".
        /// </summary>
        public void getCheckID()
        {
            string cond = " order by chequeid";
            DataSet ds = chequeObj.selectAll(cond);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dataRow = ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1];
                string lastChkNo = dataRow["chequeid"].ToString();
                // The cheque counter starts after the 6-character society code.
                int newChkNo = Convert.ToInt32(lastChkNo.Substring(6)) + 1;
                chequeObj.ChequeNo = iniSocObj.soccode + newChkNo.ToString("00000");
            }
            else
            {
                chequeObj.ChequeNo = iniSocObj.soccode + "00001";
            }
        }
        
        //Method Clearing the Screen
        private void clearText()
        {
            rdMota.Checked = false;
            rdPatla.Checked = false;
            rdSarna.Checked = false;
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
            // Setting DataSource to null unbinds the list so the next farmer's villages can be
            // bound fresh.
            cmbFarmerVillage.DataSource = null;
            txtCreditBookRakba.Text = "";
            txtCreditBookWisePaddySold.Text = "";
            txtTokenPaddyM.Text = "0.00";
            txtTokenPaddyP.Text = "0.00";
            txtTokenPaddyS.Text = "0.00";
            pictureBox1.Image = null;
        }

        /// <summary>
        /// Locks the entry controls and the Save button until a token is chosen.
        /// </summary>
        private void disableControls()
        {
            this.cmbParcheeNo.Enabled = false;
            this.cmbVillage.Enabled = false;
            this.txtFarmerCodeDigit.Enabled = false;
            this.txtPaddyMota.Enabled = false;
            this.txtPaddyPatla.Enabled = false;
            this.txtPaddySarna.Enabled = false;
            txtMoisture_Mota.Enabled = false;
            txtMoisture_Patla.Enabled = false;
            txtMoisture_Sarna.Enabled = false;
            this.txtBagsMota.Enabled = false;
            this.txtBagsPatla.Enabled = false;
            this.txtBagsSarna.Enabled = false;
            this.txtAmountAgainstCredit.Enabled = false;
            this.txtAmountAgainstJilaSahakariBankCredit.Enabled = false;

            this.txtNewBags.Enabled = false;
            this.txtOldBags.Enabled = false;
            this.btnSave.Enabled = false;

            this.txtTaulPatrakNo.Enabled = false;
            cmbFarmerVillage.Enabled = false;
            txtFarmerMobNo.Enabled = false;
            txtHDPEBags.Enabled = false;
            txtJUTEBags.Enabled = false;
            txtJUTEOLDBags.Enabled = false;
            txtPDSBags.Enabled = false;
            txtJute1213.Enabled = false;
            txtJute1314.Enabled = false;
            txtJute1415.Enabled = false;
            txtJute1516.Enabled = false;
            txtJute1617.Enabled = false;
            txtJuteMillBags.Enabled = false;
        }

        /// <summary>
        /// Unlocks only the bag, loan, weighment-slip, mobile and bag-type controls. The paddy
        /// quantity, moisture, village and farmer-code boxes keep whatever state other code gives
        /// them.
        /// </summary>
        private void enableControls()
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
            cmbFarmerVillage.Enabled = true;
            txtFarmerMobNo.Enabled = true;
            txtHDPEBags.Enabled = true;
            txtJUTEBags.Enabled = true;
            txtJUTEOLDBags.Enabled = true;
            txtPDSBags.Enabled = true;
            txtJute1213.Enabled = true;
            txtJute1314.Enabled = true;
            txtJute1415.Enabled = true;
            txtJute1516.Enabled = true;
            txtJute1617.Enabled = true;
            txtJuteMillBags.Enabled = true;
        }

        /// <summary>
        /// Loads the tokens available for receipts. Before procurement starts, all unlocked,
        /// undeleted tokens are listed. During procurement, only tokens dated today are listed.
        /// After the last date, the condition stays empty and selectAll receives "". If at least
        /// one token exists, the method also resets the screen and issues a new receipt number.
        /// </summary>
        public void loadTokenNumbers()
        {
            string cond = "";
            DateTime currDt = DateTime.Now.Date;
            string currDay = currDt.ToString("dd");
            string currMonth = currDt.ToString("MM");
            string currYear = currDt.ToString("yyyy");

            // This first test compares the full current time with the start date, while the second
            // compares today's date. On the start day itself, a start value carrying a time part
            // can therefore fall into neither branch and use the empty condition.
            if(DateTime.Now < CommonTasks.startDateOfProcurement)
            {
                cond = " where Locked <> '1' and operation <> 'Deleted' order by TokenNo";
            }
            else if (DateTime.Now.Date >= CommonTasks.startDateOfProcurement && DateTime.Now <= CommonTasks.lastDateOfProcurement)
            {
                // The date literal uses OleDb/Access #MM/dd/yyyy# syntax. The invariant culture
                // keeps the separators as slashes whatever the machine's regional settings are.
                cond = " where Locked <> '1' and operation <> 'Deleted' and TokenDate= #" + currDt.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#  order by TokenNo";
            }

            DataSet ds = frmTokenObj.selectAll(cond);
            // Display and value members are set before DataSource so the list binds to TokenNo
            // straight away.
            cmbParcheeNo.DisplayMember = "TokenNo";
            cmbParcheeNo.ValueMember = "TokenNo";
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                // A placeholder row is inserted at index 0 so the list opens on a prompt instead
                // of the first real token. The placeholder's TokenNo is text, so code reading
                // SelectedValue must treat that row as no selection.
                DataRow dRow = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(dRow, 0);
                dRow["TokenNo"] = "--चुनिये--";
                cmbParcheeNo.DataSource = ds.Tables[0];
                mesgOfFarmerDetailsDisplayed = false;
                clearText();
                btnNew.Enabled = false;
                this.cmbFarmerCode.DataSource = null;
                // The receipt number is assigned only after a token list exists. When there are no
                // tokens, lblRecptNo keeps its previous text.
                this.lblRecptNo.Text = this.generateNewReceiptNo();
                txtFarmerCodeDigit.Enabled = true;
                cmbParcheeNo.Enabled = true;
                cmbParcheeNo.Focus();
            }
            else
            {
                // No tokens were found for the current condition, so the screen is left cleared
                // and the New button stays disabled.
                MessageBox.Show("आज दिनांक का टोकन धान विक्र्य के लिये नही बनाया गया हैं ।");
            }
        }
    
        //New Click Event
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            mesgOfFarmerDetailsDisplayed = false;
            clearText();
            btnNew.Enabled = false;
            this.cmbFarmerCode.DataSource = null;
            if (System.DateTime.Now <= CommonTasks.lastDateOfProcurement)
            {
                loadTokenNumbers();
            }
            else
            {
                MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी नहीं की जा सकती हैं", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                cmbFarmerCode.DataSource = null;
            }
        }

        /// <summary>
        /// Applies only in the linking period, after the last procurement date and up to
        /// dateOfPurchaseByLinking. In that period the net payment is forced to zero, and the paddy
        /// value must be fully recovered from the two loans. Outside the period it always returns
        /// true. On failure, the method clears the relevant boxes, moves focus and returns false.
        /// </summary>
        public bool chkCreditLimitForLinkingPurchase()
        {
            if (System.DateTime.Today > CommonTasks.lastDateOfProcurement && System.DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
            {
                txtNetPayment.Text = "0.00";
                // The purchase value is recalculated from the three amount boxes rather than read
                // from txtTotalAmount.
                totAmt = Convert.ToDouble((Convert.ToDouble(this.txtAmountMota.Text) + Convert.ToDouble(this.txtAmountPatla.Text) + Convert.ToDouble(this.txtAmountSarna.Text)));
                // The paddy value may not exceed the combined society and district bank loans. For
                // example, amounts of 5000 against loans of 3000 + 4000 = 7000 pass this test.
                if (totAmt > Convert.ToDouble(Convert.ToDouble(this.txtOutstandingLoan.Text) + Convert.ToDouble(this.txtJilaSahakariBankLoan.Text)))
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
                else if (Math.Round(Convert.ToDouble(txtTotalAmount.Text), 2) == Math.Round(Convert.ToDouble((Convert.ToDouble(this.txtAmountAgainstCredit.Text) + Convert.ToDouble(this.txtAmountAgainstJilaSahakariBankCredit.Text))), 2))
                    return true;
                else
                {
                    MessageBox.Show("वसूली गई लोन की राशि कुल खरीदी जा रही धान की राशि के बराबर नहीं है । कृपया लोन की सही राशि टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    // Only the two recovery boxes are cleared here, so the operator re-enters the
                    // split without retyping the quantities.
                    txtAmountAgainstCredit.Text = "0.00";
                    txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                    txtAmountAgainstCredit.Focus();
                    return false;
                }
            }
            else
                return true;
        }
        
        /// <summary>
        /// Closes the form through the normal Close path.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        //Close Window Button Click Event
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
        }

        //KeyPress Event of Paddy Quantity TextBox
        private void txtPaddyMota_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        //KeyPress Event of Paddy Quantity TextBox
        private void txtPaddyPatla_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        //KeyPress Event of Paddy Quantity TextBox
        private void txtPaddySarna_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        //KeyPress Event of Loan Amount TextBox
        private void txtAmountAgainstCredit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        //KeyPress Event for No. of  new bags used TextBox
        private void txtNoOfBagsUsed_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
    }
}
