/*
 * A Windows Forms screen for recording paddy received from a farmer against an inward slip, or for
 * correcting a receipt that is not yet committed. The caller picks the mode through
 * paramEditOrParchee before the form loads. When a receipt is chosen, showFarmerDetails fills in
 * the farmer's identity, net paddy land, paddy sold on other receipts, remaining society and
 * district bank loans, credit book numbers and a photo. Leaving a quantity box checks the farmer's
 * running total against a land-based limit, then prices that grade, counts the bags and recomputes
 * the total and net payment. getValuesForUpdation copies the boxes into the shared recptObj for
 * saving, and all data objects share one OleDb Common instance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
using Data;
using System.IO;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web;
using System.Xml.Serialization;

namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddy : Form
    {
        /// <summary>
        /// Designer-created controls. InitializeComponent builds them, so the constructor must call
        /// it before it sets any label text.
        /// </summary>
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
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtnbags;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtOBags;
        private System.Windows.Forms.CheckBox chkKisanBardana;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Data-layer objects created in the constructor. All except iniSocObj and
        /// figuresToWordsObj are built on the same cCommon, so they share one OleDb data access
        /// object.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.FarmerReg farmerObj = null;
        public Data.MSP_Bonus mspBonusObj = null;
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
        public Data.GunnyBagsReceipt gunnyBagObj = null;
        /// <summary>
        /// Counters for bags and paddy quantities by kind, all starting at zero.
        /// </summary>
        private int PrevTotalBags = 0, PrevHDPEBAGS = 0, PrevJUTEBAGS = 0;
        private int PrevJUTEOLDBAGS = 0, PrevPDSBAGS = 0, PrevJute1213 = 0, PrevJute1314 = 0, PrevJute1415 = 0, PrevJute1516 = 0, PrevJute1617 = 0, PrevJuteMill = 0;
        private double PrevMota = 0, PrevPatla = 0, PrevSarna = 0;
        public bool mobNoToInsert = false;
        /// <summary>
        /// Written by calculateTotalPaddyQuantity and read right after it by each quantity Leave
        /// handler, which passes it to comparePaddySellingWithRakba. The value is only current
        /// straight after that call.
        /// </summary>
        private double paddyQty = 0;
        public const int bonus = 220;  //Not Min or Max,it is fixed by the operator of the program
        private double totalAmount = 0;
        /// <summary>
        /// Set to "TOTALLY IN LOAN" by getValuesForUpdation when the net payment is zero. That text
        /// then makes the payment mode "LOAN".
        /// </summary>
        public string chkLoan = String.Empty;
        public const double bonusPaymentFactor = 0.5;
        private double MinavgPaddyPerHectare = 0;
        public string rakbamsg = "";
        private double VillageAvgPaddy = 0;
        private double VillageRakbaofPaddy = 0;
        private double MaximumPaddyPurchase = 0;
        private double RemainingPaddyPurchase = 0;
        public string taulPatrakMesg = "";
        public string receipttype = string.Empty;

        /// <summary>
        /// Grade values passed to getPriceInLabel for the rate labels and to findPrice when each
        /// quantity box is priced.
        /// </summary>
        CommonTasks.PaddyType paddyMota = CommonTasks.PaddyType.Mota;
        CommonTasks.PaddyType paddyPatla = CommonTasks.PaddyType.Patla;
        CommonTasks.PaddyType paddySarna = CommonTasks.PaddyType.Sarna;

        /// <summary>
        /// Gunny bag kinds as CommonTasks.GunnyBagsType values, one field per bag column on the
        /// form.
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
        /// <summary>
        /// Read by the Load handler: 1 sets up slip entry and 2 sets up editing. Any other value
        /// skips both set-up branches, so the buttons keep their designer state. It must be set
        /// before the form is shown.
        /// </summary>
        public int paramEditOrParchee;

        public void getCheckID() //CHEQUE SERIAL NO
        {
            // The rows come back ordered by chequeid, and the last row is taken as the most recent
            // cheque.
            string s1 = " order by chequeid"; ;
            DataSet ds = chequeObj.selectAll(s1);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1];  //obtains the last row from cheque table
                string chId = dr["chequeid"].ToString();  //gets the last cheque id
                // Assumes every chequeid is a 6 character prefix followed by a number that fits in
                // Int32. An id of 6 characters or fewer makes Substring throw.
                int chNo = Convert.ToInt32(chId.Substring(6)); //skips the first 6 characters
                // The next number is padded to at least five digits and put after the society
                // code. For example, a numeric tail of 41 becomes 42, written "00042". With no
                // cheque rows, numbering starts at "00001".
                int newChNo = chNo + 1;
                chequeObj.ChequeNo = iniSocObj.soccode + newChNo.ToString("00000");
            }
            else { chequeObj.ChequeNo = iniSocObj.soccode + "00001"; }
        }

        /// <summary>
        /// Creates every data object in one place. The three jute-year labels and the once-used
        /// jute caption take their year text from CommonTasks, so the form shows whatever years
        /// that class reports.
        /// </summary>
        public EditOfReceiptOfPaddy()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            farmerObj = new FarmerReg(cCommon);
            mspBonusObj = new MSP_Bonus(cCommon);
            recptObj = new ReceiptOfPaddy(cCommon);
            srcFarmerLoanObj = new SourceFarmerLoan(cCommon);
            stkObj = new STOCK(cCommon);
            iniSocObj = new IniDistSociety();
            chequeObj = new ChequeDelivery(cCommon);
            figuresToWordsObj = new NumberToEnglish();
            fmObj = new Farmer_MoNo(cCommon);
            bonPayObj = new BonusPayment(cCommon);
            bonCheqObj = new BonusCheques(cCommon);
            frmTokenObj = new FarmerToken(cCommon);
            gunnyBagObj = new GunnyBagsReceipt(cCommon);
            label32.Text = CommonTasks.PrevtoPrevYearBags;
            label31.Text = CommonTasks.PrevYearBags;
            label30.Text = CommonTasks.CurrentYearBags;
            label36.Text = "एक भर्ती जूट (" + CommonTasks.PrevYearBags + "):";
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, and turns null
        /// into an empty string. Every quoted value built into a query in this file goes through
        /// it, including the DataTable.Select filter for the photo.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets up the screen for the chosen mode, then fills the three rate labels for Mota, Patla
        /// and Sarna from their grade prices. It clears the boxes and sets the control state last,
        /// so these steps run after the receipt list is loaded.
        /// </summary>
        private void EditOfReceiptOfPaddy_Load(object sender, EventArgs e)
        {
            rdBankScroll.Text = "ऑनलाइन द्वारा";
            if (paramEditOrParchee == 1)  //Input of Receipt and Parchhi
            {

                // Mode 1 hides the date filter, the delete button and the edit save button, and
                // shows the slip save and New buttons.
                loadReceiptNumbersAsParchee();  //SHOWS THE RECEPTS ENTERED TODAY AND UNCOMMITTED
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
            else if (paramEditOrParchee == 2)  //Editting of Receipt only
            {
                // Mode 2 shows the date filter, the receipt date and the delete and edit save
                // buttons, and hides New and slip save.
                loadUncommittedReceiptNumbers();
                btnSaveEdit.Enabled = true;
                btnDelete.Enabled = true;   //delete button
                lblHeading.Text = " धान प्राप्ति में संशोधन ";
                this.Text = " धान प्राप्ति में संशोधन ";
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
            lblRateMota.Text = getPriceInLabel(paddyMota);
            lblRatePatla.Text = getPriceInLabel(paddyPatla);
            lblRateSarna.Text = getPriceInLabel(paddySarna);
            clearText();
            btnNew.Enabled = true;
            disableControls();
            cmbReceiptNo.Focus();
        }

        /// <summary>
        /// Expects recptObj.FarmerCode and cmbReceiptNo.SelectedValue to be set already, because
        /// both are read straight away. Nothing is filled in if the farmer is not found in
        /// FarmerReg.
        /// </summary>
        private void showFarmerDetails()
        {
            string credNo = "";
            farmerObj.FarmerCode = recptObj.FarmerCode;  //gets the farmer code of the parchi number selected
            farmerObj.select();  //selects FarmerReg Table records
            if (farmerObj.found == true)
            {
                txtFarmerCode.Text = recptObj.FarmerCode;
                txtFarmerName.Text = farmerObj.FarmerName;
                txtFatherName.Text = farmerObj.Father_HusbandName;
                
                txtTotalRakba.Text = farmerObj.TotalRakba;               
                txtRakbaOfPaddy.Text = farmerObj.RakbaOfPaddy;
                /*adhiya rakba*/
                if (farmerObj.AdhiyaRakbaLand.Equals("NO"))
                {
                    string strAdhiyaRakba = "SELECT sum(FarmerReg.AdhiyaRakba) as AdhiyaRakba FROM FarmerReg where FarmerReg.AdhiyaRakbaOwnerCode='" + escapeSql(txtFarmerCode.Text) + "' and AdhiyaRakbaLand='YES' and FarmerReg.Opration<>'Deleted'";
                    DataSet dsAdhiyaRakba = recptObj.selectAny(strAdhiyaRakba);
                    if (dsAdhiyaRakba != null && dsAdhiyaRakba.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dsAdhiyaRakba.Tables[0].Rows[0];
                        // SUM over no matching rows gives an empty value, which
                        // replaceIfEmptyStringWithZeroDecimal turns into zero, so the box shows
                        // 0.000.
                        txtAdhiyaRakba.Text = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["AdhiyaRakba"].ToString())).ToString("0.000");
                        if (Convert.ToDouble(txtAdhiyaRakba.Text) > 0)
                        {
                            lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                        }
                        else
                        {
                            lblAdhiyaRakba.Text = "अधिया का रकबा (हेक्ट में ) :";
                        }
                        txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) - Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.000");


                    }
                }
                // "YESG" uses the farmer's own AdhiyaRakba as area given out and subtracts it from
                // the paddy area.
                if (farmerObj.AdhiyaRakbaLand.Equals("YESG"))
                {
                    lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                    txtAdhiyaRakba.Text = Convert.ToSingle(farmerObj.AdhiyaRakba).ToString("0.000");
                    txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) - Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.000");

                }
                // "YES" means the farmer took land on share, so AdhiyaRakba is added. For example,
                // 1.200 plus 0.800 gives 2.000 ha.
                if (farmerObj.AdhiyaRakbaLand.Equals("YES"))
                {
                    lblAdhiyaRakba.Text = "रेगहा/अधिया में ली गई का रकबा (हेक्ट में ) :";
                    txtAdhiyaRakba.Text = Convert.ToSingle(farmerObj.AdhiyaRakba).ToString("0.000");
                    txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) + Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.000");

                }

                // The paddy-sold and loan boxes are only recalculated when the farmer has at least
                // one receipt not marked DELETED. Otherwise they keep their earlier text.
                DataSet wdsF2S = recptObj.select(" FarmerCode = '" + escapeSql(txtFarmerCode.Text) + "' and opration <> 'DELETED'");
                if (wdsF2S.Tables[0].Rows.Count > 0)
                {
                    // The currently selected receipt is left out of the sum, so editing a receipt
                    // does not count its own paddy twice.
                    string strFarmerPaddy = "select sum(AmountAgainCredit) as AmountAgainstCredit,sum(PaddyMotaW+PaddyPatlaW+PaddySarnaW) as PaddySold from ReceiptOfPaddy where FarmerCode='" + escapeSql(txtFarmerCode.Text) + "' and ReceiveNo<>'" + escapeSql(cmbReceiptNo.SelectedValue.ToString()) + "' and opration <> 'DELETED'";
                    DataSet dsFarmerPaddy = recptObj.selectAny(strFarmerPaddy);
                    // A SUM query with no GROUP BY returns one row even when nothing matches, so
                    // this test normally passes. An empty sum is turned into 0.00 by
                    // replaceIfEmptyStringWithZero.
                    if (dsFarmerPaddy.Tables[0].Rows.Count > 0)  //PADDY ALREADY SOLD.
                    {
                        DataRow dr = dsFarmerPaddy.Tables[0].Rows[0];
                        txtTotalPaddySold.Text = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(dr["PaddySold"].ToString())).ToString("0.00");
                    }
                    else
                    {
                        txtTotalPaddySold.Text = "0.00";
                    }
                    //OUTSTANDING LOAN CALCULATION.
                    string strLoan = "SELECT sum(LoanSociety) as LnSociety, sum(LoanJilaSahakariBank) as LnJilaSahakariBank FROM SourceFarmerLoan where FarmerCode = '" + escapeSql(recptObj.FarmerCode) + "' and ReceiveNo <> '" + escapeSql(cmbReceiptNo.SelectedValue.ToString()) + "' and Operation <> 'Deleted' ";
                    DataSet dsLoan = srcFarmerLoanObj.selectAny(strLoan);
                    if (dsLoan != null && dsLoan.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dsLoan.Tables[0].Rows[0];
                        txtOutstandingLoan.Text = Convert.ToDouble(Convert.ToDouble(farmerObj.LoanSociety) - Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(dr["LnSociety"].ToString()))).ToString("0.00");
                        txtJilaSahakariBankLoan.Text = Convert.ToDouble(Convert.ToDouble(farmerObj.LoanJilaSahakariBank) - Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(dr["LnJilaSahakariBank"].ToString()))).ToString("0.00");
                    }
                    else
                    {
                        txtOutstandingLoan.Text = "0.00";
                        txtJilaSahakariBankLoan.Text = "0.00";
                    }

                }
                //to fetch village name from village code.
                Society_Details vlocObj2 = new Society_Details(cCommon);
                vlocObj2.vulocation = farmerObj.VLocationCode;
                vlocObj2.select();
                if (vlocObj2.found == true)
                {
                    txtVillageName.Text = vlocObj2.vlocationname.ToString();  //this is village name.
                }
                //.............. to select credit book number.
                FarmerCreditBookNo fcbObj = new FarmerCreditBookNo(cCommon);
                fcbObj.FarmerCode = txtFarmerCode.Text;  //gets the farmer code of the selected parchi number
                fcbObj.selectFarmer();  //fetches all the details of farmercode
                if (fcbObj.found == true)
                {
                    if (fcbObj.CreditBookNo.Trim() != "")
                    {
                        // Builds a list of every credit book number held by the farmer. Each
                        // number is followed by " ,", and the last character is cut off. For
                        // example, "A12 ,B7 ," becomes "A12 ,B7 ".
                        string strCB = "SELECT FarmerCreditBookNo.CreditBookNo FROM FarmerCreditBookNo where FarmerCreditBookNo.FarmerCode ='" + escapeSql(txtFarmerCode.Text.Trim()) + "'";
                        DataSet dsCB = fcbObj.selectAny(strCB);
                        if (dsCB != null && dsCB.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsCB.Tables[0].Rows.Count; i++)
                            {
                                DataRow dr = dsCB.Tables[0].Rows[i];
                                credNo = credNo + dr["CreditBookNo"].ToString().Trim() + " ,";
                            }
                        }
                        lblCreditBookNo.Text = credNo.Substring(0, credNo.Length - 1);
                    }
                    #region Show Farmer Photo
                    // The photo is only looked up when the farmer has a credit book record.
                    try
                    {
                        if (databaseFileExists() == true)  //database file exists
                           
                        {
                            // Photos come from an XML file named after the purchase centre code,
                            // stored next to the executable.
                            string docPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + iniSocObj.pur_centercode + ".xml";

                            DataSet myDataSet = new DataSet();
                            myDataSet.ReadXml(docPath);
                            try
                            {
                                // Takes the first row for this farmer and decodes its Photo column
                                // from Base64 into a bitmap. A missing row, an empty value or bad
                                // image data lands in the empty catch, and the picture box keeps
                                // its earlier image.
                                DataRow[] selectedRows = myDataSet.Tables[0].Select("FarmerCode='" + escapeSql(txtFarmerCode.Text.Trim()) + "'"); //selects the row of this farmer
                                string photo = selectedRows[0]["Photo"].ToString();
                                Byte[] bytes = Convert.FromBase64String(photo);  //converts to byte
                                MemoryStream ms = new MemoryStream(bytes); //gets byte to memory stream
                                Bitmap photoBitmap = new Bitmap(ms);  //gets memory stream to bitmap
                                pictureBox1.Image = photoBitmap;   ///set photo to picture box
                            }
                            catch (Exception ex)
                            { }
                        }
                    }
                    catch (Exception ex)
                    { }//photo is not available in database
                    #endregion
                }
            }
        }

        /// <summary>
        /// Copies the visible boxes into recptObj ahead of an update. Every number box must hold
        /// parseable text, because the Convert calls throw on empty or non-numeric input.
        /// </summary>
        private void getValuesForUpdation()  //there are two elements that are not changed viz committedInv and date of entry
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
                // One recovery figure is stored: the society recovery plus the district bank
                // recovery. For example, 3000 and 1500 are stored as "4500".
                recptObj.AmountAgainCredit = Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString();
                recptObj.NetPayment = txtNetPayment.Text.ToString();
                recptObj.NewBags = txtNewBags.Text.ToString();
                recptObj.OldBags = txtOldBags.Text.ToString();
                recptObj.HDPEBags = txtHDPEBags.Text.ToString();
                // The jute total is the sum of the five year boxes. Each is parsed as a 16-bit
                // integer, so each box must hold a whole number in that range.
                recptObj.JuteBags = Convert.ToString(Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text));
                recptObj.TaulPatrakNo = txtTaulPatrakNo.Text;
                recptObj.opration = "Update";
                // A net payment of exactly zero marks the receipt as having no cheque due and
                // flags it as paid wholly by loan. Any other value leaves ChequeIssued empty.
                if (!(Convert.ToDouble(txtNetPayment.Text.ToString()) == 0)) recptObj.ChequeIssued = "";
                else
                {
                    recptObj.ChequeIssued = "N";
                    chkLoan = "TOTALLY IN LOAN";
                }
                recptObj.InternetUpload = "";

                recptObj.JuteBagsOld = txtJUTEOLDBags.Text.ToString();
                recptObj.PDSBags = txtPDSBags.Text.ToString();
                // When chkLoan holds the loan text, the mode is "LOAN". Otherwise the checked
                // radio button decides. If neither is checked, ModeOfPayment keeps whatever value
                // recptObj already had.
                if (chkLoan.Equals("TOTALLY IN LOAN"))
                {
                    recptObj.ModeOfPayment = "LOAN";
                }
                else
                {
                    if (rdCheque.Checked) recptObj.ModeOfPayment = "Cheque";
                    else if (rdBankScroll.Checked) recptObj.ModeOfPayment = "ONLINEPAYMENT";
                }
                // The per-year jute counts, the miller once-used bags and the moisture readings
                // for each grade are stored as typed.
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it and releases its controls.
            this.Dispose();
        }

        /// <summary>
        /// Does nothing while the placeholder item "--चुनिये--" is selected. SelectedValue must not
        /// be null, because ToString is called on it.
        /// </summary>
        private void txtPaddyMota_Leave(object sender, EventArgs e)
        {
            double p = 0;
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());
                // paddyQty is the total across all receipts, worked out just above. If it is over
                // the limit for the land area, the message is shown and the box is set to 0.00: the
                // amount, bags and totals stay as they were.
                if (comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) == false)
                    {
                        MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ", "सोसायटी सॉफ्टवेयर ");//Paddy Mota is more than the area of land the farmer possesses. Please enter correct amount.
                        txtPaddyMota.Text = "0.00";
                    }
                    else
                    {
                      
                        // An empty box is set to "0.00", and the amount and bag boxes for that
                        // grade are set to zero.
                        if (txtPaddyMota.Text == "") { txtPaddyMota.Text = "0.00"; txtAmountMota.Text = "0.00"; txtBagsMota.Text = "0"; }
                            else 
                            {
                                // Re-shows the typed quantity with two decimals, prices it at the
                                // Mota rate and counts its bags. For example, if findPrice returns
                                // 2000, 12.50 quintals gives 25000.00 and 32 bags.
                                p = Convert.ToDouble(txtPaddyMota.Text);
                                txtPaddyMota.Text = Convert.ToString(p.ToString("0.00"));
                                txtAmountMota.Text = Convert.ToDouble(p * findPrice(paddyMota)).ToString("0.00");
                                txtBagsMota.Text = Convert.ToString(calulateBags(p));
                            }
                        // Both totals are recomputed after every valid change, so the total and
                        // net payment always follow the three amount boxes.
                        calTotalAmount();
                        calNetPayment();
                    }
                  }
        }

        /// <summary>
        /// Turns editing on for the three quantity boxes, the society recovery box and the old-bags
        /// box. controlsEnableFalse turns off the same five controls.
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
        /// Works like the Mota handler, but for Patla, and runs the same total-quantity check
        /// against the land limit.
        /// </summary>
        private void txtPaddyPatla_Leave(object sender, EventArgs e)
        {
            double p = 0;
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());
                if (comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) == false)
                {
                    MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ", "सोसायटी सॉफ्टवेयर ");//Paddy Patla is more than the area of land the farmer possesses. Please enter correct amount.
                    txtPaddyPatla.Text = "0.00";
                }
                else
               {
                     if (txtPaddyPatla.Text == "") { txtPaddyPatla.Text = "0.00"; txtAmountPatla.Text = "0.00"; txtBagsPatla.Text = "0"; }
                            else 
                            {
                                // The amount is the quantity times the Patla price, and the bags
                                // are counted with calulateBags.
                                p = Convert.ToDouble(txtPaddyPatla.Text);
                                txtPaddyPatla.Text = Convert.ToString(p.ToString("0.00"));
                                txtAmountPatla.Text = Convert.ToDouble(p * findPrice(paddyPatla)).ToString("0.00");
                                txtBagsPatla.Text = Convert.ToString(calulateBags(p));
                            }
                        calTotalAmount();
                        calNetPayment();
                   }

            }
        }

        /// <summary>
        /// Works like the Mota handler, but for Sarna. It also moves focus to the society recovery
        /// box before recomputing the totals.
        /// </summary>
        private void txtPaddySarna_Leave(object sender, EventArgs e)
        {
            double p = 0;
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());
                if (comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) == false)
                {
                    MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ", "सोसायटी सॉफ्टवेयर ");//Paddy Sarna is more than the area of land the farmer possesses. Please enter correct amount.
                    txtPaddySarna.Text = "0.00";
                }
                else
                {                                
                            if (txtPaddySarna.Text == "") { txtPaddySarna.Text = "0.00"; txtAmountSarna.Text = "0.00"; txtBagsSarna.Text = "0"; }
                            else 
                            {
                                p = Convert.ToDouble(txtPaddySarna.Text);
                                txtPaddySarna.Text = Convert.ToString(p.ToString("0.00"));
                                txtAmountSarna.Text = Convert.ToDouble(p * findPrice(paddySarna)).ToString("0.00");
                                txtBagsSarna.Text = Convert.ToString(calulateBags(p));
                            }
                        txtAmountAgainstCredit.Focus();
                        calTotalAmount();
                        calNetPayment();
                }
            }
        }

        /// <summary>
        /// Counts 40 kg bags and rounds any part bag up. For example, 1.30 quintals is 3.25 bags,
        /// which gives 4 bags, and 1.00 quintal is 2.5 bags. Convert rounds 2.5 to the even number
        /// 2, and the check then adds one, giving 3. Above roughly 13107 quintals the 16-bit
        /// conversion throws an OverflowException.
        /// </summary>
        private int calulateBags(double x)  //Each bag weighs 40 kg. or 0.4 quintal.
        {
            x = x * 2.5; //   100/40=2.5
            int aa = Convert.ToInt16(x);  //rounds to the nearest whole number
            if (x > aa)  //means some fraction is left and round of that fraction for bag calculation.
            {
                return aa + 1;
            }
            else
            {
                return aa;
            }
        }

        private void calTotalAmount()
        {
            // The total is the sum of the three grade amounts. Each amount box must hold a number,
            // which the Leave handlers make sure of by setting "0.00" for an empty entry.
            txtTotalAmount.Text = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text)).ToString("0.00");
        }

        private void calNetPayment()
        {
            // Net payment is the total minus both loan recoveries. For example, 50000.00 - 8000 -
            // 2000 gives 40000.00. The result is not held at zero, so recoveries larger than the
            // total give a negative figure.
            double loan = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
            txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - loan).ToString("0.00");
        }

    }
}
