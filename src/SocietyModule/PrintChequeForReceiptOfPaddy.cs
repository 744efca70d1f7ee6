/*
 * Windows form that takes the paddy receipts of one purchase centre and receipt date and records a
 * payment for each. The payment is either a printed cheque numbered from the active local cheque
 * roll or, by default, an online payment sent to the society web service. The fetch button loads
 * pending receipts and a centre status from the service into dtFarmerReceipt and dtPCStatus.
 * Choosing a receipt copies its farmer, bank and paddy figures into read-only boxes and works out
 * the payable amount. Saving a cheque writes a ChequeDelivery row, advances CurrentChequeNo in
 * ChequeRolls and stamps the receipt's ChequeIssued through the OleDb connection that comnObj
 * holds. Saving an online payment sends a one-row table to the service, and the two radio buttons
 * switch modes by showing and hiding controls, reloading the bank and receipt lists on each
 * switch.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Data.OleDb;
using SocietyModule.SocietyWebReference;
#endregion

namespace SocietyModule
{
    using Data;

    public class PrintChequeForReceiptOfPaddy : System.Windows.Forms.Form
    {
        #region Fields
        /// <summary>
        /// Shared OleDb data-access object. The constructor hands it to every helper entity, and
        /// the UPDATE commands below cast its Connection to OleDbConnection, so all reads and
        /// writes in this form go through this one connection.
        /// </summary>
        private DataAccess.Common comnObj = new DataAccess.Common(DataAccess.DbType.Oledb);
        private DateTimePicker DateOfReceipt;
        private Label lblSelectDateOfReceipt;
        private GroupBox groupBoxRecptNoFarmer;
        private ComboBox cmbReceiptNo;
        private Label lblFarmerCode;
        private Label lblVillageName;
        private TextBox txtFarmerCode;
        private TextBox txtVillageName;
        private TextBox txtFarmerFHName;
        private Label lblRecptNo;
        private Label lblChequeInFavourOf;
        private Label lblHeading;
        private GroupBox groupBoxReceiptDetails;
        private Label lblAmount;
        private Label lblPaddyQty;
        private TextBox txtTotalPaddyWt;
        private TextBox txtPaddySarnaW;
        private TextBox txtPaddyPatlaW;
        private TextBox txtPaddyMotaW;
        private TextBox txtTotalAmount;
        private TextBox txtPaddySarnaRs;
        private TextBox txtPaddyPatlaRs;
        private TextBox txtPaddyMotaRs;
        private TextBox txtChequeAmount;
        private Label lblNetPayment;
        private TextBox txtAmountAgainstCredit;
        private Label lblAmountAgainstCredit;
        private GroupBox groupBoxButtons;
        private Button btnClose;
        private Button btnShowReport;
        private GroupBox groupBoxChequeID;
        private Label lblChequeIDTitle;
        private Label lblChequeID;
        private TextBox txtChequeInFavourOf;
        private Label lblFarmerName;
        private CheckBox chkChequeInFavorOf;
        private Label lblChequeInFavourOfMesg;
        private Button btnPrintCheque;
        /// <summary>
        /// Bank master lookup. It is created in the Load handler, not the constructor, so
        /// getBankName must not run before the form has loaded.
        /// </summary>
        public BankMaster bnkMaster = null;
        public FarmerReg farmerObj = null;
        public Society socObj = null;
        /// <summary>
        /// Farmer code copied into every ChequeDelivery built by getValuesForCheque and
        /// getValuesForChequeBankScroll. In the code shown it is declared here and read in those
        /// two methods.
        /// </summary>
        private string farmerCode = null;
        private TextBox txtAccountNo;
        private Label label16;
        private TextBox txtBankName;
        private Label label18;
        private TextBox txtBankBranchName;
        private Label label19;
        private Button btnSaveBankDetails;
        /// <summary>
        /// Cheque number saved by the last successful btnShowReport_Click. btnPrintCheque_Click
        /// reprints this number, not the current roll number, which has already moved on by then.
        /// </summary>
        private string chequeNoToPrint = "";
        private GroupBox groupBoxCheqBankScroll;
        private RadioButton rdoBankScroll;
        private RadioButton rdoCheqPrint;
        private Button btnBankScroll;
        /// <summary>
        /// Online payment reference. getValuesForPaymentOnline sets it from getBankScrollNo, and
        /// btnBankScroll_Click resets it to an empty string after every attempt.
        /// </summary>
        private string bankScrollNo = ""; 
        private Label lblBankScroll;
        private Label lblBankScrollNetPayment;
        private ComboBox cmbBankName;
        public ChequeDelivery cdObj = null;
        private Label lblNote;
        private Label lblNoteBankScroll;
        private CheckBox chkBankDetailsVerified;
        private ComboBox cmbBranchName;
        private Label lblIFSCCode;
        private Label label1;
        private Label label2;
        private Label lblPaddyMota;
        private Label lblPaddyPatla;
        private Label lblPaddySarna;
        private TextBox txtAmountPaid;
        private Label label4;
        private IniDistSociety iniSocObj = new IniDistSociety();
        private DOpration chkCommon = new DOpration();
        /// <summary>
        /// Web service proxy used to fetch pending receipts and the centre's lock status, and to
        /// post online payments. Every call to it is wrapped in a try block that swallows
        /// exceptions.
        /// </summary>
        private SocietyWebReference.SocietyService socService = new SocietyWebReference.SocietyService();
        /// <summary>
        /// Pending receipts for the selected date as returned by the service. Each row carries
        /// FStatus plus the farmer, bank and paddy columns that showReceiptDetails reads. The
        /// online flow filters paid receipts out of it.
        /// </summary>
        private DataTable dtFarmerReceipt = new DataTable();
        /// <summary>
        /// Centre status table from getPCWiseLockOpen. Only the FStatus of its first row is
        /// inspected, for the values "Version" and "Finalize".
        /// </summary>
        private DataTable dtPCStatus = new DataTable();
        private Button btnTokenDataPrapt;
        private System.ComponentModel.IContainer components = null;
        #endregion

#region Constructor, Dispose

        /// <summary>
        /// Builds the controls, then creates the FarmerReg, Society and ChequeDelivery helpers over
        /// the shared comnObj. The bank master waits until Load.
        /// </summary>
        public PrintChequeForReceiptOfPaddy()
        {
            InitializeComponent();

            farmerObj = new FarmerReg(comnObj);
            socObj = new Society(comnObj);
            cdObj = new ChequeDelivery(comnObj);
        }

        /// <summary>
        /// Standard designer disposal. Only the components container is released explicitly; the
        /// controls go through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

#region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. rdoBankScroll starts checked and rdoCheqPrint starts hidden, so the
        /// form opens in online-payment mode. txtChequeAmount and the hidden txtAmountPaid sit in
        /// the same spot, and lblNetPayment and lblBankScrollNetPayment label that spot in cheque
        /// and online mode respectively.
        /// </summary>
        private void InitializeComponent()
        {
            this.DateOfReceipt = new System.Windows.Forms.DateTimePicker();
            this.lblSelectDateOfReceipt = new System.Windows.Forms.Label();
            this.groupBoxRecptNoFarmer = new System.Windows.Forms.GroupBox();
            this.btnTokenDataPrapt = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblIFSCCode = new System.Windows.Forms.Label();
            this.cmbBranchName = new System.Windows.Forms.ComboBox();
            this.chkBankDetailsVerified = new System.Windows.Forms.CheckBox();
            this.cmbBankName = new System.Windows.Forms.ComboBox();
            this.btnSaveBankDetails = new System.Windows.Forms.Button();
            this.txtBankBranchName = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAccountNo = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chkChequeInFavorOf = new System.Windows.Forms.CheckBox();
            this.txtChequeInFavourOf = new System.Windows.Forms.TextBox();
            this.lblFarmerName = new System.Windows.Forms.Label();
            this.cmbReceiptNo = new System.Windows.Forms.ComboBox();
            this.lblFarmerCode = new System.Windows.Forms.Label();
            this.lblVillageName = new System.Windows.Forms.Label();
            this.txtFarmerCode = new System.Windows.Forms.TextBox();
            this.txtVillageName = new System.Windows.Forms.TextBox();
            this.txtFarmerFHName = new System.Windows.Forms.TextBox();
            this.lblRecptNo = new System.Windows.Forms.Label();
            this.lblChequeInFavourOf = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxReceiptDetails = new System.Windows.Forms.GroupBox();
            this.txtAmountPaid = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPaddyMota = new System.Windows.Forms.Label();
            this.lblPaddyPatla = new System.Windows.Forms.Label();
            this.lblPaddySarna = new System.Windows.Forms.Label();
            this.txtChequeAmount = new System.Windows.Forms.TextBox();
            this.lblNetPayment = new System.Windows.Forms.Label();
            this.txtAmountAgainstCredit = new System.Windows.Forms.TextBox();
            this.lblAmountAgainstCredit = new System.Windows.Forms.Label();
            this.txtTotalPaddyWt = new System.Windows.Forms.TextBox();
            this.txtPaddySarnaW = new System.Windows.Forms.TextBox();
            this.txtPaddyPatlaW = new System.Windows.Forms.TextBox();
            this.txtPaddyMotaW = new System.Windows.Forms.TextBox();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.txtPaddySarnaRs = new System.Windows.Forms.TextBox();
            this.txtPaddyPatlaRs = new System.Windows.Forms.TextBox();
            this.txtPaddyMotaRs = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblPaddyQty = new System.Windows.Forms.Label();
            this.lblBankScrollNetPayment = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnPrintCheque = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnShowReport = new System.Windows.Forms.Button();
            this.btnBankScroll = new System.Windows.Forms.Button();
            this.groupBoxChequeID = new System.Windows.Forms.GroupBox();
            this.lblChequeID = new System.Windows.Forms.Label();
            this.lblChequeIDTitle = new System.Windows.Forms.Label();
            this.lblChequeInFavourOfMesg = new System.Windows.Forms.Label();
            this.groupBoxCheqBankScroll = new System.Windows.Forms.GroupBox();
            this.rdoBankScroll = new System.Windows.Forms.RadioButton();
            this.rdoCheqPrint = new System.Windows.Forms.RadioButton();
            this.lblBankScroll = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblNoteBankScroll = new System.Windows.Forms.Label();
            this.groupBoxRecptNoFarmer.SuspendLayout();
            this.groupBoxReceiptDetails.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.groupBoxChequeID.SuspendLayout();
            this.groupBoxCheqBankScroll.SuspendLayout();
            this.SuspendLayout();

            this.DateOfReceipt.CustomFormat = "dd/MM/yyyy";
            this.DateOfReceipt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateOfReceipt.Location = new System.Drawing.Point(121, 18);
            this.DateOfReceipt.Name = "DateOfReceipt";
            this.DateOfReceipt.Size = new System.Drawing.Size(138, 23);
            this.DateOfReceipt.TabIndex = 3;
            this.DateOfReceipt.ValueChanged += new System.EventHandler(this.DateOfReceipt_ValueChanged);

            this.lblSelectDateOfReceipt.AutoSize = true;
            this.lblSelectDateOfReceipt.ForeColor = System.Drawing.Color.Blue;
            this.lblSelectDateOfReceipt.Location = new System.Drawing.Point(6, 24);
            this.lblSelectDateOfReceipt.Name = "lblSelectDateOfReceipt";
            this.lblSelectDateOfReceipt.Size = new System.Drawing.Size(89, 17);
            this.lblSelectDateOfReceipt.TabIndex = 1;
            this.lblSelectDateOfReceipt.Text = "प्राप्ति दिनांक चुनें :";

            this.groupBoxRecptNoFarmer.Controls.Add(this.btnTokenDataPrapt);
            this.groupBoxRecptNoFarmer.Controls.Add(this.label1);
            this.groupBoxRecptNoFarmer.Controls.Add(this.lblIFSCCode);
            this.groupBoxRecptNoFarmer.Controls.Add(this.cmbBranchName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.chkBankDetailsVerified);
            this.groupBoxRecptNoFarmer.Controls.Add(this.cmbBankName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.btnSaveBankDetails);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtBankBranchName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.label19);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtBankName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.label18);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtAccountNo);
            this.groupBoxRecptNoFarmer.Controls.Add(this.label16);
            this.groupBoxRecptNoFarmer.Controls.Add(this.chkChequeInFavorOf);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtChequeInFavourOf);
            this.groupBoxRecptNoFarmer.Controls.Add(this.lblFarmerName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.DateOfReceipt);
            this.groupBoxRecptNoFarmer.Controls.Add(this.cmbReceiptNo);
            this.groupBoxRecptNoFarmer.Controls.Add(this.lblFarmerCode);
            this.groupBoxRecptNoFarmer.Controls.Add(this.lblSelectDateOfReceipt);
            this.groupBoxRecptNoFarmer.Controls.Add(this.lblVillageName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtFarmerCode);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtVillageName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtFarmerFHName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.lblRecptNo);
            this.groupBoxRecptNoFarmer.Controls.Add(this.lblChequeInFavourOf);
            this.groupBoxRecptNoFarmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxRecptNoFarmer.Location = new System.Drawing.Point(57, 46);
            this.groupBoxRecptNoFarmer.Name = "groupBoxRecptNoFarmer";
            this.groupBoxRecptNoFarmer.Size = new System.Drawing.Size(772, 213);
            this.groupBoxRecptNoFarmer.TabIndex = 39;
            this.groupBoxRecptNoFarmer.TabStop = false;

            this.btnTokenDataPrapt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnTokenDataPrapt.ForeColor = System.Drawing.Color.Blue;
            this.btnTokenDataPrapt.Location = new System.Drawing.Point(273, 18);
            this.btnTokenDataPrapt.Name = "btnTokenDataPrapt";
            this.btnTokenDataPrapt.Size = new System.Drawing.Size(156, 28);
            this.btnTokenDataPrapt.TabIndex = 120;
            this.btnTokenDataPrapt.Text = "डेटा प्राप्त करे";
            this.btnTokenDataPrapt.UseVisualStyleBackColor = true;
            this.btnTokenDataPrapt.Click += new System.EventHandler(this.btnTokenDataPrapt_Click);

            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(398, 159);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 17);
            this.label1.TabIndex = 119;
            this.label1.Text = "IFSC CODE :";

            this.lblIFSCCode.AutoSize = true;
            this.lblIFSCCode.Location = new System.Drawing.Point(552, 159);
            this.lblIFSCCode.Name = "lblIFSCCode";
            this.lblIFSCCode.Size = new System.Drawing.Size(0, 17);
            this.lblIFSCCode.TabIndex = 118;

            this.cmbBranchName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBranchName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBranchName.FormattingEnabled = true;
            this.cmbBranchName.Location = new System.Drawing.Point(122, 156);
            this.cmbBranchName.Name = "cmbBranchName";
            this.cmbBranchName.Size = new System.Drawing.Size(261, 24);
            this.cmbBranchName.TabIndex = 117;
            this.cmbBranchName.Visible = false;

            this.chkBankDetailsVerified.AutoSize = true;
            this.chkBankDetailsVerified.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBankDetailsVerified.ForeColor = System.Drawing.Color.Red;
            this.chkBankDetailsVerified.Location = new System.Drawing.Point(18, 198);
            this.chkBankDetailsVerified.Name = "chkBankDetailsVerified";
            this.chkBankDetailsVerified.Size = new System.Drawing.Size(301, 19);
            this.chkBankDetailsVerified.TabIndex = 116;
            this.chkBankDetailsVerified.Text = "बैंक खाता क्रमांक का भौतिक सत्यपान पासबुक से किया गया है";
            this.chkBankDetailsVerified.UseVisualStyleBackColor = true;
            this.chkBankDetailsVerified.Visible = false;
            this.chkBankDetailsVerified.Click += new System.EventHandler(this.chkBankDetailsVerified_Click);

            this.cmbBankName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBankName.FormattingEnabled = true;
            this.cmbBankName.Location = new System.Drawing.Point(500, 121);
            this.cmbBankName.Name = "cmbBankName";
            this.cmbBankName.Size = new System.Drawing.Size(251, 24);
            this.cmbBankName.TabIndex = 115;
            this.cmbBankName.Visible = false;
            this.cmbBankName.SelectedIndexChanged += new System.EventHandler(this.cmbBankName_SelectedIndexChanged);

            this.btnSaveBankDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveBankDetails.ForeColor = System.Drawing.Color.Blue;
            this.btnSaveBankDetails.Location = new System.Drawing.Point(330, 191);
            this.btnSaveBankDetails.Name = "btnSaveBankDetails";
            this.btnSaveBankDetails.Size = new System.Drawing.Size(157, 26);
            this.btnSaveBankDetails.TabIndex = 113;
            this.btnSaveBankDetails.Text = "बैंक विवरण सुरक्षित करें";
            this.btnSaveBankDetails.UseVisualStyleBackColor = true;
            this.btnSaveBankDetails.Visible = false;
            this.btnSaveBankDetails.Click += new System.EventHandler(this.btnSaveBankDetails_Click);

            this.txtBankBranchName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBankBranchName.Location = new System.Drawing.Point(121, 157);
            this.txtBankBranchName.MaxLength = 250;
            this.txtBankBranchName.Name = "txtBankBranchName";
            this.txtBankBranchName.ReadOnly = true;
            this.txtBankBranchName.Size = new System.Drawing.Size(249, 26);
            this.txtBankBranchName.TabIndex = 111;

            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Blue;
            this.label19.Location = new System.Drawing.Point(6, 163);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(96, 17);
            this.label19.TabIndex = 112;
            this.label19.Text = "बैंक शाखा का नाम :";

            this.txtBankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBankName.Location = new System.Drawing.Point(500, 121);
            this.txtBankName.MaxLength = 250;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.ReadOnly = true;
            this.txtBankName.Size = new System.Drawing.Size(261, 26);
            this.txtBankName.TabIndex = 109;

            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Blue;
            this.label18.Location = new System.Drawing.Point(398, 121);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 17);
            this.label18.TabIndex = 110;
            this.label18.Text = "बैंक का नाम :";

            this.txtAccountNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAccountNo.Location = new System.Drawing.Point(122, 119);
            this.txtAccountNo.MaxLength = 17;
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(261, 26);
            this.txtAccountNo.TabIndex = 107;
            this.txtAccountNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAccountNo_KeyPress);

            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(6, 128);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 17);
            this.label16.TabIndex = 108;
            this.label16.Text = "खाता नंबर :";

            this.chkChequeInFavorOf.AutoSize = true;
            this.chkChequeInFavorOf.ForeColor = System.Drawing.Color.Blue;
            this.chkChequeInFavorOf.Location = new System.Drawing.Point(9, 217);
            this.chkChequeInFavorOf.Name = "chkChequeInFavorOf";
            this.chkChequeInFavorOf.Size = new System.Drawing.Size(152, 21);
            this.chkChequeInFavorOf.TabIndex = 28;
            this.chkChequeInFavorOf.Text = "अन्य नाम पर चेक जारी करें ";
            this.chkChequeInFavorOf.UseVisualStyleBackColor = true;
            this.chkChequeInFavorOf.Visible = false;
            this.chkChequeInFavorOf.CheckedChanged += new System.EventHandler(this.chkChequeInFavorOf_CheckedChanged);

            this.txtChequeInFavourOf.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChequeInFavourOf.Location = new System.Drawing.Point(412, 217);
            this.txtChequeInFavourOf.MaxLength = 100;
            this.txtChequeInFavourOf.Name = "txtChequeInFavourOf";
            this.txtChequeInFavourOf.ReadOnly = true;
            this.txtChequeInFavourOf.Size = new System.Drawing.Size(315, 26);
            this.txtChequeInFavourOf.TabIndex = 27;
            this.txtChequeInFavourOf.TabStop = false;
            this.txtChequeInFavourOf.Visible = false;

            this.lblFarmerName.AutoSize = true;
            this.lblFarmerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFarmerName.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerName.Location = new System.Drawing.Point(6, 93);
            this.lblFarmerName.Name = "lblFarmerName";
            this.lblFarmerName.Size = new System.Drawing.Size(62, 16);
            this.lblFarmerName.TabIndex = 26;
            this.lblFarmerName.Text = "किसान का नाम :";

            this.cmbReceiptNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiptNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReceiptNo.FormattingEnabled = true;
            this.cmbReceiptNo.Location = new System.Drawing.Point(122, 57);
            this.cmbReceiptNo.Name = "cmbReceiptNo";
            this.cmbReceiptNo.Size = new System.Drawing.Size(212, 24);
            this.cmbReceiptNo.TabIndex = 1;
            this.cmbReceiptNo.SelectionChangeCommitted += new System.EventHandler(this.cmbReceiptNo_SelectionChangeCommitted);

            this.lblFarmerCode.AutoSize = true;
            this.lblFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFarmerCode.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerCode.Location = new System.Drawing.Point(430, 63);
            this.lblFarmerCode.Name = "lblFarmerCode";
            this.lblFarmerCode.Size = new System.Drawing.Size(73, 16);
            this.lblFarmerCode.TabIndex = 25;
            this.lblFarmerCode.Text = "किसान कोड नम्बर :";

            this.lblVillageName.AutoSize = true;
            this.lblVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVillageName.ForeColor = System.Drawing.Color.Blue;
            this.lblVillageName.Location = new System.Drawing.Point(452, 93);
            this.lblVillageName.Name = "lblVillageName";
            this.lblVillageName.Size = new System.Drawing.Size(52, 16);
            this.lblVillageName.TabIndex = 22;
            this.lblVillageName.Text = "गांव का नाम :";

            this.txtFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFarmerCode.Location = new System.Drawing.Point(555, 63);
            this.txtFarmerCode.Name = "txtFarmerCode";
            this.txtFarmerCode.ReadOnly = true;
            this.txtFarmerCode.Size = new System.Drawing.Size(207, 23);
            this.txtFarmerCode.TabIndex = 24;
            this.txtFarmerCode.TabStop = false;

            this.txtVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVillageName.Location = new System.Drawing.Point(555, 92);
            this.txtVillageName.Name = "txtVillageName";
            this.txtVillageName.ReadOnly = true;
            this.txtVillageName.Size = new System.Drawing.Size(207, 23);
            this.txtVillageName.TabIndex = 21;
            this.txtVillageName.TabStop = false;

            this.txtFarmerFHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFarmerFHName.Location = new System.Drawing.Point(122, 87);
            this.txtFarmerFHName.Name = "txtFarmerFHName";
            this.txtFarmerFHName.ReadOnly = true;
            this.txtFarmerFHName.Size = new System.Drawing.Size(261, 26);
            this.txtFarmerFHName.TabIndex = 4;
            this.txtFarmerFHName.TabStop = false;

            this.lblRecptNo.AutoSize = true;
            this.lblRecptNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecptNo.ForeColor = System.Drawing.Color.Blue;
            this.lblRecptNo.Location = new System.Drawing.Point(6, 60);
            this.lblRecptNo.Name = "lblRecptNo";
            this.lblRecptNo.Size = new System.Drawing.Size(55, 16);
            this.lblRecptNo.TabIndex = 2;
            this.lblRecptNo.Text = "प्राप्ति क्रमांक :";

            this.lblChequeInFavourOf.AutoSize = true;
            this.lblChequeInFavourOf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChequeInFavourOf.ForeColor = System.Drawing.Color.Blue;
            this.lblChequeInFavourOf.Location = new System.Drawing.Point(308, 220);
            this.lblChequeInFavourOf.Name = "lblChequeInFavourOf";
            this.lblChequeInFavourOf.Size = new System.Drawing.Size(69, 16);
            this.lblChequeInFavourOf.TabIndex = 1;
            this.lblChequeInFavourOf.Text = "जारी चेक पर नाम :";
            this.lblChequeInFavourOf.Visible = false;

            this.lblHeading.AutoSize = true;
            this.lblHeading.BackColor = System.Drawing.SystemColors.Control;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeading.ForeColor = System.Drawing.Color.Blue;
            this.lblHeading.Location = new System.Drawing.Point(289, 14);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(253, 24);
            this.lblHeading.TabIndex = 41;
            this.lblHeading.Text = "धान प्राप्ति का ऑनलाइन भुगतान बनाए";

            this.groupBoxReceiptDetails.Controls.Add(this.txtAmountPaid);
            this.groupBoxReceiptDetails.Controls.Add(this.label4);
            this.groupBoxReceiptDetails.Controls.Add(this.label2);
            this.groupBoxReceiptDetails.Controls.Add(this.lblPaddyMota);
            this.groupBoxReceiptDetails.Controls.Add(this.lblPaddyPatla);
            this.groupBoxReceiptDetails.Controls.Add(this.lblPaddySarna);
            this.groupBoxReceiptDetails.Controls.Add(this.txtChequeAmount);
            this.groupBoxReceiptDetails.Controls.Add(this.lblNetPayment);
            this.groupBoxReceiptDetails.Controls.Add(this.txtAmountAgainstCredit);
            this.groupBoxReceiptDetails.Controls.Add(this.lblAmountAgainstCredit);
            this.groupBoxReceiptDetails.Controls.Add(this.txtTotalPaddyWt);
            this.groupBoxReceiptDetails.Controls.Add(this.txtPaddySarnaW);
            this.groupBoxReceiptDetails.Controls.Add(this.txtPaddyPatlaW);
            this.groupBoxReceiptDetails.Controls.Add(this.txtPaddyMotaW);
            this.groupBoxReceiptDetails.Controls.Add(this.txtTotalAmount);
            this.groupBoxReceiptDetails.Controls.Add(this.txtPaddySarnaRs);
            this.groupBoxReceiptDetails.Controls.Add(this.txtPaddyPatlaRs);
            this.groupBoxReceiptDetails.Controls.Add(this.txtPaddyMotaRs);
            this.groupBoxReceiptDetails.Controls.Add(this.lblAmount);
            this.groupBoxReceiptDetails.Controls.Add(this.lblPaddyQty);
            this.groupBoxReceiptDetails.Controls.Add(this.lblBankScrollNetPayment);
            this.groupBoxReceiptDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxReceiptDetails.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxReceiptDetails.Location = new System.Drawing.Point(57, 285);
            this.groupBoxReceiptDetails.Name = "groupBoxReceiptDetails";
            this.groupBoxReceiptDetails.Size = new System.Drawing.Size(772, 173);
            this.groupBoxReceiptDetails.TabIndex = 42;
            this.groupBoxReceiptDetails.TabStop = false;
            this.groupBoxReceiptDetails.Text = "                        ";

            this.txtAmountPaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountPaid.Location = new System.Drawing.Point(613, 118);
            this.txtAmountPaid.Name = "txtAmountPaid";
            this.txtAmountPaid.ReadOnly = true;
            this.txtAmountPaid.Size = new System.Drawing.Size(118, 23);
            this.txtAmountPaid.TabIndex = 48;
            this.txtAmountPaid.TabStop = false;
            this.txtAmountPaid.Text = "0.00";
            this.txtAmountPaid.Visible = false;

            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(483, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 17);
            this.label4.TabIndex = 47;
            this.label4.Text = "प्रदत्त राशि (रु.पै. में) :";
            this.label4.Visible = false;

            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.Color.Green;
            this.label2.Location = new System.Drawing.Point(633, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 17);
            this.label2.TabIndex = 41;
            this.label2.Text = "योग ";

            this.lblPaddyMota.AutoSize = true;
            this.lblPaddyMota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaddyMota.ForeColor = System.Drawing.Color.Green;
            this.lblPaddyMota.Location = new System.Drawing.Point(226, 22);
            this.lblPaddyMota.Name = "lblPaddyMota";
            this.lblPaddyMota.Size = new System.Drawing.Size(50, 17);
            this.lblPaddyMota.TabIndex = 38;
            this.lblPaddyMota.Text = "धान मोटा";

            this.lblPaddyPatla.AutoSize = true;
            this.lblPaddyPatla.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaddyPatla.ForeColor = System.Drawing.Color.Green;
            this.lblPaddyPatla.Location = new System.Drawing.Point(361, 22);
            this.lblPaddyPatla.Name = "lblPaddyPatla";
            this.lblPaddyPatla.Size = new System.Drawing.Size(55, 17);
            this.lblPaddyPatla.TabIndex = 39;
            this.lblPaddyPatla.Text = "धान पतला";

            this.lblPaddySarna.AutoSize = true;
            this.lblPaddySarna.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaddySarna.ForeColor = System.Drawing.Color.Green;
            this.lblPaddySarna.Location = new System.Drawing.Point(483, 22);
            this.lblPaddySarna.Name = "lblPaddySarna";
            this.lblPaddySarna.Size = new System.Drawing.Size(54, 17);
            this.lblPaddySarna.TabIndex = 40;
            this.lblPaddySarna.Text = "धान सरना";

            this.txtChequeAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChequeAmount.Location = new System.Drawing.Point(616, 118);
            this.txtChequeAmount.Name = "txtChequeAmount";
            this.txtChequeAmount.ReadOnly = true;
            this.txtChequeAmount.Size = new System.Drawing.Size(118, 23);
            this.txtChequeAmount.TabIndex = 36;
            this.txtChequeAmount.TabStop = false;
            this.txtChequeAmount.Text = "0.00";

            this.lblNetPayment.AutoSize = true;
            this.lblNetPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetPayment.ForeColor = System.Drawing.Color.Blue;
            this.lblNetPayment.Location = new System.Drawing.Point(437, 121);
            this.lblNetPayment.Name = "lblNetPayment";
            this.lblNetPayment.Size = new System.Drawing.Size(115, 17);
            this.lblNetPayment.TabIndex = 35;
            this.lblNetPayment.Text = "चेक की राशि (रु.पै. में) :";

            this.txtAmountAgainstCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountAgainstCredit.Location = new System.Drawing.Point(255, 121);
            this.txtAmountAgainstCredit.Name = "txtAmountAgainstCredit";
            this.txtAmountAgainstCredit.ReadOnly = true;
            this.txtAmountAgainstCredit.Size = new System.Drawing.Size(118, 23);
            this.txtAmountAgainstCredit.TabIndex = 34;
            this.txtAmountAgainstCredit.TabStop = false;
            this.txtAmountAgainstCredit.Text = "0.00";

            this.lblAmountAgainstCredit.AutoSize = true;
            this.lblAmountAgainstCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountAgainstCredit.ForeColor = System.Drawing.Color.Blue;
            this.lblAmountAgainstCredit.Location = new System.Drawing.Point(45, 124);
            this.lblAmountAgainstCredit.Name = "lblAmountAgainstCredit";
            this.lblAmountAgainstCredit.Size = new System.Drawing.Size(179, 17);
            this.lblAmountAgainstCredit.TabIndex = 33;
            this.lblAmountAgainstCredit.Text = "ऋण के विरुद्ध वसूली राशि (रु.पै. में)  :";

            this.txtTotalPaddyWt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPaddyWt.Location = new System.Drawing.Point(614, 46);
            this.txtTotalPaddyWt.Name = "txtTotalPaddyWt";
            this.txtTotalPaddyWt.ReadOnly = true;
            this.txtTotalPaddyWt.Size = new System.Drawing.Size(118, 23);
            this.txtTotalPaddyWt.TabIndex = 32;
            this.txtTotalPaddyWt.TabStop = false;
            this.txtTotalPaddyWt.Text = "0.00";

            this.txtPaddySarnaW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddySarnaW.Location = new System.Drawing.Point(453, 46);
            this.txtPaddySarnaW.Name = "txtPaddySarnaW";
            this.txtPaddySarnaW.ReadOnly = true;
            this.txtPaddySarnaW.Size = new System.Drawing.Size(118, 23);
            this.txtPaddySarnaW.TabIndex = 31;
            this.txtPaddySarnaW.TabStop = false;
            this.txtPaddySarnaW.Text = "0.00";

            this.txtPaddyPatlaW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddyPatlaW.Location = new System.Drawing.Point(328, 46);
            this.txtPaddyPatlaW.Name = "txtPaddyPatlaW";
            this.txtPaddyPatlaW.ReadOnly = true;
            this.txtPaddyPatlaW.Size = new System.Drawing.Size(118, 23);
            this.txtPaddyPatlaW.TabIndex = 30;
            this.txtPaddyPatlaW.TabStop = false;
            this.txtPaddyPatlaW.Text = "0.00";

            this.txtPaddyMotaW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddyMotaW.Location = new System.Drawing.Point(203, 46);
            this.txtPaddyMotaW.Name = "txtPaddyMotaW";
            this.txtPaddyMotaW.ReadOnly = true;
            this.txtPaddyMotaW.Size = new System.Drawing.Size(118, 23);
            this.txtPaddyMotaW.TabIndex = 29;
            this.txtPaddyMotaW.TabStop = false;
            this.txtPaddyMotaW.Text = "0.00";

            this.txtTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAmount.Location = new System.Drawing.Point(614, 78);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(118, 23);
            this.txtTotalAmount.TabIndex = 28;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.Text = "0.00";

            this.txtPaddySarnaRs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddySarnaRs.Location = new System.Drawing.Point(453, 78);
            this.txtPaddySarnaRs.Name = "txtPaddySarnaRs";
            this.txtPaddySarnaRs.ReadOnly = true;
            this.txtPaddySarnaRs.Size = new System.Drawing.Size(118, 23);
            this.txtPaddySarnaRs.TabIndex = 27;
            this.txtPaddySarnaRs.TabStop = false;
            this.txtPaddySarnaRs.Text = "0.00";

            this.txtPaddyPatlaRs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddyPatlaRs.Location = new System.Drawing.Point(328, 78);
            this.txtPaddyPatlaRs.Name = "txtPaddyPatlaRs";
            this.txtPaddyPatlaRs.ReadOnly = true;
            this.txtPaddyPatlaRs.Size = new System.Drawing.Size(118, 23);
            this.txtPaddyPatlaRs.TabIndex = 26;
            this.txtPaddyPatlaRs.TabStop = false;
            this.txtPaddyPatlaRs.Text = "0.00";

            this.txtPaddyMotaRs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddyMotaRs.Location = new System.Drawing.Point(203, 78);
            this.txtPaddyMotaRs.Name = "txtPaddyMotaRs";
            this.txtPaddyMotaRs.ReadOnly = true;
            this.txtPaddyMotaRs.Size = new System.Drawing.Size(118, 23);
            this.txtPaddyMotaRs.TabIndex = 25;
            this.txtPaddyMotaRs.TabStop = false;
            this.txtPaddyMotaRs.Text = "0.00";

            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount.ForeColor = System.Drawing.Color.Blue;
            this.lblAmount.Location = new System.Drawing.Point(55, 84);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(78, 17);
            this.lblAmount.TabIndex = 3;
            this.lblAmount.Text = "राशि (रु.पै. में) :";

            this.lblPaddyQty.AutoSize = true;
            this.lblPaddyQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaddyQty.ForeColor = System.Drawing.Color.Blue;
            this.lblPaddyQty.Location = new System.Drawing.Point(55, 52);
            this.lblPaddyQty.Name = "lblPaddyQty";
            this.lblPaddyQty.Size = new System.Drawing.Size(113, 17);
            this.lblPaddyQty.TabIndex = 2;
            this.lblPaddyQty.Text = "धान की मात्रा (क्विं. मे)  :";

            this.lblBankScrollNetPayment.AutoSize = true;
            this.lblBankScrollNetPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankScrollNetPayment.Location = new System.Drawing.Point(407, 121);
            this.lblBankScrollNetPayment.Name = "lblBankScrollNetPayment";
            this.lblBankScrollNetPayment.Size = new System.Drawing.Size(179, 17);
            this.lblBankScrollNetPayment.TabIndex = 37;
            this.lblBankScrollNetPayment.Text = "ऑनलाइन भुगतान की राशि (रु.पे. में) :";

            this.groupBoxButtons.Controls.Add(this.btnPrintCheque);
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnShowReport);
            this.groupBoxButtons.Controls.Add(this.btnBankScroll);
            this.groupBoxButtons.Location = new System.Drawing.Point(57, 466);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(772, 52);
            this.groupBoxButtons.TabIndex = 43;
            this.groupBoxButtons.TabStop = false;

            this.btnPrintCheque.Enabled = false;
            this.btnPrintCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPrintCheque.ForeColor = System.Drawing.Color.Blue;
            this.btnPrintCheque.Location = new System.Drawing.Point(330, 12);
            this.btnPrintCheque.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnPrintCheque.Name = "btnPrintCheque";
            this.btnPrintCheque.Size = new System.Drawing.Size(144, 32);
            this.btnPrintCheque.TabIndex = 7;
            this.btnPrintCheque.Text = "विगत चेक प्रिंट करें";
            this.btnPrintCheque.UseVisualStyleBackColor = true;
            this.btnPrintCheque.Click += new System.EventHandler(this.btnPrintCheque_Click);

            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.ForeColor = System.Drawing.Color.Blue;
            this.btnClose.Location = new System.Drawing.Point(501, 13);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 33);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "बंद करें ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            this.btnShowReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnShowReport.ForeColor = System.Drawing.Color.Blue;
            this.btnShowReport.Location = new System.Drawing.Point(66, 12);
            this.btnShowReport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnShowReport.Name = "btnShowReport";
            this.btnShowReport.Size = new System.Drawing.Size(144, 32);
            this.btnShowReport.TabIndex = 5;
            this.btnShowReport.Text = "चेक सुरक्षित करे";
            this.btnShowReport.UseVisualStyleBackColor = true;
            this.btnShowReport.Click += new System.EventHandler(this.btnShowReport_Click);

            this.btnBankScroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBankScroll.ForeColor = System.Drawing.Color.Blue;
            this.btnBankScroll.Location = new System.Drawing.Point(154, 12);
            this.btnBankScroll.Name = "btnBankScroll";
            this.btnBankScroll.Size = new System.Drawing.Size(166, 34);
            this.btnBankScroll.TabIndex = 8;
            this.btnBankScroll.Text = "ऑनलाइन भुगतान सुरक्षित करे";
            this.btnBankScroll.UseVisualStyleBackColor = true;
            this.btnBankScroll.Click += new System.EventHandler(this.btnBankScroll_Click);

            this.groupBoxChequeID.Controls.Add(this.lblChequeID);
            this.groupBoxChequeID.Controls.Add(this.lblChequeIDTitle);
            this.groupBoxChequeID.Location = new System.Drawing.Point(51, 68);
            this.groupBoxChequeID.Name = "groupBoxChequeID";
            this.groupBoxChequeID.Size = new System.Drawing.Size(772, 51);
            this.groupBoxChequeID.TabIndex = 44;
            this.groupBoxChequeID.TabStop = false;
            this.groupBoxChequeID.Visible = false;

            this.lblChequeID.AutoSize = true;
            this.lblChequeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblChequeID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblChequeID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChequeID.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblChequeID.Location = new System.Drawing.Point(361, 17);
            this.lblChequeID.Name = "lblChequeID";
            this.lblChequeID.Size = new System.Drawing.Size(113, 26);
            this.lblChequeID.TabIndex = 37;
            this.lblChequeID.Text = "ChequeNo";

            this.lblChequeIDTitle.AutoSize = true;
            this.lblChequeIDTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChequeIDTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblChequeIDTitle.Location = new System.Drawing.Point(213, 16);
            this.lblChequeIDTitle.Name = "lblChequeIDTitle";
            this.lblChequeIDTitle.Size = new System.Drawing.Size(112, 20);
            this.lblChequeIDTitle.TabIndex = 35;
            this.lblChequeIDTitle.Text = "वर्तमान चेक क्रमांक :";

            this.lblChequeInFavourOfMesg.AutoSize = true;
            this.lblChequeInFavourOfMesg.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChequeInFavourOfMesg.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblChequeInFavourOfMesg.Location = new System.Drawing.Point(55, 601);
            this.lblChequeInFavourOfMesg.Name = "lblChequeInFavourOfMesg";
            this.lblChequeInFavourOfMesg.Size = new System.Drawing.Size(703, 18);
            this.lblChequeInFavourOfMesg.TabIndex = 84;
            this.lblChequeInFavourOfMesg.Text = "नोट :-  यदि किसान के नाम के अलावा किसी अन्य नाम पर चेक जारी होता है तो इसका प्रमाण समिति प्रबंधक के पास प्रस्तुत करें । ";
            this.lblChequeInFavourOfMesg.Visible = false;

            this.groupBoxCheqBankScroll.Controls.Add(this.rdoBankScroll);
            this.groupBoxCheqBankScroll.Controls.Add(this.rdoCheqPrint);
            this.groupBoxCheqBankScroll.Location = new System.Drawing.Point(233, 37);
            this.groupBoxCheqBankScroll.Name = "groupBoxCheqBankScroll";
            this.groupBoxCheqBankScroll.Size = new System.Drawing.Size(333, 34);
            this.groupBoxCheqBankScroll.TabIndex = 86;
            this.groupBoxCheqBankScroll.TabStop = false;
            this.groupBoxCheqBankScroll.Visible = false;

            this.rdoBankScroll.AutoSize = true;
            this.rdoBankScroll.Checked = true;
            this.rdoBankScroll.ForeColor = System.Drawing.Color.Blue;
            this.rdoBankScroll.Location = new System.Drawing.Point(205, 9);
            this.rdoBankScroll.Name = "rdoBankScroll";
            this.rdoBankScroll.Size = new System.Drawing.Size(103, 17);
            this.rdoBankScroll.TabIndex = 1;
            this.rdoBankScroll.TabStop = true;
            this.rdoBankScroll.Tag = "cPrint";
            this.rdoBankScroll.Text = "ऑनलाइन भुगतान";
            this.rdoBankScroll.UseVisualStyleBackColor = true;
            this.rdoBankScroll.CheckedChanged += new System.EventHandler(this.rdoBankScroll_CheckedChanged);

            this.rdoCheqPrint.AutoSize = true;
            this.rdoCheqPrint.ForeColor = System.Drawing.Color.Blue;
            this.rdoCheqPrint.Location = new System.Drawing.Point(44, 9);
            this.rdoCheqPrint.Name = "rdoCheqPrint";
            this.rdoCheqPrint.Size = new System.Drawing.Size(68, 17);
            this.rdoCheqPrint.TabIndex = 0;
            this.rdoCheqPrint.Tag = "cPrint";
            this.rdoCheqPrint.Text = "चेक बनाए";
            this.rdoCheqPrint.UseVisualStyleBackColor = true;
            this.rdoCheqPrint.Visible = false;
            this.rdoCheqPrint.CheckedChanged += new System.EventHandler(this.rdoCheqPrint_CheckedChanged);

            this.lblBankScroll.AutoSize = true;
            this.lblBankScroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankScroll.ForeColor = System.Drawing.Color.Blue;
            this.lblBankScroll.Location = new System.Drawing.Point(289, 13);
            this.lblBankScroll.Name = "lblBankScroll";
            this.lblBankScroll.Size = new System.Drawing.Size(253, 24);
            this.lblBankScroll.TabIndex = 87;
            this.lblBankScroll.Text = "धान प्राप्ति का ऑनलाइन भुगतान बनाए";

            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblNote.Location = new System.Drawing.Point(20, 528);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(540, 18);
            this.lblNote.TabIndex = 89;
            this.lblNote.Text = "नोट : ऑनलाइन भुगतान सुरक्षित करने के पश्चात ऑनलाइन भुगतान निरस्त नहीं किया जा सकता । ";
            this.lblNote.Visible = false;

            this.lblNoteBankScroll.AutoSize = true;
            this.lblNoteBankScroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteBankScroll.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblNoteBankScroll.Location = new System.Drawing.Point(43, 552);
            this.lblNoteBankScroll.Name = "lblNoteBankScroll";
            this.lblNoteBankScroll.Size = new System.Drawing.Size(533, 18);
            this.lblNoteBankScroll.TabIndex = 90;
            this.lblNoteBankScroll.Text = "अत: ऑनलाइन भुगतान सुरक्षित करने से पहले सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |";
            this.lblNoteBankScroll.Visible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 580);
            this.Controls.Add(this.groupBoxRecptNoFarmer);
            this.Controls.Add(this.lblNoteBankScroll);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.groupBoxCheqBankScroll);
            this.Controls.Add(this.lblChequeInFavourOfMesg);
            this.Controls.Add(this.groupBoxChequeID);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBoxReceiptDetails);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.lblBankScroll);
            this.Name = "PrintChequeForReceiptOfPaddy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "धान प्राप्ति का ऑनलाइन भुगतान बनाए";
            this.Load += new System.EventHandler(this.PrintChequeForReceiptOfPaddy_Load);
            this.groupBoxRecptNoFarmer.ResumeLayout(false);
            this.groupBoxRecptNoFarmer.PerformLayout();
            this.groupBoxReceiptDetails.ResumeLayout(false);
            this.groupBoxReceiptDetails.PerformLayout();
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBoxChequeID.ResumeLayout(false);
            this.groupBoxChequeID.PerformLayout();
            this.groupBoxCheqBankScroll.ResumeLayout(false);
            this.groupBoxCheqBankScroll.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

#region  Methods

        /// <summary>
        /// Rebinds the receipt combo to dtFarmerReceipt with a placeholder entry on top. It does
        /// nothing when the table is null or empty, or when its first row's FStatus is not
        /// "SUCCESS", and then the combo keeps whatever it showed before.
        /// </summary>
        public void loadUncommittedReceiptNumbers()
        {
            if (dtFarmerReceipt != null)
            {
                if (dtFarmerReceipt.Rows.Count > 0)
                {
                    // The service marks the outcome of the whole fetch in FStatus of the first
                    // row, so that single value decides whether the rows are real receipts.
                    if (dtFarmerReceipt.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        DataSet ds = new DataSet();
                        // Merging into a fresh DataSet means the placeholder row below goes into
                        // the DataSet's table rather than being added to dtFarmerReceipt, which
                        // showReceiptDetails searches by ReceiveNo.
                        ds.Merge(dtFarmerReceipt);

                        cmbReceiptNo.DataSource = ds.Tables[0];
                        cmbReceiptNo.DisplayMember = "ReceiveNo";
                        cmbReceiptNo.ValueMember = "ReceiveNo";

                        // The placeholder is inserted at index 0 after binding, and its ReceiveNo
                        // doubles as the sentinel value that the click handlers compare
                        // SelectedValue against.
                        DataRow dr = ds.Tables[0].NewRow();
                        ds.Tables[0].Rows.InsertAt(dr, 0);
                        dr["ReceiveNo"] = "--चुनिये--";

                        // Assigning DataSource again after the insert and then setting Text makes
                        // the combo show the placeholder, not the first real receipt.
                        cmbReceiptNo.DataSource = ds.Tables[0];
                        cmbReceiptNo.Text = "--चुनिये--";
                    }
                }
            }
           
        }

        /// <summary>
        /// Same binding as loadUncommittedReceiptNumbers but without the FStatus check. When a
        /// receipt number is given, that receipt is first removed from dtFarmerReceipt itself, so
        /// later reloads also leave it out.
        /// </summary>
        public void loadUncommittedReceiptNumbersOnline(string receiptno)
        {
            DataSet ds = new DataSet();
            DataRow dr;
            if (string.IsNullOrEmpty(receiptno))
            {
                ds.Merge(dtFarmerReceipt);
            }
            else
            {
                // Example: with receipts A, B and C loaded and B just paid, the filter
                // ReceiveNo<>'B' leaves A and C. ToTable copies them into a new table that
                // replaces dtFarmerReceipt.
                DataView dv = dtFarmerReceipt.DefaultView;
                dv.RowFilter = "ReceiveNo<>'" + receiptno + "'";
                dtFarmerReceipt = dv.ToTable();
                ds.Merge(dtFarmerReceipt);
            }
           
            cmbReceiptNo.DataSource = ds.Tables[0];
            cmbReceiptNo.DisplayMember = "ReceiveNo";
            cmbReceiptNo.ValueMember = "ReceiveNo";

            // Adds the placeholder row on top, exactly as loadUncommittedReceiptNumbers does.
            dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dr, 0);
            dr["ReceiveNo"] = "--चुनिये--";

            cmbReceiptNo.DataSource = ds.Tables[0];
            cmbReceiptNo.Text = "--चुनिये--";
        }

        /// <summary>
        /// Creates the bank master and sets up the controls for whichever payment mode is checked.
        /// With the designer defaults only the online branch runs, because rdoCheqPrint is
        /// unchecked and hidden.
        /// </summary>
        private void PrintChequeForReceiptOfPaddy_Load(object sender, System.EventArgs e)
        {
            // Must come first: getBankName, which the radio handlers call, reads bnkMaster.
            bnkMaster = new BankMaster(comnObj);
            rdoBankScroll.Text = "ऑनलाइन भुगतान";
            this.Text = "ऑनलाइन भुगतान  बनाए";

            // Cheque mode needs a usable number from the active cheque roll. An empty result from
            // getCurrentChequeNumber locks the receipt picker and the date so that nothing can be
            // saved.
            if (rdoCheqPrint.Checked)
            {
                lblHeading.Visible = true;
                lblNetPayment.Visible = true;
                lblBankScroll.Visible = false;
                lblBankScrollNetPayment.Visible = false;
                lblNote.Visible = false;
                lblNoteBankScroll.Visible = false;

                // The number is read twice: once here to test for emptiness and again in the else
                // branch to fill lblChequeID. Both reads query the ChequeRolls table.
                string bool1 = getCurrentChequeNumber();

                if (bool1 == "")
                {
                    MessageBox.Show(" वर्तमान में चेक के प्रिंटर में कोई चेक रोल लगा हुआ नहीं है । अतः पहले प्रिंटर में चेक रोल लगाएँ और उसकी प्रविष्टि करें ।  तत्पश्चात चेक प्रिंट करें । ");
                    btnShowReport.Enabled = false;
                    btnPrintCheque.Enabled = false;
                    btnBankScroll.Visible = false;
                    groupBoxChequeID.Visible = false;
                    cmbReceiptNo.Enabled = false;
                    DateOfReceipt.Enabled = false;
                }
                else
                {
                    lblChequeID.Text = getCurrentChequeNumber();
                    btnShowReport.Visible = true;
                    btnShowReport.Enabled = true;
                    btnPrintCheque.Visible = true;
                    btnPrintCheque.Enabled = false;
                    cmbReceiptNo.Enabled = true;
                    DateOfReceipt.Enabled = true;
                    btnBankScroll.Visible = false;
                    groupBoxChequeID.Visible = true;
                }  
            }
            else if (rdoBankScroll.Checked)
            {
                // Online mode hides the cheque-only heading, label, buttons and cheque number, and
                // shows the warning notes that an online payment cannot be cancelled once saved.
                lblHeading.Visible = false;
                lblNetPayment.Visible = false;
                lblBankScroll.Visible = true;
                lblBankScroll.Text = "धान प्राप्ति का ऑनलाइन भुगतान  बनाए";
                btnBankScroll.Text = "ऑनलाइन भुगतान  सुरक्षित करे";
                lblNote.Text="नोट : ऑनलाइन भुगतान  सुरक्षित करने के पश्चात ऑनलाइन भुगतान  निरस्त नहीं किया जा सकता |";
                lblNoteBankScroll.Text = "अत: ऑनलाइन भुगतान  सुरक्षित करने से पहले सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |";
                lblBankScrollNetPayment.Text = "ऑनलाइन भुगतान  की राशि (रु.पै. में) :";
                lblBankScrollNetPayment.Visible = true;
                lblNote.Visible = true;
                lblNoteBankScroll.Visible = true;
                lblChequeID.Text = "";
                btnShowReport.Visible = false;
                btnShowReport.Enabled = false;
                btnPrintCheque.Visible = false;
                btnPrintCheque.Enabled = false;
                cmbReceiptNo.Enabled = true;
                DateOfReceipt.Enabled = true;
                btnBankScroll.Visible = true;
                groupBoxChequeID.Visible = false;          
            }
        }

        /// <summary>
        /// Fills the bank combo from the bank master ordered by SNO, puts the placeholder first and
        /// selects it. Selecting index 0 raises cmbBankName_SelectedIndexChanged, which in turn
        /// fills the branch combo.
        /// </summary>
        private void getBankName()
        {
            string strCriteria = "order by SNO";
            DataSet ds = bnkMaster.selectAll(strCriteria);
            cmbBankName.DataSource = ds.Tables[0];
            cmbBankName.DisplayMember = "BankName";
            cmbBankName.ValueMember = "BankName";

            // The same row's BankName is written twice; only the second value remains, and it
            // matches the placeholder text the other handlers test for.
            DataRow dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dr, 0);
            dr["BankName"] = "-1";
            dr["BankName"] = "--चुनिये--";

            cmbBankName.SelectedIndex = 0;
        }

        /// <summary>
        /// A new date makes the loaded receipts stale. Unbinding the combo and clearing the figures
        /// forces the user to fetch again with btnTokenDataPrapt before anything can be paid.
        /// </summary>
        private void DateOfReceipt_ValueChanged(object sender, System.EventArgs e)
        {
            btnPrintCheque.Enabled = false;
            clearChequeData();
            cmbReceiptNo.DataSource = null;
            cmbReceiptNo.Text = "--चुनिये--";
        }

        /// <summary>
        /// Saves a cheque for the selected receipt. The order is: check the cheque number is
        /// unused, check a receipt is chosen, confirm, insert the ChequeDelivery row, advance the
        /// roll, then stamp the receipt. Each step runs only if the previous one succeeded, and the
        /// form resets afterwards whatever the outcome.
        /// </summary>
        private void btnShowReport_Click(object sender, System.EventArgs e)
        {
            // An empty lblChequeID means there is no active roll or its current number is
            // cancelled, so no cheque can be issued.
            if (lblChequeID.Text != "")
            {
                // validateChequeID rejects a number already present in ChequeDelivery or
                // CancelledCheques. This stops one roll number from being issued twice.
                if (validateChequeID(lblChequeID.Text))
                {
                    if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
                    {
                        if (rdoCheqPrint.Checked)
                        {
                            if (MessageBox.Show(" कृपया सुरक्षित करने से पहले चेक सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें | \n\nक्या प्रिंट किये जा रहे चेक का क्रमांक " + lblChequeID.Text + " है? \n\nसही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // The object created on this line is replaced at once by the one
                                // getValuesForCheque builds from the current control values.
                                ChequeDelivery chqObj = new ChequeDelivery(comnObj);
                                chqObj = getValuesForCheque();
                                int execute = 0;
                                if (chqObj != null)
                                {
                                   // A zero amount means no receipt details were loaded, so the
                                   // insert is skipped and the handler returns before the form
                                   // reset below.
                                   if (txtChequeAmount.Text != "0.00")
                                    {
                                        execute = chqObj.insert();
                                        // Records the current time through
                                        // RegistryAccess.setDTKey. It runs whenever the insert was
                                        // attempted, before execute is checked.
                                        new RegistryAccess().setDTKey(DateTime.Now);
                                    }
                                    else
                                    {
                                        MessageBox.Show(" चयनित प्राप्ति क्रमांक के लिये चेक सुरक्षित नहीं हो पाया है । ");
                                        return;
                                    }
                                }
                                // Advance the roll before stamping the receipt. If the roll update
                                // fails, the receipt stays unstamped even though the
                                // ChequeDelivery row already exists.
                                if (execute > 0)
                                {
                                    if (incrementOrUpdateCurrentChequeNumber())
                                    {

                                        // updateReceiptOfPaddy writes lblChequeID.Text, which
                                        // still holds the number just used, because lblChequeID is
                                        // refreshed only at the end of this handler.
                                        if (updateReceiptOfPaddy())
                                        {
                                            MessageBox.Show(" चयनित प्राप्ति क्रमांक के लिये चेक सुरक्षित हो चुका है । ");

                                                MessageBox.Show("      चेक प्रिंट करें ।           ", "सोसायटी सॉफ्टवेयर ");
                                                PrintChequeViewer pcViewer = new PrintChequeViewer();
                                                pcViewer.chequeNo = chqObj.ChequeNo;
                                                pcViewer.Show();
                                                // Remembered so that btnPrintCheque can reprint this
                                                // exact cheque after lblChequeID has moved on to the
                                                // next roll number.
                                                chequeNoToPrint = chqObj.ChequeNo;
                                                btnPrintCheque.Enabled = true;
                                        }
                                        else MessageBox.Show(" Receipt Of Paddy could not be updated");
                                    }
                                    else MessageBox.Show(" Current Cheque number could not be updated");
                                }
                                else MessageBox.Show(" चयनित प्राप्ति क्रमांक के लिये चेक सुरक्षित नहीं हो पाया है । ");
                            }
                        }
                    }
                    else MessageBox.Show(" प्राप्ति क्रमांक चुनिये । ");
                }
                else
                {
                    MessageBox.Show(" वर्तमान चेक क्रमांक का सोसायटी द्वारा प्रयोग कर लिया गया है । कृपया वर्तमान चेक रोल की सही प्रविष्टि करें । ");
                }
                // These resets run on every path that reaches them, whether the save succeeded or
                // failed.
                clearChequeData();
                disableControl();
                cmbReceiptNo.Text = "--चुनिये--";
            }
            else
            {
                MessageBox.Show(" चेक प्रिंट करने के लिये वर्तमान चेक क्रमांक उपलब्ध नहीं है । कृपया प्रयोग किये जा रहे चेक रोल की प्रविष्टि करें । ", "सोसायटी सॉफ्टवेयर");
                // With no cheque number available the form closes itself.
                this.Dispose();
            }
            // Reload the receipt list and read the roll's new current number. If the roll ran out,
            // so that incrementOrUpdateCurrentChequeNumber marked it 'F', the number comes back
            // empty and the form closes.
            loadUncommittedReceiptNumbers();
            lblChequeID.Text = getCurrentChequeNumber();
            if (lblChequeID.Text == "")
                this.Dispose();
        }

        /// <summary>
        /// Fires only on a user's choice, not on programmatic rebinding. Old figures are cleared
        /// first so that picking the placeholder leaves the form blank.
        /// </summary>
        private void cmbReceiptNo_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            clearChequeData();
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
                showReceiptDetails(cmbReceiptNo.SelectedValue.ToString());
        }

        /// <summary>
        /// Fills the form from the cached dtFarmerReceipt row for the receipt, with no further
        /// database or service call, and works out the totals and the payable amount.
        /// </summary>
        private void showReceiptDetails(string receiptNo)
        {
            // Select takes the first match; receipt numbers are expected to be unique within the
            // fetched table.
            DataRow[] dr = dtFarmerReceipt.Select("ReceiveNo='" + receiptNo + "'");

            txtFarmerCode.Text = dr[0]["FarmerCode"].ToString();

            if (rdoBankScroll.Checked)
            {
                btnBankScroll.Visible = true;
                btnBankScroll.Enabled = true;
                getBankDetailsDisable();
            }
            else if (rdoCheqPrint.Checked)
            {
                btnSaveBankDetails.Enabled = false;
                getBankDetailsDisable();
            }
           
            // Bank details come from the server row, not from the local FarmerReg table, and the
            // bank controls stay disabled in both modes.
            txtAccountNo.Text = dr[0]["AccountNo"].ToString();
            txtBankName.Text = dr[0]["BankName"].ToString();
            txtBankBranchName.Text = dr[0]["BranchName"].ToString();
            lblIFSCCode.Text = dr[0]["IFSCCode"].ToString();
            txtFarmerFHName.Text = dr[0]["FName"].ToString();
            txtVillageName.Text = dr[0]["vlocationname"].ToString();

            txtPaddyMotaW.Text = dr[0]["PaddyMotaW"].ToString();
            txtPaddyPatlaW.Text = dr[0]["PaddyPatlaW"].ToString();
            txtPaddySarnaW.Text = dr[0]["PaddySarnaW"].ToString();

            txtPaddyMotaRs.Text = dr[0]["PaddyMotaRs"].ToString();
            txtPaddyPatlaRs.Text = dr[0]["PaddyPatlaRs"].ToString();
            txtPaddySarnaRs.Text = dr[0]["PaddySarnaRs"].ToString();


            // Totals are rebuilt from the text just assigned. Example: mota 10.50, patla 5.25 and
            // sarna 0 quintals give 15.75; amounts of 20000, 10000 and 0 give 30000.00.
            txtTotalPaddyWt.Text = (Convert.ToDouble(txtPaddyMotaW.Text) + Convert.ToDouble(txtPaddyPatlaW.Text) + Convert.ToDouble(txtPaddySarnaW.Text)).ToString("0.00");
            txtTotalAmount.Text = (Convert.ToDouble(txtPaddyMotaRs.Text) + Convert.ToDouble(txtPaddyPatlaRs.Text) + Convert.ToDouble(txtPaddySarnaRs.Text)).ToString("0.00");
            txtAmountAgainstCredit.Text = dr[0]["AmountAgainCredit"].ToString();
            // The server's NetPayment goes into the hidden txtAmountPaid and takes no part in the
            // amount actually paid.
            txtAmountPaid.Text = Convert.ToDouble(dr[0]["NetPayment"].ToString()).ToString("0.00");
            // Payable amount is the total amount minus the credit recovery. Example: 30000.00 -
            // 5000.00 = 25000.00. Both the cheque and the online payment send this value.
            txtChequeAmount.Text = (Convert.ToDouble(txtTotalAmount.Text) - Convert.ToDouble(txtAmountAgainstCredit.Text)).ToString("0.00");
        }

        /// <summary>
        /// Returns the support price configured for a paddy type, and 0 for any other type. The
        /// enum's numeric value is padded to two digits and compared with "01", "02" and "03".
        /// </summary>
        public double findPrice(CommonTasks.PaddyType ptype)
        {
            double val = 0;
            // ToString("d") yields the underlying number. Example: a member whose value is 2 gives
            // "2", Convert gives 2, and "00" formatting gives "02", which selects the patla price.
            string typeCode = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            if (typeCode.Equals("01"))
                val = Convert.ToDouble(GlobalValue.getMSPMOTA);
            if (typeCode.Equals("02"))
                val = Convert.ToDouble(GlobalValue.getMSPPATLA);
            if (typeCode.Equals("03"))
                val = Convert.ToDouble(GlobalValue.getMSPSARNA);
            return val;
        }

        /// <summary>
        /// Loads bank and name details from the local FarmerReg record and the village name from
        /// Society_Details through the farmer's VLocationCode. This is a local-database alternative
        /// to the server data used by showReceiptDetails.
        /// </summary>
        private void showFarmerDetails(string farmerCode)
        {
            FarmerReg fReg = new FarmerReg(comnObj);
            fReg.FarmerCode = farmerCode;
            fReg.select();
            txtAccountNo.Text = fReg.AccountNo.ToString();
            txtBankName.Text = fReg.BankName.ToString();
            txtBankBranchName.Text = fReg.BranchName.ToString();
            lblIFSCCode.Text = fReg.IFSCCode.Trim().ToString();
            // Shows "Name / Father" when a father or husband name exists and just the name
            // otherwise.
            txtFarmerFHName.Text = fReg.Father_HusbandName.Trim().Equals("") ? fReg.FarmerName.Trim() : fReg.FarmerName.Trim() + " / " + fReg.Father_HusbandName.Trim();
            Society_Details sDetail = new Society_Details(comnObj);
            sDetail.vulocation = fReg.VLocationCode;
            sDetail.select();
            txtVillageName.Text = sDetail.vlocationname;

        }

        /// <summary>
        /// Builds the ChequeDelivery record for an online payment. The online reference becomes
        /// ChequeNo, and the bank details and IFSC come from the read-only text boxes filled from
        /// the server row.
        /// </summary>
        public ChequeDelivery getValuesForChequeBankScroll()
        {
            ChequeDelivery cq = new ChequeDelivery(comnObj);
            // bankScrollNo must already hold the reference. getValuesForPaymentOnline sets it, and
            // btnBankScroll_Click clears it after each attempt.
            cq.ChequeNo = bankScrollNo;
            cq.ReceiptNo = cmbReceiptNo.SelectedValue.ToString();
            cq.FarmerCode = farmerCode;
            cq.DateOfPurchase = DateOfReceipt.Value.ToString("dd/MM/yyyy");
            cq.ChequeAmount = txtChequeAmount.Text;
            NumberToEnglish numtoeg = new NumberToEnglish();
            cq.AmountInWords = numtoeg.changeCurrencyToWords(cq.ChequeAmount);
            if (!chkChequeInFavorOf.Checked)
                cq.ChequeFavourOf = txtFarmerFHName.Text;
            else
                cq.ChequeFavourOf = txtChequeInFavourOf.Text;

            // Drops a trailing separator left when a name ends in "/". Example: "Ram /" trims to
            // "Ram /", length 5, and Substring(0, 3) gives "Ram".
            if (cq.ChequeFavourOf.Trim().EndsWith("/"))
            {
                cq.ChequeFavourOf = cq.ChequeFavourOf.Trim().Substring(0, cq.ChequeFavourOf.Trim().Length - 2);

            }
            cq.KharifYear = CommonTasks.kms;
            cq.AccountNo = "";
            cq.FrmAccountNo = txtAccountNo.Text;
            cq.FrmBankName = txtBankName.Text.Trim();
            cq.FrmBankBranchName = txtBankBranchName.Text.Trim();
            cq.PCID = GlobalValue.getPCID;
            cq.UserID = "PRINTCHEQUEFORM";
            cq.Operation = "Insert";
            cq.Lastupdate = System.DateTime.Now.ToString();
            cq.Datetimestamp = System.DateTime.Today.ToString("dd/MM/yyyy");
            cq.Locked = "";
            cq.Transferred = "";
            cq.Cancelled = "";
            cq.InternetUpload = "";
            cq.DistrictID = GlobalValue.getDISTID;
            cq.IFSCCode = lblIFSCCode.Text.Trim();
            return cq;
        }

        /// <summary>
        /// Builds the ChequeDelivery record for a printed cheque numbered with the current roll
        /// number. Unlike the online version, bank fields come from the bank and branch combos and
        /// no IFSC code is set.
        /// </summary>
        public ChequeDelivery getValuesForCheque()
        {
            ChequeDelivery cq = new ChequeDelivery(comnObj);
            // The current roll number shown on screen is used as the cheque number;
            // validateChequeID has already checked it against issued and cancelled cheques.
            cq.ChequeNo = lblChequeID.Text;
            cq.ReceiptNo = cmbReceiptNo.SelectedValue.ToString();
            cq.FarmerCode = farmerCode;
            cq.DateOfPurchase = DateOfReceipt.Value.ToString("dd/MM/yyyy");
            cq.ChequeAmount = txtChequeAmount.Text;
            NumberToEnglish numtoeg = new NumberToEnglish();
            cq.AmountInWords = numtoeg.changeCurrencyToWords(cq.ChequeAmount);
            
            if (!chkChequeInFavorOf.Checked)
                cq.ChequeFavourOf = txtFarmerFHName.Text;
            else
                cq.ChequeFavourOf = txtChequeInFavourOf.Text;

            if (cq.ChequeFavourOf.Trim().EndsWith("/"))
            {
                cq.ChequeFavourOf = cq.ChequeFavourOf.Trim().Substring(0, cq.ChequeFavourOf.Trim().Length - 2);

            }
            
            cq.KharifYear = CommonTasks.kms;
            cq.AccountNo = "";
            // Bank details are copied only when a bank has been chosen in the combo; with the
            // placeholder still selected, all three fields are stored empty.
            if (cmbBankName.Text != "--चुनिये--")
            {
                  cq.FrmAccountNo = txtAccountNo.Text;
                  cq.FrmBankName = cmbBankName.Text.ToString().Trim();
                  cq.FrmBankBranchName = cmbBranchName.Text.ToString().Trim();
            }
            else
            {
                cq.FrmAccountNo = "";
                cq.FrmBankName = "";
                cq.FrmBankBranchName = "";
            }
            cq.PCID = GlobalValue.getPCID;
            cq.UserID = "PRINTCHEQUEFORM";
            cq.Operation = "Insert";
            cq.Lastupdate = System.DateTime.Now.ToString();
            cq.Datetimestamp = System.DateTime.Today.ToString("dd/MM/yyyy");
            cq.Locked = "";
            cq.Transferred = "";
            cq.Cancelled = "";
            cq.InternetUpload = "";
            cq.DistrictID = GlobalValue.getDISTID;
            return cq;
        }

        /// <summary>
        /// Disposing the form closes it. btnClose also carries DialogResult.Cancel for when the
        /// form is shown as a dialog.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Builds the online payment reference from "OP", the centre's PCID and the tail of the
        /// selected receipt number from character index 14 onward.
        /// </summary>
        public string getBankScrollNo()
        {
            ChequeDelivery cd = new ChequeDelivery(comnObj);
            IniDistSociety iniSocDist = new IniDistSociety();

            string result = "";

            // Substring(14) assumes receipt numbers of at least 14 characters. At exactly 14 it
            // returns an empty tail.
            result = "OP" + GlobalValue.getPCID + cmbReceiptNo.SelectedValue.ToString().Substring(14);
            return result;
        }

        /// <summary>
        /// Returns the current number of the active cheque roll, or an empty string when no roll is
        /// active or that number appears in CancelledCheques. Callers treat the empty string as
        /// "cannot print".
        /// </summary>
        public string getCurrentChequeNumber()
        {
            
            string value = "";
            ChequeRolls chqRolls = new ChequeRolls(comnObj);
            // Only the first row with RollActive='A' is used, so one active roll at a time is
            // expected.
            DataSet trsDS = chqRolls.select(" RollActive='A'");
            if (trsDS.Tables[0].Rows.Count > 0)
            {
                DataRow dr = trsDS.Tables[0].Rows[0];
                // The cheque number is embedded in the SQL with single quotes doubled. A count of
                // "0" means the number was never cancelled.
                string strChkExist = "select count(*) as ChequeNoCancelled from CancelledCheques where ChequeNo='" + dr["CurrentChequeNo"].ToString().Replace("'", "''") + "' ";
                DataSet chkDs = chqRolls.selectAny(strChkExist);
                DataRow drChk = chkDs.Tables[0].Rows[0];
                if ( drChk["ChequeNoCancelled"].ToString() == "0" )
                    value = dr["CurrentChequeNo"].ToString();
                else
                    value = "";
            }
            else
            {
                value = "";
            }
            return value;
        }

        /// <summary>
        /// Moves the active roll to its next cheque number, or retires the roll when the number
        /// just used was its last. Returns true only when exactly one ChequeRolls row was updated.
        /// </summary>
        public bool incrementOrUpdateCurrentChequeNumber()
        {
            bool value = false;
            ChequeRolls chqRolls = new ChequeRolls(comnObj);
            DataSet trsDS = chqRolls.select(" RollActive='A'");
            if (trsDS.Tables[0].Rows.Count > 0)
            {
                DataRow dr = trsDS.Tables[0].Rows[0];
                string current = dr["CurrentChequeNo"].ToString();
                string terminating = dr["EndChequeNo"].ToString();
                string result = "";
                // The comparison is on strings, so current and end numbers must be stored with the
                // same zero padding to match.
                if (current != terminating)
                {
                    int digit = 0;
                    // Seven-digit numbers keep seven digits. Example: "0001234" becomes 1235,
                    // formatted "0001235".
                    if (current.Length == 7)
                    {
                        digit = Convert.ToInt32(current) + 1;
                        result = digit.ToString("0000000");
                    }

                    // Six-digit numbers keep six digits until they overflow. Example: "099999"
                    // becomes "100000", while "999999" becomes 1000000 and is written with seven
                    // digits.
                    if (current.Length == 6)
                    {
                        digit = Convert.ToInt32(current) + 1;
                        if (digit.ToString().Length <= 6)
                            result = digit.ToString("000000");
                        else if (digit.ToString().Length == 7)
                            result = digit.ToString("0000000");
                    }
                    // OleDb parameters are positional, so the two AddWithValue calls must follow
                    // the order of the ? marks: value first, roll ID second.
                    string updateCmd = "update ChequeRolls set CurrentChequeNo=? where ChequeRollID=? ";
                    OleDbCommand cmd = new OleDbCommand(updateCmd, (OleDbConnection)comnObj.Connection);
                    cmd.Parameters.AddWithValue("?", result);
                    cmd.Parameters.AddWithValue("?", dr["ChequeRollID"].ToString());
                    int execute = cmd.ExecuteNonQuery();
                    if ( execute == 1)
                        value = true;
                }
                else
                {
                    // At the end of the roll the current number is left as it is and the roll is
                    // set to 'F'. getCurrentChequeNumber then finds no active roll and returns
                    // empty.
                    string updateCmd = "update ChequeRolls set RollActive='F' where ChequeRollID=? ";
                    OleDbCommand cmd = new OleDbCommand(updateCmd, (OleDbConnection)comnObj.Connection);
                    cmd.Parameters.AddWithValue("?", dr["ChequeRollID"].ToString());
                    int execute = cmd.ExecuteNonQuery();
                    if (execute == 1)
                        value = true;
                }
            }
            return value;
            
        }

        

        /// <summary>
        /// Resets the farmer, bank and paddy fields and unticks the bank verification box. Amount
        /// boxes go back to "0.00", which btnShowReport_Click treats as "nothing to pay".
        /// </summary>
        private void clearChequeData()
        {
            lblIFSCCode.Text = "";
            chkBankDetailsVerified.Checked = false;
            
            txtFarmerCode.Text = "";
            txtFarmerFHName.Text = "";
            txtVillageName.Text = "";
                     txtAccountNo.Text = "";
            txtBankName.Text = "";
            txtBankBranchName.Text = "";
            txtPaddyMotaW.Text = "0.00";           
            txtPaddyMotaRs.Text = "0.00";
            txtPaddyPatlaW.Text = "0.00";
            txtPaddyPatlaRs.Text = "0.00";
            txtPaddySarnaW.Text = "0.00";
            txtPaddySarnaRs.Text = "0.00";
            txtTotalPaddyWt.Text = "0.00";
            txtTotalAmount.Text = "0.00";
            txtAmountAgainstCredit.Text = "0.00";
            txtChequeAmount.Text = "0.00";
            txtAmountPaid.Text = "0.00";
        }

        /// <summary>
        /// Disables the bank entry controls. chkBankDetailsVerified and the mode buttons are left
        /// as they are.
        /// </summary>
        private void disableControl()
        {
            txtAccountNo.Enabled = false;
            txtBankName.Enabled = false;
            txtBankBranchName.Enabled = false;
            btnSaveBankDetails.Enabled = false;
            cmbBankName.Enabled = false;
            cmbBranchName.Enabled = false;

        }

        /// <summary>
        /// Stamps the receipt row in the local ReceiptOfPaddy table with the online reference as
        /// ChequeIssued. It returns true only when exactly one row changed.
        /// </summary>
        public bool updateReceiptOfPaddyBankScroll()
        {
            bool value = false;
            
            // The timestamp is concatenated into the SQL text, and InternetUpload is reset to an
            // empty string; the cheque number and receipt number go in as positional parameters.
            string exeCmd = "update ReceiptOfPaddy set ChequeIssued=?,datetimestamp='" + System.DateTime.Now.ToString() + "',InternetUpload='' where ReceiveNo=? ";
            OleDbCommand cmd = new OleDbCommand(exeCmd, (OleDbConnection)comnObj.Connection);
            cmd.Parameters.AddWithValue("?", bankScrollNo);
            cmd.Parameters.AddWithValue("?", cmbReceiptNo.SelectedValue.ToString());
            int execute = cmd.ExecuteNonQuery();
            if (execute == 1)
                value = true;
            return value;
        }

        /// <summary>
        /// Same update as updateReceiptOfPaddyBankScroll, but ChequeIssued takes the on-screen
        /// cheque number, so it must run before lblChequeID is refreshed.
        /// </summary>
        public bool updateReceiptOfPaddy()
        {
            bool value = false;

            string exeCmd = "update ReceiptOfPaddy set ChequeIssued=?,datetimestamp='" + System.DateTime.Now.ToString() + "',InternetUpload='' where ReceiveNo=? ";
            OleDbCommand cmd = new OleDbCommand(exeCmd, (OleDbConnection)comnObj.Connection);
            cmd.Parameters.AddWithValue("?", lblChequeID.Text);
            cmd.Parameters.AddWithValue("?", cmbReceiptNo.SelectedValue.ToString());
            int execute = cmd.ExecuteNonQuery();
            if (execute == 1)
                value = true;
            return value;
        }

        /// <summary>
        /// Ticking the box shows an editable payee box so the cheque can be drawn in another name;
        /// unticking hides it and empties it.
        /// </summary>
        private void chkChequeInFavorOf_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkChequeInFavorOf.Checked)
            {
                lblChequeInFavourOf.Visible = true;
                txtChequeInFavourOf.Visible = true;
                // The payee box is prefilled with the farmer's name, so the user edits it rather
                // than retyping it.
                txtChequeInFavourOf.Text = txtFarmerFHName.Text;
                txtChequeInFavourOf.ReadOnly = false;
            }
            else
            {
                lblChequeInFavourOf.Visible = false;
                txtChequeInFavourOf.Visible = false;
                txtChequeInFavourOf.Text = "";
                txtChequeInFavourOf.ReadOnly = true;
            }
        }

        /// <summary>
        /// Reopens the viewer for the cheque saved last. The confirmation names chequeNoToPrint,
        /// the only number this reprint can use.
        /// </summary>
        private void btnPrintCheque_Click(object sender, EventArgs e)
        {
            if (lblChequeID.Text != "")
            {
                // "No" does not reprint anything; the message tells the user that this cheque can
                // only go on that number, or else must be cancelled and saved again.
                if (MessageBox.Show(" कृपया प्रिंट किये जा रहे चेक का क्रमांक सुनिश्चित कर लें | \n\nक्या प्रिंट किये जा रहे चेक का क्रमांक " + chequeNoToPrint + " है? \n\nसही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    PrintChequeViewer pcViewer = new PrintChequeViewer();
                    pcViewer.chequeNo = chequeNoToPrint;
                    pcViewer.Show();
                }
                else
                {
                    MessageBox.Show("  यह चेक क्रमांक " + chequeNoToPrint + " पर ही प्रिंट किया जा सकता है । \nकृपया चेक रोल की जाँच करें । अन्यथा चेक क्रमांक को निरस्त करके धान प्राप्ति का चेक पुनः सुरक्षित करें । ");
                }
            }
            else 
            {
                MessageBox.Show("  वर्तमान चेक क्रमांक के बिना चेक प्रिंट नहीं किया जा सकता । कृपया चेक रोल की जाँच करें । ");
            }
        }

        /// <summary>
        /// True only when the number is in neither ChequeDelivery nor CancelledCheques. Both
        /// lookups always run.
        /// </summary>
        private bool validateChequeID(string chequeID)
        {
            bool value = true;
            ChequeDelivery chk = new ChequeDelivery(comnObj);
            chk.ChequeNo = chequeID;
            chk.select();

            if (chk.found)
            {
                value = false;
            }
            CancelledCheques ccheck = new CancelledCheques(comnObj);
            ccheck.ChequeNo = chequeID;
            ccheck.select();
            if (ccheck.found)
            {
                value = false;
            }
            return value;
        }

        /// <summary>
        /// Saves an edited account number, bank and branch into the local FarmerReg record and
        /// marks it VerifyBankDetails='YES'. This is the flag that checkFarmerBankDetailsVerified
        /// reads.
        /// </summary>
        private void btnSaveBankDetails_Click(object sender, EventArgs e)
        {
            string strCmd = "";
            if (!validateAccountNo())
                return;
            // All three must be present: a non-blank account number and a real choice in both
            // combos rather than the placeholder.
            if (txtAccountNo.Text.ToString().Trim() != "" && (cmbBankName.Text != System.Convert.ToString("--चुनिये--") && cmbBranchName.Text != System.Convert.ToString("--चुनिये--")))
            {
                // The save also requires the physical-verification box, which
                // chkBankDetailsVerified_Click ticks only after its own checks and a confirmation.
                if (chkBankDetailsVerified.Checked == true)
                {
                    FarmerReg freg = new FarmerReg(comnObj);
                    // For the district co-operative bank the chosen branch is stored; for any
                    // other bank the branch column is written as 'NO'.
                    if (cmbBankName.Text.ToString().Trim() == "JILA SAHKARI BANK")
                    {
                        strCmd = "UPDATE FarmerReg SET AccountNo = '" + txtAccountNo.Text.ToString().Replace("'", "''") + "', BankName = '" + cmbBankName.Text.ToString().Replace("'", "''") + "', BranchName = '" + cmbBranchName.Text.ToString().Replace("'", "''") + "',VerifyBankDetails='YES',DateTimeStamp='" + System.DateTime.Now.ToString() + "' where farmercode = '" + txtFarmerCode.Text.ToString().Replace("'", "''") + "'";
                    }
                    else
                    {
                        strCmd = "UPDATE FarmerReg SET AccountNo = '" + txtAccountNo.Text.ToString().Replace("'", "''") + "', BankName = '" + cmbBankName.Text.ToString().Replace("'", "''") + "', BranchName = 'NO',VerifyBankDetails='YES',DateTimeStamp='" + System.DateTime.Now.ToString() + "' where farmercode = '" + txtFarmerCode.Text.ToString().Replace("'", "''") + "'";
                    }
                    // The UPDATE is executed through selectAny; its result is not checked, so the
                    // success message appears whatever the outcome.
                    freg.selectAny(strCmd);
                    MessageBox.Show("यह किसान का खाता नंम्बर, बैंक व बैंक शाखा का विवरण सफलतापूर्वक सुरक्षित कर लिया गया हैं ।", "सोसायटी सॉफ्टवेयर" + CommonTasks.versionNo);
                    // After saving, the save action for the current mode is re-enabled, and the
                    // bank fields are locked against further edits.
                    if (rdoCheqPrint.Checked)
                        {
                            btnShowReport.Enabled = true;
                            btnShowReport.Visible = false;
                        }
                        else
                        {
                            btnBankScroll.Visible = true;
                            btnBankScroll.Enabled = true;
                        }
                        
                        btnSaveBankDetails.Enabled = false;
                        txtAccountNo.ReadOnly = true;
                        txtBankName.ReadOnly = true;
                        txtBankBranchName.ReadOnly = true;
                        cmbBankName.Enabled = false;
                }
                else
                {
                    MessageBox.Show(" किसान के बैंक का विवरण का भौतिक सत्यापन नही किया गया हैं ");
                }
            }
            else
            {

                // Missing details disable every save action and unlock the account and branch text
                // boxes for correction.
                MessageBox.Show("किसान का खाता नंम्बर, बैंक या बैंक शाखा का विवरण नहीं दिया गया हैं । अत: इसका विवरण दे । ", "सोसायटी सॉफ्टवेयर" + CommonTasks.versionNo);
                btnShowReport.Enabled = false;
                btnSaveBankDetails.Enabled = false;
                btnBankScroll.Enabled = false;
                txtAccountNo.ReadOnly = false;
                txtBankBranchName.ReadOnly = false;
                cmbBankName.Enabled = false;
                cmbBranchName.Enabled = false;
            }

        }

        /// <summary>
        /// Reconfigures the form for the mode now checked. It holds the same logic as
        /// rdoBankScroll_CheckedChanged, and switching buttons raises CheckedChanged on both, so
        /// the result does not depend on which handler runs.
        /// </summary>
        private void rdoCheqPrint_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoCheqPrint.Checked)
            {
                cmbReceiptNo.Text = "--चुनिये--";
                clearChequeData();
                disableControl();

                lblHeading.Visible= true;
                lblNetPayment.Visible = true;
                lblBankScroll.Visible = false;
                lblBankScrollNetPayment.Visible = false;
                lblNote.Visible = false;
                lblNoteBankScroll.Visible = false;

                // Cheque mode needs an active roll number. Without one, the receipt and date
                // controls are locked and the return below skips reloading the bank and receipt
                // lists.
                string bool1 = getCurrentChequeNumber();

                if (bool1 == "")
                {
                    MessageBox.Show(" वर्तमान में चेक के प्रिंटर में कोई चेक रोल लगा हुआ नहीं है । अतः पहले प्रिंटर में चेक रोल लगाएँ और उसकी प्रविष्टि करें ।  तत्पश्चात चेक प्रिंट करें । ");
                    btnShowReport.Visible = true;
                    btnPrintCheque.Visible = true;
                    btnShowReport.Enabled = false;
                    btnPrintCheque.Enabled = false;
                    btnBankScroll.Visible = false;
                    groupBoxChequeID.Visible = false;
                    cmbReceiptNo.Enabled = false;
                    DateOfReceipt.Enabled = false;
                    // Early return: getBankName and the receipt reload at the end are skipped when
                    // no cheque can be printed.
                    return;
                }
                else
                {
                    groupBoxChequeID.Visible = true;
                    lblChequeID.Text = getCurrentChequeNumber();
                    btnShowReport.Visible = true;
                    btnShowReport.Enabled = true;
                    btnPrintCheque.Visible = true;
                    btnPrintCheque.Enabled = false;
                    groupBoxChequeID.Visible = true;
                    cmbReceiptNo.Enabled = true;
                    DateOfReceipt.Enabled = true;
                    btnBankScroll.Visible = false;
                }  
            }
            else if (rdoBankScroll.Checked)
            {
                lblBankScroll.Text = "धान प्राप्ति का ऑनलाइन भुगतान  बनाए";
                btnBankScroll.Text = "ऑनलाइन भुगतान  सुरक्षित करे";
                lblNote.Text = "नोट : ऑनलाइन भुगतान  सुरक्षित करने के पश्चात ऑनलाइन भुगतान  निरस्त नहीं किया जा सकता |";
                lblNoteBankScroll.Text = "अत: ऑनलाइन भुगतान  सुरक्षित करने से पहले सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |";
                lblBankScrollNetPayment.Text = "ऑनलाइन भुगतान  की राशि (रु.पै. में) :";
                MessageBox.Show(" ऑनलाइन भुगतान  को सुरक्षित करने के पश्चात ऑनलाइन भुगतान  निरस्त नहीं किया जा सकता | \n अत: ऑनलाइन भुगतान  सुरक्षित करने से पहले ऑनलाइन भुगतान  से सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                cmbReceiptNo.Text = "--चुनिये--";
                lblHeading.Visible = false;
                lblNetPayment.Visible = false;
                lblBankScroll.Visible = true;
                lblBankScrollNetPayment.Visible = true;
                lblNote.Visible = true;
                lblNoteBankScroll.Visible = true;
                groupBoxChequeID.Visible = false;
                lblChequeID.Text = "";
                btnShowReport.Visible = false;
                btnShowReport.Enabled = false;
                btnPrintCheque.Visible = false;
                btnPrintCheque.Enabled = false;
                cmbReceiptNo.Enabled = true;
                DateOfReceipt.Enabled = true;
                btnBankScroll.Visible = true;
            }
            // Reloads banks (which also fills branches through the bank combo handler) and the
            // receipt list, then clears figures that the reload may have left.
            getBankName();
            loadUncommittedReceiptNumbers();
            clearChequeData();
        }

        /// <summary>
        /// Packs the selected receipt and its new online reference into a one-row table named
        /// "Society" for setReceiptPayment.
        /// </summary>
        private DataTable getValuesForPaymentOnline()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ReceiveNo", typeof(string));
            dt.Columns.Add("ChequeIssued", typeof(string));
            dt.Columns.Add("datetimestamp", typeof(System.DateTime));
            dt.TableName = "Society";

            DataRow dr = dt.NewRow();
            dr = dt.NewRow();
            // Side effect: bankScrollNo is set here, before the row is filled, so the reference in
            // the row and the field match.
            bankScrollNo = getBankScrollNo();
            dr["ReceiveNo"] = cmbReceiptNo.SelectedValue.ToString();
            dr["ChequeIssued"] = bankScrollNo; 
            dr["datetimestamp"] = System.DateTime.Now.ToString();
            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// Posts an online payment for the selected receipt: bank details present, two
        /// confirmations, an internet check, then the service call. On success or failure alike the
        /// receipt is removed from the local list afterwards.
        /// </summary>
        private void btnBankScroll_Click(object sender, EventArgs e)
        {
            string comp = "";
            comp = "ऑनलाइन भुगतान ";
            if (cmbReceiptNo.SelectedValue != null && cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                // Uses the read-only text boxes filled from the server row, not the bank combos,
                // to decide whether bank details exist.
                if (txtAccountNo.Text.ToString().Trim() != "" && txtBankName.Text.Trim() != "" && txtBankBranchName.Text.Trim() != "")
                {
                        if (MessageBox.Show(" '" + comp + "' सुरक्षित करने के पश्चात '" + comp + "' निरस्त नहीं किया जा सकता | \n\n '" + comp + "' बनाने के लिये \"Yes\" और नहीं बनाने के लिये \"No\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            if (MessageBox.Show(" कृपया सुरक्षित करने से पहले '" + comp + "' से सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // With no connection the handler shows a notice and returns before
                                // the reset below, so the selection and figures stay for another
                                // attempt.
                                if (chkCommon.fnChkInternetConn())
                                {
                                    DataTable dtPayment = getValuesForPaymentOnline();
                                    int execute = 0;
                                    if (dtPayment != null && dtPayment.Rows.Count > 0)
                                    {
                                        // Any exception from the service leaves execute at 0,
                                        // which shows the failure message.
                                        try
                                        {
                                            execute = socService.setReceiptPayment(dtPayment, GlobalValue.getPCID);
                                        }
                                        catch (Exception)
                                        { }
                                        // The service returns a count; any positive value counts
                                        // as saved.
                                        if (execute > 0)
                                        {
                                            MessageBox.Show(" चयनित  प्राप्ति क्रमांक के लिये: " + comp + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                        }
                                        else
                                        {
                                            MessageBox.Show(" चयनित प्राप्ति क्रमांक के लिये: " + comp + " सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                        }
                                    }
                                }
                                else
                                {
                                    chkCommon.MsgInternetConnectivity();
                                    return;
                                }
                            }
                        }
                }
                else
                {
                    MessageBox.Show("यह किसान का खाता नंम्बर, बैंक व बैंक शाखा का विवरण नहीं दिया गया हैं । अत: यह किसान का '" + comp + "' नहीं किया जा सकता । \n '" + comp + "' करने से पहले खाता नंम्बर, बैंक व बैंक शाखा का विवरण दे|", "सोसायटी सॉफ्टवेयर"+ CommonTasks.versionNo);
                    btnShowReport.Enabled = false;
                    btnSaveBankDetails.Enabled = true;
                    btnSaveBankDetails.Visible = false;
                    txtAccountNo.ReadOnly = false;
                    txtBankBranchName.ReadOnly = false;
                    cmbBankName.Enabled = true;
                }
            }
            else MessageBox.Show(" प्राप्ति क्रमांक चुनिये । ");
            // Runs on every path except the missing connection, so the reference is cleared and
            // the selected receipt leaves the list.
            clearChequeData();
            bankScrollNo = "";
            // Passing the selected receipt filters it out of dtFarmerReceipt. It then reappears
            // only after another fetch from the server.
            if (cmbReceiptNo.SelectedValue != null)
                loadUncommittedReceiptNumbersOnline(cmbReceiptNo.SelectedValue.ToString());
        }

        /// <summary>
        /// Same logic as rdoCheqPrint_CheckedChanged, keyed on which radio button is now checked,
        /// so either handler leaves the form in the same state.
        /// </summary>
        private void rdoBankScroll_CheckedChanged(object sender, EventArgs e)
        {
            string comp = "";
            comp = "ऑनलाइन भुगतान ";
            // Cheque mode requires an active roll; without one the receipt and date controls are
            // locked and the list reload below is skipped.
            if (rdoCheqPrint.Checked)
            {

                cmbReceiptNo.Text = "--चुनिये--";
                clearChequeData();
                disableControl();

                lblHeading.Visible = true;
                lblNetPayment.Visible = true;
                lblBankScroll.Visible = false;
                lblBankScrollNetPayment.Visible = false;
                lblNote.Visible = false;
                lblNoteBankScroll.Visible = false;

                string bool1 = getCurrentChequeNumber();

                if (bool1 == "")
                {
                    MessageBox.Show(" वर्तमान में चेक के प्रिंटर में कोई चेक रोल लगा हुआ नहीं है । अतः पहले प्रिंटर में चेक रोल लगाएँ और उसकी प्रविष्टि करें ।  तत्पश्चात चेक प्रिंट करें । ");
                    btnShowReport.Visible = true;
                    btnPrintCheque.Visible = true;
                    btnShowReport.Enabled = false;
                    btnPrintCheque.Enabled = false;
                    btnBankScroll.Visible = false;
                    groupBoxChequeID.Visible = false;
                    cmbReceiptNo.Enabled = false;
                    DateOfReceipt.Enabled = false;
                    return;
                }
                else
                {
                    groupBoxChequeID.Visible = true;
                    lblChequeID.Text = getCurrentChequeNumber();
                    btnShowReport.Visible = true;
                    btnShowReport.Enabled = true;
                    btnPrintCheque.Visible = true;
                    btnPrintCheque.Enabled = false;
                    groupBoxChequeID.Visible = true;
                    cmbReceiptNo.Enabled = true;
                    DateOfReceipt.Enabled = true;
                    btnBankScroll.Visible = false;
                }
            }
            else if (rdoBankScroll.Checked)
            {
                MessageBox.Show(" " + comp + " को सुरक्षित करने के पश्चात " + comp + " निरस्त नहीं किया जा सकता | \n अत: " + comp + " सुरक्षित करने से पहले " + comp + " से सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                lblBankScroll.Text = "धान प्राप्ति का ऑनलाइन भुगतान  बनाए";
                btnBankScroll.Text = "ऑनलाइन भुगतान  सुरक्षित करे";
                lblNote.Text = "नोट : ऑनलाइन भुगतान  सुरक्षित करने के पश्चात ऑनलाइन भुगतान  निरस्त नहीं किया जा सकता |";
                lblNoteBankScroll.Text = "अत: ऑनलाइन भुगतान  सुरक्षित करने से पहले सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |";
                lblBankScrollNetPayment.Text = "ऑनलाइन भुगतान  की राशि (रु.पै. में) :";
                clearChequeData();
                disableControl();
                cmbReceiptNo.Text = "--चुनिये--";
                lblHeading.Visible = false;
                lblNetPayment.Visible = false;
                lblBankScroll.Visible = true;
                lblBankScrollNetPayment.Visible = true;
                lblNote.Visible = true;
                lblNoteBankScroll.Visible = true;
                groupBoxChequeID.Visible = false;
                lblChequeID.Text = "";
                btnShowReport.Visible = false;
                btnShowReport.Enabled = false;
                btnPrintCheque.Visible = false;
                btnPrintCheque.Enabled = false;
                cmbReceiptNo.Enabled = true;
                DateOfReceipt.Enabled = true;
                btnBankScroll.Visible = true;
            }
            getBankName();
            loadUncommittedReceiptNumbers();
            clearChequeData();
        }

        /// <summary>
        /// An empty account number passes, and any other value must parse as a long. Example: with
        /// MaxLength 17, "12345678901234567" fits well inside long's 19-digit range.
        /// </summary>
        public bool validateAccountNo()
        {
            bool value = true;
            if (txtAccountNo.Text.Trim() != "")
            {
                long accNo;
                // TryParse also accepts a leading sign and surrounding whitespace. The Trim here
                // removes the whitespace, and key filtering in txtAccountNo_KeyPress is left to
                // NumChkClass.OnlyNumcheck.
                if (!long.TryParse(txtAccountNo.Text.Trim(), out accNo))
                {
                    MessageBox.Show(" खाता नंबर अंको में प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                    txtAccountNo.Focus();
                    value = false;
                }
            }
            return value;
        }

        /// <summary>
        /// Every key press on the account box is passed to NumChkClass.OnlyNumcheck, which may mark
        /// the event as handled.
        /// </summary>
        private void txtAccountNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// True only when the farmer exists and VerifyBankDetails is "YES", the value
        /// btnSaveBankDetails_Click writes. It reuses the shared farmerObj, replacing its
        /// FarmerCode and loaded fields.
        /// </summary>
        public bool checkFarmerBankDetailsVerified(string farmerCode)
        {
            bool value = false;
            farmerObj.FarmerCode = farmerCode;
            farmerObj.select();
            if (farmerObj.found)
            {
                if (farmerObj.VerifyBankDetails.Trim() == "YES")
                {
                    value = true;
                }
            }
            return value;
        }

        /// <summary>
        /// Refills the branch combo whenever the bank changes. The district co-operative bank lists
        /// branches for the district in IniDistSociety, and any other bank lists branches for a
        /// fixed district ID. Both lists start with the placeholder, which is selected.
        /// </summary>
        private void cmbBankName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBankName.Text.ToString().Trim() == "JILA SAHKARI BANK")
            {
                // Branch names are taken from the Society table, DISTINCT and grouped, so each
                // branch appears once, ordered by name.
                string cmndDistBranch = "SELECT Distinct Society.BranchName FROM Society where Society.District_Id='" + iniSocObj.distid.ToString().Trim().Replace("'", "''") + "' group by Society.BranchName order by Society.BranchName";
                DataSet ds1 = farmerObj.selectAny(cmndDistBranch);
                cmbBranchName.DataSource = ds1.Tables[0];
                cmbBranchName.DisplayMember = "BranchName";
                cmbBranchName.ValueMember = "BranchName";

                // As in getBankName, the sentinel is written twice, and only the placeholder text
                // that the save and verify checks compare against remains.
                DataRow dr1 = ds1.Tables[0].NewRow();
                ds1.Tables[0].Rows.InsertAt(dr1, 0);
                dr1["BranchName"] = "-1";
                dr1["BranchName"] = "--चुनिये--";

                cmbBranchName.SelectedIndex = 0;
            }
            
            else
            {
                string cmndDistBranch = "SELECT Distinct Society.BranchName FROM Society where Society.District_Id='" + "41" + "' group by Society.BranchName order by Society.BranchName";
                DataSet ds1 = farmerObj.selectAny(cmndDistBranch);
                cmbBranchName.DataSource = ds1.Tables[0];
                cmbBranchName.DisplayMember = "BranchName";
                cmbBranchName.ValueMember = "BranchName";

                DataRow dr1 = ds1.Tables[0].NewRow();
                ds1.Tables[0].Rows.InsertAt(dr1, 0);
                dr1["BranchName"] = "-1";
                dr1["BranchName"] = "--चुनिये--";

                cmbBranchName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Locks the bank choice, account number and verification box once the details are
        /// confirmed; btnSaveBankDetails is not touched here.
        /// </summary>
        public void getBankDetailsDisable()
        {
            cmbBankName.Enabled = false;
            cmbBranchName.Enabled = false;
            txtAccountNo.Enabled = false;
            chkBankDetailsVerified.Enabled = false;
        }

        /// <summary>
        /// Unlocks everything getBankDetailsDisable locks, makes the account number editable and
        /// enables the save button.
        /// </summary>
        public void getBankDetailsEnable()
        {
            cmbBankName.Enabled = true;
            cmbBranchName.Enabled = true;
            txtAccountNo.Enabled = true;
            txtAccountNo.ReadOnly = false;
            chkBankDetailsVerified.Enabled = true;
            btnSaveBankDetails.Enabled = true;
        }

        /// <summary>
        /// Checked already holds the new state when Click is raised. Ticking runs the checks and
        /// asks for confirmation, and any failure or "No" unticks the box again; unticking unlocks
        /// the bank controls.
        /// </summary>
        private void chkBankDetailsVerified_Click(object sender, EventArgs e)
        {
            
            // Checks run in order: a numeric account number, then a bank, then a branch. The first
            // failure unticks the box and moves focus to the field at fault.
            if (chkBankDetailsVerified.Checked)
            {
                if (!validateAccountNo())
                {
                    chkBankDetailsVerified.Checked = false;
                }
                else
                {
                    if (cmbBankName.Text != System.Convert.ToString("--चुनिये--"))
                    {
                        if (cmbBranchName.Text != System.Convert.ToString("--चुनिये--"))
                        {
                            if (MessageBox.Show(" कृपया बैंक के विवरण का भौतिक सत्यापन सुरक्षित करने से पहले बैंक से सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें | अत: बैंक का विवरण सुरक्षित करने के पश्चात बैंक विवरण संशोधित नहीं किया जा सकता | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                getBankDetailsDisable();
                            else
                                chkBankDetailsVerified.Checked = false;
                        }
                        else
                        {
                            MessageBox.Show("बैंक शाखा का नाम का चयन करें ।", " सोसायटी साफ्टवेयर");
                            chkBankDetailsVerified.Checked = false;
                            cmbBranchName.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("बैंक का नाम का चयन करें ।", " सोसायटी साफ्टवेयर");
                        chkBankDetailsVerified.Checked = false;
                        cmbBankName.Focus();
                    }
                }
            }
            else
                getBankDetailsEnable();
        }

        /// <summary>
        /// Fetches the pending receipts for the selected date and the centre status from the
        /// service, then reacts to the first status that applies.
        /// </summary>
        private void btnTokenDataPrapt_Click(object sender, EventArgs e)
        {
            if (chkCommon.fnChkInternetConn())
            {
                // Both tables are emptied first, so a service call that throws leaves them empty,
                // and the zero-row test below reports a failed contact.
                dtFarmerReceipt.Clear();
                dtPCStatus.Clear();
                try
                {
                    // The service expects the date as MM/dd/yyyy, while the picker itself shows
                    // dd/MM/yyyy.
                    dtFarmerReceipt = socService.getSelectedReceiptForPayment(GlobalValue.getPCID, DateOfReceipt.Value.Date.ToString("MM/dd/yyyy"));
                }
                catch (Exception)
                { }
                try
                {
                    dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                }
                catch (Exception)
                { }
                
                // Order matters: an empty result is checked first, then the centre status
                // ("Version", then "Finalize"), and only then the receipt FStatus. A blocked
                // centre therefore never loads receipts.
                if (dtPCStatus.Rows.Count == 0 || dtFarmerReceipt.Rows.Count == 0)
                {
                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                }
                else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version"))
                {
                    MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | ");
                }
                else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                {
                    MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                }
                else if (dtFarmerReceipt.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                {
                    // An empty argument binds the whole fetched table without filtering anything
                    // out.
                    loadUncommittedReceiptNumbersOnline("");
                    MessageBox.Show("जानकारी प्राप्त हो गई है |कृपया प्राप्ति क्रमांक चुनें |  ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                }
                else if (dtFarmerReceipt.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                {
                    MessageBox.Show("कोई भी प्राप्ति क्रमांक भुगतान के लिए शेष नहीं है ");
                }
                else if (dtFarmerReceipt.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                {
                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                }
                else
                { }
            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }
        } 



#endregion

        
    }
}
