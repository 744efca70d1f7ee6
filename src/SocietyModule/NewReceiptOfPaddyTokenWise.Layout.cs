/*
 * Creates the paddy receipt form's controls, nests them in group boxes and hooks their events to
 * the form's handlers.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Management;
using System.Security.Principal;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyTokenWise:Form
    {
        /// <summary>
        /// Layout is suspended while children are added and resumed at the end, so sizing runs
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeading = new System.Windows.Forms.Label();
            this.lblPaddyMota = new System.Windows.Forms.Label();
            this.lblPaddyPatla = new System.Windows.Forms.Label();
            this.lblPaddySarna = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.lblAmountAgainstCredit = new System.Windows.Forms.Label();
            this.lblNetPayment = new System.Windows.Forms.Label();
            this.lblNewBags = new System.Windows.Forms.Label();
            this.lblOldBags = new System.Windows.Forms.Label();
            this.groupBoxPaddyDetails = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cmbPaddyType = new System.Windows.Forms.ComboBox();
            this.rdSarna = new System.Windows.Forms.RadioButton();
            this.rdPatla = new System.Windows.Forms.RadioButton();
            this.rdMota = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtMoisture_Sarna = new System.Windows.Forms.TextBox();
            this.txtMoisture_Patla = new System.Windows.Forms.TextBox();
            this.txtMoisture_Mota = new System.Windows.Forms.TextBox();
            this.txtBagsSarna = new System.Windows.Forms.TextBox();
            this.txtBagsPatla = new System.Windows.Forms.TextBox();
            this.txtBagsMota = new System.Windows.Forms.TextBox();
            this.lblRateSarna = new System.Windows.Forms.Label();
            this.lblRatePatla = new System.Windows.Forms.Label();
            this.lblRateMota = new System.Windows.Forms.Label();
            this.txtAmountSarna = new System.Windows.Forms.TextBox();
            this.txtAmountPatla = new System.Windows.Forms.TextBox();
            this.txtAmountMota = new System.Windows.Forms.TextBox();
            this.txtPaddySarna = new System.Windows.Forms.TextBox();
            this.txtPaddyPatla = new System.Windows.Forms.TextBox();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.txtPaddyMota = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtTokenPaddyS = new System.Windows.Forms.TextBox();
            this.txtTokenPaddyP = new System.Windows.Forms.TextBox();
            this.txtTokenPaddyM = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtJilaSahakariBankLoan = new System.Windows.Forms.TextBox();
            this.lblOutstandingLoan = new System.Windows.Forms.Label();
            this.txtOutstandingLoan = new System.Windows.Forms.TextBox();
            this.txtAmountAgainstCredit = new System.Windows.Forms.TextBox();
            this.txtNetPayment = new System.Windows.Forms.TextBox();
            this.txtNewBags = new System.Windows.Forms.TextBox();
            this.txtOldBags = new System.Windows.Forms.TextBox();
            this.groupBoxLoannNetPayment = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtDMR_LOAN_AMT = new System.Windows.Forms.TextBox();
            this.txtDMR_CASH_AMT = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdBankScroll = new System.Windows.Forms.RadioButton();
            this.rdCheque = new System.Windows.Forms.RadioButton();
            this.lblModeofPayment = new System.Windows.Forms.Label();
            this.txtAmountAgainstJilaSahakariBankCredit = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBoxFarmerDetails = new System.Windows.Forms.GroupBox();
            this.linkRpt = new System.Windows.Forms.LinkLabel();
            this.lblTokenNo = new System.Windows.Forms.Label();
            this.btnTokenSearch = new System.Windows.Forms.Button();
            this.txtTokenSearch = new System.Windows.Forms.TextBox();
            this.lblAadharNo = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtTotalRakbaofPaddy = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblTotalPaddySold = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblCreditBookNo = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.txtCanSellPaddy = new System.Windows.Forms.TextBox();
            this.lblTaulPatrakNo = new System.Windows.Forms.Label();
            this.txtTaulPatrakNo = new System.Windows.Forms.TextBox();
            this.lblCanSellPaddy = new System.Windows.Forms.Label();
            this.txtAdhiyaRakba = new System.Windows.Forms.TextBox();
            this.lblAdhiyaRakba = new System.Windows.Forms.Label();
            this.lblSoldPaddy = new System.Windows.Forms.Label();
            this.txtTotalRakba = new System.Windows.Forms.TextBox();
            this.lblTotalRakba = new System.Windows.Forms.Label();
            this.txtTotalPaddySold = new System.Windows.Forms.TextBox();
            this.txtRakbaOfPaddy = new System.Windows.Forms.TextBox();
            this.lblRakbaOfPaddy = new System.Windows.Forms.Label();
            this.cmbVillage = new System.Windows.Forms.ComboBox();
            this.lblVillageName = new System.Windows.Forms.Label();
            this.lblFarmerCode = new System.Windows.Forms.Label();
            this.txtFarmerCode = new System.Windows.Forms.TextBox();
            this.lblFHName = new System.Windows.Forms.Label();
            this.txtFatherHusbandName = new System.Windows.Forms.TextBox();
            this.cmbFarmerCode = new System.Windows.Forms.ComboBox();
            this.lblFarmerName = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtFarmerCodeDigit = new System.Windows.Forms.TextBox();
            this.lblRecptNo = new System.Windows.Forms.Label();
            this.lblRecptNoTitle = new System.Windows.Forms.Label();
            this.lblFarmerCodeDigit = new System.Windows.Forms.Label();
            this.cmbParcheeNo = new System.Windows.Forms.ComboBox();
            this.lblSocietyNameTitle = new System.Windows.Forms.Label();
            this.groupBoxBagsnMobileNo = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtnbags = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtJute1617 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtJute1516 = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtPDSBags = new System.Windows.Forms.TextBox();
            this.txtHDPENew = new System.Windows.Forms.TextBox();
            this.txtHDPEOLD = new System.Windows.Forms.TextBox();
            this.chkKisanBardana = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rdSociety = new System.Windows.Forms.RadioButton();
            this.rdKisan = new System.Windows.Forms.RadioButton();
            this.txtJuteMillBags = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblPDS = new System.Windows.Forms.Label();
            this.txtJute1213 = new System.Windows.Forms.TextBox();
            this.txtOBags = new System.Windows.Forms.TextBox();
            this.txtJUTEOLDBags = new System.Windows.Forms.TextBox();
            this.lblJUTE = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtJute1415 = new System.Windows.Forms.TextBox();
            this.txtHDPEBags = new System.Windows.Forms.TextBox();
            this.lblHDPE = new System.Windows.Forms.Label();
            this.lblJUTEOLD = new System.Windows.Forms.Label();
            this.txtFarmerMobNo = new System.Windows.Forms.TextBox();
            this.lblFarmerMobNo = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtJute1314 = new System.Windows.Forms.TextBox();
            this.txtJUTEBags = new System.Windows.Forms.TextBox();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblSocietyName = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtCreditBookWisePaddySold = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCreditBookRakba = new System.Windows.Forms.TextBox();
            this.cmbFarmerVillage = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtTotalTokenShesh = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtJutePrev2 = new System.Windows.Forms.TextBox();
            this.txtjutePrev3 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtHDPEPrev2 = new System.Windows.Forms.TextBox();
            this.txtHDPEOLDPrev2 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.txt_DMRCASH_PAID = new System.Windows.Forms.TextBox();
            this.txt_DMRKIND_PAID = new System.Windows.Forms.TextBox();
            this.groupBoxPaddyDetails.SuspendLayout();
            this.groupBoxLoannNetPayment.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxFarmerDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxBagsnMobileNo.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.BackColor = System.Drawing.SystemColors.Control;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeading.Location = new System.Drawing.Point(465, 8);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(259, 24);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "किसान से धान की प्राप्ति टोकन अनुसार";
            // 
            // lblPaddyMota
            // 
            this.lblPaddyMota.AutoSize = true;
            this.lblPaddyMota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaddyMota.Location = new System.Drawing.Point(60, 51);
            this.lblPaddyMota.Name = "lblPaddyMota";
            this.lblPaddyMota.Size = new System.Drawing.Size(56, 17);
            this.lblPaddyMota.TabIndex = 3;
            this.lblPaddyMota.Text = "धान मोटा :";
            // 
            // lblPaddyPatla
            // 
            this.lblPaddyPatla.AutoSize = true;
            this.lblPaddyPatla.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaddyPatla.Location = new System.Drawing.Point(56, 80);
            this.lblPaddyPatla.Name = "lblPaddyPatla";
            this.lblPaddyPatla.Size = new System.Drawing.Size(58, 17);
            this.lblPaddyPatla.TabIndex = 4;
            this.lblPaddyPatla.Text = "धान पतला:";
            // 
            // lblPaddySarna
            // 
            this.lblPaddySarna.AutoSize = true;
            this.lblPaddySarna.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaddySarna.Location = new System.Drawing.Point(55, 109);
            this.lblPaddySarna.Name = "lblPaddySarna";
            this.lblPaddySarna.Size = new System.Drawing.Size(60, 17);
            this.lblPaddySarna.TabIndex = 5;
            this.lblPaddySarna.Text = "धान सरना :";
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotalAmount.Location = new System.Drawing.Point(470, 143);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(101, 17);
            this.lblTotalAmount.TabIndex = 6;
            this.lblTotalAmount.Text = "कुल राशि (रू.पै.में): ";
            // 
            // lblAmountAgainstCredit
            // 
            this.lblAmountAgainstCredit.AutoSize = true;
            this.lblAmountAgainstCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAmountAgainstCredit.Location = new System.Drawing.Point(16, 19);
            this.lblAmountAgainstCredit.Name = "lblAmountAgainstCredit";
            this.lblAmountAgainstCredit.Size = new System.Drawing.Size(168, 13);
            this.lblAmountAgainstCredit.TabIndex = 15;
            this.lblAmountAgainstCredit.Text = "सोसायटी ऋण के विरुद्ध वसूली राशि : ";
            // 
            // lblNetPayment
            // 
            this.lblNetPayment.AutoSize = true;
            this.lblNetPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNetPayment.Location = new System.Drawing.Point(511, 154);
            this.lblNetPayment.Name = "lblNetPayment";
            this.lblNetPayment.Size = new System.Drawing.Size(112, 13);
            this.lblNetPayment.TabIndex = 14;
            this.lblNetPayment.Text = "शुद्ध भुगतान (रू.पै. में ) :";
            // 
            // lblNewBags
            // 
            this.lblNewBags.AutoSize = true;
            this.lblNewBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNewBags.Location = new System.Drawing.Point(34, 23);
            this.lblNewBags.Name = "lblNewBags";
            this.lblNewBags.Size = new System.Drawing.Size(60, 17);
            this.lblNewBags.TabIndex = 17;
            this.lblNewBags.Text = "उपयोग हुए ";
            // 
            // lblOldBags
            // 
            this.lblOldBags.AutoSize = true;
            this.lblOldBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOldBags.Location = new System.Drawing.Point(407, 605);
            this.lblOldBags.Name = "lblOldBags";
            this.lblOldBags.Size = new System.Drawing.Size(227, 17);
            this.lblOldBags.TabIndex = 10;
            this.lblOldBags.Text = "यदि इस्तेमाल हुए हैं तो पुराने बारदानों की संख्या : ";
            this.lblOldBags.Visible = false;
            // 
            // groupBoxPaddyDetails
            // 
            this.groupBoxPaddyDetails.Controls.Add(this.label33);
            this.groupBoxPaddyDetails.Controls.Add(this.cmbPaddyType);
            this.groupBoxPaddyDetails.Controls.Add(this.rdSarna);
            this.groupBoxPaddyDetails.Controls.Add(this.rdPatla);
            this.groupBoxPaddyDetails.Controls.Add(this.rdMota);
            this.groupBoxPaddyDetails.Controls.Add(this.label22);
            this.groupBoxPaddyDetails.Controls.Add(this.label21);
            this.groupBoxPaddyDetails.Controls.Add(this.label20);
            this.groupBoxPaddyDetails.Controls.Add(this.label19);
            this.groupBoxPaddyDetails.Controls.Add(this.label18);
            this.groupBoxPaddyDetails.Controls.Add(this.label17);
            this.groupBoxPaddyDetails.Controls.Add(this.txtMoisture_Sarna);
            this.groupBoxPaddyDetails.Controls.Add(this.txtMoisture_Patla);
            this.groupBoxPaddyDetails.Controls.Add(this.txtMoisture_Mota);
            this.groupBoxPaddyDetails.Controls.Add(this.txtBagsSarna);
            this.groupBoxPaddyDetails.Controls.Add(this.txtBagsPatla);
            this.groupBoxPaddyDetails.Controls.Add(this.txtBagsMota);
            this.groupBoxPaddyDetails.Controls.Add(this.lblRateSarna);
            this.groupBoxPaddyDetails.Controls.Add(this.lblRatePatla);
            this.groupBoxPaddyDetails.Controls.Add(this.lblRateMota);
            this.groupBoxPaddyDetails.Controls.Add(this.txtAmountSarna);
            this.groupBoxPaddyDetails.Controls.Add(this.txtAmountPatla);
            this.groupBoxPaddyDetails.Controls.Add(this.txtAmountMota);
            this.groupBoxPaddyDetails.Controls.Add(this.lblPaddyMota);
            this.groupBoxPaddyDetails.Controls.Add(this.lblPaddyPatla);
            this.groupBoxPaddyDetails.Controls.Add(this.lblPaddySarna);
            this.groupBoxPaddyDetails.Controls.Add(this.txtPaddySarna);
            this.groupBoxPaddyDetails.Controls.Add(this.txtPaddyPatla);
            this.groupBoxPaddyDetails.Controls.Add(this.txtTotalAmount);
            this.groupBoxPaddyDetails.Controls.Add(this.txtPaddyMota);
            this.groupBoxPaddyDetails.Controls.Add(this.lblTotalAmount);
            this.groupBoxPaddyDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxPaddyDetails.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxPaddyDetails.Location = new System.Drawing.Point(207, 237);
            this.groupBoxPaddyDetails.Name = "groupBoxPaddyDetails";
            this.groupBoxPaddyDetails.Size = new System.Drawing.Size(875, 169);
            this.groupBoxPaddyDetails.TabIndex = 19;
            this.groupBoxPaddyDetails.TabStop = false;
            this.groupBoxPaddyDetails.Text = "धान की प्राप्ति";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label33.ForeColor = System.Drawing.Color.Green;
            this.label33.Location = new System.Drawing.Point(140, 22);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(97, 17);
            this.label33.TabIndex = 39;
            this.label33.Text = "उप किस्म का प्रकार";
            // 
            // cmbPaddyType
            // 
            this.cmbPaddyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaddyType.FormattingEnabled = true;
            this.cmbPaddyType.Location = new System.Drawing.Point(128, 48);
            this.cmbPaddyType.Name = "cmbPaddyType";
            this.cmbPaddyType.Size = new System.Drawing.Size(113, 28);
            this.cmbPaddyType.TabIndex = 38;
            // 
            // rdSarna
            // 
            this.rdSarna.AutoSize = true;
            this.rdSarna.Location = new System.Drawing.Point(20, 112);
            this.rdSarna.Name = "rdSarna";
            this.rdSarna.Size = new System.Drawing.Size(14, 13);
            this.rdSarna.TabIndex = 37;
            this.rdSarna.TabStop = true;
            this.rdSarna.Tag = "rdP";
            this.rdSarna.UseVisualStyleBackColor = true;
            this.rdSarna.CheckedChanged += new System.EventHandler(this.rdSarna_CheckedChanged);
            // 
            // rdPatla
            // 
            this.rdPatla.AutoSize = true;
            this.rdPatla.Location = new System.Drawing.Point(20, 82);
            this.rdPatla.Name = "rdPatla";
            this.rdPatla.Size = new System.Drawing.Size(14, 13);
            this.rdPatla.TabIndex = 36;
            this.rdPatla.TabStop = true;
            this.rdPatla.Tag = "rdP";
            this.rdPatla.UseVisualStyleBackColor = true;
            this.rdPatla.CheckedChanged += new System.EventHandler(this.rdPatla_CheckedChanged);
            // 
            // rdMota
            // 
            this.rdMota.AutoSize = true;
            this.rdMota.Location = new System.Drawing.Point(20, 53);
            this.rdMota.Name = "rdMota";
            this.rdMota.Size = new System.Drawing.Size(14, 13);
            this.rdMota.TabIndex = 35;
            this.rdMota.TabStop = true;
            this.rdMota.Tag = "rdP";
            this.rdMota.UseVisualStyleBackColor = true;
            this.rdMota.CheckedChanged += new System.EventHandler(this.rdMota_CheckedChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.ForeColor = System.Drawing.Color.Green;
            this.label22.Location = new System.Drawing.Point(703, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(144, 17);
            this.label22.TabIndex = 34;
            this.label22.Text = "न्यूनतम समर्थन मूल्य(रू.पै.में) ";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.ForeColor = System.Drawing.Color.Green;
            this.label21.Location = new System.Drawing.Point(611, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(73, 17);
            this.label21.TabIndex = 33;
            this.label21.Text = "राशि (रू.पै.में)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.ForeColor = System.Drawing.Color.Green;
            this.label20.Location = new System.Drawing.Point(471, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(99, 17);
            this.label20.TabIndex = 32;
            this.label20.Text = "आर्द्रता (नमी) (% में)";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.ForeColor = System.Drawing.Color.Green;
            this.label19.Location = new System.Drawing.Point(371, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(67, 17);
            this.label19.TabIndex = 31;
            this.label19.Text = " मात्रा (क्विं.में)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.ForeColor = System.Drawing.Color.Green;
            this.label18.Location = new System.Drawing.Point(282, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(24, 17);
            this.label18.TabIndex = 30;
            this.label18.Text = "बोरे";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.ForeColor = System.Drawing.Color.Green;
            this.label17.Location = new System.Drawing.Point(44, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 17);
            this.label17.TabIndex = 29;
            this.label17.Text = "धान का प्रकार";
            // 
            // txtMoisture_Sarna
            // 
            this.txtMoisture_Sarna.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtMoisture_Sarna.Location = new System.Drawing.Point(474, 107);
            this.txtMoisture_Sarna.Name = "txtMoisture_Sarna";
            this.txtMoisture_Sarna.Size = new System.Drawing.Size(96, 23);
            this.txtMoisture_Sarna.TabIndex = 9;
            this.txtMoisture_Sarna.Text = "0.00";
            this.txtMoisture_Sarna.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoisture_Sarna_KeyPress);
            this.txtMoisture_Sarna.Leave += new System.EventHandler(this.txtMoisture_Sarna_Leave);
            // 
            // txtMoisture_Patla
            // 
            this.txtMoisture_Patla.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtMoisture_Patla.Location = new System.Drawing.Point(474, 77);
            this.txtMoisture_Patla.Name = "txtMoisture_Patla";
            this.txtMoisture_Patla.Size = new System.Drawing.Size(96, 23);
            this.txtMoisture_Patla.TabIndex = 7;
            this.txtMoisture_Patla.Text = "0.00";
            this.txtMoisture_Patla.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoisture_Patla_KeyPress);
            this.txtMoisture_Patla.Leave += new System.EventHandler(this.txtMoisture_Patla_Leave);
            // 
            // txtMoisture_Mota
            // 
            this.txtMoisture_Mota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtMoisture_Mota.Location = new System.Drawing.Point(474, 48);
            this.txtMoisture_Mota.Name = "txtMoisture_Mota";
            this.txtMoisture_Mota.Size = new System.Drawing.Size(96, 23);
            this.txtMoisture_Mota.TabIndex = 5;
            this.txtMoisture_Mota.Text = "0.00";
            this.txtMoisture_Mota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoisture_Mota_KeyPress);
            this.txtMoisture_Mota.Leave += new System.EventHandler(this.txtMoisture_Mota_Leave);
            // 
            // txtBagsSarna
            // 
            this.txtBagsSarna.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBagsSarna.Location = new System.Drawing.Point(256, 107);
            this.txtBagsSarna.Name = "txtBagsSarna";
            this.txtBagsSarna.ReadOnly = true;
            this.txtBagsSarna.Size = new System.Drawing.Size(96, 23);
            this.txtBagsSarna.TabIndex = 7;
            this.txtBagsSarna.TabStop = false;
            this.txtBagsSarna.Text = "0";
            this.txtBagsSarna.TextChanged += new System.EventHandler(this.txtBagsSarna_TextChanged);
            this.txtBagsSarna.Leave += new System.EventHandler(this.txtBagsSarna_Leave);
            // 
            // txtBagsPatla
            // 
            this.txtBagsPatla.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBagsPatla.Location = new System.Drawing.Point(256, 78);
            this.txtBagsPatla.Name = "txtBagsPatla";
            this.txtBagsPatla.ReadOnly = true;
            this.txtBagsPatla.Size = new System.Drawing.Size(96, 23);
            this.txtBagsPatla.TabIndex = 5;
            this.txtBagsPatla.TabStop = false;
            this.txtBagsPatla.Text = "0";
            this.txtBagsPatla.TextChanged += new System.EventHandler(this.txtBagsPatla_TextChanged);
            this.txtBagsPatla.Leave += new System.EventHandler(this.txtBagsPatla_Leave);
            // 
            // txtBagsMota
            // 
            this.txtBagsMota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBagsMota.Location = new System.Drawing.Point(255, 48);
            this.txtBagsMota.Name = "txtBagsMota";
            this.txtBagsMota.ReadOnly = true;
            this.txtBagsMota.Size = new System.Drawing.Size(96, 23);
            this.txtBagsMota.TabIndex = 3;
            this.txtBagsMota.TabStop = false;
            this.txtBagsMota.Text = "0";
            this.txtBagsMota.TextChanged += new System.EventHandler(this.txtBagsMota_TextChanged);
            this.txtBagsMota.Leave += new System.EventHandler(this.txtBagsMota_Leave);
            // 
            // lblRateSarna
            // 
            this.lblRateSarna.AutoSize = true;
            this.lblRateSarna.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRateSarna.Location = new System.Drawing.Point(722, 106);
            this.lblRateSarna.Name = "lblRateSarna";
            this.lblRateSarna.Size = new System.Drawing.Size(90, 17);
            this.lblRateSarna.TabIndex = 25;
            this.lblRateSarna.Text = "lblRateSarna";
            // 
            // lblRatePatla
            // 
            this.lblRatePatla.AutoSize = true;
            this.lblRatePatla.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRatePatla.Location = new System.Drawing.Point(722, 77);
            this.lblRatePatla.Name = "lblRatePatla";
            this.lblRatePatla.Size = new System.Drawing.Size(84, 17);
            this.lblRatePatla.TabIndex = 24;
            this.lblRatePatla.Text = "lblRatePatla";
            // 
            // lblRateMota
            // 
            this.lblRateMota.AutoSize = true;
            this.lblRateMota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRateMota.Location = new System.Drawing.Point(722, 48);
            this.lblRateMota.Name = "lblRateMota";
            this.lblRateMota.Size = new System.Drawing.Size(83, 17);
            this.lblRateMota.TabIndex = 23;
            this.lblRateMota.Text = "lblRateMota";
            // 
            // txtAmountSarna
            // 
            this.txtAmountSarna.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAmountSarna.Location = new System.Drawing.Point(593, 106);
            this.txtAmountSarna.Name = "txtAmountSarna";
            this.txtAmountSarna.ReadOnly = true;
            this.txtAmountSarna.Size = new System.Drawing.Size(100, 23);
            this.txtAmountSarna.TabIndex = 18;
            this.txtAmountSarna.TabStop = false;
            this.txtAmountSarna.Text = "0.00";
            // 
            // txtAmountPatla
            // 
            this.txtAmountPatla.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAmountPatla.Location = new System.Drawing.Point(593, 77);
            this.txtAmountPatla.Name = "txtAmountPatla";
            this.txtAmountPatla.ReadOnly = true;
            this.txtAmountPatla.Size = new System.Drawing.Size(100, 23);
            this.txtAmountPatla.TabIndex = 6;
            this.txtAmountPatla.TabStop = false;
            this.txtAmountPatla.Text = "0.00";
            // 
            // txtAmountMota
            // 
            this.txtAmountMota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAmountMota.Location = new System.Drawing.Point(593, 48);
            this.txtAmountMota.Name = "txtAmountMota";
            this.txtAmountMota.ReadOnly = true;
            this.txtAmountMota.Size = new System.Drawing.Size(100, 23);
            this.txtAmountMota.TabIndex = 4;
            this.txtAmountMota.TabStop = false;
            this.txtAmountMota.Text = "0.00";
            // 
            // txtPaddySarna
            // 
            this.txtPaddySarna.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPaddySarna.Location = new System.Drawing.Point(360, 107);
            this.txtPaddySarna.Name = "txtPaddySarna";
            this.txtPaddySarna.Size = new System.Drawing.Size(96, 23);
            this.txtPaddySarna.TabIndex = 8;
            this.txtPaddySarna.Text = "0.00";
            this.txtPaddySarna.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPaddySarna_KeyPress);
            this.txtPaddySarna.Leave += new System.EventHandler(this.txtPaddySarna_Leave);
            // 
            // txtPaddyPatla
            // 
            this.txtPaddyPatla.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPaddyPatla.Location = new System.Drawing.Point(360, 77);
            this.txtPaddyPatla.Name = "txtPaddyPatla";
            this.txtPaddyPatla.Size = new System.Drawing.Size(96, 23);
            this.txtPaddyPatla.TabIndex = 6;
            this.txtPaddyPatla.Text = "0.00";
            this.txtPaddyPatla.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPaddyPatla_KeyPress);
            this.txtPaddyPatla.Leave += new System.EventHandler(this.txtPaddyPatla_Leave);
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtTotalAmount.Location = new System.Drawing.Point(594, 137);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(132, 23);
            this.txtTotalAmount.TabIndex = 9;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.Text = "0.00";
            // 
            // txtPaddyMota
            // 
            this.txtPaddyMota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPaddyMota.Location = new System.Drawing.Point(360, 48);
            this.txtPaddyMota.Name = "txtPaddyMota";
            this.txtPaddyMota.Size = new System.Drawing.Size(96, 23);
            this.txtPaddyMota.TabIndex = 4;
            this.txtPaddyMota.Text = "0.00";
            this.txtPaddyMota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPaddyMota_KeyPress);
            this.txtPaddyMota.Leave += new System.EventHandler(this.txtPaddyMota_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(1003, 445);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(115, 17);
            this.label26.TabIndex = 97;
            this.label26.Text = "टोकन मे  धान का प्रकार";
            this.label26.Visible = false;
            // 
            // txtTokenPaddyS
            // 
            this.txtTokenPaddyS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtTokenPaddyS.Location = new System.Drawing.Point(1015, 532);
            this.txtTokenPaddyS.Name = "txtTokenPaddyS";
            this.txtTokenPaddyS.ReadOnly = true;
            this.txtTokenPaddyS.Size = new System.Drawing.Size(96, 23);
            this.txtTokenPaddyS.TabIndex = 96;
            this.txtTokenPaddyS.Text = "0.00";
            this.txtTokenPaddyS.Visible = false;
            // 
            // txtTokenPaddyP
            // 
            this.txtTokenPaddyP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtTokenPaddyP.Location = new System.Drawing.Point(1015, 501);
            this.txtTokenPaddyP.Name = "txtTokenPaddyP";
            this.txtTokenPaddyP.ReadOnly = true;
            this.txtTokenPaddyP.Size = new System.Drawing.Size(96, 23);
            this.txtTokenPaddyP.TabIndex = 94;
            this.txtTokenPaddyP.Text = "0.00";
            this.txtTokenPaddyP.Visible = false;
            // 
            // txtTokenPaddyM
            // 
            this.txtTokenPaddyM.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtTokenPaddyM.Location = new System.Drawing.Point(1015, 471);
            this.txtTokenPaddyM.Name = "txtTokenPaddyM";
            this.txtTokenPaddyM.ReadOnly = true;
            this.txtTokenPaddyM.Size = new System.Drawing.Size(96, 23);
            this.txtTokenPaddyM.TabIndex = 92;
            this.txtTokenPaddyM.Text = "0.00";
            this.txtTokenPaddyM.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(477, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(169, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "विकास बैंक का बकाया ऋण (रू. में ) :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(476, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(204, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "किसान के नाम जिला सहकारी कृषि एवं ग्रामीण";
            // 
            // txtJilaSahakariBankLoan
            // 
            this.txtJilaSahakariBankLoan.Location = new System.Drawing.Point(727, 50);
            this.txtJilaSahakariBankLoan.Name = "txtJilaSahakariBankLoan";
            this.txtJilaSahakariBankLoan.ReadOnly = true;
            this.txtJilaSahakariBankLoan.Size = new System.Drawing.Size(132, 23);
            this.txtJilaSahakariBankLoan.TabIndex = 27;
            this.txtJilaSahakariBankLoan.TabStop = false;
            this.txtJilaSahakariBankLoan.Text = "0.00";
            // 
            // lblOutstandingLoan
            // 
            this.lblOutstandingLoan.AutoSize = true;
            this.lblOutstandingLoan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOutstandingLoan.Location = new System.Drawing.Point(451, 19);
            this.lblOutstandingLoan.Name = "lblOutstandingLoan";
            this.lblOutstandingLoan.Size = new System.Drawing.Size(225, 13);
            this.lblOutstandingLoan.TabIndex = 21;
            this.lblOutstandingLoan.Text = "किसान के नाम सोसायटी का बकाया ऋण (रू. में ) :";
            // 
            // txtOutstandingLoan
            // 
            this.txtOutstandingLoan.Location = new System.Drawing.Point(728, 13);
            this.txtOutstandingLoan.Name = "txtOutstandingLoan";
            this.txtOutstandingLoan.ReadOnly = true;
            this.txtOutstandingLoan.Size = new System.Drawing.Size(132, 23);
            this.txtOutstandingLoan.TabIndex = 22;
            this.txtOutstandingLoan.TabStop = false;
            this.txtOutstandingLoan.Text = "0.00";
            // 
            // txtAmountAgainstCredit
            // 
            this.txtAmountAgainstCredit.Location = new System.Drawing.Point(289, 13);
            this.txtAmountAgainstCredit.Name = "txtAmountAgainstCredit";
            this.txtAmountAgainstCredit.Size = new System.Drawing.Size(109, 23);
            this.txtAmountAgainstCredit.TabIndex = 10;
            this.txtAmountAgainstCredit.Text = "0.00";
            this.txtAmountAgainstCredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmountAgainstCredit_KeyPress);
            this.txtAmountAgainstCredit.Leave += new System.EventHandler(this.txtAmountAgainstCredit_Leave);
            // 
            // txtNetPayment
            // 
            this.txtNetPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtNetPayment.Location = new System.Drawing.Point(727, 149);
            this.txtNetPayment.Name = "txtNetPayment";
            this.txtNetPayment.ReadOnly = true;
            this.txtNetPayment.Size = new System.Drawing.Size(121, 23);
            this.txtNetPayment.TabIndex = 9;
            this.txtNetPayment.TabStop = false;
            this.txtNetPayment.Text = "0.00";
            // 
            // txtNewBags
            // 
            this.txtNewBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtNewBags.ForeColor = System.Drawing.Color.Red;
            this.txtNewBags.Location = new System.Drawing.Point(37, 71);
            this.txtNewBags.Name = "txtNewBags";
            this.txtNewBags.ReadOnly = true;
            this.txtNewBags.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNewBags.Size = new System.Drawing.Size(60, 23);
            this.txtNewBags.TabIndex = 16;
            this.txtNewBags.TabStop = false;
            this.txtNewBags.Text = "0";
            this.txtNewBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoOfBagsUsed_KeyPress);
            // 
            // txtOldBags
            // 
            this.txtOldBags.Enabled = false;
            this.txtOldBags.Location = new System.Drawing.Point(599, 62);
            this.txtOldBags.Name = "txtOldBags";
            this.txtOldBags.Size = new System.Drawing.Size(98, 23);
            this.txtOldBags.TabIndex = 35;
            this.txtOldBags.TabStop = false;
            this.txtOldBags.Text = "0";
            this.txtOldBags.Visible = false;
            this.txtOldBags.Leave += new System.EventHandler(this.txtOldBags_Leave);
            // 
            // groupBoxLoannNetPayment
            // 
            this.groupBoxLoannNetPayment.Controls.Add(this.txt_DMRKIND_PAID);
            this.groupBoxLoannNetPayment.Controls.Add(this.txt_DMRCASH_PAID);
            this.groupBoxLoannNetPayment.Controls.Add(this.label42);
            this.groupBoxLoannNetPayment.Controls.Add(this.label41);
            this.groupBoxLoannNetPayment.Controls.Add(this.label32);
            this.groupBoxLoannNetPayment.Controls.Add(this.label31);
            this.groupBoxLoannNetPayment.Controls.Add(this.txtDMR_LOAN_AMT);
            this.groupBoxLoannNetPayment.Controls.Add(this.txtDMR_CASH_AMT);
            this.groupBoxLoannNetPayment.Controls.Add(this.label4);
            this.groupBoxLoannNetPayment.Controls.Add(this.groupBox1);
            this.groupBoxLoannNetPayment.Controls.Add(this.lblModeofPayment);
            this.groupBoxLoannNetPayment.Controls.Add(this.label1);
            this.groupBoxLoannNetPayment.Controls.Add(this.txtAmountAgainstJilaSahakariBankCredit);
            this.groupBoxLoannNetPayment.Controls.Add(this.label3);
            this.groupBoxLoannNetPayment.Controls.Add(this.txtJilaSahakariBankLoan);
            this.groupBoxLoannNetPayment.Controls.Add(this.label2);
            this.groupBoxLoannNetPayment.Controls.Add(this.txtAmountAgainstCredit);
            this.groupBoxLoannNetPayment.Controls.Add(this.lblAmountAgainstCredit);
            this.groupBoxLoannNetPayment.Controls.Add(this.lblNetPayment);
            this.groupBoxLoannNetPayment.Controls.Add(this.txtNetPayment);
            this.groupBoxLoannNetPayment.Controls.Add(this.lblOutstandingLoan);
            this.groupBoxLoannNetPayment.Controls.Add(this.txtOutstandingLoan);
            this.groupBoxLoannNetPayment.Controls.Add(this.groupBox4);
            this.groupBoxLoannNetPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxLoannNetPayment.Location = new System.Drawing.Point(78, 404);
            this.groupBoxLoannNetPayment.Name = "groupBoxLoannNetPayment";
            this.groupBoxLoannNetPayment.Size = new System.Drawing.Size(959, 181);
            this.groupBoxLoannNetPayment.TabIndex = 20;
            this.groupBoxLoannNetPayment.TabStop = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.Location = new System.Drawing.Point(10, 111);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(200, 13);
            this.label32.TabIndex = 96;
            this.label32.Text = "डी.एम.आर. वस्\u200Dतु ऋण के विरुद्ध वसूली राशि : ";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label31.Location = new System.Drawing.Point(9, 82);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(183, 13);
            this.label31.TabIndex = 95;
            this.label31.Text = " डी.एम.आर. कैश के विरुद्ध वसूली राशि : ";
            // 
            // txtDMR_LOAN_AMT
            // 
            this.txtDMR_LOAN_AMT.Location = new System.Drawing.Point(289, 105);
            this.txtDMR_LOAN_AMT.Name = "txtDMR_LOAN_AMT";
            this.txtDMR_LOAN_AMT.Size = new System.Drawing.Size(109, 23);
            this.txtDMR_LOAN_AMT.TabIndex = 94;
            this.txtDMR_LOAN_AMT.Text = "0.00";
            this.txtDMR_LOAN_AMT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDMR_LOAN_AMT_KeyPress);
            this.txtDMR_LOAN_AMT.Leave += new System.EventHandler(this.txtDMR_LOAN_AMT_Leave);
            // 
            // txtDMR_CASH_AMT
            // 
            this.txtDMR_CASH_AMT.Location = new System.Drawing.Point(289, 76);
            this.txtDMR_CASH_AMT.Name = "txtDMR_CASH_AMT";
            this.txtDMR_CASH_AMT.Size = new System.Drawing.Size(109, 23);
            this.txtDMR_CASH_AMT.TabIndex = 93;
            this.txtDMR_CASH_AMT.Text = "0.00";
            this.txtDMR_CASH_AMT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDMR_CASH_AMT_KeyPress);
            this.txtDMR_CASH_AMT.Leave += new System.EventHandler(this.txtDMR_CASH_AMT_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdBankScroll);
            this.groupBox1.Controls.Add(this.rdCheque);
            this.groupBox1.Location = new System.Drawing.Point(236, 137);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(163, 38);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // rdBankScroll
            // 
            this.rdBankScroll.AutoSize = true;
            this.rdBankScroll.Checked = true;
            this.rdBankScroll.Location = new System.Drawing.Point(47, 14);
            this.rdBankScroll.Name = "rdBankScroll";
            this.rdBankScroll.Size = new System.Drawing.Size(94, 21);
            this.rdBankScroll.TabIndex = 11;
            this.rdBankScroll.TabStop = true;
            this.rdBankScroll.Tag = "cModePayment";
            this.rdBankScroll.Text = "ऑनलाइन द्वारा";
            this.rdBankScroll.UseVisualStyleBackColor = true;
            // 
            // rdCheque
            // 
            this.rdCheque.AutoSize = true;
            this.rdCheque.Location = new System.Drawing.Point(6, 14);
            this.rdCheque.Name = "rdCheque";
            this.rdCheque.Size = new System.Drawing.Size(66, 21);
            this.rdCheque.TabIndex = 10;
            this.rdCheque.Tag = "cModePayment";
            this.rdCheque.Text = "चेक द्वारा";
            this.rdCheque.UseVisualStyleBackColor = true;
            this.rdCheque.Visible = false;
            // 
            // lblModeofPayment
            // 
            this.lblModeofPayment.AutoSize = true;
            this.lblModeofPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblModeofPayment.ForeColor = System.Drawing.Color.Red;
            this.lblModeofPayment.Location = new System.Drawing.Point(118, 150);
            this.lblModeofPayment.Name = "lblModeofPayment";
            this.lblModeofPayment.Size = new System.Drawing.Size(92, 17);
            this.lblModeofPayment.TabIndex = 17;
            this.lblModeofPayment.Text = "भुगतान का प्रकार :";
            // 
            // txtAmountAgainstJilaSahakariBankCredit
            // 
            this.txtAmountAgainstJilaSahakariBankCredit.Location = new System.Drawing.Point(289, 47);
            this.txtAmountAgainstJilaSahakariBankCredit.Name = "txtAmountAgainstJilaSahakariBankCredit";
            this.txtAmountAgainstJilaSahakariBankCredit.Size = new System.Drawing.Size(109, 23);
            this.txtAmountAgainstJilaSahakariBankCredit.TabIndex = 11;
            this.txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
            this.txtAmountAgainstJilaSahakariBankCredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmountAgainstJilaSahakariBankCredit_KeyPress);
            this.txtAmountAgainstJilaSahakariBankCredit.Leave += new System.EventHandler(this.txtAmountAgainstJilaSahakariBankCredit_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(15, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "बैंक ऋण के विरुद्ध वसूली राशि : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(15, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "जिला सहकारी कृषि एवं ग्रामीण विकास";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(995, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(41, 100);
            this.groupBox4.TabIndex = 92;
            this.groupBox4.TabStop = false;
            // 
            // groupBoxFarmerDetails
            // 
            this.groupBoxFarmerDetails.Controls.Add(this.linkRpt);
            this.groupBoxFarmerDetails.Controls.Add(this.lblTokenNo);
            this.groupBoxFarmerDetails.Controls.Add(this.btnTokenSearch);
            this.groupBoxFarmerDetails.Controls.Add(this.txtTokenSearch);
            this.groupBoxFarmerDetails.Controls.Add(this.lblAadharNo);
            this.groupBoxFarmerDetails.Controls.Add(this.label24);
            this.groupBoxFarmerDetails.Controls.Add(this.txtTotalRakbaofPaddy);
            this.groupBoxFarmerDetails.Controls.Add(this.label11);
            this.groupBoxFarmerDetails.Controls.Add(this.lblTotalPaddySold);
            this.groupBoxFarmerDetails.Controls.Add(this.pictureBox1);
            this.groupBoxFarmerDetails.Controls.Add(this.lblCreditBookNo);
            this.groupBoxFarmerDetails.Controls.Add(this.label40);
            this.groupBoxFarmerDetails.Controls.Add(this.txtCanSellPaddy);
            this.groupBoxFarmerDetails.Controls.Add(this.lblTaulPatrakNo);
            this.groupBoxFarmerDetails.Controls.Add(this.txtTaulPatrakNo);
            this.groupBoxFarmerDetails.Controls.Add(this.lblCanSellPaddy);
            this.groupBoxFarmerDetails.Controls.Add(this.txtAdhiyaRakba);
            this.groupBoxFarmerDetails.Controls.Add(this.lblAdhiyaRakba);
            this.groupBoxFarmerDetails.Controls.Add(this.lblSoldPaddy);
            this.groupBoxFarmerDetails.Controls.Add(this.txtTotalRakba);
            this.groupBoxFarmerDetails.Controls.Add(this.lblTotalRakba);
            this.groupBoxFarmerDetails.Controls.Add(this.txtTotalPaddySold);
            this.groupBoxFarmerDetails.Controls.Add(this.txtRakbaOfPaddy);
            this.groupBoxFarmerDetails.Controls.Add(this.lblRakbaOfPaddy);
            this.groupBoxFarmerDetails.Controls.Add(this.cmbVillage);
            this.groupBoxFarmerDetails.Controls.Add(this.lblVillageName);
            this.groupBoxFarmerDetails.Controls.Add(this.lblFarmerCode);
            this.groupBoxFarmerDetails.Controls.Add(this.txtFarmerCode);
            this.groupBoxFarmerDetails.Controls.Add(this.lblFHName);
            this.groupBoxFarmerDetails.Controls.Add(this.txtFatherHusbandName);
            this.groupBoxFarmerDetails.Controls.Add(this.cmbFarmerCode);
            this.groupBoxFarmerDetails.Controls.Add(this.lblFarmerName);
            this.groupBoxFarmerDetails.Controls.Add(this.label12);
            this.groupBoxFarmerDetails.ForeColor = System.Drawing.Color.Black;
            this.groupBoxFarmerDetails.Location = new System.Drawing.Point(78, 55);
            this.groupBoxFarmerDetails.Name = "groupBoxFarmerDetails";
            this.groupBoxFarmerDetails.Size = new System.Drawing.Size(977, 182);
            this.groupBoxFarmerDetails.TabIndex = 18;
            this.groupBoxFarmerDetails.TabStop = false;
            // 
            // linkRpt
            // 
            this.linkRpt.AutoSize = true;
            this.linkRpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.linkRpt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.linkRpt.LinkColor = System.Drawing.Color.Red;
            this.linkRpt.Location = new System.Drawing.Point(653, 22);
            this.linkRpt.Name = "linkRpt";
            this.linkRpt.Size = new System.Drawing.Size(72, 17);
            this.linkRpt.TabIndex = 188;
            this.linkRpt.TabStop = true;
            this.linkRpt.Text = "टोकन रिपोर्ट";
            this.linkRpt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRpt_LinkClicked);
            // 
            // lblTokenNo
            // 
            this.lblTokenNo.AutoSize = true;
            this.lblTokenNo.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTokenNo.Location = new System.Drawing.Point(209, 16);
            this.lblTokenNo.Name = "lblTokenNo";
            this.lblTokenNo.Size = new System.Drawing.Size(0, 17);
            this.lblTokenNo.TabIndex = 187;
            // 
            // btnTokenSearch
            // 
            this.btnTokenSearch.Enabled = false;
            this.btnTokenSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTokenSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btnTokenSearch.Location = new System.Drawing.Point(469, 14);
            this.btnTokenSearch.Name = "btnTokenSearch";
            this.btnTokenSearch.Size = new System.Drawing.Size(154, 32);
            this.btnTokenSearch.TabIndex = 186;
            this.btnTokenSearch.Text = "जानकारी प्राप्त करें";
            this.btnTokenSearch.UseVisualStyleBackColor = true;
            this.btnTokenSearch.Click += new System.EventHandler(this.btnTokenSearch_Click);
            // 
            // txtTokenSearch
            // 
            this.txtTokenSearch.Location = new System.Drawing.Point(349, 14);
            this.txtTokenSearch.MaxLength = 5;
            this.txtTokenSearch.Name = "txtTokenSearch";
            this.txtTokenSearch.ReadOnly = true;
            this.txtTokenSearch.Size = new System.Drawing.Size(86, 23);
            this.txtTokenSearch.TabIndex = 182;
            this.txtTokenSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTokenSearch_KeyPress);
            // 
            // lblAadharNo
            // 
            this.lblAadharNo.AutoSize = true;
            this.lblAadharNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAadharNo.ForeColor = System.Drawing.Color.Red;
            this.lblAadharNo.Location = new System.Drawing.Point(814, 58);
            this.lblAadharNo.Name = "lblAadharNo";
            this.lblAadharNo.Size = new System.Drawing.Size(0, 20);
            this.lblAadharNo.TabIndex = 36;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.ForeColor = System.Drawing.Color.Blue;
            this.label24.Location = new System.Drawing.Point(833, 21);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(72, 17);
            this.label24.TabIndex = 185;
            this.label24.Text = "आधार नम्बर :";
            // 
            // txtTotalRakbaofPaddy
            // 
            this.txtTotalRakbaofPaddy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalRakbaofPaddy.Location = new System.Drawing.Point(857, 120);
            this.txtTotalRakbaofPaddy.Name = "txtTotalRakbaofPaddy";
            this.txtTotalRakbaofPaddy.ReadOnly = true;
            this.txtTotalRakbaofPaddy.Size = new System.Drawing.Size(79, 23);
            this.txtTotalRakbaofPaddy.TabIndex = 184;
            this.txtTotalRakbaofPaddy.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(651, 123);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(177, 15);
            this.label11.TabIndex = 183;
            this.label11.Text = "खरीदी योग्य धान का रकबा (हेक्ट में ) :";
            // 
            // lblTotalPaddySold
            // 
            this.lblTotalPaddySold.AutoSize = true;
            this.lblTotalPaddySold.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotalPaddySold.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalPaddySold.Location = new System.Drawing.Point(7, 153);
            this.lblTotalPaddySold.Name = "lblTotalPaddySold";
            this.lblTotalPaddySold.Size = new System.Drawing.Size(178, 17);
            this.lblTotalPaddySold.TabIndex = 35;
            this.lblTotalPaddySold.Text = "अभी तक कुल बेचा गया धान (क्विं. में) :";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Location = new System.Drawing.Point(818, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(141, 145);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 180;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // lblCreditBookNo
            // 
            this.lblCreditBookNo.AutoSize = true;
            this.lblCreditBookNo.ForeColor = System.Drawing.Color.Red;
            this.lblCreditBookNo.Location = new System.Drawing.Point(803, 156);
            this.lblCreditBookNo.Name = "lblCreditBookNo";
            this.lblCreditBookNo.Size = new System.Drawing.Size(0, 17);
            this.lblCreditBookNo.TabIndex = 124;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Blue;
            this.label40.Location = new System.Drawing.Point(651, 156);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(122, 17);
            this.label40.TabIndex = 123;
            this.label40.Text = "ऋण पुस्तिका का क्रमांक :";
            this.label40.Visible = false;
            // 
            // txtCanSellPaddy
            // 
            this.txtCanSellPaddy.ForeColor = System.Drawing.Color.White;
            this.txtCanSellPaddy.Location = new System.Drawing.Point(702, 190);
            this.txtCanSellPaddy.Name = "txtCanSellPaddy";
            this.txtCanSellPaddy.ReadOnly = true;
            this.txtCanSellPaddy.Size = new System.Drawing.Size(79, 23);
            this.txtCanSellPaddy.TabIndex = 87;
            this.txtCanSellPaddy.TabStop = false;
            this.txtCanSellPaddy.Visible = false;
            // 
            // lblTaulPatrakNo
            // 
            this.lblTaulPatrakNo.AutoSize = true;
            this.lblTaulPatrakNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTaulPatrakNo.ForeColor = System.Drawing.Color.Blue;
            this.lblTaulPatrakNo.Location = new System.Drawing.Point(358, 153);
            this.lblTaulPatrakNo.Name = "lblTaulPatrakNo";
            this.lblTaulPatrakNo.Size = new System.Drawing.Size(97, 17);
            this.lblTaulPatrakNo.TabIndex = 85;
            this.lblTaulPatrakNo.Text = "तौल पत्रक क्रमांक : ";
            // 
            // txtTaulPatrakNo
            // 
            this.txtTaulPatrakNo.Location = new System.Drawing.Point(518, 150);
            this.txtTaulPatrakNo.MaxLength = 10;
            this.txtTaulPatrakNo.Name = "txtTaulPatrakNo";
            this.txtTaulPatrakNo.Size = new System.Drawing.Size(82, 23);
            this.txtTaulPatrakNo.TabIndex = 3;
            this.txtTaulPatrakNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTaulPatrakNo_KeyPress);
            this.txtTaulPatrakNo.Leave += new System.EventHandler(this.txtTaulPatrakNo_Leave);
            // 
            // lblCanSellPaddy
            // 
            this.lblCanSellPaddy.AutoSize = true;
            this.lblCanSellPaddy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCanSellPaddy.ForeColor = System.Drawing.Color.Blue;
            this.lblCanSellPaddy.Location = new System.Drawing.Point(437, 196);
            this.lblCanSellPaddy.Name = "lblCanSellPaddy";
            this.lblCanSellPaddy.Size = new System.Drawing.Size(146, 17);
            this.lblCanSellPaddy.TabIndex = 86;
            this.lblCanSellPaddy.Text = "विक्रय योग्य शेष धान (क्विं. में) : ";
            this.lblCanSellPaddy.Visible = false;
            // 
            // txtAdhiyaRakba
            // 
            this.txtAdhiyaRakba.Location = new System.Drawing.Point(518, 120);
            this.txtAdhiyaRakba.Name = "txtAdhiyaRakba";
            this.txtAdhiyaRakba.ReadOnly = true;
            this.txtAdhiyaRakba.Size = new System.Drawing.Size(82, 23);
            this.txtAdhiyaRakba.TabIndex = 83;
            this.txtAdhiyaRakba.TabStop = false;
            // 
            // lblAdhiyaRakba
            // 
            this.lblAdhiyaRakba.AutoSize = true;
            this.lblAdhiyaRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAdhiyaRakba.ForeColor = System.Drawing.Color.Blue;
            this.lblAdhiyaRakba.Location = new System.Drawing.Point(358, 123);
            this.lblAdhiyaRakba.Name = "lblAdhiyaRakba";
            this.lblAdhiyaRakba.Size = new System.Drawing.Size(138, 17);
            this.lblAdhiyaRakba.TabIndex = 82;
            this.lblAdhiyaRakba.Text = "अधिया का रकबा (हेक्ट में ) : ";
            // 
            // lblSoldPaddy
            // 
            this.lblSoldPaddy.AutoSize = true;
            this.lblSoldPaddy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSoldPaddy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSoldPaddy.Location = new System.Drawing.Point(589, 182);
            this.lblSoldPaddy.Name = "lblSoldPaddy";
            this.lblSoldPaddy.Size = new System.Drawing.Size(2, 19);
            this.lblSoldPaddy.TabIndex = 81;
            this.lblSoldPaddy.Visible = false;
            // 
            // txtTotalRakba
            // 
            this.txtTotalRakba.Location = new System.Drawing.Point(476, 190);
            this.txtTotalRakba.Name = "txtTotalRakba";
            this.txtTotalRakba.ReadOnly = true;
            this.txtTotalRakba.Size = new System.Drawing.Size(82, 23);
            this.txtTotalRakba.TabIndex = 32;
            this.txtTotalRakba.TabStop = false;
            this.txtTotalRakba.Visible = false;
            // 
            // lblTotalRakba
            // 
            this.lblTotalRakba.AutoSize = true;
            this.lblTotalRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotalRakba.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalRakba.Location = new System.Drawing.Point(358, 192);
            this.lblTotalRakba.Name = "lblTotalRakba";
            this.lblTotalRakba.Size = new System.Drawing.Size(110, 17);
            this.lblTotalRakba.TabIndex = 31;
            this.lblTotalRakba.Text = "कुल रकबा (हेक्ट में ) : ";
            this.lblTotalRakba.Visible = false;
            // 
            // txtTotalPaddySold
            // 
            this.txtTotalPaddySold.ForeColor = System.Drawing.Color.White;
            this.txtTotalPaddySold.Location = new System.Drawing.Point(234, 153);
            this.txtTotalPaddySold.Name = "txtTotalPaddySold";
            this.txtTotalPaddySold.ReadOnly = true;
            this.txtTotalPaddySold.Size = new System.Drawing.Size(82, 23);
            this.txtTotalPaddySold.TabIndex = 36;
            this.txtTotalPaddySold.TabStop = false;
            // 
            // txtRakbaOfPaddy
            // 
            this.txtRakbaOfPaddy.Location = new System.Drawing.Point(234, 119);
            this.txtRakbaOfPaddy.Name = "txtRakbaOfPaddy";
            this.txtRakbaOfPaddy.ReadOnly = true;
            this.txtRakbaOfPaddy.Size = new System.Drawing.Size(79, 23);
            this.txtRakbaOfPaddy.TabIndex = 34;
            this.txtRakbaOfPaddy.TabStop = false;
            // 
            // lblRakbaOfPaddy
            // 
            this.lblRakbaOfPaddy.AutoSize = true;
            this.lblRakbaOfPaddy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRakbaOfPaddy.ForeColor = System.Drawing.Color.Blue;
            this.lblRakbaOfPaddy.Location = new System.Drawing.Point(7, 123);
            this.lblRakbaOfPaddy.Name = "lblRakbaOfPaddy";
            this.lblRakbaOfPaddy.Size = new System.Drawing.Size(125, 17);
            this.lblRakbaOfPaddy.TabIndex = 33;
            this.lblRakbaOfPaddy.Text = "धान का रकबा (हेक्ट में ) : ";
            // 
            // cmbVillage
            // 
            this.cmbVillage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVillage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVillage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVillage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbVillage.FormattingEnabled = true;
            this.cmbVillage.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbVillage.Location = new System.Drawing.Point(124, 49);
            this.cmbVillage.Name = "cmbVillage";
            this.cmbVillage.Size = new System.Drawing.Size(192, 28);
            this.cmbVillage.TabIndex = 0;
            this.cmbVillage.SelectionChangeCommitted += new System.EventHandler(this.cmbVillage_SelectionChangeCommitted);
            // 
            // lblVillageName
            // 
            this.lblVillageName.AutoSize = true;
            this.lblVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVillageName.ForeColor = System.Drawing.Color.Blue;
            this.lblVillageName.Location = new System.Drawing.Point(20, 55);
            this.lblVillageName.Name = "lblVillageName";
            this.lblVillageName.Size = new System.Drawing.Size(68, 17);
            this.lblVillageName.TabIndex = 29;
            this.lblVillageName.Text = "गॉव का नाम :";
            // 
            // lblFarmerCode
            // 
            this.lblFarmerCode.AutoSize = true;
            this.lblFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerCode.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerCode.Location = new System.Drawing.Point(466, 60);
            this.lblFarmerCode.Name = "lblFarmerCode";
            this.lblFarmerCode.Size = new System.Drawing.Size(71, 17);
            this.lblFarmerCode.TabIndex = 25;
            this.lblFarmerCode.Text = "किसान कोड :";
            // 
            // txtFarmerCode
            // 
            this.txtFarmerCode.Location = new System.Drawing.Point(583, 55);
            this.txtFarmerCode.Name = "txtFarmerCode";
            this.txtFarmerCode.ReadOnly = true;
            this.txtFarmerCode.Size = new System.Drawing.Size(193, 23);
            this.txtFarmerCode.TabIndex = 24;
            this.txtFarmerCode.TabStop = false;
            // 
            // lblFHName
            // 
            this.lblFHName.AutoSize = true;
            this.lblFHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFHName.ForeColor = System.Drawing.Color.Blue;
            this.lblFHName.Location = new System.Drawing.Point(439, 92);
            this.lblFHName.Name = "lblFHName";
            this.lblFHName.Size = new System.Drawing.Size(99, 17);
            this.lblFHName.TabIndex = 5;
            this.lblFHName.Text = "पिता / पति का नाम :";
            // 
            // txtFatherHusbandName
            // 
            this.txtFatherHusbandName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFatherHusbandName.Location = new System.Drawing.Point(583, 88);
            this.txtFatherHusbandName.Name = "txtFatherHusbandName";
            this.txtFatherHusbandName.ReadOnly = true;
            this.txtFatherHusbandName.Size = new System.Drawing.Size(193, 26);
            this.txtFatherHusbandName.TabIndex = 80;
            this.txtFatherHusbandName.TabStop = false;
            // 
            // cmbFarmerCode
            // 
            this.cmbFarmerCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFarmerCode.Enabled = false;
            this.cmbFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFarmerCode.FormattingEnabled = true;
            this.cmbFarmerCode.Location = new System.Drawing.Point(124, 86);
            this.cmbFarmerCode.Name = "cmbFarmerCode";
            this.cmbFarmerCode.Size = new System.Drawing.Size(281, 28);
            this.cmbFarmerCode.TabIndex = 2;
            this.cmbFarmerCode.SelectionChangeCommitted += new System.EventHandler(this.cmbFarmerCode_SelectionChangeCommitted);
            this.cmbFarmerCode.Leave += new System.EventHandler(this.cmbFarmerCode_Leave);
            // 
            // lblFarmerName
            // 
            this.lblFarmerName.AutoSize = true;
            this.lblFarmerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerName.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerName.Location = new System.Drawing.Point(10, 90);
            this.lblFarmerName.Name = "lblFarmerName";
            this.lblFarmerName.Size = new System.Drawing.Size(83, 17);
            this.lblFarmerName.TabIndex = 1;
            this.lblFarmerName.Text = "किसान का नाम :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(18, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(166, 17);
            this.label12.TabIndex = 182;
            this.label12.Text = "टोकन क्रमांक  के अंतिम पांच अंक :";
            // 
            // txtFarmerCodeDigit
            // 
            this.txtFarmerCodeDigit.Enabled = false;
            this.txtFarmerCodeDigit.Location = new System.Drawing.Point(905, 6);
            this.txtFarmerCodeDigit.MaxLength = 5;
            this.txtFarmerCodeDigit.Name = "txtFarmerCodeDigit";
            this.txtFarmerCodeDigit.Size = new System.Drawing.Size(86, 23);
            this.txtFarmerCodeDigit.TabIndex = 1;
            this.txtFarmerCodeDigit.Visible = false;
            this.txtFarmerCodeDigit.Click += new System.EventHandler(this.txtFarmerCodeDigit_Click);
            this.txtFarmerCodeDigit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFarmerCodeDigit_KeyPress);
            this.txtFarmerCodeDigit.Leave += new System.EventHandler(this.txtFarmerCodeDigit_Leave);
            // 
            // lblRecptNo
            // 
            this.lblRecptNo.AutoSize = true;
            this.lblRecptNo.Location = new System.Drawing.Point(881, 9);
            this.lblRecptNo.Name = "lblRecptNo";
            this.lblRecptNo.Size = new System.Drawing.Size(0, 17);
            this.lblRecptNo.TabIndex = 23;
            this.lblRecptNo.Visible = false;
            // 
            // lblRecptNoTitle
            // 
            this.lblRecptNoTitle.AutoSize = true;
            this.lblRecptNoTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRecptNoTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblRecptNoTitle.Location = new System.Drawing.Point(803, 9);
            this.lblRecptNoTitle.Name = "lblRecptNoTitle";
            this.lblRecptNoTitle.Size = new System.Drawing.Size(72, 17);
            this.lblRecptNoTitle.TabIndex = 2;
            this.lblRecptNoTitle.Text = "प्राप्ति क्रमांक :";
            this.lblRecptNoTitle.Visible = false;
            // 
            // lblFarmerCodeDigit
            // 
            this.lblFarmerCodeDigit.AutoSize = true;
            this.lblFarmerCodeDigit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerCodeDigit.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerCodeDigit.Location = new System.Drawing.Point(929, 8);
            this.lblFarmerCodeDigit.Name = "lblFarmerCodeDigit";
            this.lblFarmerCodeDigit.Size = new System.Drawing.Size(159, 17);
            this.lblFarmerCodeDigit.TabIndex = 29;
            this.lblFarmerCodeDigit.Text = "किसान कोड के अंतिम पॉच अंक :";
            this.lblFarmerCodeDigit.Visible = false;
            // 
            // cmbParcheeNo
            // 
            this.cmbParcheeNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParcheeNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbParcheeNo.ForeColor = System.Drawing.Color.Black;
            this.cmbParcheeNo.FormattingEnabled = true;
            this.cmbParcheeNo.Location = new System.Drawing.Point(90, 5);
            this.cmbParcheeNo.Name = "cmbParcheeNo";
            this.cmbParcheeNo.Size = new System.Drawing.Size(192, 24);
            this.cmbParcheeNo.TabIndex = 181;
            this.cmbParcheeNo.Visible = false;
            this.cmbParcheeNo.SelectionChangeCommitted += new System.EventHandler(this.cmbParcheeNo_SelectionChangeCommitted);
            // 
            // lblSocietyNameTitle
            // 
            this.lblSocietyNameTitle.AutoSize = true;
            this.lblSocietyNameTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSocietyNameTitle.ForeColor = System.Drawing.Color.Red;
            this.lblSocietyNameTitle.Location = new System.Drawing.Point(321, 34);
            this.lblSocietyNameTitle.Name = "lblSocietyNameTitle";
            this.lblSocietyNameTitle.Size = new System.Drawing.Size(93, 20);
            this.lblSocietyNameTitle.TabIndex = 27;
            this.lblSocietyNameTitle.Text = "सोसायटी का नाम :";
            // 
            // groupBoxBagsnMobileNo
            // 
            this.groupBoxBagsnMobileNo.Controls.Add(this.label23);
            this.groupBoxBagsnMobileNo.Controls.Add(this.groupBox2);
            this.groupBoxBagsnMobileNo.Controls.Add(this.txtFarmerMobNo);
            this.groupBoxBagsnMobileNo.Controls.Add(this.lblNewBags);
            this.groupBoxBagsnMobileNo.Controls.Add(this.txtNewBags);
            this.groupBoxBagsnMobileNo.Controls.Add(this.txtOldBags);
            this.groupBoxBagsnMobileNo.Controls.Add(this.lblFarmerMobNo);
            this.groupBoxBagsnMobileNo.Location = new System.Drawing.Point(12, 584);
            this.groupBoxBagsnMobileNo.Name = "groupBoxBagsnMobileNo";
            this.groupBoxBagsnMobileNo.Size = new System.Drawing.Size(1108, 218);
            this.groupBoxBagsnMobileNo.TabIndex = 21;
            this.groupBoxBagsnMobileNo.TabStop = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new System.Drawing.Point(7, 40);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(121, 17);
            this.label23.TabIndex = 38;
            this.label23.Text = "कुल बारदानों की संख्या : ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.ForeColor = System.Drawing.Color.Red;
            this.groupBox2.Location = new System.Drawing.Point(140, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(959, 204);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "उपयोग हुए बारदानों का विवरण : ";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtjutePrev3);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.txtJutePrev2);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.txtnbags);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.txtJute1617);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.txtJute1516);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox5.ForeColor = System.Drawing.Color.DarkGreen;
            this.groupBox5.Location = new System.Drawing.Point(13, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(934, 48);
            this.groupBox5.TabIndex = 22;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या   %";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(14, 21);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(133, 13);
            this.label27.TabIndex = 40;
            this.label27.Text = "कुल नये बारदानों की संख्या : ";
            // 
            // txtnbags
            // 
            this.txtnbags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtnbags.ForeColor = System.Drawing.Color.Red;
            this.txtnbags.Location = new System.Drawing.Point(186, 18);
            this.txtnbags.Name = "txtnbags";
            this.txtnbags.ReadOnly = true;
            this.txtnbags.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtnbags.Size = new System.Drawing.Size(60, 23);
            this.txtnbags.TabIndex = 39;
            this.txtnbags.TabStop = false;
            this.txtnbags.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(272, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 17);
            this.label16.TabIndex = 28;
            this.label16.Text = "16-17 :";
            // 
            // txtJute1617
            // 
            this.txtJute1617.Location = new System.Drawing.Point(337, 18);
            this.txtJute1617.MaxLength = 7;
            this.txtJute1617.Name = "txtJute1617";
            this.txtJute1617.Size = new System.Drawing.Size(48, 20);
            this.txtJute1617.TabIndex = 17;
            this.txtJute1617.Text = "0";
            this.txtJute1617.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJute1617_KeyPress);
            this.txtJute1617.Leave += new System.EventHandler(this.txtJute1617_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new System.Drawing.Point(406, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 17);
            this.label15.TabIndex = 26;
            this.label15.Text = "15-16 :";
            // 
            // txtJute1516
            // 
            this.txtJute1516.Location = new System.Drawing.Point(466, 18);
            this.txtJute1516.MaxLength = 7;
            this.txtJute1516.Name = "txtJute1516";
            this.txtJute1516.Size = new System.Drawing.Size(48, 20);
            this.txtJute1516.TabIndex = 16;
            this.txtJute1516.Text = "0";
            this.txtJute1516.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJute1516_KeyPress);
            this.txtJute1516.Leave += new System.EventHandler(this.txtJute1516_Leave);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtHDPEOLDPrev2);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.label38);
            this.groupBox6.Controls.Add(this.txtHDPEPrev2);
            this.groupBox6.Controls.Add(this.txtPDSBags);
            this.groupBox6.Controls.Add(this.txtHDPENew);
            this.groupBox6.Controls.Add(this.txtHDPEOLD);
            this.groupBox6.Controls.Add(this.chkKisanBardana);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Controls.Add(this.groupBox9);
            this.groupBox6.Controls.Add(this.txtJuteMillBags);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.lblPDS);
            this.groupBox6.Controls.Add(this.txtJute1213);
            this.groupBox6.Controls.Add(this.txtOBags);
            this.groupBox6.Controls.Add(this.txtJUTEOLDBags);
            this.groupBox6.Controls.Add(this.lblJUTE);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.txtJute1415);
            this.groupBox6.Controls.Add(this.txtHDPEBags);
            this.groupBox6.Controls.Add(this.lblHDPE);
            this.groupBox6.Controls.Add(this.lblJUTEOLD);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox6.ForeColor = System.Drawing.Color.Green;
            this.groupBox6.Location = new System.Drawing.Point(13, 68);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(940, 129);
            this.groupBox6.TabIndex = 24;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या  % :";
            // 
            // txtPDSBags
            // 
            this.txtPDSBags.Location = new System.Drawing.Point(409, 34);
            this.txtPDSBags.MaxLength = 7;
            this.txtPDSBags.Name = "txtPDSBags";
            this.txtPDSBags.Size = new System.Drawing.Size(48, 20);
            this.txtPDSBags.TabIndex = 19;
            this.txtPDSBags.Text = "0";
            this.txtPDSBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPDSBags_KeyPress);
            this.txtPDSBags.Leave += new System.EventHandler(this.txtPDSBags_Leave);
            // 
            // txtHDPENew
            // 
            this.txtHDPENew.Location = new System.Drawing.Point(187, 90);
            this.txtHDPENew.MaxLength = 7;
            this.txtHDPENew.Name = "txtHDPENew";
            this.txtHDPENew.Size = new System.Drawing.Size(48, 20);
            this.txtHDPENew.TabIndex = 46;
            this.txtHDPENew.Text = "0";
            this.txtHDPENew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHDPENew_KeyPress);
            this.txtHDPENew.Leave += new System.EventHandler(this.txtHDPENew_Leave);
            // 
            // txtHDPEOLD
            // 
            this.txtHDPEOLD.Location = new System.Drawing.Point(295, 88);
            this.txtHDPEOLD.MaxLength = 7;
            this.txtHDPEOLD.Name = "txtHDPEOLD";
            this.txtHDPEOLD.Size = new System.Drawing.Size(48, 20);
            this.txtHDPEOLD.TabIndex = 47;
            this.txtHDPEOLD.Text = "0";
            this.txtHDPEOLD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHDPEOLD_KeyPress);
            this.txtHDPEOLD.Leave += new System.EventHandler(this.txtHDPEOLD_Leave);
            // 
            // chkKisanBardana
            // 
            this.chkKisanBardana.AutoSize = true;
            this.chkKisanBardana.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKisanBardana.ForeColor = System.Drawing.Color.Red;
            this.chkKisanBardana.Location = new System.Drawing.Point(733, 107);
            this.chkKisanBardana.Name = "chkKisanBardana";
            this.chkKisanBardana.Size = new System.Drawing.Size(190, 19);
            this.chkKisanBardana.TabIndex = 43;
            this.chkKisanBardana.Text = "चयनित किसान से बारदाने की प्राप्ति |";
            this.chkKisanBardana.UseVisualStyleBackColor = true;
            this.chkKisanBardana.Visible = false;
            this.chkKisanBardana.CheckedChanged += new System.EventHandler(this.chkKisanBardana_CheckedChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label35.ForeColor = System.Drawing.Color.Blue;
            this.label35.Location = new System.Drawing.Point(277, 68);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(123, 13);
            this.label35.TabIndex = 45;
            this.label35.Text = "एच.डी.पी.ई एक भर्ती 2223";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label34.ForeColor = System.Drawing.Color.Blue;
            this.label34.Location = new System.Drawing.Point(157, 68);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(106, 13);
            this.label34.TabIndex = 44;
            this.label34.Text = "एच डी पी ई नया 2223:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.rdSociety);
            this.groupBox9.Controls.Add(this.rdKisan);
            this.groupBox9.Location = new System.Drawing.Point(733, 60);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(185, 33);
            this.groupBox9.TabIndex = 43;
            this.groupBox9.TabStop = false;
            // 
            // rdSociety
            // 
            this.rdSociety.AutoSize = true;
            this.rdSociety.Location = new System.Drawing.Point(107, 9);
            this.rdSociety.Name = "rdSociety";
            this.rdSociety.Size = new System.Drawing.Size(77, 17);
            this.rdSociety.TabIndex = 1;
            this.rdSociety.TabStop = true;
            this.rdSociety.Tag = "bg";
            this.rdSociety.Text = "सोसाइटी  से";
            this.rdSociety.UseVisualStyleBackColor = true;
            this.rdSociety.CheckedChanged += new System.EventHandler(this.rdSociety_CheckedChanged);
            // 
            // rdKisan
            // 
            this.rdKisan.AutoSize = true;
            this.rdKisan.Location = new System.Drawing.Point(17, 12);
            this.rdKisan.Name = "rdKisan";
            this.rdKisan.Size = new System.Drawing.Size(67, 17);
            this.rdKisan.TabIndex = 0;
            this.rdKisan.TabStop = true;
            this.rdKisan.Tag = "bg";
            this.rdKisan.Text = "किसान से";
            this.rdKisan.UseVisualStyleBackColor = true;
            this.rdKisan.CheckedChanged += new System.EventHandler(this.rdKisan_CheckedChanged);
            // 
            // txtJuteMillBags
            // 
            this.txtJuteMillBags.Location = new System.Drawing.Point(304, 33);
            this.txtJuteMillBags.MaxLength = 7;
            this.txtJuteMillBags.Name = "txtJuteMillBags";
            this.txtJuteMillBags.Size = new System.Drawing.Size(48, 20);
            this.txtJuteMillBags.TabIndex = 18;
            this.txtJuteMillBags.Text = "0";
            this.txtJuteMillBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJuteMillBags_KeyPress);
            this.txtJuteMillBags.Leave += new System.EventHandler(this.txtJuteMillBags_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label25.ForeColor = System.Drawing.Color.Blue;
            this.label25.Location = new System.Drawing.Point(167, 14);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(94, 13);
            this.label25.TabIndex = 23;
            this.label25.Text = "मिलर एक भर्ती जूट :";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(6, 33);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(141, 13);
            this.label28.TabIndex = 42;
            this.label28.Text = "कुल पुराने बारदानों की संख्या : ";
            // 
            // lblPDS
            // 
            this.lblPDS.AutoSize = true;
            this.lblPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPDS.ForeColor = System.Drawing.Color.Blue;
            this.lblPDS.Location = new System.Drawing.Point(406, 12);
            this.lblPDS.Name = "lblPDS";
            this.lblPDS.Size = new System.Drawing.Size(57, 13);
            this.lblPDS.TabIndex = 18;
            this.lblPDS.Text = "पी.डी.एस  :";
            // 
            // txtJute1213
            // 
            this.txtJute1213.Location = new System.Drawing.Point(626, 36);
            this.txtJute1213.MaxLength = 7;
            this.txtJute1213.Name = "txtJute1213";
            this.txtJute1213.Size = new System.Drawing.Size(48, 20);
            this.txtJute1213.TabIndex = 13;
            this.txtJute1213.Text = "0";
            this.txtJute1213.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJute1213_KeyPress);
            this.txtJute1213.Leave += new System.EventHandler(this.txtJute1213_Leave);
            // 
            // txtOBags
            // 
            this.txtOBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtOBags.ForeColor = System.Drawing.Color.Red;
            this.txtOBags.Location = new System.Drawing.Point(28, 58);
            this.txtOBags.Name = "txtOBags";
            this.txtOBags.ReadOnly = true;
            this.txtOBags.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOBags.Size = new System.Drawing.Size(60, 23);
            this.txtOBags.TabIndex = 41;
            this.txtOBags.TabStop = false;
            this.txtOBags.Text = "0";
            // 
            // txtJUTEOLDBags
            // 
            this.txtJUTEOLDBags.Location = new System.Drawing.Point(188, 34);
            this.txtJUTEOLDBags.MaxLength = 7;
            this.txtJUTEOLDBags.Name = "txtJUTEOLDBags";
            this.txtJUTEOLDBags.Size = new System.Drawing.Size(48, 20);
            this.txtJUTEOLDBags.TabIndex = 18;
            this.txtJUTEOLDBags.Text = "0";
            this.txtJUTEOLDBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJUTEOLDBags_KeyPress);
            this.txtJUTEOLDBags.Leave += new System.EventHandler(this.txtJUTEOLDBags_Leave);
            // 
            // lblJUTE
            // 
            this.lblJUTE.AutoSize = true;
            this.lblJUTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblJUTE.ForeColor = System.Drawing.Color.Blue;
            this.lblJUTE.Location = new System.Drawing.Point(605, 14);
            this.lblJUTE.Name = "lblJUTE";
            this.lblJUTE.Size = new System.Drawing.Size(123, 13);
            this.lblJUTE.TabIndex = 20;
            this.lblJUTE.Text = "एच.डी.पी.ई एक भर्ती 2122";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(477, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(106, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "एच डी पी ई नया 2122:";
            // 
            // txtJute1415
            // 
            this.txtJute1415.Location = new System.Drawing.Point(496, 33);
            this.txtJute1415.MaxLength = 7;
            this.txtJute1415.Name = "txtJute1415";
            this.txtJute1415.Size = new System.Drawing.Size(48, 20);
            this.txtJute1415.TabIndex = 15;
            this.txtJute1415.Text = "0";
            this.txtJute1415.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJute1415_KeyPress);
            this.txtJute1415.Leave += new System.EventHandler(this.txtJute1415_Leave);
            // 
            // txtHDPEBags
            // 
            this.txtHDPEBags.Enabled = false;
            this.txtHDPEBags.Location = new System.Drawing.Point(773, 34);
            this.txtHDPEBags.MaxLength = 7;
            this.txtHDPEBags.Name = "txtHDPEBags";
            this.txtHDPEBags.Size = new System.Drawing.Size(48, 20);
            this.txtHDPEBags.TabIndex = 15;
            this.txtHDPEBags.Text = "0";
            this.txtHDPEBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHDPEBags_KeyPress);
            this.txtHDPEBags.Leave += new System.EventHandler(this.txtHDPEBags_Leave);
            // 
            // lblHDPE
            // 
            this.lblHDPE.AutoSize = true;
            this.lblHDPE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHDPE.ForeColor = System.Drawing.Color.Blue;
            this.lblHDPE.Location = new System.Drawing.Point(767, 14);
            this.lblHDPE.Name = "lblHDPE";
            this.lblHDPE.Size = new System.Drawing.Size(76, 13);
            this.lblHDPE.TabIndex = 19;
            this.lblHDPE.Text = "किसान से (जूट):";
            // 
            // lblJUTEOLD
            // 
            this.lblJUTEOLD.AutoSize = true;
            this.lblJUTEOLD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJUTEOLD.ForeColor = System.Drawing.Color.Blue;
            this.lblJUTEOLD.Location = new System.Drawing.Point(283, 14);
            this.lblJUTEOLD.Name = "lblJUTEOLD";
            this.lblJUTEOLD.Size = new System.Drawing.Size(99, 13);
            this.lblJUTEOLD.TabIndex = 21;
            this.lblJUTEOLD.Text = "मिलर पुराना बारदाने :";
            // 
            // txtFarmerMobNo
            // 
            this.txtFarmerMobNo.Location = new System.Drawing.Point(589, 15);
            this.txtFarmerMobNo.MaxLength = 10;
            this.txtFarmerMobNo.Name = "txtFarmerMobNo";
            this.txtFarmerMobNo.Size = new System.Drawing.Size(156, 23);
            this.txtFarmerMobNo.TabIndex = 12;
            this.txtFarmerMobNo.Visible = false;
            this.txtFarmerMobNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFarmerMobNo_KeyPress);
            this.txtFarmerMobNo.Leave += new System.EventHandler(this.txtFarmerMobNo_Leave);
            // 
            // lblFarmerMobNo
            // 
            this.lblFarmerMobNo.AutoSize = true;
            this.lblFarmerMobNo.Location = new System.Drawing.Point(332, 16);
            this.lblFarmerMobNo.Name = "lblFarmerMobNo";
            this.lblFarmerMobNo.Size = new System.Drawing.Size(221, 17);
            this.lblFarmerMobNo.TabIndex = 36;
            this.lblFarmerMobNo.Text = "किसान का  मोबाइल नम्बर ( यदि उपलब्ध हो )  :";
            this.lblFarmerMobNo.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(1029, 822);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 17);
            this.label13.TabIndex = 22;
            this.label13.Text = "13-14 :";
            this.label13.Visible = false;
            // 
            // txtJute1314
            // 
            this.txtJute1314.Location = new System.Drawing.Point(1035, 829);
            this.txtJute1314.MaxLength = 7;
            this.txtJute1314.Name = "txtJute1314";
            this.txtJute1314.Size = new System.Drawing.Size(48, 23);
            this.txtJute1314.TabIndex = 14;
            this.txtJute1314.Text = "0";
            this.txtJute1314.Visible = false;
            this.txtJute1314.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJute1314_KeyPress);
            this.txtJute1314.Leave += new System.EventHandler(this.txtJute1314_Leave);
            // 
            // txtJUTEBags
            // 
            this.txtJUTEBags.Location = new System.Drawing.Point(31, 520);
            this.txtJUTEBags.MaxLength = 7;
            this.txtJUTEBags.Name = "txtJUTEBags";
            this.txtJUTEBags.Size = new System.Drawing.Size(48, 23);
            this.txtJUTEBags.TabIndex = 13;
            this.txtJUTEBags.Text = "0";
            this.txtJUTEBags.Visible = false;
            this.txtJUTEBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJUTEBags_KeyPress);
            this.txtJUTEBags.Leave += new System.EventHandler(this.txtJUTEBags_Leave);
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnNew);
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnSave);
            this.groupBoxButtons.Location = new System.Drawing.Point(161, 799);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(810, 59);
            this.groupBoxButtons.TabIndex = 17;
            this.groupBoxButtons.TabStop = false;
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNew.Location = new System.Drawing.Point(72, 16);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(132, 37);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "नया ";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.Location = new System.Drawing.Point(566, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(142, 37);
            this.btnClose.TabIndex = 21;
            this.btnClose.Text = "बन्द करें";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Location = new System.Drawing.Point(321, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(134, 37);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "सुरक्षित करें";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblSocietyName
            // 
            this.lblSocietyName.AutoSize = true;
            this.lblSocietyName.ForeColor = System.Drawing.Color.Red;
            this.lblSocietyName.Location = new System.Drawing.Point(446, 34);
            this.lblSocietyName.Name = "lblSocietyName";
            this.lblSocietyName.Size = new System.Drawing.Size(46, 17);
            this.lblSocietyName.TabIndex = 28;
            this.lblSocietyName.Text = "label5";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtCreditBookWisePaddySold);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtCreditBookRakba);
            this.groupBox3.Controls.Add(this.cmbFarmerVillage);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.ForeColor = System.Drawing.Color.Red;
            this.groupBox3.Location = new System.Drawing.Point(13, 240);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(17, 169);
            this.groupBox3.TabIndex = 35;
            this.groupBox3.TabStop = false;
            this.groupBox3.Visible = false;
            // 
            // txtCreditBookWisePaddySold
            // 
            this.txtCreditBookWisePaddySold.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreditBookWisePaddySold.ForeColor = System.Drawing.Color.White;
            this.txtCreditBookWisePaddySold.Location = new System.Drawing.Point(357, 121);
            this.txtCreditBookWisePaddySold.Name = "txtCreditBookWisePaddySold";
            this.txtCreditBookWisePaddySold.ReadOnly = true;
            this.txtCreditBookWisePaddySold.Size = new System.Drawing.Size(76, 23);
            this.txtCreditBookWisePaddySold.TabIndex = 91;
            this.txtCreditBookWisePaddySold.TabStop = false;
            this.txtCreditBookWisePaddySold.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(9, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(296, 15);
            this.label5.TabIndex = 90;
            this.label5.Text = "चयनीत ऋण पुस्तिका के ग्राम में अभी तक बेचा गया धान (क्विं. में) :";
            this.label5.Visible = false;
            // 
            // txtCreditBookRakba
            // 
            this.txtCreditBookRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreditBookRakba.Location = new System.Drawing.Point(354, 89);
            this.txtCreditBookRakba.Name = "txtCreditBookRakba";
            this.txtCreditBookRakba.ReadOnly = true;
            this.txtCreditBookRakba.Size = new System.Drawing.Size(79, 23);
            this.txtCreditBookRakba.TabIndex = 91;
            this.txtCreditBookRakba.TabStop = false;
            this.txtCreditBookRakba.Visible = false;
            // 
            // cmbFarmerVillage
            // 
            this.cmbFarmerVillage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbFarmerVillage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFarmerVillage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFarmerVillage.Enabled = false;
            this.cmbFarmerVillage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFarmerVillage.FormattingEnabled = true;
            this.cmbFarmerVillage.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbFarmerVillage.Location = new System.Drawing.Point(267, 54);
            this.cmbFarmerVillage.Name = "cmbFarmerVillage";
            this.cmbFarmerVillage.Size = new System.Drawing.Size(170, 24);
            this.cmbFarmerVillage.TabIndex = 90;
            this.cmbFarmerVillage.Visible = false;
            this.cmbFarmerVillage.SelectionChangeCommitted += new System.EventHandler(this.cmbFarmerVillage_SelectionChangeCommitted);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(9, 95);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(231, 15);
            this.label9.TabIndex = 90;
            this.label9.Text = "चयनीत ऋण पुस्तिका में धान का रकबा (हेक्ट में ) : ";
            this.label9.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(13, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(159, 15);
            this.label10.TabIndex = 97;
            this.label10.Text = "ऋण पुस्तिका में दर्ज ग्राम का नाम :";
            this.label10.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(10, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 91;
            this.label6.Text = "धान मोटा :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(10, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 17);
            this.label7.TabIndex = 95;
            this.label7.Text = "धान सरना :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(10, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 17);
            this.label8.TabIndex = 93;
            this.label8.Text = "धान पतला:";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.ForeColor = System.Drawing.Color.Red;
            this.groupBox7.Location = new System.Drawing.Point(993, 247);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(127, 184);
            this.groupBox7.TabIndex = 36;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "groupBox7";
            this.groupBox7.Visible = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label30);
            this.groupBox8.Controls.Add(this.label29);
            this.groupBox8.Controls.Add(this.txtTotalTokenShesh);
            this.groupBox8.ForeColor = System.Drawing.Color.Red;
            this.groupBox8.Location = new System.Drawing.Point(38, 243);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(161, 160);
            this.groupBox8.TabIndex = 98;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "टोकन ";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.ForeColor = System.Drawing.Color.Blue;
            this.label30.Location = new System.Drawing.Point(6, 75);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(147, 17);
            this.label30.TabIndex = 100;
            this.label30.Text = "(25 % अतरिक्त धान  के साथ )";
            this.label30.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.ForeColor = System.Drawing.Color.Blue;
            this.label29.Location = new System.Drawing.Point(15, 49);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(130, 17);
            this.label29.TabIndex = 99;
            this.label29.Text = "टोकन मे प्राप्ति हेतु शेष धान";
            // 
            // txtTotalTokenShesh
            // 
            this.txtTotalTokenShesh.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtTotalTokenShesh.Location = new System.Drawing.Point(15, 110);
            this.txtTotalTokenShesh.Name = "txtTotalTokenShesh";
            this.txtTotalTokenShesh.ReadOnly = true;
            this.txtTotalTokenShesh.Size = new System.Drawing.Size(96, 23);
            this.txtTotalTokenShesh.TabIndex = 98;
            this.txtTotalTokenShesh.Text = "0.00";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label36.ForeColor = System.Drawing.Color.Blue;
            this.label36.Location = new System.Drawing.Point(536, 19);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 17);
            this.label36.TabIndex = 41;
            this.label36.Text = "20-21 :";
            // 
            // txtJutePrev2
            // 
            this.txtJutePrev2.Location = new System.Drawing.Point(608, 16);
            this.txtJutePrev2.MaxLength = 7;
            this.txtJutePrev2.Name = "txtJutePrev2";
            this.txtJutePrev2.Size = new System.Drawing.Size(48, 20);
            this.txtJutePrev2.TabIndex = 42;
            this.txtJutePrev2.Text = "0";
            this.txtJutePrev2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJutePrev2_KeyPress);
            this.txtJutePrev2.Leave += new System.EventHandler(this.txtJutePrev2_Leave);
            // 
            // txtjutePrev3
            // 
            this.txtjutePrev3.Location = new System.Drawing.Point(753, 17);
            this.txtjutePrev3.MaxLength = 7;
            this.txtjutePrev3.Name = "txtjutePrev3";
            this.txtjutePrev3.Size = new System.Drawing.Size(48, 20);
            this.txtjutePrev3.TabIndex = 44;
            this.txtjutePrev3.Text = "0";
            this.txtjutePrev3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtjutePrev3_KeyPress);
            this.txtjutePrev3.Leave += new System.EventHandler(this.txtjutePrev3_Leave);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.ForeColor = System.Drawing.Color.Blue;
            this.label37.Location = new System.Drawing.Point(681, 20);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 17);
            this.label37.TabIndex = 43;
            this.label37.Text = "19-20 :";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.ForeColor = System.Drawing.Color.Blue;
            this.label38.Location = new System.Drawing.Point(413, 68);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(106, 13);
            this.label38.TabIndex = 49;
            this.label38.Text = "एच डी पी ई नया 2021:";
            // 
            // txtHDPEPrev2
            // 
            this.txtHDPEPrev2.Location = new System.Drawing.Point(432, 87);
            this.txtHDPEPrev2.MaxLength = 7;
            this.txtHDPEPrev2.Name = "txtHDPEPrev2";
            this.txtHDPEPrev2.Size = new System.Drawing.Size(48, 20);
            this.txtHDPEPrev2.TabIndex = 48;
            this.txtHDPEPrev2.Text = "0";
            this.txtHDPEPrev2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHDPEPrev2_KeyPress);
            this.txtHDPEPrev2.Leave += new System.EventHandler(this.txtHDPEPrev2_Leave);
            // 
            // txtHDPEOLDPrev2
            // 
            this.txtHDPEOLDPrev2.Location = new System.Drawing.Point(557, 90);
            this.txtHDPEOLDPrev2.MaxLength = 7;
            this.txtHDPEOLDPrev2.Name = "txtHDPEOLDPrev2";
            this.txtHDPEOLDPrev2.Size = new System.Drawing.Size(48, 20);
            this.txtHDPEOLDPrev2.TabIndex = 50;
            this.txtHDPEOLDPrev2.Text = "0";
            this.txtHDPEOLDPrev2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHDPEOLDPrev2_KeyPress);
            this.txtHDPEOLDPrev2.Leave += new System.EventHandler(this.txtHDPEOLDPrev2_Leave);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label39.ForeColor = System.Drawing.Color.Blue;
            this.label39.Location = new System.Drawing.Point(536, 68);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(123, 13);
            this.label39.TabIndex = 51;
            this.label39.Text = "एच.डी.पी.ई एक भर्ती 2021";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label41.Location = new System.Drawing.Point(466, 87);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(222, 13);
            this.label41.TabIndex = 97;
            this.label41.Text = " डी.एम.आर. कैश के विरुद्ध अब तक वसूली राशि : ";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label42.Location = new System.Drawing.Point(466, 115);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(239, 13);
            this.label42.TabIndex = 98;
            this.label42.Text = "डी.एम.आर. वस्\u200Dतु ऋण के विरुद्ध अब तक वसूली राशि : ";
            // 
            // txt_DMRCASH_PAID
            // 
            this.txt_DMRCASH_PAID.Location = new System.Drawing.Point(728, 82);
            this.txt_DMRCASH_PAID.Name = "txt_DMRCASH_PAID";
            this.txt_DMRCASH_PAID.ReadOnly = true;
            this.txt_DMRCASH_PAID.Size = new System.Drawing.Size(132, 23);
            this.txt_DMRCASH_PAID.TabIndex = 99;
            this.txt_DMRCASH_PAID.TabStop = false;
            this.txt_DMRCASH_PAID.Text = "0.00";
            // 
            // txt_DMRKIND_PAID
            // 
            this.txt_DMRKIND_PAID.Location = new System.Drawing.Point(728, 111);
            this.txt_DMRKIND_PAID.Name = "txt_DMRKIND_PAID";
            this.txt_DMRKIND_PAID.ReadOnly = true;
            this.txt_DMRKIND_PAID.Size = new System.Drawing.Size(132, 23);
            this.txt_DMRKIND_PAID.TabIndex = 100;
            this.txt_DMRKIND_PAID.TabStop = false;
            this.txt_DMRKIND_PAID.Text = "0.00";
            // 
            // NewReceiptOfPaddyTokenWise
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1132, 862);
            this.Controls.Add(this.groupBoxLoannNetPayment);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtJute1314);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtTokenPaddyS);
            this.Controls.Add(this.groupBoxPaddyDetails);
            this.Controls.Add(this.txtTokenPaddyP);
            this.Controls.Add(this.txtTokenPaddyM);
            this.Controls.Add(this.lblSocietyName);
            this.Controls.Add(this.lblSocietyNameTitle);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBoxBagsnMobileNo);
            this.Controls.Add(this.txtJUTEBags);
            this.Controls.Add(this.groupBoxFarmerDetails);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.lblOldBags);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.lblRecptNoTitle);
            this.Controls.Add(this.lblRecptNo);
            this.Controls.Add(this.lblFarmerCodeDigit);
            this.Controls.Add(this.txtFarmerCodeDigit);
            this.Controls.Add(this.cmbParcheeNo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = System.Drawing.Color.Blue;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "NewReceiptOfPaddyTokenWise";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "किसान से धान की प्राप्ति टोकन अनुसार";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReceiptOfPaddy_FormClosing);
            this.Load += new System.EventHandler(this.NewReceiptOfPaddy_Load);
            this.groupBoxPaddyDetails.ResumeLayout(false);
            this.groupBoxPaddyDetails.PerformLayout();
            this.groupBoxLoannNetPayment.ResumeLayout(false);
            this.groupBoxLoannNetPayment.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxFarmerDetails.ResumeLayout(false);
            this.groupBoxFarmerDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxBagsnMobileNo.ResumeLayout(false);
            this.groupBoxBagsnMobileNo.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
