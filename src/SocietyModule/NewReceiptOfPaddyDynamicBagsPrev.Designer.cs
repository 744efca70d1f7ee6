using System.Drawing;
using System.Windows.Forms;

namespace SocietyModule
{
    partial class NewReceiptOfPaddyDynamicBagsPrev
    {
        private void InitializeComponent()
        {
            lblHeading = new Label();
            lblPaddyMota = new Label();
            lblPaddyPatla = new Label();
            lblPaddySarna = new Label();
            lblTotalAmount = new Label();
            lblAmountAgainstCredit = new Label();
            lblNetPayment = new Label();
            lblNewBags = new Label();
            lblOldBags = new Label();
            groupBoxPaddyDetails = new GroupBox();
            label33 = new Label();
            cmbPaddyType = new ComboBox();
            rdSarna = new RadioButton();
            rdPatla = new RadioButton();
            rdMota = new RadioButton();
            label22 = new Label();
            label21 = new Label();
            label20 = new Label();
            label19 = new Label();
            label18 = new Label();
            label17 = new Label();
            txtMoisture_Sarna = new TextBox();
            txtMoisture_Patla = new TextBox();
            txtMoisture_Mota = new TextBox();
            txtBagsSarna = new TextBox();
            txtBagsPatla = new TextBox();
            txtBagsMota = new TextBox();
            lblRateSarna = new Label();
            lblRatePatla = new Label();
            lblRateMota = new Label();
            txtAmountSarna = new TextBox();
            txtAmountPatla = new TextBox();
            txtAmountMota = new TextBox();
            txtPaddySarna = new TextBox();
            txtPaddyPatla = new TextBox();
            txtTotalAmount = new TextBox();
            txtPaddyMota = new TextBox();
            label26 = new Label();
            txtTokenPaddyS = new TextBox();
            txtTokenPaddyP = new TextBox();
            txtTokenPaddyM = new TextBox();
            label4 = new Label();
            label1 = new Label();
            txtJilaSahakariBankLoan = new TextBox();
            lblOutstandingLoan = new Label();
            txtOutstandingLoan = new TextBox();
            txtAmountAgainstCredit = new TextBox();
            txtNetPayment = new TextBox();
            txtNewBags = new TextBox();
            txtOldBags = new TextBox();
            groupBoxLoannNetPayment = new GroupBox();
            txt_DMRKIND_PAID = new TextBox();
            txt_DMRCASH_PAID = new TextBox();
            label42 = new Label();
            label41 = new Label();
            label32 = new Label();
            label31 = new Label();
            txtDMR_LOAN_AMT = new TextBox();
            txtDMR_CASH_AMT = new TextBox();
            groupBox1 = new GroupBox();
            rdBankScroll = new RadioButton();
            rdCheque = new RadioButton();
            lblModeofPayment = new Label();
            txtAmountAgainstJilaSahakariBankCredit = new TextBox();
            label3 = new Label();
            label2 = new Label();
            groupBox4 = new GroupBox();
            groupBoxFarmerDetails = new GroupBox();
            linkRpt = new LinkLabel();
            lblTokenNo = new Label();
            btnTokenSearch = new Button();
            txtTokenSearch = new TextBox();
            lblAadharNo = new Label();
            label24 = new Label();
            txtTotalRakbaofPaddy = new TextBox();
            label11 = new Label();
            lblTotalPaddySold = new Label();
            lblCreditBookNo = new Label();
            label40 = new Label();
            txtCanSellPaddy = new TextBox();
            lblTaulPatrakNo = new Label();
            txtTaulPatrakNo = new TextBox();
            lblCanSellPaddy = new Label();
            txtAdhiyaRakba = new TextBox();
            lblAdhiyaRakba = new Label();
            lblSoldPaddy = new Label();
            txtTotalRakba = new TextBox();
            lblTotalRakba = new Label();
            txtTotalPaddySold = new TextBox();
            txtRakbaOfPaddy = new TextBox();
            lblRakbaOfPaddy = new Label();
            cmbVillage = new ComboBox();
            lblVillageName = new Label();
            lblFarmerCode = new Label();
            txtFarmerCode = new TextBox();
            lblFHName = new Label();
            txtFatherHusbandName = new TextBox();
            cmbFarmerCode = new ComboBox();
            lblFarmerName = new Label();
            label12 = new Label();
            txtFarmerCodeDigit = new TextBox();
            lblRecptNo = new Label();
            lblRecptNoTitle = new Label();
            lblFarmerCodeDigit = new Label();
            cmbParcheeNo = new ComboBox();
            lblSocietyNameTitle = new Label();
            groupBoxBagsnMobileNo = new GroupBox();
            label23 = new Label();
            groupBox2 = new GroupBox();
            groupBox5 = new GroupBox();
            dataGridViewNewBags = new DataGridView();
            BagType = new DataGridViewTextBoxColumn();
            QtyBags = new DataGridViewTextBoxColumn();
            BagID = new DataGridViewTextBoxColumn();
            stknew = new DataGridViewTextBoxColumn();
            stkcolumnName = new DataGridViewTextBoxColumn();
            label27 = new Label();
            txtnbags = new TextBox();
            groupBox6 = new GroupBox();
            dataGridViewoldBags = new DataGridView();
            BagType1 = new DataGridViewTextBoxColumn();
            QtyBag1 = new DataGridViewTextBoxColumn();
            Bag_ID = new DataGridViewTextBoxColumn();
            stkold = new DataGridViewTextBoxColumn();
            stkcolumnName1 = new DataGridViewTextBoxColumn();
            label28 = new Label();
            txtOBags = new TextBox();
            txtFarmerMobNo = new TextBox();
            lblFarmerMobNo = new Label();
            txtjutePrev3 = new TextBox();
            label37 = new Label();
            txtJutePrev2 = new TextBox();
            label36 = new Label();
            label16 = new Label();
            txtJute1617 = new TextBox();
            label15 = new Label();
            txtJute1516 = new TextBox();
            txtHDPEOLDPrev2 = new TextBox();
            label39 = new Label();
            label38 = new Label();
            txtHDPEPrev2 = new TextBox();
            txtPDSBags = new TextBox();
            txtHDPENew = new TextBox();
            txtHDPEOLD = new TextBox();
            chkKisanBardana = new CheckBox();
            label35 = new Label();
            label34 = new Label();
            groupBox9 = new GroupBox();
            rdSociety = new RadioButton();
            rdKisan = new RadioButton();
            txtJuteMillBags = new TextBox();
            label25 = new Label();
            lblPDS = new Label();
            txtJute1213 = new TextBox();
            txtJUTEOLDBags = new TextBox();
            lblJUTE = new Label();
            label14 = new Label();
            txtJute1415 = new TextBox();
            txtHDPEBags = new TextBox();
            lblHDPE = new Label();
            lblJUTEOLD = new Label();
            label13 = new Label();
            txtJute1314 = new TextBox();
            txtJUTEBags = new TextBox();
            groupBoxButtons = new GroupBox();
            btnNew = new Button();
            btnClose = new Button();
            btnSave = new Button();
            lblSocietyName = new Label();
            groupBox3 = new GroupBox();
            txtCreditBookWisePaddySold = new TextBox();
            label5 = new Label();
            txtCreditBookRakba = new TextBox();
            cmbFarmerVillage = new ComboBox();
            label9 = new Label();
            label10 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            groupBox7 = new GroupBox();
            groupBox8 = new GroupBox();
            label30 = new Label();
            label29 = new Label();
            txtTotalTokenShesh = new TextBox();
            pictureBox1 = new PictureBox();
            groupBoxPaddyDetails.SuspendLayout();
            groupBoxLoannNetPayment.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBoxFarmerDetails.SuspendLayout();
            groupBoxBagsnMobileNo.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewNewBags).BeginInit();
            groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewoldBags).BeginInit();
            groupBox9.SuspendLayout();
            groupBoxButtons.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // lblHeading
            // 
            lblHeading.AutoSize = true;
            lblHeading.BackColor = SystemColors.Control;
            lblHeading.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblHeading.Location = new Point(465, 8);
            lblHeading.Margin = new Padding(4, 0, 4, 0);
            lblHeading.Name = "lblHeading";
            lblHeading.Size = new Size(259, 24);
            lblHeading.TabIndex = 0;
            lblHeading.Text = "किसान से धान की प्राप्ति टोकन अनुसार";
            // 
            // lblPaddyMota
            // 
            lblPaddyMota.AutoSize = true;
            lblPaddyMota.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblPaddyMota.Location = new Point(60, 51);
            lblPaddyMota.Name = "lblPaddyMota";
            lblPaddyMota.Size = new Size(56, 17);
            lblPaddyMota.TabIndex = 3;
            lblPaddyMota.Text = "धान मोटा :";
            // 
            // lblPaddyPatla
            // 
            lblPaddyPatla.AutoSize = true;
            lblPaddyPatla.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblPaddyPatla.Location = new Point(56, 80);
            lblPaddyPatla.Name = "lblPaddyPatla";
            lblPaddyPatla.Size = new Size(58, 17);
            lblPaddyPatla.TabIndex = 4;
            lblPaddyPatla.Text = "धान पतला:";
            // 
            // lblPaddySarna
            // 
            lblPaddySarna.AutoSize = true;
            lblPaddySarna.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblPaddySarna.Location = new Point(55, 109);
            lblPaddySarna.Name = "lblPaddySarna";
            lblPaddySarna.Size = new Size(60, 17);
            lblPaddySarna.TabIndex = 5;
            lblPaddySarna.Text = "धान सरना :";
            // 
            // lblTotalAmount
            // 
            lblTotalAmount.AutoSize = true;
            lblTotalAmount.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblTotalAmount.Location = new Point(470, 143);
            lblTotalAmount.Name = "lblTotalAmount";
            lblTotalAmount.Size = new Size(101, 17);
            lblTotalAmount.TabIndex = 6;
            lblTotalAmount.Text = "कुल राशि (रू.पै.में): ";
            // 
            // lblAmountAgainstCredit
            // 
            lblAmountAgainstCredit.AutoSize = true;
            lblAmountAgainstCredit.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblAmountAgainstCredit.Location = new Point(16, 19);
            lblAmountAgainstCredit.Name = "lblAmountAgainstCredit";
            lblAmountAgainstCredit.Size = new Size(168, 13);
            lblAmountAgainstCredit.TabIndex = 15;
            lblAmountAgainstCredit.Text = "सोसायटी ऋण के विरुद्ध वसूली राशि : ";
            // 
            // lblNetPayment
            // 
            lblNetPayment.AutoSize = true;
            lblNetPayment.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblNetPayment.Location = new Point(511, 154);
            lblNetPayment.Name = "lblNetPayment";
            lblNetPayment.Size = new Size(112, 13);
            lblNetPayment.TabIndex = 14;
            lblNetPayment.Text = "शुद्ध भुगतान (रू.पै. में ) :";
            // 
            // lblNewBags
            // 
            lblNewBags.AutoSize = true;
            lblNewBags.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblNewBags.Location = new Point(34, 23);
            lblNewBags.Name = "lblNewBags";
            lblNewBags.Size = new Size(60, 17);
            lblNewBags.TabIndex = 17;
            lblNewBags.Text = "उपयोग हुए ";
            // 
            // lblOldBags
            // 
            lblOldBags.AutoSize = true;
            lblOldBags.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblOldBags.Location = new Point(407, 605);
            lblOldBags.Name = "lblOldBags";
            lblOldBags.Size = new Size(227, 17);
            lblOldBags.TabIndex = 10;
            lblOldBags.Text = "यदि इस्तेमाल हुए हैं तो पुराने बारदानों की संख्या : ";
            lblOldBags.Visible = false;
            // 
            // groupBoxPaddyDetails
            // 
            groupBoxPaddyDetails.Controls.Add(label33);
            groupBoxPaddyDetails.Controls.Add(cmbPaddyType);
            groupBoxPaddyDetails.Controls.Add(rdSarna);
            groupBoxPaddyDetails.Controls.Add(rdPatla);
            groupBoxPaddyDetails.Controls.Add(rdMota);
            groupBoxPaddyDetails.Controls.Add(label22);
            groupBoxPaddyDetails.Controls.Add(label21);
            groupBoxPaddyDetails.Controls.Add(label20);
            groupBoxPaddyDetails.Controls.Add(label19);
            groupBoxPaddyDetails.Controls.Add(label18);
            groupBoxPaddyDetails.Controls.Add(label17);
            groupBoxPaddyDetails.Controls.Add(txtMoisture_Sarna);
            groupBoxPaddyDetails.Controls.Add(txtMoisture_Patla);
            groupBoxPaddyDetails.Controls.Add(txtMoisture_Mota);
            groupBoxPaddyDetails.Controls.Add(txtBagsSarna);
            groupBoxPaddyDetails.Controls.Add(txtBagsPatla);
            groupBoxPaddyDetails.Controls.Add(txtBagsMota);
            groupBoxPaddyDetails.Controls.Add(lblRateSarna);
            groupBoxPaddyDetails.Controls.Add(lblRatePatla);
            groupBoxPaddyDetails.Controls.Add(lblRateMota);
            groupBoxPaddyDetails.Controls.Add(txtAmountSarna);
            groupBoxPaddyDetails.Controls.Add(txtAmountPatla);
            groupBoxPaddyDetails.Controls.Add(txtAmountMota);
            groupBoxPaddyDetails.Controls.Add(lblPaddyMota);
            groupBoxPaddyDetails.Controls.Add(lblPaddyPatla);
            groupBoxPaddyDetails.Controls.Add(lblPaddySarna);
            groupBoxPaddyDetails.Controls.Add(txtPaddySarna);
            groupBoxPaddyDetails.Controls.Add(txtPaddyPatla);
            groupBoxPaddyDetails.Controls.Add(txtTotalAmount);
            groupBoxPaddyDetails.Controls.Add(txtPaddyMota);
            groupBoxPaddyDetails.Controls.Add(lblTotalAmount);
            groupBoxPaddyDetails.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            groupBoxPaddyDetails.ForeColor = Color.Blue;
            groupBoxPaddyDetails.Location = new Point(207, 237);
            groupBoxPaddyDetails.Name = "groupBoxPaddyDetails";
            groupBoxPaddyDetails.Size = new Size(875, 169);
            groupBoxPaddyDetails.TabIndex = 19;
            groupBoxPaddyDetails.TabStop = false;
            groupBoxPaddyDetails.Text = "धान की प्राप्ति";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label33.ForeColor = Color.Green;
            label33.Location = new Point(140, 22);
            label33.Name = "label33";
            label33.Size = new Size(97, 17);
            label33.TabIndex = 39;
            label33.Text = "उप किस्म का प्रकार";
            // 
            // cmbPaddyType
            // 
            cmbPaddyType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPaddyType.FormattingEnabled = true;
            cmbPaddyType.Location = new Point(128, 48);
            cmbPaddyType.Name = "cmbPaddyType";
            cmbPaddyType.Size = new Size(113, 28);
            cmbPaddyType.TabIndex = 38;
            // 
            // rdSarna
            // 
            rdSarna.AutoSize = true;
            rdSarna.Location = new Point(20, 112);
            rdSarna.Name = "rdSarna";
            rdSarna.Size = new Size(14, 13);
            rdSarna.TabIndex = 37;
            rdSarna.TabStop = true;
            rdSarna.Tag = "rdP";
            rdSarna.UseVisualStyleBackColor = true;
            rdSarna.CheckedChanged += rdSarna_CheckedChanged;
            // 
            // rdPatla
            // 
            rdPatla.AutoSize = true;
            rdPatla.Location = new Point(20, 82);
            rdPatla.Name = "rdPatla";
            rdPatla.Size = new Size(14, 13);
            rdPatla.TabIndex = 36;
            rdPatla.TabStop = true;
            rdPatla.Tag = "rdP";
            rdPatla.UseVisualStyleBackColor = true;
            rdPatla.CheckedChanged += rdPatla_CheckedChanged;
            // 
            // rdMota
            // 
            rdMota.AutoSize = true;
            rdMota.Location = new Point(20, 53);
            rdMota.Name = "rdMota";
            rdMota.Size = new Size(14, 13);
            rdMota.TabIndex = 35;
            rdMota.TabStop = true;
            rdMota.Tag = "rdP";
            rdMota.UseVisualStyleBackColor = true;
            rdMota.CheckedChanged += rdMota_CheckedChanged;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label22.ForeColor = Color.Green;
            label22.Location = new Point(703, 22);
            label22.Name = "label22";
            label22.Size = new Size(144, 17);
            label22.TabIndex = 34;
            label22.Text = "न्यूनतम समर्थन मूल्य(रू.पै.में) ";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label21.ForeColor = Color.Green;
            label21.Location = new Point(611, 22);
            label21.Name = "label21";
            label21.Size = new Size(73, 17);
            label21.TabIndex = 33;
            label21.Text = "राशि (रू.पै.में)";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label20.ForeColor = Color.Green;
            label20.Location = new Point(471, 23);
            label20.Name = "label20";
            label20.Size = new Size(99, 17);
            label20.TabIndex = 32;
            label20.Text = "आर्द्रता (नमी) (% में)";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label19.ForeColor = Color.Green;
            label19.Location = new Point(371, 22);
            label19.Name = "label19";
            label19.Size = new Size(67, 17);
            label19.TabIndex = 31;
            label19.Text = " मात्रा (क्विं.में)";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label18.ForeColor = Color.Green;
            label18.Location = new Point(282, 22);
            label18.Name = "label18";
            label18.Size = new Size(24, 17);
            label18.TabIndex = 30;
            label18.Text = "बोरे";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label17.ForeColor = Color.Green;
            label17.Location = new Point(44, 22);
            label17.Name = "label17";
            label17.Size = new Size(71, 17);
            label17.TabIndex = 29;
            label17.Text = "धान का प्रकार";
            // 
            // txtMoisture_Sarna
            // 
            txtMoisture_Sarna.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtMoisture_Sarna.Location = new Point(474, 107);
            txtMoisture_Sarna.Name = "txtMoisture_Sarna";
            txtMoisture_Sarna.Size = new Size(96, 23);
            txtMoisture_Sarna.TabIndex = 9;
            txtMoisture_Sarna.Text = "0.00";
            txtMoisture_Sarna.KeyPress += txtMoisture_Sarna_KeyPress;
            txtMoisture_Sarna.Leave += txtMoisture_Sarna_Leave;
            // 
            // txtMoisture_Patla
            // 
            txtMoisture_Patla.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtMoisture_Patla.Location = new Point(474, 77);
            txtMoisture_Patla.Name = "txtMoisture_Patla";
            txtMoisture_Patla.Size = new Size(96, 23);
            txtMoisture_Patla.TabIndex = 7;
            txtMoisture_Patla.Text = "0.00";
            txtMoisture_Patla.KeyPress += txtMoisture_Patla_KeyPress;
            txtMoisture_Patla.Leave += txtMoisture_Patla_Leave;
            // 
            // txtMoisture_Mota
            // 
            txtMoisture_Mota.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtMoisture_Mota.Location = new Point(474, 48);
            txtMoisture_Mota.Name = "txtMoisture_Mota";
            txtMoisture_Mota.Size = new Size(96, 23);
            txtMoisture_Mota.TabIndex = 5;
            txtMoisture_Mota.Text = "0.00";
            txtMoisture_Mota.KeyPress += txtMoisture_Mota_KeyPress;
            txtMoisture_Mota.Leave += txtMoisture_Mota_Leave;
            // 
            // txtBagsSarna
            // 
            txtBagsSarna.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtBagsSarna.Location = new Point(256, 107);
            txtBagsSarna.Name = "txtBagsSarna";
            txtBagsSarna.ReadOnly = true;
            txtBagsSarna.Size = new Size(96, 23);
            txtBagsSarna.TabIndex = 7;
            txtBagsSarna.TabStop = false;
            txtBagsSarna.Text = "0";
            txtBagsSarna.TextChanged += txtBagsSarna_TextChanged;
            txtBagsSarna.Leave += txtBagsSarna_Leave;
            // 
            // txtBagsPatla
            // 
            txtBagsPatla.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtBagsPatla.Location = new Point(256, 78);
            txtBagsPatla.Name = "txtBagsPatla";
            txtBagsPatla.ReadOnly = true;
            txtBagsPatla.Size = new Size(96, 23);
            txtBagsPatla.TabIndex = 5;
            txtBagsPatla.TabStop = false;
            txtBagsPatla.Text = "0";
            txtBagsPatla.TextChanged += txtBagsPatla_TextChanged;
            txtBagsPatla.Leave += txtBagsPatla_Leave;
            // 
            // txtBagsMota
            // 
            txtBagsMota.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtBagsMota.Location = new Point(255, 48);
            txtBagsMota.Name = "txtBagsMota";
            txtBagsMota.ReadOnly = true;
            txtBagsMota.Size = new Size(96, 23);
            txtBagsMota.TabIndex = 3;
            txtBagsMota.TabStop = false;
            txtBagsMota.Text = "0";
            txtBagsMota.TextChanged += txtBagsMota_TextChanged;
            txtBagsMota.Leave += txtBagsMota_Leave;
            // 
            // lblRateSarna
            // 
            lblRateSarna.AutoSize = true;
            lblRateSarna.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblRateSarna.Location = new Point(722, 106);
            lblRateSarna.Name = "lblRateSarna";
            lblRateSarna.Size = new Size(88, 17);
            lblRateSarna.TabIndex = 25;
            lblRateSarna.Text = "lblRateSarna";
            // 
            // lblRatePatla
            // 
            lblRatePatla.AutoSize = true;
            lblRatePatla.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblRatePatla.Location = new Point(722, 77);
            lblRatePatla.Name = "lblRatePatla";
            lblRatePatla.Size = new Size(85, 17);
            lblRatePatla.TabIndex = 24;
            lblRatePatla.Text = "lblRatePatla";
            // 
            // lblRateMota
            // 
            lblRateMota.AutoSize = true;
            lblRateMota.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblRateMota.Location = new Point(722, 48);
            lblRateMota.Name = "lblRateMota";
            lblRateMota.Size = new Size(82, 17);
            lblRateMota.TabIndex = 23;
            lblRateMota.Text = "lblRateMota";
            // 
            // txtAmountSarna
            // 
            txtAmountSarna.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtAmountSarna.Location = new Point(593, 106);
            txtAmountSarna.Name = "txtAmountSarna";
            txtAmountSarna.ReadOnly = true;
            txtAmountSarna.Size = new Size(100, 23);
            txtAmountSarna.TabIndex = 18;
            txtAmountSarna.TabStop = false;
            txtAmountSarna.Text = "0.00";
            // 
            // txtAmountPatla
            // 
            txtAmountPatla.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtAmountPatla.Location = new Point(593, 77);
            txtAmountPatla.Name = "txtAmountPatla";
            txtAmountPatla.ReadOnly = true;
            txtAmountPatla.Size = new Size(100, 23);
            txtAmountPatla.TabIndex = 6;
            txtAmountPatla.TabStop = false;
            txtAmountPatla.Text = "0.00";
            // 
            // txtAmountMota
            // 
            txtAmountMota.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtAmountMota.Location = new Point(593, 48);
            txtAmountMota.Name = "txtAmountMota";
            txtAmountMota.ReadOnly = true;
            txtAmountMota.Size = new Size(100, 23);
            txtAmountMota.TabIndex = 4;
            txtAmountMota.TabStop = false;
            txtAmountMota.Text = "0.00";
            // 
            // txtPaddySarna
            // 
            txtPaddySarna.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtPaddySarna.Location = new Point(360, 107);
            txtPaddySarna.Name = "txtPaddySarna";
            txtPaddySarna.Size = new Size(96, 23);
            txtPaddySarna.TabIndex = 8;
            txtPaddySarna.Text = "0.00";
            txtPaddySarna.KeyPress += txtPaddySarna_KeyPress;
            txtPaddySarna.Leave += txtPaddySarna_Leave;
            // 
            // txtPaddyPatla
            // 
            txtPaddyPatla.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtPaddyPatla.Location = new Point(360, 77);
            txtPaddyPatla.Name = "txtPaddyPatla";
            txtPaddyPatla.Size = new Size(96, 23);
            txtPaddyPatla.TabIndex = 6;
            txtPaddyPatla.Text = "0.00";
            txtPaddyPatla.KeyPress += txtPaddyPatla_KeyPress;
            txtPaddyPatla.Leave += txtPaddyPatla_Leave;
            // 
            // txtTotalAmount
            // 
            txtTotalAmount.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            txtTotalAmount.Location = new Point(594, 137);
            txtTotalAmount.Name = "txtTotalAmount";
            txtTotalAmount.ReadOnly = true;
            txtTotalAmount.Size = new Size(132, 23);
            txtTotalAmount.TabIndex = 9;
            txtTotalAmount.TabStop = false;
            txtTotalAmount.Text = "0.00";
            // 
            // txtPaddyMota
            // 
            txtPaddyMota.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtPaddyMota.Location = new Point(360, 48);
            txtPaddyMota.Name = "txtPaddyMota";
            txtPaddyMota.Size = new Size(96, 23);
            txtPaddyMota.TabIndex = 4;
            txtPaddyMota.Text = "0.00";
            txtPaddyMota.KeyPress += txtPaddyMota_KeyPress;
            txtPaddyMota.Leave += txtPaddyMota_Leave;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label26.ForeColor = Color.Red;
            label26.Location = new Point(1003, 445);
            label26.Name = "label26";
            label26.Size = new Size(115, 17);
            label26.TabIndex = 97;
            label26.Text = "टोकन मे  धान का प्रकार";
            label26.Visible = false;
            // 
            // txtTokenPaddyS
            // 
            txtTokenPaddyS.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtTokenPaddyS.Location = new Point(1015, 532);
            txtTokenPaddyS.Name = "txtTokenPaddyS";
            txtTokenPaddyS.ReadOnly = true;
            txtTokenPaddyS.Size = new Size(96, 23);
            txtTokenPaddyS.TabIndex = 96;
            txtTokenPaddyS.Text = "0.00";
            txtTokenPaddyS.Visible = false;
            // 
            // txtTokenPaddyP
            // 
            txtTokenPaddyP.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtTokenPaddyP.Location = new Point(1015, 501);
            txtTokenPaddyP.Name = "txtTokenPaddyP";
            txtTokenPaddyP.ReadOnly = true;
            txtTokenPaddyP.Size = new Size(96, 23);
            txtTokenPaddyP.TabIndex = 94;
            txtTokenPaddyP.Text = "0.00";
            txtTokenPaddyP.Visible = false;
            // 
            // txtTokenPaddyM
            // 
            txtTokenPaddyM.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtTokenPaddyM.Location = new Point(1015, 471);
            txtTokenPaddyM.Name = "txtTokenPaddyM";
            txtTokenPaddyM.ReadOnly = true;
            txtTokenPaddyM.Size = new Size(96, 23);
            txtTokenPaddyM.TabIndex = 92;
            txtTokenPaddyM.Text = "0.00";
            txtTokenPaddyM.Visible = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label4.Location = new Point(477, 64);
            label4.Name = "label4";
            label4.Size = new Size(169, 13);
            label4.TabIndex = 28;
            label4.Text = "विकास बैंक का बकाया ऋण (रू. में ) :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label1.Location = new Point(476, 49);
            label1.Name = "label1";
            label1.Size = new Size(204, 13);
            label1.TabIndex = 26;
            label1.Text = "किसान के नाम जिला सहकारी कृषि एवं ग्रामीण";
            // 
            // txtJilaSahakariBankLoan
            // 
            txtJilaSahakariBankLoan.Location = new Point(727, 50);
            txtJilaSahakariBankLoan.Name = "txtJilaSahakariBankLoan";
            txtJilaSahakariBankLoan.ReadOnly = true;
            txtJilaSahakariBankLoan.Size = new Size(132, 23);
            txtJilaSahakariBankLoan.TabIndex = 27;
            txtJilaSahakariBankLoan.TabStop = false;
            txtJilaSahakariBankLoan.Text = "0.00";
            // 
            // lblOutstandingLoan
            // 
            lblOutstandingLoan.AutoSize = true;
            lblOutstandingLoan.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblOutstandingLoan.Location = new Point(451, 19);
            lblOutstandingLoan.Name = "lblOutstandingLoan";
            lblOutstandingLoan.Size = new Size(225, 13);
            lblOutstandingLoan.TabIndex = 21;
            lblOutstandingLoan.Text = "किसान के नाम सोसायटी का बकाया ऋण (रू. में ) :";
            // 
            // txtOutstandingLoan
            // 
            txtOutstandingLoan.Location = new Point(728, 13);
            txtOutstandingLoan.Name = "txtOutstandingLoan";
            txtOutstandingLoan.ReadOnly = true;
            txtOutstandingLoan.Size = new Size(132, 23);
            txtOutstandingLoan.TabIndex = 22;
            txtOutstandingLoan.TabStop = false;
            txtOutstandingLoan.Text = "0.00";
            // 
            // txtAmountAgainstCredit
            // 
            txtAmountAgainstCredit.Location = new Point(289, 13);
            txtAmountAgainstCredit.Name = "txtAmountAgainstCredit";
            txtAmountAgainstCredit.Size = new Size(109, 23);
            txtAmountAgainstCredit.TabIndex = 10;
            txtAmountAgainstCredit.Text = "0.00";
            txtAmountAgainstCredit.KeyPress += txtAmountAgainstCredit_KeyPress;
            txtAmountAgainstCredit.Leave += txtAmountAgainstCredit_Leave;
            // 
            // txtNetPayment
            // 
            txtNetPayment.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            txtNetPayment.Location = new Point(727, 149);
            txtNetPayment.Name = "txtNetPayment";
            txtNetPayment.ReadOnly = true;
            txtNetPayment.Size = new Size(121, 23);
            txtNetPayment.TabIndex = 9;
            txtNetPayment.TabStop = false;
            txtNetPayment.Text = "0.00";
            // 
            // txtNewBags
            // 
            txtNewBags.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            txtNewBags.ForeColor = Color.Red;
            txtNewBags.Location = new Point(37, 71);
            txtNewBags.Name = "txtNewBags";
            txtNewBags.ReadOnly = true;
            txtNewBags.RightToLeft = RightToLeft.Yes;
            txtNewBags.Size = new Size(60, 23);
            txtNewBags.TabIndex = 16;
            txtNewBags.TabStop = false;
            txtNewBags.Text = "0";
            txtNewBags.KeyPress += txtNoOfBagsUsed_KeyPress;
            // 
            // txtOldBags
            // 
            txtOldBags.Enabled = false;
            txtOldBags.Location = new Point(599, 62);
            txtOldBags.Name = "txtOldBags";
            txtOldBags.Size = new Size(98, 23);
            txtOldBags.TabIndex = 35;
            txtOldBags.TabStop = false;
            txtOldBags.Text = "0";
            txtOldBags.Visible = false;
            txtOldBags.Leave += txtOldBags_Leave;
            // 
            // groupBoxLoannNetPayment
            // 
            groupBoxLoannNetPayment.Controls.Add(txt_DMRKIND_PAID);
            groupBoxLoannNetPayment.Controls.Add(txt_DMRCASH_PAID);
            groupBoxLoannNetPayment.Controls.Add(label42);
            groupBoxLoannNetPayment.Controls.Add(label41);
            groupBoxLoannNetPayment.Controls.Add(label32);
            groupBoxLoannNetPayment.Controls.Add(label31);
            groupBoxLoannNetPayment.Controls.Add(txtDMR_LOAN_AMT);
            groupBoxLoannNetPayment.Controls.Add(txtDMR_CASH_AMT);
            groupBoxLoannNetPayment.Controls.Add(label4);
            groupBoxLoannNetPayment.Controls.Add(groupBox1);
            groupBoxLoannNetPayment.Controls.Add(lblModeofPayment);
            groupBoxLoannNetPayment.Controls.Add(label1);
            groupBoxLoannNetPayment.Controls.Add(txtAmountAgainstJilaSahakariBankCredit);
            groupBoxLoannNetPayment.Controls.Add(label3);
            groupBoxLoannNetPayment.Controls.Add(txtJilaSahakariBankLoan);
            groupBoxLoannNetPayment.Controls.Add(label2);
            groupBoxLoannNetPayment.Controls.Add(txtAmountAgainstCredit);
            groupBoxLoannNetPayment.Controls.Add(lblAmountAgainstCredit);
            groupBoxLoannNetPayment.Controls.Add(lblNetPayment);
            groupBoxLoannNetPayment.Controls.Add(txtNetPayment);
            groupBoxLoannNetPayment.Controls.Add(lblOutstandingLoan);
            groupBoxLoannNetPayment.Controls.Add(txtOutstandingLoan);
            groupBoxLoannNetPayment.Controls.Add(groupBox4);
            groupBoxLoannNetPayment.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            groupBoxLoannNetPayment.Location = new Point(78, 404);
            groupBoxLoannNetPayment.Name = "groupBoxLoannNetPayment";
            groupBoxLoannNetPayment.Size = new Size(959, 181);
            groupBoxLoannNetPayment.TabIndex = 20;
            groupBoxLoannNetPayment.TabStop = false;
            // 
            // txt_DMRKIND_PAID
            // 
            txt_DMRKIND_PAID.Location = new Point(728, 111);
            txt_DMRKIND_PAID.Name = "txt_DMRKIND_PAID";
            txt_DMRKIND_PAID.ReadOnly = true;
            txt_DMRKIND_PAID.Size = new Size(132, 23);
            txt_DMRKIND_PAID.TabIndex = 100;
            txt_DMRKIND_PAID.TabStop = false;
            txt_DMRKIND_PAID.Text = "0.00";
            // 
            // txt_DMRCASH_PAID
            // 
            txt_DMRCASH_PAID.Location = new Point(728, 82);
            txt_DMRCASH_PAID.Name = "txt_DMRCASH_PAID";
            txt_DMRCASH_PAID.ReadOnly = true;
            txt_DMRCASH_PAID.Size = new Size(132, 23);
            txt_DMRCASH_PAID.TabIndex = 99;
            txt_DMRCASH_PAID.TabStop = false;
            txt_DMRCASH_PAID.Text = "0.00";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label42.Location = new Point(466, 115);
            label42.Name = "label42";
            label42.Size = new Size(239, 13);
            label42.TabIndex = 98;
            label42.Text = "डी.एम.आर. वस्\u200Dतु ऋण के विरुद्ध अब तक वसूली राशि : ";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label41.Location = new Point(466, 87);
            label41.Name = "label41";
            label41.Size = new Size(222, 13);
            label41.TabIndex = 97;
            label41.Text = " डी.एम.आर. कैश के विरुद्ध अब तक वसूली राशि : ";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label32.Location = new Point(10, 111);
            label32.Name = "label32";
            label32.Size = new Size(200, 13);
            label32.TabIndex = 96;
            label32.Text = "डी.एम.आर. वस्\u200Dतु ऋण के विरुद्ध वसूली राशि : ";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label31.Location = new Point(9, 82);
            label31.Name = "label31";
            label31.Size = new Size(183, 13);
            label31.TabIndex = 95;
            label31.Text = " डी.एम.आर. कैश के विरुद्ध वसूली राशि : ";
            // 
            // txtDMR_LOAN_AMT
            // 
            txtDMR_LOAN_AMT.Location = new Point(289, 105);
            txtDMR_LOAN_AMT.Name = "txtDMR_LOAN_AMT";
            txtDMR_LOAN_AMT.Size = new Size(109, 23);
            txtDMR_LOAN_AMT.TabIndex = 94;
            txtDMR_LOAN_AMT.Text = "0.00";
            txtDMR_LOAN_AMT.KeyPress += txtDMR_LOAN_AMT_KeyPress;
            txtDMR_LOAN_AMT.Leave += txtDMR_LOAN_AMT_Leave;
            // 
            // txtDMR_CASH_AMT
            // 
            txtDMR_CASH_AMT.Location = new Point(289, 76);
            txtDMR_CASH_AMT.Name = "txtDMR_CASH_AMT";
            txtDMR_CASH_AMT.Size = new Size(109, 23);
            txtDMR_CASH_AMT.TabIndex = 93;
            txtDMR_CASH_AMT.Text = "0.00";
            txtDMR_CASH_AMT.KeyPress += txtDMR_CASH_AMT_KeyPress;
            txtDMR_CASH_AMT.Leave += txtDMR_CASH_AMT_Leave;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(rdBankScroll);
            groupBox1.Controls.Add(rdCheque);
            groupBox1.Location = new Point(236, 137);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(163, 38);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            // 
            // rdBankScroll
            // 
            rdBankScroll.AutoSize = true;
            rdBankScroll.Checked = true;
            rdBankScroll.Location = new Point(47, 14);
            rdBankScroll.Name = "rdBankScroll";
            rdBankScroll.Size = new Size(94, 21);
            rdBankScroll.TabIndex = 11;
            rdBankScroll.TabStop = true;
            rdBankScroll.Tag = "cModePayment";
            rdBankScroll.Text = "ऑनलाइन द्वारा";
            rdBankScroll.UseVisualStyleBackColor = true;
            // 
            // rdCheque
            // 
            rdCheque.AutoSize = true;
            rdCheque.Location = new Point(6, 14);
            rdCheque.Name = "rdCheque";
            rdCheque.Size = new Size(66, 21);
            rdCheque.TabIndex = 10;
            rdCheque.Tag = "cModePayment";
            rdCheque.Text = "चेक द्वारा";
            rdCheque.UseVisualStyleBackColor = true;
            rdCheque.Visible = false;
            // 
            // lblModeofPayment
            // 
            lblModeofPayment.AutoSize = true;
            lblModeofPayment.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblModeofPayment.ForeColor = Color.Red;
            lblModeofPayment.Location = new Point(118, 150);
            lblModeofPayment.Name = "lblModeofPayment";
            lblModeofPayment.Size = new Size(92, 17);
            lblModeofPayment.TabIndex = 17;
            lblModeofPayment.Text = "भुगतान का प्रकार :";
            // 
            // txtAmountAgainstJilaSahakariBankCredit
            // 
            txtAmountAgainstJilaSahakariBankCredit.Location = new Point(289, 47);
            txtAmountAgainstJilaSahakariBankCredit.Name = "txtAmountAgainstJilaSahakariBankCredit";
            txtAmountAgainstJilaSahakariBankCredit.Size = new Size(109, 23);
            txtAmountAgainstJilaSahakariBankCredit.TabIndex = 11;
            txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
            txtAmountAgainstJilaSahakariBankCredit.KeyPress += txtAmountAgainstJilaSahakariBankCredit_KeyPress;
            txtAmountAgainstJilaSahakariBankCredit.Leave += txtAmountAgainstJilaSahakariBankCredit_Leave;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label3.Location = new Point(15, 57);
            label3.Name = "label3";
            label3.Size = new Size(146, 13);
            label3.TabIndex = 16;
            label3.Text = "बैंक ऋण के विरुद्ध वसूली राशि : ";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label2.Location = new Point(15, 41);
            label2.Name = "label2";
            label2.Size = new Size(170, 13);
            label2.TabIndex = 12;
            label2.Text = "जिला सहकारी कृषि एवं ग्रामीण विकास";
            // 
            // groupBox4
            // 
            groupBox4.Location = new Point(995, 8);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(41, 100);
            groupBox4.TabIndex = 92;
            groupBox4.TabStop = false;
            // 
            // groupBoxFarmerDetails
            // 
            groupBoxFarmerDetails.Controls.Add(linkRpt);
            groupBoxFarmerDetails.Controls.Add(lblTokenNo);
            groupBoxFarmerDetails.Controls.Add(btnTokenSearch);
            groupBoxFarmerDetails.Controls.Add(txtTokenSearch);
            groupBoxFarmerDetails.Controls.Add(lblAadharNo);
            groupBoxFarmerDetails.Controls.Add(label24);
            groupBoxFarmerDetails.Controls.Add(txtTotalRakbaofPaddy);
            groupBoxFarmerDetails.Controls.Add(label11);
            groupBoxFarmerDetails.Controls.Add(lblTotalPaddySold);
            groupBoxFarmerDetails.Controls.Add(pictureBox1);
            groupBoxFarmerDetails.Controls.Add(lblCreditBookNo);
            groupBoxFarmerDetails.Controls.Add(label40);
            groupBoxFarmerDetails.Controls.Add(txtCanSellPaddy);
            groupBoxFarmerDetails.Controls.Add(lblTaulPatrakNo);
            groupBoxFarmerDetails.Controls.Add(txtTaulPatrakNo);
            groupBoxFarmerDetails.Controls.Add(lblCanSellPaddy);
            groupBoxFarmerDetails.Controls.Add(txtAdhiyaRakba);
            groupBoxFarmerDetails.Controls.Add(lblAdhiyaRakba);
            groupBoxFarmerDetails.Controls.Add(lblSoldPaddy);
            groupBoxFarmerDetails.Controls.Add(txtTotalRakba);
            groupBoxFarmerDetails.Controls.Add(lblTotalRakba);
            groupBoxFarmerDetails.Controls.Add(txtTotalPaddySold);
            groupBoxFarmerDetails.Controls.Add(txtRakbaOfPaddy);
            groupBoxFarmerDetails.Controls.Add(lblRakbaOfPaddy);
            groupBoxFarmerDetails.Controls.Add(cmbVillage);
            groupBoxFarmerDetails.Controls.Add(lblVillageName);
            groupBoxFarmerDetails.Controls.Add(lblFarmerCode);
            groupBoxFarmerDetails.Controls.Add(txtFarmerCode);
            groupBoxFarmerDetails.Controls.Add(lblFHName);
            groupBoxFarmerDetails.Controls.Add(txtFatherHusbandName);
            groupBoxFarmerDetails.Controls.Add(cmbFarmerCode);
            groupBoxFarmerDetails.Controls.Add(lblFarmerName);
            groupBoxFarmerDetails.Controls.Add(label12);
            groupBoxFarmerDetails.ForeColor = Color.Black;
            groupBoxFarmerDetails.Location = new Point(78, 55);
            groupBoxFarmerDetails.Name = "groupBoxFarmerDetails";
            groupBoxFarmerDetails.Size = new Size(977, 182);
            groupBoxFarmerDetails.TabIndex = 18;
            groupBoxFarmerDetails.TabStop = false;
            // 
            // linkRpt
            // 
            linkRpt.AutoSize = true;
            linkRpt.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            linkRpt.ForeColor = Color.FromArgb(0, 192, 0);
            linkRpt.LinkColor = Color.Red;
            linkRpt.Location = new Point(653, 22);
            linkRpt.Name = "linkRpt";
            linkRpt.Size = new Size(72, 17);
            linkRpt.TabIndex = 188;
            linkRpt.TabStop = true;
            linkRpt.Text = "टोकन रिपोर्ट";
            linkRpt.LinkClicked += linkRpt_LinkClicked;
            // 
            // lblTokenNo
            // 
            lblTokenNo.AutoSize = true;
            lblTokenNo.ForeColor = Color.DarkRed;
            lblTokenNo.Location = new Point(209, 16);
            lblTokenNo.Name = "lblTokenNo";
            lblTokenNo.Size = new Size(0, 17);
            lblTokenNo.TabIndex = 187;
            // 
            // btnTokenSearch
            // 
            btnTokenSearch.Enabled = false;
            btnTokenSearch.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnTokenSearch.ForeColor = Color.FromArgb(192, 0, 192);
            btnTokenSearch.Location = new Point(469, 14);
            btnTokenSearch.Name = "btnTokenSearch";
            btnTokenSearch.Size = new Size(154, 32);
            btnTokenSearch.TabIndex = 186;
            btnTokenSearch.Text = "जानकारी प्राप्त करें";
            btnTokenSearch.UseVisualStyleBackColor = true;
            btnTokenSearch.Click += btnTokenSearch_Click;
            // 
            // txtTokenSearch
            // 
            txtTokenSearch.Location = new Point(349, 14);
            txtTokenSearch.MaxLength = 5;
            txtTokenSearch.Name = "txtTokenSearch";
            txtTokenSearch.ReadOnly = true;
            txtTokenSearch.Size = new Size(86, 23);
            txtTokenSearch.TabIndex = 182;
            txtTokenSearch.KeyPress += txtTokenSearch_KeyPress;
            // 
            // lblAadharNo
            // 
            lblAadharNo.AutoSize = true;
            lblAadharNo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblAadharNo.ForeColor = Color.Red;
            lblAadharNo.Location = new Point(814, 58);
            lblAadharNo.Name = "lblAadharNo";
            lblAadharNo.Size = new Size(0, 20);
            lblAadharNo.TabIndex = 36;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label24.ForeColor = Color.Blue;
            label24.Location = new Point(833, 21);
            label24.Name = "label24";
            label24.Size = new Size(72, 17);
            label24.TabIndex = 185;
            label24.Text = "आधार नम्बर :";
            // 
            // txtTotalRakbaofPaddy
            // 
            txtTotalRakbaofPaddy.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTotalRakbaofPaddy.Location = new Point(857, 120);
            txtTotalRakbaofPaddy.Name = "txtTotalRakbaofPaddy";
            txtTotalRakbaofPaddy.ReadOnly = true;
            txtTotalRakbaofPaddy.Size = new Size(79, 23);
            txtTotalRakbaofPaddy.TabIndex = 184;
            txtTotalRakbaofPaddy.TabStop = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label11.ForeColor = Color.Blue;
            label11.Location = new Point(651, 123);
            label11.Name = "label11";
            label11.Size = new Size(177, 15);
            label11.TabIndex = 183;
            label11.Text = "खरीदी योग्य धान का रकबा (हेक्ट में ) :";
            // 
            // lblTotalPaddySold
            // 
            lblTotalPaddySold.AutoSize = true;
            lblTotalPaddySold.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblTotalPaddySold.ForeColor = Color.Blue;
            lblTotalPaddySold.Location = new Point(7, 153);
            lblTotalPaddySold.Name = "lblTotalPaddySold";
            lblTotalPaddySold.Size = new Size(178, 17);
            lblTotalPaddySold.TabIndex = 35;
            lblTotalPaddySold.Text = "अभी तक कुल बेचा गया धान (क्विं. में) :";
            // 
            // lblCreditBookNo
            // 
            lblCreditBookNo.AutoSize = true;
            lblCreditBookNo.ForeColor = Color.Red;
            lblCreditBookNo.Location = new Point(803, 156);
            lblCreditBookNo.Name = "lblCreditBookNo";
            lblCreditBookNo.Size = new Size(0, 17);
            lblCreditBookNo.TabIndex = 124;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.ForeColor = Color.Blue;
            label40.Location = new Point(651, 156);
            label40.Name = "label40";
            label40.Size = new Size(122, 17);
            label40.TabIndex = 123;
            label40.Text = "ऋण पुस्तिका का क्रमांक :";
            label40.Visible = false;
            // 
            // txtCanSellPaddy
            // 
            txtCanSellPaddy.ForeColor = Color.White;
            txtCanSellPaddy.Location = new Point(702, 190);
            txtCanSellPaddy.Name = "txtCanSellPaddy";
            txtCanSellPaddy.ReadOnly = true;
            txtCanSellPaddy.Size = new Size(79, 23);
            txtCanSellPaddy.TabIndex = 87;
            txtCanSellPaddy.TabStop = false;
            txtCanSellPaddy.Visible = false;
            // 
            // lblTaulPatrakNo
            // 
            lblTaulPatrakNo.AutoSize = true;
            lblTaulPatrakNo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblTaulPatrakNo.ForeColor = Color.Blue;
            lblTaulPatrakNo.Location = new Point(358, 153);
            lblTaulPatrakNo.Name = "lblTaulPatrakNo";
            lblTaulPatrakNo.Size = new Size(97, 17);
            lblTaulPatrakNo.TabIndex = 85;
            lblTaulPatrakNo.Text = "तौल पत्रक क्रमांक : ";
            // 
            // txtTaulPatrakNo
            // 
            txtTaulPatrakNo.Location = new Point(518, 150);
            txtTaulPatrakNo.MaxLength = 10;
            txtTaulPatrakNo.Name = "txtTaulPatrakNo";
            txtTaulPatrakNo.Size = new Size(82, 23);
            txtTaulPatrakNo.TabIndex = 3;
            txtTaulPatrakNo.KeyPress += txtTaulPatrakNo_KeyPress;
            txtTaulPatrakNo.Leave += txtTaulPatrakNo_Leave;
            // 
            // lblCanSellPaddy
            // 
            lblCanSellPaddy.AutoSize = true;
            lblCanSellPaddy.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblCanSellPaddy.ForeColor = Color.Blue;
            lblCanSellPaddy.Location = new Point(437, 196);
            lblCanSellPaddy.Name = "lblCanSellPaddy";
            lblCanSellPaddy.Size = new Size(146, 17);
            lblCanSellPaddy.TabIndex = 86;
            lblCanSellPaddy.Text = "विक्रय योग्य शेष धान (क्विं. में) : ";
            lblCanSellPaddy.Visible = false;
            // 
            // txtAdhiyaRakba
            // 
            txtAdhiyaRakba.Location = new Point(518, 120);
            txtAdhiyaRakba.Name = "txtAdhiyaRakba";
            txtAdhiyaRakba.ReadOnly = true;
            txtAdhiyaRakba.Size = new Size(82, 23);
            txtAdhiyaRakba.TabIndex = 83;
            txtAdhiyaRakba.TabStop = false;
            // 
            // lblAdhiyaRakba
            // 
            lblAdhiyaRakba.AutoSize = true;
            lblAdhiyaRakba.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblAdhiyaRakba.ForeColor = Color.Blue;
            lblAdhiyaRakba.Location = new Point(358, 123);
            lblAdhiyaRakba.Name = "lblAdhiyaRakba";
            lblAdhiyaRakba.Size = new Size(138, 17);
            lblAdhiyaRakba.TabIndex = 82;
            lblAdhiyaRakba.Text = "अधिया का रकबा (हेक्ट में ) : ";
            // 
            // lblSoldPaddy
            // 
            lblSoldPaddy.AutoSize = true;
            lblSoldPaddy.BorderStyle = BorderStyle.Fixed3D;
            lblSoldPaddy.FlatStyle = FlatStyle.Flat;
            lblSoldPaddy.Location = new Point(589, 182);
            lblSoldPaddy.Name = "lblSoldPaddy";
            lblSoldPaddy.Size = new Size(2, 19);
            lblSoldPaddy.TabIndex = 81;
            lblSoldPaddy.Visible = false;
            // 
            // txtTotalRakba
            // 
            txtTotalRakba.Location = new Point(476, 190);
            txtTotalRakba.Name = "txtTotalRakba";
            txtTotalRakba.ReadOnly = true;
            txtTotalRakba.Size = new Size(82, 23);
            txtTotalRakba.TabIndex = 32;
            txtTotalRakba.TabStop = false;
            txtTotalRakba.Visible = false;
            // 
            // lblTotalRakba
            // 
            lblTotalRakba.AutoSize = true;
            lblTotalRakba.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblTotalRakba.ForeColor = Color.Blue;
            lblTotalRakba.Location = new Point(358, 192);
            lblTotalRakba.Name = "lblTotalRakba";
            lblTotalRakba.Size = new Size(110, 17);
            lblTotalRakba.TabIndex = 31;
            lblTotalRakba.Text = "कुल रकबा (हेक्ट में ) : ";
            lblTotalRakba.Visible = false;
            // 
            // txtTotalPaddySold
            // 
            txtTotalPaddySold.ForeColor = Color.White;
            txtTotalPaddySold.Location = new Point(234, 153);
            txtTotalPaddySold.Name = "txtTotalPaddySold";
            txtTotalPaddySold.ReadOnly = true;
            txtTotalPaddySold.Size = new Size(82, 23);
            txtTotalPaddySold.TabIndex = 36;
            txtTotalPaddySold.TabStop = false;
            // 
            // txtRakbaOfPaddy
            // 
            txtRakbaOfPaddy.Location = new Point(234, 119);
            txtRakbaOfPaddy.Name = "txtRakbaOfPaddy";
            txtRakbaOfPaddy.ReadOnly = true;
            txtRakbaOfPaddy.Size = new Size(79, 23);
            txtRakbaOfPaddy.TabIndex = 34;
            txtRakbaOfPaddy.TabStop = false;
            // 
            // lblRakbaOfPaddy
            // 
            lblRakbaOfPaddy.AutoSize = true;
            lblRakbaOfPaddy.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblRakbaOfPaddy.ForeColor = Color.Blue;
            lblRakbaOfPaddy.Location = new Point(7, 123);
            lblRakbaOfPaddy.Name = "lblRakbaOfPaddy";
            lblRakbaOfPaddy.Size = new Size(125, 17);
            lblRakbaOfPaddy.TabIndex = 33;
            lblRakbaOfPaddy.Text = "धान का रकबा (हेक्ट में ) : ";
            // 
            // cmbVillage
            // 
            cmbVillage.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cmbVillage.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbVillage.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbVillage.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cmbVillage.FormattingEnabled = true;
            cmbVillage.ImeMode = ImeMode.Off;
            cmbVillage.Location = new Point(124, 49);
            cmbVillage.Name = "cmbVillage";
            cmbVillage.Size = new Size(192, 28);
            cmbVillage.TabIndex = 0;
            cmbVillage.SelectionChangeCommitted += cmbVillage_SelectionChangeCommitted;
            // 
            // lblVillageName
            // 
            lblVillageName.AutoSize = true;
            lblVillageName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblVillageName.ForeColor = Color.Blue;
            lblVillageName.Location = new Point(20, 55);
            lblVillageName.Name = "lblVillageName";
            lblVillageName.Size = new Size(68, 17);
            lblVillageName.TabIndex = 29;
            lblVillageName.Text = "गॉव का नाम :";
            // 
            // lblFarmerCode
            // 
            lblFarmerCode.AutoSize = true;
            lblFarmerCode.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblFarmerCode.ForeColor = Color.Blue;
            lblFarmerCode.Location = new Point(466, 60);
            lblFarmerCode.Name = "lblFarmerCode";
            lblFarmerCode.Size = new Size(71, 17);
            lblFarmerCode.TabIndex = 25;
            lblFarmerCode.Text = "किसान कोड :";
            // 
            // txtFarmerCode
            // 
            txtFarmerCode.Location = new Point(583, 55);
            txtFarmerCode.Name = "txtFarmerCode";
            txtFarmerCode.ReadOnly = true;
            txtFarmerCode.Size = new Size(193, 23);
            txtFarmerCode.TabIndex = 24;
            txtFarmerCode.TabStop = false;
            // 
            // lblFHName
            // 
            lblFHName.AutoSize = true;
            lblFHName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblFHName.ForeColor = Color.Blue;
            lblFHName.Location = new Point(439, 92);
            lblFHName.Name = "lblFHName";
            lblFHName.Size = new Size(99, 17);
            lblFHName.TabIndex = 5;
            lblFHName.Text = "पिता / पति का नाम :";
            // 
            // txtFatherHusbandName
            // 
            txtFatherHusbandName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            txtFatherHusbandName.Location = new Point(583, 88);
            txtFatherHusbandName.Name = "txtFatherHusbandName";
            txtFatherHusbandName.ReadOnly = true;
            txtFatherHusbandName.Size = new Size(bonus, 26);
            txtFatherHusbandName.TabIndex = 80;
            txtFatherHusbandName.TabStop = false;
            // 
            // cmbFarmerCode
            // 
            cmbFarmerCode.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFarmerCode.Enabled = false;
            cmbFarmerCode.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cmbFarmerCode.FormattingEnabled = true;
            cmbFarmerCode.Location = new Point(124, 86);
            cmbFarmerCode.Name = "cmbFarmerCode";
            cmbFarmerCode.Size = new Size(281, 28);
            cmbFarmerCode.TabIndex = 2;
            cmbFarmerCode.SelectionChangeCommitted += cmbFarmerCode_SelectionChangeCommitted;
            cmbFarmerCode.Leave += cmbFarmerCode_Leave;
            // 
            // lblFarmerName
            // 
            lblFarmerName.AutoSize = true;
            lblFarmerName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblFarmerName.ForeColor = Color.Blue;
            lblFarmerName.Location = new Point(10, 90);
            lblFarmerName.Name = "lblFarmerName";
            lblFarmerName.Size = new Size(83, 17);
            lblFarmerName.TabIndex = 1;
            lblFarmerName.Text = "किसान का नाम :";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.ForeColor = Color.Blue;
            label12.Location = new Point(18, 19);
            label12.Name = "label12";
            label12.Size = new Size(166, 17);
            label12.TabIndex = 182;
            label12.Text = "टोकन क्रमांक  के अंतिम पांच अंक :";
            // 
            // txtFarmerCodeDigit
            // 
            txtFarmerCodeDigit.Enabled = false;
            txtFarmerCodeDigit.Location = new Point(905, 6);
            txtFarmerCodeDigit.MaxLength = 5;
            txtFarmerCodeDigit.Name = "txtFarmerCodeDigit";
            txtFarmerCodeDigit.Size = new Size(86, 23);
            txtFarmerCodeDigit.TabIndex = 1;
            txtFarmerCodeDigit.Visible = false;
            txtFarmerCodeDigit.Click += txtFarmerCodeDigit_Click;
            txtFarmerCodeDigit.KeyPress += txtFarmerCodeDigit_KeyPress;
            txtFarmerCodeDigit.Leave += txtFarmerCodeDigit_Leave;
            // 
            // lblRecptNo
            // 
            lblRecptNo.AutoSize = true;
            lblRecptNo.Location = new Point(881, 9);
            lblRecptNo.Name = "lblRecptNo";
            lblRecptNo.Size = new Size(0, 17);
            lblRecptNo.TabIndex = 23;
            lblRecptNo.Visible = false;
            // 
            // lblRecptNoTitle
            // 
            lblRecptNoTitle.AutoSize = true;
            lblRecptNoTitle.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblRecptNoTitle.ForeColor = Color.Blue;
            lblRecptNoTitle.Location = new Point(803, 9);
            lblRecptNoTitle.Name = "lblRecptNoTitle";
            lblRecptNoTitle.Size = new Size(72, 17);
            lblRecptNoTitle.TabIndex = 2;
            lblRecptNoTitle.Text = "प्राप्ति क्रमांक :";
            lblRecptNoTitle.Visible = false;
            // 
            // lblFarmerCodeDigit
            // 
            lblFarmerCodeDigit.AutoSize = true;
            lblFarmerCodeDigit.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblFarmerCodeDigit.ForeColor = Color.Blue;
            lblFarmerCodeDigit.Location = new Point(929, 8);
            lblFarmerCodeDigit.Name = "lblFarmerCodeDigit";
            lblFarmerCodeDigit.Size = new Size(159, 17);
            lblFarmerCodeDigit.TabIndex = 29;
            lblFarmerCodeDigit.Text = "किसान कोड के अंतिम पॉच अंक :";
            lblFarmerCodeDigit.Visible = false;
            // 
            // cmbParcheeNo
            // 
            cmbParcheeNo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbParcheeNo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbParcheeNo.ForeColor = Color.Black;
            cmbParcheeNo.FormattingEnabled = true;
            cmbParcheeNo.Location = new Point(90, 5);
            cmbParcheeNo.Name = "cmbParcheeNo";
            cmbParcheeNo.Size = new Size(192, 24);
            cmbParcheeNo.TabIndex = 181;
            cmbParcheeNo.Visible = false;
            cmbParcheeNo.SelectionChangeCommitted += cmbParcheeNo_SelectionChangeCommitted;
            // 
            // lblSocietyNameTitle
            // 
            lblSocietyNameTitle.AutoSize = true;
            lblSocietyNameTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblSocietyNameTitle.ForeColor = Color.Red;
            lblSocietyNameTitle.Location = new Point(321, 34);
            lblSocietyNameTitle.Name = "lblSocietyNameTitle";
            lblSocietyNameTitle.Size = new Size(93, 20);
            lblSocietyNameTitle.TabIndex = 27;
            lblSocietyNameTitle.Text = "सोसायटी का नाम :";
            // 
            // groupBoxBagsnMobileNo
            // 
            groupBoxBagsnMobileNo.Controls.Add(label23);
            groupBoxBagsnMobileNo.Controls.Add(groupBox2);
            groupBoxBagsnMobileNo.Controls.Add(txtFarmerMobNo);
            groupBoxBagsnMobileNo.Controls.Add(lblNewBags);
            groupBoxBagsnMobileNo.Controls.Add(txtNewBags);
            groupBoxBagsnMobileNo.Controls.Add(txtOldBags);
            groupBoxBagsnMobileNo.Controls.Add(lblFarmerMobNo);
            groupBoxBagsnMobileNo.Location = new Point(13, 591);
            groupBoxBagsnMobileNo.Name = "groupBoxBagsnMobileNo";
            groupBoxBagsnMobileNo.Size = new Size(1105, 218);
            groupBoxBagsnMobileNo.TabIndex = 21;
            groupBoxBagsnMobileNo.TabStop = false;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label23.Location = new Point(7, 40);
            label23.Name = "label23";
            label23.Size = new Size(121, 17);
            label23.TabIndex = 38;
            label23.Text = "कुल बारदानों की संख्या : ";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(groupBox5);
            groupBox2.Controls.Add(groupBox6);
            groupBox2.ForeColor = Color.Red;
            groupBox2.Location = new Point(140, 10);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(958, 204);
            groupBox2.TabIndex = 37;
            groupBox2.TabStop = false;
            groupBox2.Text = "उपयोग हुए बारदानों का विवरण : ";
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(dataGridViewNewBags);
            groupBox5.Controls.Add(label27);
            groupBox5.Controls.Add(txtnbags);
            groupBox5.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            groupBox5.ForeColor = Color.DarkGreen;
            groupBox5.Location = new Point(13, 20);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(421, 177);
            groupBox5.TabIndex = 22;
            groupBox5.TabStop = false;
            groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या   %";
            // 
            // dataGridViewNewBags
            // 
            dataGridViewNewBags.AllowUserToAddRows = false;
            dataGridViewNewBags.AllowUserToDeleteRows = false;
            dataGridViewNewBags.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewNewBags.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewNewBags.Columns.AddRange(new DataGridViewColumn[] { BagType, QtyBags, BagID, stknew, stkcolumnName });
            dataGridViewNewBags.Location = new Point(17, 47);
            dataGridViewNewBags.Name = "dataGridViewNewBags";
            dataGridViewNewBags.Size = new Size(398, 123);
            dataGridViewNewBags.TabIndex = 41;
            dataGridViewNewBags.CellValueChanged += dataGridViewNewBags_CellValueChanged;
            dataGridViewNewBags.DataError += dataGridViewNewBags_DataError;
            dataGridViewNewBags.EditingControlShowing += dataGridViewNewBags_EditingControlShowing;
            dataGridViewNewBags.KeyPress += dataGridViewNewBags_KeyPress;
            // 
            // BagType
            // 
            BagType.HeaderText = "बारदाना का प्रकार";
            BagType.Name = "BagType";
            BagType.ReadOnly = true;
            BagType.Width = 150;
            // 
            // QtyBags
            // 
            QtyBags.HeaderText = "संख्या";
            QtyBags.Name = "QtyBags";
            // 
            // BagID
            // 
            BagID.HeaderText = "BagID";
            BagID.Name = "BagID";
            BagID.ReadOnly = true;
            BagID.Visible = false;
            // 
            // stknew
            // 
            stknew.HeaderText = "स्कंध उपलब्ध";
            stknew.Name = "stknew";
            stknew.ReadOnly = true;
            // 
            // stkcolumnName
            // 
            stkcolumnName.HeaderText = "stkcolumnName";
            stkcolumnName.Name = "stkcolumnName";
            stkcolumnName.ReadOnly = true;
            stkcolumnName.Visible = false;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label27.ForeColor = Color.Red;
            label27.Location = new Point(14, 21);
            label27.Name = "label27";
            label27.Size = new Size(133, 13);
            label27.TabIndex = 40;
            label27.Text = "कुल नये बारदानों की संख्या : ";
            // 
            // txtnbags
            // 
            txtnbags.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            txtnbags.ForeColor = Color.Red;
            txtnbags.Location = new Point(186, 18);
            txtnbags.Name = "txtnbags";
            txtnbags.ReadOnly = true;
            txtnbags.RightToLeft = RightToLeft.Yes;
            txtnbags.Size = new Size(60, 23);
            txtnbags.TabIndex = 39;
            txtnbags.TabStop = false;
            txtnbags.Text = "0";
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(dataGridViewoldBags);
            groupBox6.Controls.Add(label28);
            groupBox6.Controls.Add(txtOBags);
            groupBox6.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            groupBox6.ForeColor = Color.Green;
            groupBox6.Location = new Point(473, 24);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(479, 177);
            groupBox6.TabIndex = 24;
            groupBox6.TabStop = false;
            groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या  % :";
            // 
            // dataGridViewoldBags
            // 
            dataGridViewoldBags.AllowUserToAddRows = false;
            dataGridViewoldBags.AllowUserToDeleteRows = false;
            dataGridViewoldBags.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewoldBags.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewoldBags.Columns.AddRange(new DataGridViewColumn[] { BagType1, QtyBag1, Bag_ID, stkold, stkcolumnName1 });
            dataGridViewoldBags.Location = new Point(15, 41);
            dataGridViewoldBags.Name = "dataGridViewoldBags";
            dataGridViewoldBags.Size = new Size(407, 129);
            dataGridViewoldBags.TabIndex = 42;
            dataGridViewoldBags.CellValueChanged += dataGridViewoldBags_CellValueChanged;
            dataGridViewoldBags.DataError += dataGridViewoldBags_DataError;
            dataGridViewoldBags.EditingControlShowing += dataGridViewoldBags_EditingControlShowing;
            dataGridViewoldBags.KeyPress += dataGridViewoldBags_KeyPress;
            // 
            // BagType1
            // 
            BagType1.HeaderText = "बारदाना का प्रकार";
            BagType1.Name = "BagType1";
            BagType1.ReadOnly = true;
            BagType1.Width = 150;
            // 
            // QtyBag1
            // 
            QtyBag1.HeaderText = "संख्या";
            QtyBag1.Name = "QtyBag1";
            // 
            // Bag_ID
            // 
            Bag_ID.HeaderText = "Bag_ID";
            Bag_ID.Name = "Bag_ID";
            Bag_ID.ReadOnly = true;
            Bag_ID.Visible = false;
            // 
            // stkold
            // 
            stkold.HeaderText = "स्कंध उपलब्ध";
            stkold.Name = "stkold";
            stkold.ReadOnly = true;
            // 
            // stkcolumnName1
            // 
            stkcolumnName1.HeaderText = "stkcolumnName";
            stkcolumnName1.Name = "stkcolumnName1";
            stkcolumnName1.ReadOnly = true;
            stkcolumnName1.Visible = false;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label28.ForeColor = Color.Red;
            label28.Location = new Point(12, 20);
            label28.Name = "label28";
            label28.Size = new Size(141, 13);
            label28.TabIndex = 42;
            label28.Text = "कुल पुराने बारदानों की संख्या : ";
            // 
            // txtOBags
            // 
            txtOBags.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            txtOBags.ForeColor = Color.Red;
            txtOBags.Location = new Point(165, 13);
            txtOBags.Name = "txtOBags";
            txtOBags.ReadOnly = true;
            txtOBags.RightToLeft = RightToLeft.Yes;
            txtOBags.Size = new Size(60, 23);
            txtOBags.TabIndex = 41;
            txtOBags.TabStop = false;
            txtOBags.Text = "0";
            // 
            // txtFarmerMobNo
            // 
            txtFarmerMobNo.Location = new Point(589, 15);
            txtFarmerMobNo.MaxLength = 10;
            txtFarmerMobNo.Name = "txtFarmerMobNo";
            txtFarmerMobNo.Size = new Size(156, 23);
            txtFarmerMobNo.TabIndex = 12;
            txtFarmerMobNo.Visible = false;
            txtFarmerMobNo.KeyPress += txtFarmerMobNo_KeyPress;
            txtFarmerMobNo.Leave += txtFarmerMobNo_Leave;
            // 
            // lblFarmerMobNo
            // 
            lblFarmerMobNo.AutoSize = true;
            lblFarmerMobNo.Location = new Point(332, 16);
            lblFarmerMobNo.Name = "lblFarmerMobNo";
            lblFarmerMobNo.Size = new Size(221, 17);
            lblFarmerMobNo.TabIndex = 36;
            lblFarmerMobNo.Text = "किसान का  मोबाइल नम्बर ( यदि उपलब्ध हो )  :";
            lblFarmerMobNo.Visible = false;
            // 
            // txtjutePrev3
            // 
            txtjutePrev3.Location = new Point(778, 883);
            txtjutePrev3.MaxLength = 7;
            txtjutePrev3.Name = "txtjutePrev3";
            txtjutePrev3.Size = new Size(48, 23);
            txtjutePrev3.TabIndex = 44;
            txtjutePrev3.Text = "0";
            txtjutePrev3.Visible = false;
            txtjutePrev3.KeyPress += txtjutePrev3_KeyPress;
            txtjutePrev3.Leave += txtjutePrev3_Leave;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label37.ForeColor = Color.Blue;
            label37.Location = new Point(706, 886);
            label37.Name = "label37";
            label37.Size = new Size(59, 17);
            label37.TabIndex = 43;
            label37.Text = "19-20 :";
            label37.Visible = false;
            // 
            // txtJutePrev2
            // 
            txtJutePrev2.Location = new Point(633, 882);
            txtJutePrev2.MaxLength = 7;
            txtJutePrev2.Name = "txtJutePrev2";
            txtJutePrev2.Size = new Size(48, 23);
            txtJutePrev2.TabIndex = 42;
            txtJutePrev2.Text = "0";
            txtJutePrev2.Visible = false;
            txtJutePrev2.KeyPress += txtJutePrev2_KeyPress;
            txtJutePrev2.Leave += txtJutePrev2_Leave;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label36.ForeColor = Color.Blue;
            label36.Location = new Point(561, 885);
            label36.Name = "label36";
            label36.Size = new Size(59, 17);
            label36.TabIndex = 41;
            label36.Text = "20-21 :";
            label36.Visible = false;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label16.ForeColor = Color.Blue;
            label16.Location = new Point(297, 887);
            label16.Name = "label16";
            label16.Size = new Size(65, 17);
            label16.TabIndex = 28;
            label16.Text = "16-17 :";
            label16.Visible = false;
            // 
            // txtJute1617
            // 
            txtJute1617.Location = new Point(362, 884);
            txtJute1617.MaxLength = 7;
            txtJute1617.Name = "txtJute1617";
            txtJute1617.Size = new Size(48, 23);
            txtJute1617.TabIndex = 17;
            txtJute1617.Text = "0";
            txtJute1617.Visible = false;
            txtJute1617.KeyPress += txtJute1617_KeyPress;
            txtJute1617.Leave += txtJute1617_Leave;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label15.ForeColor = Color.Blue;
            label15.Location = new Point(431, 887);
            label15.Name = "label15";
            label15.Size = new Size(62, 17);
            label15.TabIndex = 26;
            label15.Text = "15-16 :";
            label15.Visible = false;
            // 
            // txtJute1516
            // 
            txtJute1516.Location = new Point(491, 884);
            txtJute1516.MaxLength = 7;
            txtJute1516.Name = "txtJute1516";
            txtJute1516.Size = new Size(48, 23);
            txtJute1516.TabIndex = 16;
            txtJute1516.Text = "0";
            txtJute1516.Visible = false;
            txtJute1516.KeyPress += txtJute1516_KeyPress;
            txtJute1516.Leave += txtJute1516_Leave;
            // 
            // txtHDPEOLDPrev2
            // 
            txtHDPEOLDPrev2.Location = new Point(687, 1017);
            txtHDPEOLDPrev2.MaxLength = 7;
            txtHDPEOLDPrev2.Name = "txtHDPEOLDPrev2";
            txtHDPEOLDPrev2.Size = new Size(48, 23);
            txtHDPEOLDPrev2.TabIndex = 50;
            txtHDPEOLDPrev2.Text = "0";
            txtHDPEOLDPrev2.Visible = false;
            txtHDPEOLDPrev2.KeyPress += txtHDPEOLDPrev2_KeyPress;
            txtHDPEOLDPrev2.Leave += txtHDPEOLDPrev2_Leave;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new Font("Microsoft Sans Serif", 8F);
            label39.ForeColor = Color.Blue;
            label39.Location = new Point(666, 995);
            label39.Name = "label39";
            label39.Size = new Size(123, 13);
            label39.TabIndex = 51;
            label39.Text = "एच.डी.पी.ई एक भर्ती 2021";
            label39.Visible = false;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label38.ForeColor = Color.Blue;
            label38.Location = new Point(543, 995);
            label38.Name = "label38";
            label38.Size = new Size(106, 13);
            label38.TabIndex = 49;
            label38.Text = "एच डी पी ई नया 2021:";
            label38.Visible = false;
            // 
            // txtHDPEPrev2
            // 
            txtHDPEPrev2.Location = new Point(562, 1014);
            txtHDPEPrev2.MaxLength = 7;
            txtHDPEPrev2.Name = "txtHDPEPrev2";
            txtHDPEPrev2.Size = new Size(48, 23);
            txtHDPEPrev2.TabIndex = 48;
            txtHDPEPrev2.Text = "0";
            txtHDPEPrev2.Visible = false;
            txtHDPEPrev2.KeyPress += txtHDPEPrev2_KeyPress;
            txtHDPEPrev2.Leave += txtHDPEPrev2_Leave;
            // 
            // txtPDSBags
            // 
            txtPDSBags.Location = new Point(539, 961);
            txtPDSBags.MaxLength = 7;
            txtPDSBags.Name = "txtPDSBags";
            txtPDSBags.Size = new Size(48, 23);
            txtPDSBags.TabIndex = 19;
            txtPDSBags.Text = "0";
            txtPDSBags.Visible = false;
            txtPDSBags.KeyPress += txtPDSBags_KeyPress;
            txtPDSBags.Leave += txtPDSBags_Leave;
            // 
            // txtHDPENew
            // 
            txtHDPENew.Location = new Point(317, 1017);
            txtHDPENew.MaxLength = 7;
            txtHDPENew.Name = "txtHDPENew";
            txtHDPENew.Size = new Size(48, 23);
            txtHDPENew.TabIndex = 46;
            txtHDPENew.Text = "0";
            txtHDPENew.Visible = false;
            txtHDPENew.KeyPress += txtHDPENew_KeyPress;
            txtHDPENew.Leave += txtHDPENew_Leave;
            // 
            // txtHDPEOLD
            // 
            txtHDPEOLD.Location = new Point(425, 1015);
            txtHDPEOLD.MaxLength = 7;
            txtHDPEOLD.Name = "txtHDPEOLD";
            txtHDPEOLD.Size = new Size(48, 23);
            txtHDPEOLD.TabIndex = 47;
            txtHDPEOLD.Text = "0";
            txtHDPEOLD.Visible = false;
            txtHDPEOLD.KeyPress += txtHDPEOLD_KeyPress;
            txtHDPEOLD.Leave += txtHDPEOLD_Leave;
            // 
            // chkKisanBardana
            // 
            chkKisanBardana.AutoSize = true;
            chkKisanBardana.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkKisanBardana.ForeColor = Color.Red;
            chkKisanBardana.Location = new Point(863, 1034);
            chkKisanBardana.Name = "chkKisanBardana";
            chkKisanBardana.Size = new Size(190, 19);
            chkKisanBardana.TabIndex = 43;
            chkKisanBardana.Text = "चयनित किसान से बारदाने की प्राप्ति |";
            chkKisanBardana.UseVisualStyleBackColor = true;
            chkKisanBardana.Visible = false;
            chkKisanBardana.CheckedChanged += chkKisanBardana_CheckedChanged;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new Font("Microsoft Sans Serif", 8F);
            label35.ForeColor = Color.Blue;
            label35.Location = new Point(407, 995);
            label35.Name = "label35";
            label35.Size = new Size(123, 13);
            label35.TabIndex = 45;
            label35.Text = "एच.डी.पी.ई एक भर्ती 2223";
            label35.Visible = false;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label34.ForeColor = Color.Blue;
            label34.Location = new Point(287, 995);
            label34.Name = "label34";
            label34.Size = new Size(106, 13);
            label34.TabIndex = 44;
            label34.Text = "एच डी पी ई नया 2223:";
            label34.Visible = false;
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(rdSociety);
            groupBox9.Controls.Add(rdKisan);
            groupBox9.Location = new Point(863, 987);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(185, 33);
            groupBox9.TabIndex = 43;
            groupBox9.TabStop = false;
            groupBox9.Visible = false;
            // 
            // rdSociety
            // 
            rdSociety.AutoSize = true;
            rdSociety.Location = new Point(107, 9);
            rdSociety.Name = "rdSociety";
            rdSociety.Size = new Size(82, 21);
            rdSociety.TabIndex = 1;
            rdSociety.TabStop = true;
            rdSociety.Tag = "bg";
            rdSociety.Text = "सोसाइटी  से";
            rdSociety.UseVisualStyleBackColor = true;
            rdSociety.CheckedChanged += rdSociety_CheckedChanged;
            // 
            // rdKisan
            // 
            rdKisan.AutoSize = true;
            rdKisan.Location = new Point(17, 12);
            rdKisan.Name = "rdKisan";
            rdKisan.Size = new Size(70, 21);
            rdKisan.TabIndex = 0;
            rdKisan.TabStop = true;
            rdKisan.Tag = "bg";
            rdKisan.Text = "किसान से";
            rdKisan.UseVisualStyleBackColor = true;
            rdKisan.CheckedChanged += rdKisan_CheckedChanged;
            // 
            // txtJuteMillBags
            // 
            txtJuteMillBags.Location = new Point(434, 960);
            txtJuteMillBags.MaxLength = 7;
            txtJuteMillBags.Name = "txtJuteMillBags";
            txtJuteMillBags.Size = new Size(48, 23);
            txtJuteMillBags.TabIndex = 18;
            txtJuteMillBags.Text = "0";
            txtJuteMillBags.Visible = false;
            txtJuteMillBags.KeyPress += txtJuteMillBags_KeyPress;
            txtJuteMillBags.Leave += txtJuteMillBags_Leave;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label25.ForeColor = Color.Blue;
            label25.Location = new Point(297, 941);
            label25.Name = "label25";
            label25.Size = new Size(94, 13);
            label25.TabIndex = 23;
            label25.Text = "मिलर एक भर्ती जूट :";
            label25.Visible = false;
            // 
            // lblPDS
            // 
            lblPDS.AutoSize = true;
            lblPDS.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblPDS.ForeColor = Color.Blue;
            lblPDS.Location = new Point(536, 939);
            lblPDS.Name = "lblPDS";
            lblPDS.Size = new Size(57, 13);
            lblPDS.TabIndex = 18;
            lblPDS.Text = "पी.डी.एस  :";
            lblPDS.Visible = false;
            // 
            // txtJute1213
            // 
            txtJute1213.Location = new Point(756, 963);
            txtJute1213.MaxLength = 7;
            txtJute1213.Name = "txtJute1213";
            txtJute1213.Size = new Size(48, 23);
            txtJute1213.TabIndex = 13;
            txtJute1213.Text = "0";
            txtJute1213.Visible = false;
            txtJute1213.KeyPress += txtJute1213_KeyPress;
            txtJute1213.Leave += txtJute1213_Leave;
            // 
            // txtJUTEOLDBags
            // 
            txtJUTEOLDBags.Location = new Point(318, 961);
            txtJUTEOLDBags.MaxLength = 7;
            txtJUTEOLDBags.Name = "txtJUTEOLDBags";
            txtJUTEOLDBags.Size = new Size(48, 23);
            txtJUTEOLDBags.TabIndex = 18;
            txtJUTEOLDBags.Text = "0";
            txtJUTEOLDBags.Visible = false;
            txtJUTEOLDBags.KeyPress += txtJUTEOLDBags_KeyPress;
            txtJUTEOLDBags.Leave += txtJUTEOLDBags_Leave;
            // 
            // lblJUTE
            // 
            lblJUTE.AutoSize = true;
            lblJUTE.Font = new Font("Microsoft Sans Serif", 8F);
            lblJUTE.ForeColor = Color.Blue;
            lblJUTE.Location = new Point(735, 941);
            lblJUTE.Name = "lblJUTE";
            lblJUTE.Size = new Size(123, 13);
            lblJUTE.TabIndex = 20;
            lblJUTE.Text = "एच.डी.पी.ई एक भर्ती 2122";
            lblJUTE.Visible = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label14.ForeColor = Color.Blue;
            label14.Location = new Point(607, 941);
            label14.Name = "label14";
            label14.Size = new Size(106, 13);
            label14.TabIndex = 24;
            label14.Text = "एच डी पी ई नया 2122:";
            label14.Visible = false;
            // 
            // txtJute1415
            // 
            txtJute1415.Location = new Point(626, 960);
            txtJute1415.MaxLength = 7;
            txtJute1415.Name = "txtJute1415";
            txtJute1415.Size = new Size(48, 23);
            txtJute1415.TabIndex = 15;
            txtJute1415.Text = "0";
            txtJute1415.Visible = false;
            txtJute1415.KeyPress += txtJute1415_KeyPress;
            txtJute1415.Leave += txtJute1415_Leave;
            // 
            // txtHDPEBags
            // 
            txtHDPEBags.Enabled = false;
            txtHDPEBags.Location = new Point(903, 961);
            txtHDPEBags.MaxLength = 7;
            txtHDPEBags.Name = "txtHDPEBags";
            txtHDPEBags.Size = new Size(48, 23);
            txtHDPEBags.TabIndex = 15;
            txtHDPEBags.Text = "0";
            txtHDPEBags.Visible = false;
            txtHDPEBags.KeyPress += txtHDPEBags_KeyPress;
            txtHDPEBags.Leave += txtHDPEBags_Leave;
            // 
            // lblHDPE
            // 
            lblHDPE.AutoSize = true;
            lblHDPE.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblHDPE.ForeColor = Color.Blue;
            lblHDPE.Location = new Point(897, 941);
            lblHDPE.Name = "lblHDPE";
            lblHDPE.Size = new Size(76, 13);
            lblHDPE.TabIndex = 19;
            lblHDPE.Text = "किसान से (जूट):";
            lblHDPE.Visible = false;
            // 
            // lblJUTEOLD
            // 
            lblJUTEOLD.AutoSize = true;
            lblJUTEOLD.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblJUTEOLD.ForeColor = Color.Blue;
            lblJUTEOLD.Location = new Point(413, 941);
            lblJUTEOLD.Name = "lblJUTEOLD";
            lblJUTEOLD.Size = new Size(99, 13);
            lblJUTEOLD.TabIndex = 21;
            lblJUTEOLD.Text = "मिलर पुराना बारदाने :";
            lblJUTEOLD.Visible = false;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label13.ForeColor = Color.Blue;
            label13.Location = new Point(1029, 822);
            label13.Name = "label13";
            label13.Size = new Size(60, 17);
            label13.TabIndex = 22;
            label13.Text = "13-14 :";
            label13.Visible = false;
            // 
            // txtJute1314
            // 
            txtJute1314.Location = new Point(1035, 829);
            txtJute1314.MaxLength = 7;
            txtJute1314.Name = "txtJute1314";
            txtJute1314.Size = new Size(48, 23);
            txtJute1314.TabIndex = 14;
            txtJute1314.Text = "0";
            txtJute1314.Visible = false;
            txtJute1314.KeyPress += txtJute1314_KeyPress;
            txtJute1314.Leave += txtJute1314_Leave;
            // 
            // txtJUTEBags
            // 
            txtJUTEBags.Location = new Point(31, 520);
            txtJUTEBags.MaxLength = 7;
            txtJUTEBags.Name = "txtJUTEBags";
            txtJUTEBags.Size = new Size(48, 23);
            txtJUTEBags.TabIndex = 13;
            txtJUTEBags.Text = "0";
            txtJUTEBags.Visible = false;
            txtJUTEBags.KeyPress += txtJUTEBags_KeyPress;
            txtJUTEBags.Leave += txtJUTEBags_Leave;
            // 
            // groupBoxButtons
            // 
            groupBoxButtons.Controls.Add(btnNew);
            groupBoxButtons.Controls.Add(btnClose);
            groupBoxButtons.Controls.Add(btnSave);
            groupBoxButtons.Location = new Point(161, 799);
            groupBoxButtons.Name = "groupBoxButtons";
            groupBoxButtons.Size = new Size(810, 59);
            groupBoxButtons.TabIndex = 17;
            groupBoxButtons.TabStop = false;
            // 
            // btnNew
            // 
            btnNew.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            btnNew.Location = new Point(72, 16);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(132, 37);
            btnNew.TabIndex = 1;
            btnNew.Text = "नया ";
            btnNew.UseVisualStyleBackColor = true;
            btnNew.Click += btnNew_Click;
            // 
            // btnClose
            // 
            btnClose.Cursor = Cursors.Default;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            btnClose.Location = new Point(566, 16);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(142, 37);
            btnClose.TabIndex = 21;
            btnClose.Text = "बन्द करें";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // btnSave
            // 
            btnSave.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            btnSave.Location = new Point(321, 16);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(134, 37);
            btnSave.TabIndex = 20;
            btnSave.Text = "सुरक्षित करें";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // lblSocietyName
            // 
            lblSocietyName.AutoSize = true;
            lblSocietyName.ForeColor = Color.Red;
            lblSocietyName.Location = new Point(446, 34);
            lblSocietyName.Name = "lblSocietyName";
            lblSocietyName.Size = new Size(46, 17);
            lblSocietyName.TabIndex = 28;
            lblSocietyName.Text = "label5";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(txtCreditBookWisePaddySold);
            groupBox3.Controls.Add(label5);
            groupBox3.Controls.Add(txtCreditBookRakba);
            groupBox3.Controls.Add(cmbFarmerVillage);
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(label10);
            groupBox3.ForeColor = Color.Red;
            groupBox3.Location = new Point(13, 240);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(17, 169);
            groupBox3.TabIndex = 35;
            groupBox3.TabStop = false;
            groupBox3.Visible = false;
            // 
            // txtCreditBookWisePaddySold
            // 
            txtCreditBookWisePaddySold.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCreditBookWisePaddySold.ForeColor = Color.White;
            txtCreditBookWisePaddySold.Location = new Point(357, 121);
            txtCreditBookWisePaddySold.Name = "txtCreditBookWisePaddySold";
            txtCreditBookWisePaddySold.ReadOnly = true;
            txtCreditBookWisePaddySold.Size = new Size(76, 23);
            txtCreditBookWisePaddySold.TabIndex = 91;
            txtCreditBookWisePaddySold.TabStop = false;
            txtCreditBookWisePaddySold.Visible = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label5.ForeColor = Color.Blue;
            label5.Location = new Point(9, 125);
            label5.Name = "label5";
            label5.Size = new Size(296, 15);
            label5.TabIndex = 90;
            label5.Text = "चयनीत ऋण पुस्तिका के ग्राम में अभी तक बेचा गया धान (क्विं. में) :";
            label5.Visible = false;
            // 
            // txtCreditBookRakba
            // 
            txtCreditBookRakba.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCreditBookRakba.Location = new Point(354, 89);
            txtCreditBookRakba.Name = "txtCreditBookRakba";
            txtCreditBookRakba.ReadOnly = true;
            txtCreditBookRakba.Size = new Size(79, 23);
            txtCreditBookRakba.TabIndex = 91;
            txtCreditBookRakba.TabStop = false;
            txtCreditBookRakba.Visible = false;
            // 
            // cmbFarmerVillage
            // 
            cmbFarmerVillage.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cmbFarmerVillage.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbFarmerVillage.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFarmerVillage.Enabled = false;
            cmbFarmerVillage.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cmbFarmerVillage.FormattingEnabled = true;
            cmbFarmerVillage.ImeMode = ImeMode.Off;
            cmbFarmerVillage.Location = new Point(267, 54);
            cmbFarmerVillage.Name = "cmbFarmerVillage";
            cmbFarmerVillage.Size = new Size(170, 24);
            cmbFarmerVillage.TabIndex = 90;
            cmbFarmerVillage.Visible = false;
            cmbFarmerVillage.SelectionChangeCommitted += cmbFarmerVillage_SelectionChangeCommitted;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label9.ForeColor = Color.Blue;
            label9.Location = new Point(9, 95);
            label9.Name = "label9";
            label9.Size = new Size(231, 15);
            label9.TabIndex = 90;
            label9.Text = "चयनीत ऋण पुस्तिका में धान का रकबा (हेक्ट में ) : ";
            label9.Visible = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label10.ForeColor = Color.Blue;
            label10.Location = new Point(13, 54);
            label10.Name = "label10";
            label10.Size = new Size(159, 15);
            label10.TabIndex = 97;
            label10.Text = "ऋण पुस्तिका में दर्ज ग्राम का नाम :";
            label10.Visible = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label6.ForeColor = Color.Blue;
            label6.Location = new Point(10, 28);
            label6.Name = "label6";
            label6.Size = new Size(56, 17);
            label6.TabIndex = 91;
            label6.Text = "धान मोटा :";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label7.ForeColor = Color.Blue;
            label7.Location = new Point(10, 93);
            label7.Name = "label7";
            label7.Size = new Size(60, 17);
            label7.TabIndex = 95;
            label7.Text = "धान सरना :";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label8.ForeColor = Color.Blue;
            label8.Location = new Point(10, 64);
            label8.Name = "label8";
            label8.Size = new Size(58, 17);
            label8.TabIndex = 93;
            label8.Text = "धान पतला:";
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(label6);
            groupBox7.Controls.Add(label7);
            groupBox7.Controls.Add(label8);
            groupBox7.ForeColor = Color.Red;
            groupBox7.Location = new Point(993, 247);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(127, 184);
            groupBox7.TabIndex = 36;
            groupBox7.TabStop = false;
            groupBox7.Text = "groupBox7";
            groupBox7.Visible = false;
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(label30);
            groupBox8.Controls.Add(label29);
            groupBox8.Controls.Add(txtTotalTokenShesh);
            groupBox8.ForeColor = Color.Red;
            groupBox8.Location = new Point(38, 243);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(161, 160);
            groupBox8.TabIndex = 98;
            groupBox8.TabStop = false;
            groupBox8.Text = "टोकन ";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label30.ForeColor = Color.Blue;
            label30.Location = new Point(6, 75);
            label30.Name = "label30";
            label30.Size = new Size(147, 17);
            label30.TabIndex = 100;
            label30.Text = "(25 % अतरिक्त धान  के साथ )";
            label30.Visible = false;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label29.ForeColor = Color.Blue;
            label29.Location = new Point(15, 49);
            label29.Name = "label29";
            label29.Size = new Size(130, 17);
            label29.TabIndex = 99;
            label29.Text = "टोकन मे प्राप्ति हेतु शेष धान";
            // 
            // txtTotalTokenShesh
            // 
            txtTotalTokenShesh.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtTotalTokenShesh.Location = new Point(15, 110);
            txtTotalTokenShesh.Name = "txtTotalTokenShesh";
            txtTotalTokenShesh.ReadOnly = true;
            txtTotalTokenShesh.Size = new Size(96, 23);
            txtTotalTokenShesh.TabIndex = 98;
            txtTotalTokenShesh.Text = "0.00";
            // 
            // pictureBox1
            // 
            pictureBox1.BorderStyle = BorderStyle.Fixed3D;
            pictureBox1.Location = new Point(818, 13);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(141, 145);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 180;
            pictureBox1.TabStop = false;
            pictureBox1.Visible = false;
            // 
            // NewReceiptOfPaddyDynamicBagsPrev
            // 
            AcceptButton = btnSave;
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = SystemColors.Control;
            CancelButton = btnClose;
            ClientSize = new Size(1132, 879);
            Controls.Add(txtjutePrev3);
            Controls.Add(txtHDPEOLDPrev2);
            Controls.Add(label37);
            Controls.Add(groupBoxLoannNetPayment);
            Controls.Add(txtJutePrev2);
            Controls.Add(label39);
            Controls.Add(label36);
            Controls.Add(groupBox8);
            Controls.Add(label38);
            Controls.Add(label26);
            Controls.Add(label16);
            Controls.Add(txtJute1617);
            Controls.Add(txtHDPEPrev2);
            Controls.Add(label15);
            Controls.Add(txtJute1314);
            Controls.Add(txtJute1516);
            Controls.Add(txtPDSBags);
            Controls.Add(label13);
            Controls.Add(txtHDPENew);
            Controls.Add(txtTokenPaddyS);
            Controls.Add(txtHDPEOLD);
            Controls.Add(groupBoxPaddyDetails);
            Controls.Add(chkKisanBardana);
            Controls.Add(txtTokenPaddyP);
            Controls.Add(label35);
            Controls.Add(txtTokenPaddyM);
            Controls.Add(label34);
            Controls.Add(lblSocietyName);
            Controls.Add(groupBox9);
            Controls.Add(lblSocietyNameTitle);
            Controls.Add(txtJuteMillBags);
            Controls.Add(groupBoxButtons);
            Controls.Add(label25);
            Controls.Add(groupBoxBagsnMobileNo);
            Controls.Add(lblPDS);
            Controls.Add(txtJUTEBags);
            Controls.Add(txtJute1213);
            Controls.Add(groupBoxFarmerDetails);
            Controls.Add(lblHeading);
            Controls.Add(txtJUTEOLDBags);
            Controls.Add(lblOldBags);
            Controls.Add(lblJUTE);
            Controls.Add(groupBox7);
            Controls.Add(label14);
            Controls.Add(groupBox3);
            Controls.Add(txtJute1415);
            Controls.Add(lblRecptNoTitle);
            Controls.Add(txtHDPEBags);
            Controls.Add(lblRecptNo);
            Controls.Add(lblHDPE);
            Controls.Add(lblFarmerCodeDigit);
            Controls.Add(lblJUTEOLD);
            Controls.Add(txtFarmerCodeDigit);
            Controls.Add(cmbParcheeNo);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            ForeColor = Color.Blue;
            Margin = new Padding(4);
            Name = "NewReceiptOfPaddyDynamicBags";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "किसान से धान की प्राप्ति टोकन अनुसार";
            FormClosing += frmReceiptOfPaddy_FormClosing;
            Load += NewReceiptOfPaddy_Load;
            groupBoxPaddyDetails.ResumeLayout(false);
            groupBoxPaddyDetails.PerformLayout();
            groupBoxLoannNetPayment.ResumeLayout(false);
            groupBoxLoannNetPayment.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBoxFarmerDetails.ResumeLayout(false);
            groupBoxFarmerDetails.PerformLayout();
            groupBoxBagsnMobileNo.ResumeLayout(false);
            groupBoxBagsnMobileNo.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewNewBags).EndInit();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewoldBags).EndInit();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            groupBoxButtons.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
