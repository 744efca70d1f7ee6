namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicSubVariety : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.txtMotaBags = new System.Windows.Forms.TextBox();
            this.DateOfIssue = new System.Windows.Forms.DateTimePicker();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtTruckOwnerName = new System.Windows.Forms.TextBox();
            this.lblDateOfIssue = new System.Windows.Forms.Label();
            this.txtPatlaBags = new System.Windows.Forms.TextBox();
            this.txtPatlaWt = new System.Windows.Forms.TextBox();
            this.txtSarnaWt = new System.Windows.Forms.TextBox();
            this.txtMotaWt = new System.Windows.Forms.TextBox();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.txtTruckNo = new System.Windows.Forms.TextBox();
            this.groupBoxTransportDetails = new System.Windows.Forms.GroupBox();
            this.txtTruck4 = new System.Windows.Forms.TextBox();
            this.txtTruck3 = new System.Windows.Forms.TextBox();
            this.txtTruck2 = new System.Windows.Forms.TextBox();
            this.txtTruck1 = new System.Windows.Forms.TextBox();
            this.lblTruckNo = new System.Windows.Forms.Label();
            this.lblTransporterName = new System.Windows.Forms.Label();
            this.lblDriverName = new System.Windows.Forms.Label();
            this.lblTruckOwner = new System.Windows.Forms.Label();
            this.txtTransporterName = new System.Windows.Forms.TextBox();
            this.txtDriverName = new System.Windows.Forms.TextBox();
            this.groupBoxIssuingPaddyDetails = new System.Windows.Forms.GroupBox();
            this.lblMotaWt = new System.Windows.Forms.Label();
            this.lblPatlaWt = new System.Windows.Forms.Label();
            this.lblSarnaWt = new System.Windows.Forms.Label();
            this.lblSarnaBags = new System.Windows.Forms.Label();
            this.lblPatlaBags = new System.Windows.Forms.Label();
            this.lblMotaBags = new System.Windows.Forms.Label();
            this.lblPaddyMota = new System.Windows.Forms.Label();
            this.lblPaddyPatla = new System.Windows.Forms.Label();
            this.lblPaddySarna = new System.Windows.Forms.Label();
            this.txtSarnaBags = new System.Windows.Forms.TextBox();
            this.groupBoxDOMillDetails = new System.Windows.Forms.GroupBox();
            this.ddlPaddy = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbHamali = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblpaddytype = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblSpecialDO = new System.Windows.Forms.Label();
            this.txtDODate = new System.Windows.Forms.TextBox();
            this.lblDODate = new System.Windows.Forms.Label();
            this.lblMillName = new System.Windows.Forms.Label();
            this.lblHyphen = new System.Windows.Forms.Label();
            this.lblDOPaddySarna = new System.Windows.Forms.Label();
            this.txtAcceptedPaddySarna = new System.Windows.Forms.TextBox();
            this.lblDOPaddyPatla = new System.Windows.Forms.Label();
            this.lblMillerRepName = new System.Windows.Forms.Label();
            this.cmbMillerRepName = new System.Windows.Forms.ComboBox();
            this.lblDOPaddyMota = new System.Windows.Forms.Label();
            this.txtAcceptedPaddyPatla = new System.Windows.Forms.TextBox();
            this.txtAcceptedPaddyMota = new System.Windows.Forms.TextBox();
            this.lblDOPaddyQty = new System.Windows.Forms.Label();
            this.txtMillerCode = new System.Windows.Forms.TextBox();
            this.cmbDONumber = new System.Windows.Forms.ComboBox();
            this.lblMillNameTitle = new System.Windows.Forms.Label();
            this.lblDONumber = new System.Windows.Forms.Label();
            this.groupBoxIssueNo = new System.Windows.Forms.GroupBox();
            this.linkRpt = new System.Windows.Forms.LinkLabel();
            this.btnDOSearch = new System.Windows.Forms.Button();
            this.txtDOSearch = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIssueNo = new System.Windows.Forms.TextBox();
            this.lblIssueNo = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxIssuedPaddyDetails = new System.Windows.Forms.GroupBox();
            this.lblSarnaWtIssued = new System.Windows.Forms.Label();
            this.lblSarnaBagsIssued = new System.Windows.Forms.Label();
            this.lblMotaWtIssued = new System.Windows.Forms.Label();
            this.lblPatlaWtIssued = new System.Windows.Forms.Label();
            this.lblPatlaBagsIssued = new System.Windows.Forms.Label();
            this.lblMotaBagsIssued = new System.Windows.Forms.Label();
            this.txtHasGivenPatlaWt = new System.Windows.Forms.TextBox();
            this.txtHasGivenSarnaWt = new System.Windows.Forms.TextBox();
            this.txtHasGivenPatlaBags = new System.Windows.Forms.TextBox();
            this.lblIssuedPaddyMota = new System.Windows.Forms.Label();
            this.txtHasGivenMotaWt = new System.Windows.Forms.TextBox();
            this.lblIssuedPaddyPatla = new System.Windows.Forms.Label();
            this.lblIssuedPaddySarna = new System.Windows.Forms.Label();
            this.txtHasGivenMotaBags = new System.Windows.Forms.TextBox();
            this.txtHasGivenSarnaBags = new System.Windows.Forms.TextBox();
            this.groupBoxGunnyBags = new System.Windows.Forms.GroupBox();
            this.txtHDPEOLDPrev2 = new System.Windows.Forms.TextBox();
            this.txtJUTEBags = new System.Windows.Forms.TextBox();
            this.txtjutePrev3 = new System.Windows.Forms.TextBox();
            this.txtHDPEPrev2 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtJutePrev2 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtHDPEOLD = new System.Windows.Forms.TextBox();
            this.txtJute1516 = new System.Windows.Forms.TextBox();
            this.txtHDPENew = new System.Windows.Forms.TextBox();
            this.txtJute1617 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dataGridViewNewBags = new System.Windows.Forms.DataGridView();
            this.BagType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyBags = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BagID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stknew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stkcolumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridViewoldBags = new System.Windows.Forms.DataGridView();
            this.BagType1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyBag1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bag_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stkold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stkcolumnName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtJute1213 = new System.Windows.Forms.TextBox();
            this.lblNewBags = new System.Windows.Forms.Label();
            this.txtJute1415 = new System.Windows.Forms.TextBox();
            this.lblPDS = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPDSBags = new System.Windows.Forms.TextBox();
            this.txtJute1314 = new System.Windows.Forms.TextBox();
            this.lblJUTE = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtJuteMillBags = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtHDPEBags = new System.Windows.Forms.TextBox();
            this.txtOldBags = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtNewBags = new System.Windows.Forms.TextBox();
            this.lblOldBags = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblJUTEOLD = new System.Windows.Forms.Label();
            this.txtJUTEOLDBags = new System.Windows.Forms.TextBox();
            this.lblHDPE = new System.Windows.Forms.Label();
            this.lblNoteBankScroll = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.groupBoxButtons.SuspendLayout();
            this.groupBoxTransportDetails.SuspendLayout();
            this.groupBoxIssuingPaddyDetails.SuspendLayout();
            this.groupBoxDOMillDetails.SuspendLayout();
            this.groupBoxIssueNo.SuspendLayout();
            this.groupBoxIssuedPaddyDetails.SuspendLayout();
            this.groupBoxGunnyBags.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNewBags)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewoldBags)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMotaBags
            // 
            this.txtMotaBags.Location = new System.Drawing.Point(92, 36);
            this.txtMotaBags.MaxLength = 7;
            this.txtMotaBags.Name = "txtMotaBags";
            this.txtMotaBags.ReadOnly = true;
            this.txtMotaBags.Size = new System.Drawing.Size(48, 23);
            this.txtMotaBags.TabIndex = 3;
            this.txtMotaBags.Text = "0";
            this.txtMotaBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMotaBags_KeyPress);
            this.txtMotaBags.Leave += new System.EventHandler(this.txtMotaBags_Leave);
            // 
            // DateOfIssue
            // 
            this.DateOfIssue.CustomFormat = "dd/MM/yyyy";
            this.DateOfIssue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateOfIssue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateOfIssue.Location = new System.Drawing.Point(686, 14);
            this.DateOfIssue.Name = "DateOfIssue";
            this.DateOfIssue.Size = new System.Drawing.Size(105, 23);
            this.DateOfIssue.TabIndex = 18;
            this.DateOfIssue.CloseUp += new System.EventHandler(this.DateOfIssue_CloseUp);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.Location = new System.Drawing.Point(582, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(127, 42);
            this.btnClose.TabIndex = 21;
            this.btnClose.Text = "बंद करें";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Location = new System.Drawing.Point(335, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(119, 42);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "सुरक्षित करें";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtTruckOwnerName
            // 
            this.txtTruckOwnerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruckOwnerName.Location = new System.Drawing.Point(578, 39);
            this.txtTruckOwnerName.MaxLength = 100;
            this.txtTruckOwnerName.Name = "txtTruckOwnerName";
            this.txtTruckOwnerName.Size = new System.Drawing.Size(188, 23);
            this.txtTruckOwnerName.TabIndex = 19;
            this.txtTruckOwnerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruckOwnerName_KeyPress);
            // 
            // lblDateOfIssue
            // 
            this.lblDateOfIssue.AutoSize = true;
            this.lblDateOfIssue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDateOfIssue.Location = new System.Drawing.Point(564, 14);
            this.lblDateOfIssue.Name = "lblDateOfIssue";
            this.lblDateOfIssue.Size = new System.Drawing.Size(81, 16);
            this.lblDateOfIssue.TabIndex = 17;
            this.lblDateOfIssue.Text = "धान प्रदाय का दिनांक:";
            // 
            // txtPatlaBags
            // 
            this.txtPatlaBags.Location = new System.Drawing.Point(380, 36);
            this.txtPatlaBags.MaxLength = 7;
            this.txtPatlaBags.Name = "txtPatlaBags";
            this.txtPatlaBags.ReadOnly = true;
            this.txtPatlaBags.Size = new System.Drawing.Size(48, 23);
            this.txtPatlaBags.TabIndex = 5;
            this.txtPatlaBags.Text = "0";
            this.txtPatlaBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatlaBags_KeyPress);
            this.txtPatlaBags.Leave += new System.EventHandler(this.txtPatlaBags_Leave);
            // 
            // txtPatlaWt
            // 
            this.txtPatlaWt.Location = new System.Drawing.Point(456, 36);
            this.txtPatlaWt.Name = "txtPatlaWt";
            this.txtPatlaWt.Size = new System.Drawing.Size(60, 23);
            this.txtPatlaWt.TabIndex = 6;
            this.txtPatlaWt.Text = "0.00";
            this.txtPatlaWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatlaWt_KeyPress);
            this.txtPatlaWt.Leave += new System.EventHandler(this.txtPatlaWt_Leave);
            // 
            // txtSarnaWt
            // 
            this.txtSarnaWt.Location = new System.Drawing.Point(702, 36);
            this.txtSarnaWt.Name = "txtSarnaWt";
            this.txtSarnaWt.Size = new System.Drawing.Size(60, 23);
            this.txtSarnaWt.TabIndex = 8;
            this.txtSarnaWt.Text = "0.00";
            this.txtSarnaWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSarnaWt_KeyPress);
            this.txtSarnaWt.Leave += new System.EventHandler(this.txtSarnaWt_Leave);
            // 
            // txtMotaWt
            // 
            this.txtMotaWt.Location = new System.Drawing.Point(168, 36);
            this.txtMotaWt.Name = "txtMotaWt";
            this.txtMotaWt.Size = new System.Drawing.Size(60, 23);
            this.txtMotaWt.TabIndex = 4;
            this.txtMotaWt.Text = "0.00";
            this.txtMotaWt.TextChanged += new System.EventHandler(this.txtMotaWt_TextChanged);
            this.txtMotaWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMotaWt_KeyPress);
            this.txtMotaWt.Leave += new System.EventHandler(this.txtMotaWt_Leave);
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnNew);
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnSave);
            this.groupBoxButtons.Controls.Add(this.txtTruckNo);
            this.groupBoxButtons.Location = new System.Drawing.Point(51, 731);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(781, 58);
            this.groupBoxButtons.TabIndex = 35;
            this.groupBoxButtons.TabStop = false;
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNew.Location = new System.Drawing.Point(92, 8);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(108, 40);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "नया ";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtTruckNo
            // 
            this.txtTruckNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruckNo.Location = new System.Drawing.Point(456, 19);
            this.txtTruckNo.MaxLength = 50;
            this.txtTruckNo.Name = "txtTruckNo";
            this.txtTruckNo.Size = new System.Drawing.Size(188, 23);
            this.txtTruckNo.TabIndex = 17;
            this.txtTruckNo.Visible = false;
            this.txtTruckNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruckNo_KeyPress);
            // 
            // groupBoxTransportDetails
            // 
            this.groupBoxTransportDetails.Controls.Add(this.txtTruck4);
            this.groupBoxTransportDetails.Controls.Add(this.txtTruck3);
            this.groupBoxTransportDetails.Controls.Add(this.txtTruck2);
            this.groupBoxTransportDetails.Controls.Add(this.txtTruck1);
            this.groupBoxTransportDetails.Controls.Add(this.lblTruckNo);
            this.groupBoxTransportDetails.Controls.Add(this.lblTransporterName);
            this.groupBoxTransportDetails.Controls.Add(this.lblDriverName);
            this.groupBoxTransportDetails.Controls.Add(this.lblTruckOwner);
            this.groupBoxTransportDetails.Controls.Add(this.txtTransporterName);
            this.groupBoxTransportDetails.Controls.Add(this.txtDriverName);
            this.groupBoxTransportDetails.Controls.Add(this.txtTruckOwnerName);
            this.groupBoxTransportDetails.Location = new System.Drawing.Point(51, 658);
            this.groupBoxTransportDetails.Name = "groupBoxTransportDetails";
            this.groupBoxTransportDetails.Size = new System.Drawing.Size(781, 66);
            this.groupBoxTransportDetails.TabIndex = 34;
            this.groupBoxTransportDetails.TabStop = false;
            // 
            // txtTruck4
            // 
            this.txtTruck4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruck4.Location = new System.Drawing.Point(715, 9);
            this.txtTruck4.MaxLength = 4;
            this.txtTruck4.Name = "txtTruck4";
            this.txtTruck4.Size = new System.Drawing.Size(51, 23);
            this.txtTruck4.TabIndex = 25;
            this.txtTruck4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruck4_KeyPress);
            this.txtTruck4.Leave += new System.EventHandler(this.txtTruck4_Leave);
            // 
            // txtTruck3
            // 
            this.txtTruck3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruck3.Location = new System.Drawing.Point(671, 10);
            this.txtTruck3.MaxLength = 2;
            this.txtTruck3.Name = "txtTruck3";
            this.txtTruck3.Size = new System.Drawing.Size(38, 23);
            this.txtTruck3.TabIndex = 24;
            this.txtTruck3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruck3_KeyPress);
            this.txtTruck3.Leave += new System.EventHandler(this.txtTruck3_Leave);
            // 
            // txtTruck2
            // 
            this.txtTruck2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruck2.Location = new System.Drawing.Point(625, 10);
            this.txtTruck2.MaxLength = 2;
            this.txtTruck2.Name = "txtTruck2";
            this.txtTruck2.Size = new System.Drawing.Size(38, 23);
            this.txtTruck2.TabIndex = 23;
            this.txtTruck2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruck2_KeyPress);
            this.txtTruck2.Leave += new System.EventHandler(this.txtTruck2_Leave);
            // 
            // txtTruck1
            // 
            this.txtTruck1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruck1.Location = new System.Drawing.Point(578, 11);
            this.txtTruck1.MaxLength = 2;
            this.txtTruck1.Name = "txtTruck1";
            this.txtTruck1.Size = new System.Drawing.Size(38, 23);
            this.txtTruck1.TabIndex = 22;
            this.txtTruck1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruck1_KeyPress);
            this.txtTruck1.Leave += new System.EventHandler(this.txtTruck1_Leave);
            // 
            // lblTruckNo
            // 
            this.lblTruckNo.AutoSize = true;
            this.lblTruckNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTruckNo.Location = new System.Drawing.Point(438, 15);
            this.lblTruckNo.Name = "lblTruckNo";
            this.lblTruckNo.Size = new System.Drawing.Size(49, 16);
            this.lblTruckNo.TabIndex = 10;
            this.lblTruckNo.Text = "ट्रक क्रमांक:";
            // 
            // lblTransporterName
            // 
            this.lblTransporterName.AutoSize = true;
            this.lblTransporterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTransporterName.Location = new System.Drawing.Point(18, 16);
            this.lblTransporterName.Name = "lblTransporterName";
            this.lblTransporterName.Size = new System.Drawing.Size(66, 16);
            this.lblTransporterName.TabIndex = 11;
            this.lblTransporterName.Text = "ट्रांसपोर्टर का नाम:";
            // 
            // lblDriverName
            // 
            this.lblDriverName.AutoSize = true;
            this.lblDriverName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDriverName.Location = new System.Drawing.Point(16, 41);
            this.lblDriverName.Name = "lblDriverName";
            this.lblDriverName.Size = new System.Drawing.Size(59, 16);
            this.lblDriverName.TabIndex = 12;
            this.lblDriverName.Text = "ड्राइवर का नाम:";
            // 
            // lblTruckOwner
            // 
            this.lblTruckOwner.AutoSize = true;
            this.lblTruckOwner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTruckOwner.Location = new System.Drawing.Point(437, 41);
            this.lblTruckOwner.Name = "lblTruckOwner";
            this.lblTruckOwner.Size = new System.Drawing.Size(76, 16);
            this.lblTruckOwner.TabIndex = 13;
            this.lblTruckOwner.Text = "ट्रक मालिक का नाम:";
            // 
            // txtTransporterName
            // 
            this.txtTransporterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransporterName.Location = new System.Drawing.Point(136, 11);
            this.txtTransporterName.MaxLength = 100;
            this.txtTransporterName.Name = "txtTransporterName";
            this.txtTransporterName.Size = new System.Drawing.Size(188, 23);
            this.txtTransporterName.TabIndex = 16;
            this.txtTransporterName.Enter += new System.EventHandler(this.txtTransporterName_Enter);
            this.txtTransporterName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransporterName_KeyPress);
            // 
            // txtDriverName
            // 
            this.txtDriverName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDriverName.Location = new System.Drawing.Point(135, 39);
            this.txtDriverName.MaxLength = 100;
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.Size = new System.Drawing.Size(188, 23);
            this.txtDriverName.TabIndex = 18;
            this.txtDriverName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDriverName_KeyPress);
            // 
            // groupBoxIssuingPaddyDetails
            // 
            this.groupBoxIssuingPaddyDetails.Controls.Add(this.lblMotaWt);
            this.groupBoxIssuingPaddyDetails.Controls.Add(this.lblPatlaWt);
            this.groupBoxIssuingPaddyDetails.Controls.Add(this.lblSarnaWt);
            this.groupBoxIssuingPaddyDetails.Controls.Add(this.lblSarnaBags);
            this.groupBoxIssuingPaddyDetails.Controls.Add(this.lblPatlaBags);
            this.groupBoxIssuingPaddyDetails.Controls.Add(this.lblMotaBags);
            this.groupBoxIssuingPaddyDetails.Controls.Add(this.txtPatlaWt);
            this.groupBoxIssuingPaddyDetails.Controls.Add(this.txtSarnaWt);
            this.groupBoxIssuingPaddyDetails.Controls.Add(this.txtPatlaBags);
            this.groupBoxIssuingPaddyDetails.Controls.Add(this.lblPaddyMota);
            this.groupBoxIssuingPaddyDetails.Controls.Add(this.txtMotaWt);
            this.groupBoxIssuingPaddyDetails.Controls.Add(this.lblPaddyPatla);
            this.groupBoxIssuingPaddyDetails.Controls.Add(this.lblPaddySarna);
            this.groupBoxIssuingPaddyDetails.Controls.Add(this.txtMotaBags);
            this.groupBoxIssuingPaddyDetails.Controls.Add(this.txtSarnaBags);
            this.groupBoxIssuingPaddyDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxIssuingPaddyDetails.ForeColor = System.Drawing.Color.Red;
            this.groupBoxIssuingPaddyDetails.Location = new System.Drawing.Point(51, 330);
            this.groupBoxIssuingPaddyDetails.Name = "groupBoxIssuingPaddyDetails";
            this.groupBoxIssuingPaddyDetails.Size = new System.Drawing.Size(781, 73);
            this.groupBoxIssuingPaddyDetails.TabIndex = 31;
            this.groupBoxIssuingPaddyDetails.TabStop = false;
            this.groupBoxIssuingPaddyDetails.Text = "डिलीवरी आर्डर के विरूद्ध अभी दिया जा रहा धान का विवरण  ( वजन क्विंटल में  )";
            // 
            // lblMotaWt
            // 
            this.lblMotaWt.AutoSize = true;
            this.lblMotaWt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMotaWt.ForeColor = System.Drawing.Color.Blue;
            this.lblMotaWt.Location = new System.Drawing.Point(176, 16);
            this.lblMotaWt.Name = "lblMotaWt";
            this.lblMotaWt.Size = new System.Drawing.Size(25, 16);
            this.lblMotaWt.TabIndex = 39;
            this.lblMotaWt.Text = "वजन";
            // 
            // lblPatlaWt
            // 
            this.lblPatlaWt.AutoSize = true;
            this.lblPatlaWt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPatlaWt.ForeColor = System.Drawing.Color.Blue;
            this.lblPatlaWt.Location = new System.Drawing.Point(469, 16);
            this.lblPatlaWt.Name = "lblPatlaWt";
            this.lblPatlaWt.Size = new System.Drawing.Size(25, 16);
            this.lblPatlaWt.TabIndex = 38;
            this.lblPatlaWt.Text = "वजन";
            // 
            // lblSarnaWt
            // 
            this.lblSarnaWt.AutoSize = true;
            this.lblSarnaWt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSarnaWt.ForeColor = System.Drawing.Color.Blue;
            this.lblSarnaWt.Location = new System.Drawing.Point(716, 16);
            this.lblSarnaWt.Name = "lblSarnaWt";
            this.lblSarnaWt.Size = new System.Drawing.Size(25, 16);
            this.lblSarnaWt.TabIndex = 13;
            this.lblSarnaWt.Text = "वजन";
            // 
            // lblSarnaBags
            // 
            this.lblSarnaBags.AutoSize = true;
            this.lblSarnaBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSarnaBags.ForeColor = System.Drawing.Color.Blue;
            this.lblSarnaBags.Location = new System.Drawing.Point(644, 16);
            this.lblSarnaBags.Name = "lblSarnaBags";
            this.lblSarnaBags.Size = new System.Drawing.Size(20, 16);
            this.lblSarnaBags.TabIndex = 12;
            this.lblSarnaBags.Text = "बोरे";
            // 
            // lblPatlaBags
            // 
            this.lblPatlaBags.AutoSize = true;
            this.lblPatlaBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPatlaBags.ForeColor = System.Drawing.Color.Blue;
            this.lblPatlaBags.Location = new System.Drawing.Point(391, 16);
            this.lblPatlaBags.Name = "lblPatlaBags";
            this.lblPatlaBags.Size = new System.Drawing.Size(20, 16);
            this.lblPatlaBags.TabIndex = 11;
            this.lblPatlaBags.Text = "बोरे";
            // 
            // lblMotaBags
            // 
            this.lblMotaBags.AutoSize = true;
            this.lblMotaBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMotaBags.ForeColor = System.Drawing.Color.Blue;
            this.lblMotaBags.Location = new System.Drawing.Point(102, 16);
            this.lblMotaBags.Name = "lblMotaBags";
            this.lblMotaBags.Size = new System.Drawing.Size(20, 16);
            this.lblMotaBags.TabIndex = 10;
            this.lblMotaBags.Text = "बोरे";
            // 
            // lblPaddyMota
            // 
            this.lblPaddyMota.AutoSize = true;
            this.lblPaddyMota.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaddyMota.ForeColor = System.Drawing.Color.Blue;
            this.lblPaddyMota.Location = new System.Drawing.Point(20, 39);
            this.lblPaddyMota.Name = "lblPaddyMota";
            this.lblPaddyMota.Size = new System.Drawing.Size(42, 16);
            this.lblPaddyMota.TabIndex = 7;
            this.lblPaddyMota.Text = "धान मोटा :";
            // 
            // lblPaddyPatla
            // 
            this.lblPaddyPatla.AutoSize = true;
            this.lblPaddyPatla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaddyPatla.ForeColor = System.Drawing.Color.Blue;
            this.lblPaddyPatla.Location = new System.Drawing.Point(303, 39);
            this.lblPaddyPatla.Name = "lblPaddyPatla";
            this.lblPaddyPatla.Size = new System.Drawing.Size(46, 16);
            this.lblPaddyPatla.TabIndex = 8;
            this.lblPaddyPatla.Text = "धान पतला :";
            // 
            // lblPaddySarna
            // 
            this.lblPaddySarna.AutoSize = true;
            this.lblPaddySarna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaddySarna.ForeColor = System.Drawing.Color.Blue;
            this.lblPaddySarna.Location = new System.Drawing.Point(557, 39);
            this.lblPaddySarna.Name = "lblPaddySarna";
            this.lblPaddySarna.Size = new System.Drawing.Size(44, 16);
            this.lblPaddySarna.TabIndex = 9;
            this.lblPaddySarna.Text = "धान सरना :";
            // 
            // txtSarnaBags
            // 
            this.txtSarnaBags.Location = new System.Drawing.Point(633, 36);
            this.txtSarnaBags.MaxLength = 7;
            this.txtSarnaBags.Name = "txtSarnaBags";
            this.txtSarnaBags.ReadOnly = true;
            this.txtSarnaBags.Size = new System.Drawing.Size(48, 23);
            this.txtSarnaBags.TabIndex = 7;
            this.txtSarnaBags.Text = "0";
            this.txtSarnaBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSarnaBags_KeyPress);
            this.txtSarnaBags.Leave += new System.EventHandler(this.txtSarnaBags_Leave);
            // 
            // groupBoxDOMillDetails
            // 
            this.groupBoxDOMillDetails.Controls.Add(this.ddlPaddy);
            this.groupBoxDOMillDetails.Controls.Add(this.label11);
            this.groupBoxDOMillDetails.Controls.Add(this.cmbHamali);
            this.groupBoxDOMillDetails.Controls.Add(this.label3);
            this.groupBoxDOMillDetails.Controls.Add(this.lblpaddytype);
            this.groupBoxDOMillDetails.Controls.Add(this.label5);
            this.groupBoxDOMillDetails.Controls.Add(this.lblSpecialDO);
            this.groupBoxDOMillDetails.Controls.Add(this.txtDODate);
            this.groupBoxDOMillDetails.Controls.Add(this.lblDODate);
            this.groupBoxDOMillDetails.Controls.Add(this.lblMillName);
            this.groupBoxDOMillDetails.Controls.Add(this.lblHyphen);
            this.groupBoxDOMillDetails.Controls.Add(this.lblDOPaddySarna);
            this.groupBoxDOMillDetails.Controls.Add(this.txtAcceptedPaddySarna);
            this.groupBoxDOMillDetails.Controls.Add(this.lblDOPaddyPatla);
            this.groupBoxDOMillDetails.Controls.Add(this.lblMillerRepName);
            this.groupBoxDOMillDetails.Controls.Add(this.cmbMillerRepName);
            this.groupBoxDOMillDetails.Controls.Add(this.lblDOPaddyMota);
            this.groupBoxDOMillDetails.Controls.Add(this.txtAcceptedPaddyPatla);
            this.groupBoxDOMillDetails.Controls.Add(this.txtAcceptedPaddyMota);
            this.groupBoxDOMillDetails.Controls.Add(this.lblDOPaddyQty);
            this.groupBoxDOMillDetails.Controls.Add(this.txtMillerCode);
            this.groupBoxDOMillDetails.Controls.Add(this.cmbDONumber);
            this.groupBoxDOMillDetails.Controls.Add(this.lblMillNameTitle);
            this.groupBoxDOMillDetails.Controls.Add(this.lblDONumber);
            this.groupBoxDOMillDetails.Location = new System.Drawing.Point(21, 89);
            this.groupBoxDOMillDetails.Name = "groupBoxDOMillDetails";
            this.groupBoxDOMillDetails.Size = new System.Drawing.Size(886, 160);
            this.groupBoxDOMillDetails.TabIndex = 30;
            this.groupBoxDOMillDetails.TabStop = false;
            // 
            // ddlPaddy
            // 
            this.ddlPaddy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPaddy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlPaddy.FormattingEnabled = true;
            this.ddlPaddy.Items.AddRange(new object[] {
            "--चुनिये--",
            "ट्रांसपोर्टर द्वारा",
            "सोसाइटी द्वारा"});
            this.ddlPaddy.Location = new System.Drawing.Point(616, 116);
            this.ddlPaddy.Name = "ddlPaddy";
            this.ddlPaddy.Size = new System.Drawing.Size(228, 28);
            this.ddlPaddy.TabIndex = 103;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(613, 97);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(198, 13);
            this.label11.TabIndex = 102;
            this.label11.Text = "उप किस्म का प्रकार  (शेष मात्रा क्विंटल में) :";
            // 
            // cmbHamali
            // 
            this.cmbHamali.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHamali.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbHamali.FormattingEnabled = true;
            this.cmbHamali.Items.AddRange(new object[] {
            "--चुनिये--",
            "मिलर द्वारा",
            "सोसाइटी द्वारा",
            "ट्रांसपोर्टर द्वारा"});
            this.cmbHamali.Location = new System.Drawing.Point(418, 46);
            this.cmbHamali.Name = "cmbHamali";
            this.cmbHamali.Size = new System.Drawing.Size(119, 24);
            this.cmbHamali.TabIndex = 78;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(333, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 77;
            this.label3.Text = "हमाली व्यवस्था  : ";
            // 
            // lblpaddytype
            // 
            this.lblpaddytype.AutoSize = true;
            this.lblpaddytype.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblpaddytype.ForeColor = System.Drawing.Color.Green;
            this.lblpaddytype.Location = new System.Drawing.Point(416, 83);
            this.lblpaddytype.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblpaddytype.Name = "lblpaddytype";
            this.lblpaddytype.Size = new System.Drawing.Size(0, 17);
            this.lblpaddytype.TabIndex = 76;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Fuchsia;
            this.label5.Location = new System.Drawing.Point(294, 81);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 16);
            this.label5.TabIndex = 75;
            this.label5.Text = "धान  का प्रकार :";
            // 
            // lblSpecialDO
            // 
            this.lblSpecialDO.AutoSize = true;
            this.lblSpecialDO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSpecialDO.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblSpecialDO.Location = new System.Drawing.Point(325, 80);
            this.lblSpecialDO.Name = "lblSpecialDO";
            this.lblSpecialDO.Size = new System.Drawing.Size(0, 15);
            this.lblSpecialDO.TabIndex = 69;
            this.lblSpecialDO.Visible = false;
            // 
            // txtDODate
            // 
            this.txtDODate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDODate.Location = new System.Drawing.Point(133, 47);
            this.txtDODate.Name = "txtDODate";
            this.txtDODate.ReadOnly = true;
            this.txtDODate.Size = new System.Drawing.Size(110, 23);
            this.txtDODate.TabIndex = 68;
            this.txtDODate.TabStop = false;
            // 
            // lblDODate
            // 
            this.lblDODate.AutoSize = true;
            this.lblDODate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDODate.Location = new System.Drawing.Point(27, 51);
            this.lblDODate.Name = "lblDODate";
            this.lblDODate.Size = new System.Drawing.Size(57, 16);
            this.lblDODate.TabIndex = 67;
            this.lblDODate.Text = "डी ओ दिनाँक :";
            // 
            // lblMillName
            // 
            this.lblMillName.AutoSize = true;
            this.lblMillName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMillName.Location = new System.Drawing.Point(505, 17);
            this.lblMillName.Name = "lblMillName";
            this.lblMillName.Size = new System.Drawing.Size(69, 17);
            this.lblMillName.TabIndex = 66;
            this.lblMillName.Text = "Mill Name";
            // 
            // lblHyphen
            // 
            this.lblHyphen.AutoSize = true;
            this.lblHyphen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHyphen.Location = new System.Drawing.Point(494, 17);
            this.lblHyphen.Name = "lblHyphen";
            this.lblHyphen.Size = new System.Drawing.Size(15, 16);
            this.lblHyphen.TabIndex = 65;
            this.lblHyphen.Text = "- ";
            // 
            // lblDOPaddySarna
            // 
            this.lblDOPaddySarna.AutoSize = true;
            this.lblDOPaddySarna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDOPaddySarna.Location = new System.Drawing.Point(401, 120);
            this.lblDOPaddySarna.Name = "lblDOPaddySarna";
            this.lblDOPaddySarna.Size = new System.Drawing.Size(44, 16);
            this.lblDOPaddySarna.TabIndex = 61;
            this.lblDOPaddySarna.Text = "धान सरना :";
            // 
            // txtAcceptedPaddySarna
            // 
            this.txtAcceptedPaddySarna.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAcceptedPaddySarna.Location = new System.Drawing.Point(473, 117);
            this.txtAcceptedPaddySarna.Name = "txtAcceptedPaddySarna";
            this.txtAcceptedPaddySarna.ReadOnly = true;
            this.txtAcceptedPaddySarna.Size = new System.Drawing.Size(77, 26);
            this.txtAcceptedPaddySarna.TabIndex = 60;
            this.txtAcceptedPaddySarna.TabStop = false;
            this.txtAcceptedPaddySarna.Text = "0.00";
            // 
            // lblDOPaddyPatla
            // 
            this.lblDOPaddyPatla.AutoSize = true;
            this.lblDOPaddyPatla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDOPaddyPatla.Location = new System.Drawing.Point(229, 121);
            this.lblDOPaddyPatla.Name = "lblDOPaddyPatla";
            this.lblDOPaddyPatla.Size = new System.Drawing.Size(46, 16);
            this.lblDOPaddyPatla.TabIndex = 59;
            this.lblDOPaddyPatla.Text = "धान पतला :";
            // 
            // lblMillerRepName
            // 
            this.lblMillerRepName.AutoSize = true;
            this.lblMillerRepName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMillerRepName.Location = new System.Drawing.Point(555, 51);
            this.lblMillerRepName.Name = "lblMillerRepName";
            this.lblMillerRepName.Size = new System.Drawing.Size(83, 16);
            this.lblMillerRepName.TabIndex = 38;
            this.lblMillerRepName.Text = "परिवहनकर्ता का नाम : ";
            this.lblMillerRepName.Visible = false;
            // 
            // cmbMillerRepName
            // 
            this.cmbMillerRepName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMillerRepName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMillerRepName.FormattingEnabled = true;
            this.cmbMillerRepName.Location = new System.Drawing.Point(695, 47);
            this.cmbMillerRepName.Name = "cmbMillerRepName";
            this.cmbMillerRepName.Size = new System.Drawing.Size(183, 24);
            this.cmbMillerRepName.TabIndex = 2;
            this.cmbMillerRepName.Visible = false;
            this.cmbMillerRepName.SelectionChangeCommitted += new System.EventHandler(this.cmbMillerRepName_SelectionChangeCommitted);
            // 
            // lblDOPaddyMota
            // 
            this.lblDOPaddyMota.AutoSize = true;
            this.lblDOPaddyMota.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDOPaddyMota.Location = new System.Drawing.Point(30, 121);
            this.lblDOPaddyMota.Name = "lblDOPaddyMota";
            this.lblDOPaddyMota.Size = new System.Drawing.Size(46, 16);
            this.lblDOPaddyMota.TabIndex = 57;
            this.lblDOPaddyMota.Text = "धान मोटा :  ";
            // 
            // txtAcceptedPaddyPatla
            // 
            this.txtAcceptedPaddyPatla.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAcceptedPaddyPatla.Location = new System.Drawing.Point(301, 117);
            this.txtAcceptedPaddyPatla.Name = "txtAcceptedPaddyPatla";
            this.txtAcceptedPaddyPatla.ReadOnly = true;
            this.txtAcceptedPaddyPatla.Size = new System.Drawing.Size(77, 26);
            this.txtAcceptedPaddyPatla.TabIndex = 58;
            this.txtAcceptedPaddyPatla.TabStop = false;
            this.txtAcceptedPaddyPatla.Text = "0.00";
            // 
            // txtAcceptedPaddyMota
            // 
            this.txtAcceptedPaddyMota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAcceptedPaddyMota.Location = new System.Drawing.Point(106, 117);
            this.txtAcceptedPaddyMota.Name = "txtAcceptedPaddyMota";
            this.txtAcceptedPaddyMota.ReadOnly = true;
            this.txtAcceptedPaddyMota.Size = new System.Drawing.Size(77, 26);
            this.txtAcceptedPaddyMota.TabIndex = 56;
            this.txtAcceptedPaddyMota.TabStop = false;
            this.txtAcceptedPaddyMota.Text = "0.00";
            // 
            // lblDOPaddyQty
            // 
            this.lblDOPaddyQty.AutoSize = true;
            this.lblDOPaddyQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDOPaddyQty.ForeColor = System.Drawing.Color.Red;
            this.lblDOPaddyQty.Location = new System.Drawing.Point(11, 80);
            this.lblDOPaddyQty.Name = "lblDOPaddyQty";
            this.lblDOPaddyQty.Size = new System.Drawing.Size(237, 17);
            this.lblDOPaddyQty.TabIndex = 55;
            this.lblDOPaddyQty.Text = "डिलीवरी आर्डर में धान की मात्रा ( वजन क्विंटल में  )";
            // 
            // txtMillerCode
            // 
            this.txtMillerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMillerCode.Location = new System.Drawing.Point(418, 14);
            this.txtMillerCode.Name = "txtMillerCode";
            this.txtMillerCode.ReadOnly = true;
            this.txtMillerCode.Size = new System.Drawing.Size(76, 23);
            this.txtMillerCode.TabIndex = 5;
            this.txtMillerCode.TabStop = false;
            // 
            // cmbDONumber
            // 
            this.cmbDONumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDONumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDONumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDONumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDONumber.FormattingEnabled = true;
            this.cmbDONumber.Location = new System.Drawing.Point(133, 13);
            this.cmbDONumber.Name = "cmbDONumber";
            this.cmbDONumber.Size = new System.Drawing.Size(184, 24);
            this.cmbDONumber.TabIndex = 1;
            this.cmbDONumber.SelectionChangeCommitted += new System.EventHandler(this.cmbDONumber_SelectionChangeCommitted);
            // 
            // lblMillNameTitle
            // 
            this.lblMillNameTitle.AutoSize = true;
            this.lblMillNameTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMillNameTitle.Location = new System.Drawing.Point(344, 21);
            this.lblMillNameTitle.Name = "lblMillNameTitle";
            this.lblMillNameTitle.Size = new System.Drawing.Size(55, 16);
            this.lblMillNameTitle.TabIndex = 3;
            this.lblMillNameTitle.Text = "मिल का नाम : \r\n";
            // 
            // lblDONumber
            // 
            this.lblDONumber.AutoSize = true;
            this.lblDONumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDONumber.Location = new System.Drawing.Point(10, 13);
            this.lblDONumber.Name = "lblDONumber";
            this.lblDONumber.Size = new System.Drawing.Size(79, 16);
            this.lblDONumber.TabIndex = 2;
            this.lblDONumber.Text = "डिलिवरी आर्डर नम्बर:";
            // 
            // groupBoxIssueNo
            // 
            this.groupBoxIssueNo.Controls.Add(this.linkRpt);
            this.groupBoxIssueNo.Controls.Add(this.btnDOSearch);
            this.groupBoxIssueNo.Controls.Add(this.txtDOSearch);
            this.groupBoxIssueNo.Controls.Add(this.label2);
            this.groupBoxIssueNo.Controls.Add(this.DateOfIssue);
            this.groupBoxIssueNo.Controls.Add(this.lblDateOfIssue);
            this.groupBoxIssueNo.Location = new System.Drawing.Point(12, 28);
            this.groupBoxIssueNo.Name = "groupBoxIssueNo";
            this.groupBoxIssueNo.Size = new System.Drawing.Size(853, 68);
            this.groupBoxIssueNo.TabIndex = 29;
            this.groupBoxIssueNo.TabStop = false;
            // 
            // linkRpt
            // 
            this.linkRpt.AutoSize = true;
            this.linkRpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.linkRpt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.linkRpt.LinkColor = System.Drawing.Color.Red;
            this.linkRpt.Location = new System.Drawing.Point(528, 41);
            this.linkRpt.Name = "linkRpt";
            this.linkRpt.Size = new System.Drawing.Size(117, 17);
            this.linkRpt.TabIndex = 189;
            this.linkRpt.TabStop = true;
            this.linkRpt.Text = "डिलिवरी आर्डर रिपोर्ट";
            this.linkRpt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRpt_LinkClicked);
            // 
            // btnDOSearch
            // 
            this.btnDOSearch.Enabled = false;
            this.btnDOSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDOSearch.Location = new System.Drawing.Point(387, 7);
            this.btnDOSearch.Name = "btnDOSearch";
            this.btnDOSearch.Size = new System.Drawing.Size(127, 32);
            this.btnDOSearch.TabIndex = 79;
            this.btnDOSearch.Text = "जानकारी प्राप्त करें";
            this.btnDOSearch.UseVisualStyleBackColor = true;
            this.btnDOSearch.Click += new System.EventHandler(this.btnDOSearch_Click);
            // 
            // txtDOSearch
            // 
            this.txtDOSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDOSearch.Location = new System.Drawing.Point(179, 13);
            this.txtDOSearch.MaxLength = 15;
            this.txtDOSearch.Name = "txtDOSearch";
            this.txtDOSearch.ReadOnly = true;
            this.txtDOSearch.Size = new System.Drawing.Size(184, 26);
            this.txtDOSearch.TabIndex = 78;
            this.txtDOSearch.TextChanged += new System.EventHandler(this.txtDOSearch_TextChanged);
            this.txtDOSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDOSearch_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(6, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(158, 15);
            this.label2.TabIndex = 77;
            this.label2.Text = "डिलिवरी आर्डर नम्बर प्रविष्टि करें:";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // txtIssueNo
            // 
            this.txtIssueNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIssueNo.Location = new System.Drawing.Point(107, 6);
            this.txtIssueNo.Name = "txtIssueNo";
            this.txtIssueNo.ReadOnly = true;
            this.txtIssueNo.Size = new System.Drawing.Size(188, 23);
            this.txtIssueNo.TabIndex = 1;
            this.txtIssueNo.TabStop = false;
            this.txtIssueNo.Visible = false;
            // 
            // lblIssueNo
            // 
            this.lblIssueNo.AutoSize = true;
            this.lblIssueNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblIssueNo.Location = new System.Drawing.Point(48, 9);
            this.lblIssueNo.Name = "lblIssueNo";
            this.lblIssueNo.Size = new System.Drawing.Size(53, 16);
            this.lblIssueNo.TabIndex = 1;
            this.lblIssueNo.Text = "जारी क्रमांक :";
            this.lblIssueNo.Visible = false;
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.BackColor = System.Drawing.SystemColors.Control;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeading.ForeColor = System.Drawing.Color.Blue;
            this.lblHeading.Location = new System.Drawing.Point(318, 3);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(155, 24);
            this.lblHeading.TabIndex = 28;
            this.lblHeading.Text = "मिल को धान प्रदान करना";
            // 
            // groupBoxIssuedPaddyDetails
            // 
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.lblSarnaWtIssued);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.lblSarnaBagsIssued);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.lblMotaWtIssued);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.lblPatlaWtIssued);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.lblPatlaBagsIssued);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.lblMotaBagsIssued);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.txtHasGivenPatlaWt);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.txtHasGivenSarnaWt);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.txtHasGivenPatlaBags);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.lblIssuedPaddyMota);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.txtHasGivenMotaWt);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.lblIssuedPaddyPatla);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.lblIssuedPaddySarna);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.txtHasGivenMotaBags);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.txtHasGivenSarnaBags);
            this.groupBoxIssuedPaddyDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxIssuedPaddyDetails.ForeColor = System.Drawing.Color.Red;
            this.groupBoxIssuedPaddyDetails.Location = new System.Drawing.Point(51, 248);
            this.groupBoxIssuedPaddyDetails.Name = "groupBoxIssuedPaddyDetails";
            this.groupBoxIssuedPaddyDetails.Size = new System.Drawing.Size(781, 79);
            this.groupBoxIssuedPaddyDetails.TabIndex = 34;
            this.groupBoxIssuedPaddyDetails.TabStop = false;
            this.groupBoxIssuedPaddyDetails.Text = "डिलीवरी आर्डर के विरूद्ध दिया जा चुका धान का विवरण  ( वजन क्विंटल में  )";
            // 
            // lblSarnaWtIssued
            // 
            this.lblSarnaWtIssued.AutoSize = true;
            this.lblSarnaWtIssued.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSarnaWtIssued.ForeColor = System.Drawing.Color.Blue;
            this.lblSarnaWtIssued.Location = new System.Drawing.Point(716, 22);
            this.lblSarnaWtIssued.Name = "lblSarnaWtIssued";
            this.lblSarnaWtIssued.Size = new System.Drawing.Size(25, 16);
            this.lblSarnaWtIssued.TabIndex = 39;
            this.lblSarnaWtIssued.Text = "वजन";
            // 
            // lblSarnaBagsIssued
            // 
            this.lblSarnaBagsIssued.AutoSize = true;
            this.lblSarnaBagsIssued.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSarnaBagsIssued.ForeColor = System.Drawing.Color.Blue;
            this.lblSarnaBagsIssued.Location = new System.Drawing.Point(644, 22);
            this.lblSarnaBagsIssued.Name = "lblSarnaBagsIssued";
            this.lblSarnaBagsIssued.Size = new System.Drawing.Size(20, 16);
            this.lblSarnaBagsIssued.TabIndex = 38;
            this.lblSarnaBagsIssued.Text = "बोरे";
            // 
            // lblMotaWtIssued
            // 
            this.lblMotaWtIssued.AutoSize = true;
            this.lblMotaWtIssued.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMotaWtIssued.ForeColor = System.Drawing.Color.Blue;
            this.lblMotaWtIssued.Location = new System.Drawing.Point(176, 22);
            this.lblMotaWtIssued.Name = "lblMotaWtIssued";
            this.lblMotaWtIssued.Size = new System.Drawing.Size(25, 16);
            this.lblMotaWtIssued.TabIndex = 43;
            this.lblMotaWtIssued.Text = "वजन";
            // 
            // lblPatlaWtIssued
            // 
            this.lblPatlaWtIssued.AutoSize = true;
            this.lblPatlaWtIssued.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPatlaWtIssued.ForeColor = System.Drawing.Color.Blue;
            this.lblPatlaWtIssued.Location = new System.Drawing.Point(469, 22);
            this.lblPatlaWtIssued.Name = "lblPatlaWtIssued";
            this.lblPatlaWtIssued.Size = new System.Drawing.Size(25, 16);
            this.lblPatlaWtIssued.TabIndex = 42;
            this.lblPatlaWtIssued.Text = "वजन";
            // 
            // lblPatlaBagsIssued
            // 
            this.lblPatlaBagsIssued.AutoSize = true;
            this.lblPatlaBagsIssued.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPatlaBagsIssued.ForeColor = System.Drawing.Color.Blue;
            this.lblPatlaBagsIssued.Location = new System.Drawing.Point(391, 22);
            this.lblPatlaBagsIssued.Name = "lblPatlaBagsIssued";
            this.lblPatlaBagsIssued.Size = new System.Drawing.Size(20, 16);
            this.lblPatlaBagsIssued.TabIndex = 41;
            this.lblPatlaBagsIssued.Text = "बोरे";
            // 
            // lblMotaBagsIssued
            // 
            this.lblMotaBagsIssued.AutoSize = true;
            this.lblMotaBagsIssued.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMotaBagsIssued.ForeColor = System.Drawing.Color.Blue;
            this.lblMotaBagsIssued.Location = new System.Drawing.Point(102, 22);
            this.lblMotaBagsIssued.Name = "lblMotaBagsIssued";
            this.lblMotaBagsIssued.Size = new System.Drawing.Size(20, 16);
            this.lblMotaBagsIssued.TabIndex = 40;
            this.lblMotaBagsIssued.Text = "बोरे";
            // 
            // txtHasGivenPatlaWt
            // 
            this.txtHasGivenPatlaWt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtHasGivenPatlaWt.Location = new System.Drawing.Point(456, 44);
            this.txtHasGivenPatlaWt.Name = "txtHasGivenPatlaWt";
            this.txtHasGivenPatlaWt.ReadOnly = true;
            this.txtHasGivenPatlaWt.Size = new System.Drawing.Size(60, 26);
            this.txtHasGivenPatlaWt.TabIndex = 20;
            this.txtHasGivenPatlaWt.TabStop = false;
            this.txtHasGivenPatlaWt.Text = "0.00";
            // 
            // txtHasGivenSarnaWt
            // 
            this.txtHasGivenSarnaWt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtHasGivenSarnaWt.Location = new System.Drawing.Point(702, 43);
            this.txtHasGivenSarnaWt.Name = "txtHasGivenSarnaWt";
            this.txtHasGivenSarnaWt.ReadOnly = true;
            this.txtHasGivenSarnaWt.Size = new System.Drawing.Size(60, 26);
            this.txtHasGivenSarnaWt.TabIndex = 21;
            this.txtHasGivenSarnaWt.TabStop = false;
            this.txtHasGivenSarnaWt.Text = "0.00";
            // 
            // txtHasGivenPatlaBags
            // 
            this.txtHasGivenPatlaBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtHasGivenPatlaBags.Location = new System.Drawing.Point(380, 44);
            this.txtHasGivenPatlaBags.Name = "txtHasGivenPatlaBags";
            this.txtHasGivenPatlaBags.ReadOnly = true;
            this.txtHasGivenPatlaBags.Size = new System.Drawing.Size(48, 26);
            this.txtHasGivenPatlaBags.TabIndex = 8;
            this.txtHasGivenPatlaBags.TabStop = false;
            this.txtHasGivenPatlaBags.Text = "0";
            // 
            // lblIssuedPaddyMota
            // 
            this.lblIssuedPaddyMota.AutoSize = true;
            this.lblIssuedPaddyMota.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblIssuedPaddyMota.ForeColor = System.Drawing.Color.Blue;
            this.lblIssuedPaddyMota.Location = new System.Drawing.Point(20, 47);
            this.lblIssuedPaddyMota.Name = "lblIssuedPaddyMota";
            this.lblIssuedPaddyMota.Size = new System.Drawing.Size(42, 16);
            this.lblIssuedPaddyMota.TabIndex = 7;
            this.lblIssuedPaddyMota.Text = "धान मोटा :";
            // 
            // txtHasGivenMotaWt
            // 
            this.txtHasGivenMotaWt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtHasGivenMotaWt.Location = new System.Drawing.Point(168, 44);
            this.txtHasGivenMotaWt.Name = "txtHasGivenMotaWt";
            this.txtHasGivenMotaWt.ReadOnly = true;
            this.txtHasGivenMotaWt.Size = new System.Drawing.Size(60, 26);
            this.txtHasGivenMotaWt.TabIndex = 19;
            this.txtHasGivenMotaWt.TabStop = false;
            this.txtHasGivenMotaWt.Text = "0.00";
            // 
            // lblIssuedPaddyPatla
            // 
            this.lblIssuedPaddyPatla.AutoSize = true;
            this.lblIssuedPaddyPatla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblIssuedPaddyPatla.ForeColor = System.Drawing.Color.Blue;
            this.lblIssuedPaddyPatla.Location = new System.Drawing.Point(303, 47);
            this.lblIssuedPaddyPatla.Name = "lblIssuedPaddyPatla";
            this.lblIssuedPaddyPatla.Size = new System.Drawing.Size(46, 16);
            this.lblIssuedPaddyPatla.TabIndex = 8;
            this.lblIssuedPaddyPatla.Text = "धान पतला :";
            // 
            // lblIssuedPaddySarna
            // 
            this.lblIssuedPaddySarna.AutoSize = true;
            this.lblIssuedPaddySarna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblIssuedPaddySarna.ForeColor = System.Drawing.Color.Blue;
            this.lblIssuedPaddySarna.Location = new System.Drawing.Point(557, 47);
            this.lblIssuedPaddySarna.Name = "lblIssuedPaddySarna";
            this.lblIssuedPaddySarna.Size = new System.Drawing.Size(44, 16);
            this.lblIssuedPaddySarna.TabIndex = 9;
            this.lblIssuedPaddySarna.Text = "धान सरना :";
            // 
            // txtHasGivenMotaBags
            // 
            this.txtHasGivenMotaBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtHasGivenMotaBags.Location = new System.Drawing.Point(92, 44);
            this.txtHasGivenMotaBags.Name = "txtHasGivenMotaBags";
            this.txtHasGivenMotaBags.ReadOnly = true;
            this.txtHasGivenMotaBags.Size = new System.Drawing.Size(48, 26);
            this.txtHasGivenMotaBags.TabIndex = 7;
            this.txtHasGivenMotaBags.TabStop = false;
            this.txtHasGivenMotaBags.Text = "0";
            // 
            // txtHasGivenSarnaBags
            // 
            this.txtHasGivenSarnaBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtHasGivenSarnaBags.Location = new System.Drawing.Point(633, 44);
            this.txtHasGivenSarnaBags.Name = "txtHasGivenSarnaBags";
            this.txtHasGivenSarnaBags.ReadOnly = true;
            this.txtHasGivenSarnaBags.Size = new System.Drawing.Size(48, 26);
            this.txtHasGivenSarnaBags.TabIndex = 9;
            this.txtHasGivenSarnaBags.TabStop = false;
            this.txtHasGivenSarnaBags.Text = "0";
            // 
            // groupBoxGunnyBags
            // 
            this.groupBoxGunnyBags.Controls.Add(this.txtHDPEOLDPrev2);
            this.groupBoxGunnyBags.Controls.Add(this.txtJUTEBags);
            this.groupBoxGunnyBags.Controls.Add(this.txtjutePrev3);
            this.groupBoxGunnyBags.Controls.Add(this.txtHDPEPrev2);
            this.groupBoxGunnyBags.Controls.Add(this.label39);
            this.groupBoxGunnyBags.Controls.Add(this.label1);
            this.groupBoxGunnyBags.Controls.Add(this.label38);
            this.groupBoxGunnyBags.Controls.Add(this.txtJutePrev2);
            this.groupBoxGunnyBags.Controls.Add(this.label37);
            this.groupBoxGunnyBags.Controls.Add(this.txtHDPEOLD);
            this.groupBoxGunnyBags.Controls.Add(this.txtJute1516);
            this.groupBoxGunnyBags.Controls.Add(this.txtHDPENew);
            this.groupBoxGunnyBags.Controls.Add(this.txtJute1617);
            this.groupBoxGunnyBags.Controls.Add(this.groupBox2);
            this.groupBoxGunnyBags.Controls.Add(this.label7);
            this.groupBoxGunnyBags.Controls.Add(this.txtJute1213);
            this.groupBoxGunnyBags.Controls.Add(this.lblNewBags);
            this.groupBoxGunnyBags.Controls.Add(this.txtJute1415);
            this.groupBoxGunnyBags.Controls.Add(this.lblPDS);
            this.groupBoxGunnyBags.Controls.Add(this.label6);
            this.groupBoxGunnyBags.Controls.Add(this.txtPDSBags);
            this.groupBoxGunnyBags.Controls.Add(this.txtJute1314);
            this.groupBoxGunnyBags.Controls.Add(this.lblJUTE);
            this.groupBoxGunnyBags.Controls.Add(this.label36);
            this.groupBoxGunnyBags.Controls.Add(this.txtJuteMillBags);
            this.groupBoxGunnyBags.Controls.Add(this.label14);
            this.groupBoxGunnyBags.Controls.Add(this.txtHDPEBags);
            this.groupBoxGunnyBags.Controls.Add(this.txtOldBags);
            this.groupBoxGunnyBags.Controls.Add(this.label16);
            this.groupBoxGunnyBags.Controls.Add(this.label15);
            this.groupBoxGunnyBags.Controls.Add(this.txtNewBags);
            this.groupBoxGunnyBags.Controls.Add(this.lblOldBags);
            this.groupBoxGunnyBags.Controls.Add(this.label13);
            this.groupBoxGunnyBags.Controls.Add(this.label25);
            this.groupBoxGunnyBags.Controls.Add(this.lblJUTEOLD);
            this.groupBoxGunnyBags.Controls.Add(this.txtJUTEOLDBags);
            this.groupBoxGunnyBags.Controls.Add(this.lblHDPE);
            this.groupBoxGunnyBags.Location = new System.Drawing.Point(21, 404);
            this.groupBoxGunnyBags.Name = "groupBoxGunnyBags";
            this.groupBoxGunnyBags.Size = new System.Drawing.Size(904, 257);
            this.groupBoxGunnyBags.TabIndex = 32;
            this.groupBoxGunnyBags.TabStop = false;
            // 
            // txtHDPEOLDPrev2
            // 
            this.txtHDPEOLDPrev2.Location = new System.Drawing.Point(22, 132);
            this.txtHDPEOLDPrev2.MaxLength = 7;
            this.txtHDPEOLDPrev2.Name = "txtHDPEOLDPrev2";
            this.txtHDPEOLDPrev2.Size = new System.Drawing.Size(48, 20);
            this.txtHDPEOLDPrev2.TabIndex = 54;
            this.txtHDPEOLDPrev2.Text = "0";
            this.txtHDPEOLDPrev2.Visible = false;
            this.txtHDPEOLDPrev2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHDPEOLDPrev2_KeyPress);
            this.txtHDPEOLDPrev2.Leave += new System.EventHandler(this.txtHDPEOLDPrev2_Leave);
            // 
            // txtJUTEBags
            // 
            this.txtJUTEBags.Location = new System.Drawing.Point(25, 128);
            this.txtJUTEBags.MaxLength = 7;
            this.txtJUTEBags.Name = "txtJUTEBags";
            this.txtJUTEBags.Size = new System.Drawing.Size(48, 20);
            this.txtJUTEBags.TabIndex = 24;
            this.txtJUTEBags.Text = "0";
            this.txtJUTEBags.Visible = false;
            // 
            // txtjutePrev3
            // 
            this.txtjutePrev3.Location = new System.Drawing.Point(30, 125);
            this.txtjutePrev3.MaxLength = 7;
            this.txtjutePrev3.Name = "txtjutePrev3";
            this.txtjutePrev3.Size = new System.Drawing.Size(48, 20);
            this.txtjutePrev3.TabIndex = 48;
            this.txtjutePrev3.Text = "0";
            this.txtjutePrev3.Visible = false;
            this.txtjutePrev3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtjutePrev3_KeyPress);
            this.txtjutePrev3.Leave += new System.EventHandler(this.txtjutePrev3_Leave);
            // 
            // txtHDPEPrev2
            // 
            this.txtHDPEPrev2.Location = new System.Drawing.Point(44, 159);
            this.txtHDPEPrev2.MaxLength = 7;
            this.txtHDPEPrev2.Name = "txtHDPEPrev2";
            this.txtHDPEPrev2.Size = new System.Drawing.Size(48, 20);
            this.txtHDPEPrev2.TabIndex = 52;
            this.txtHDPEPrev2.Text = "0";
            this.txtHDPEPrev2.Visible = false;
            this.txtHDPEPrev2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHDPEPrev2_KeyPress);
            this.txtHDPEPrev2.Leave += new System.EventHandler(this.txtHDPEPrev2_Leave);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label39.ForeColor = System.Drawing.Color.Blue;
            this.label39.Location = new System.Drawing.Point(-9, 158);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(123, 13);
            this.label39.TabIndex = 55;
            this.label39.Text = "एच.डी.पी.ई एक भर्ती 2021";
            this.label39.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(175, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 16);
            this.label1.TabIndex = 41;
            this.label1.Text = "उपयोग हुए  कुल बारदानों की संख्या : ";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.ForeColor = System.Drawing.Color.Blue;
            this.label38.Location = new System.Drawing.Point(3, 158);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(106, 13);
            this.label38.TabIndex = 53;
            this.label38.Text = "एच डी पी ई नया 2021:";
            this.label38.Visible = false;
            // 
            // txtJutePrev2
            // 
            this.txtJutePrev2.Location = new System.Drawing.Point(35, 127);
            this.txtJutePrev2.MaxLength = 7;
            this.txtJutePrev2.Name = "txtJutePrev2";
            this.txtJutePrev2.Size = new System.Drawing.Size(48, 20);
            this.txtJutePrev2.TabIndex = 46;
            this.txtJutePrev2.Text = "0";
            this.txtJutePrev2.Visible = false;
            this.txtJutePrev2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJutePrev2_KeyPress);
            this.txtJutePrev2.Leave += new System.EventHandler(this.txtJutePrev2_Leave);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.ForeColor = System.Drawing.Color.Blue;
            this.label37.Location = new System.Drawing.Point(24, 98);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 17);
            this.label37.TabIndex = 47;
            this.label37.Text = "19-20 :";
            this.label37.Visible = false;
            // 
            // txtHDPEOLD
            // 
            this.txtHDPEOLD.Location = new System.Drawing.Point(42, 174);
            this.txtHDPEOLD.MaxLength = 7;
            this.txtHDPEOLD.Name = "txtHDPEOLD";
            this.txtHDPEOLD.Size = new System.Drawing.Size(50, 20);
            this.txtHDPEOLD.TabIndex = 31;
            this.txtHDPEOLD.Text = "0";
            this.txtHDPEOLD.Visible = false;
            this.txtHDPEOLD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHDPEOLD_KeyPress);
            this.txtHDPEOLD.Leave += new System.EventHandler(this.txtHDPEOLD_Leave);
            // 
            // txtJute1516
            // 
            this.txtJute1516.Location = new System.Drawing.Point(33, 125);
            this.txtJute1516.MaxLength = 7;
            this.txtJute1516.Name = "txtJute1516";
            this.txtJute1516.Size = new System.Drawing.Size(48, 20);
            this.txtJute1516.TabIndex = 12;
            this.txtJute1516.Text = "0";
            this.txtJute1516.Visible = false;
            this.txtJute1516.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJute1516_KeyPress);
            this.txtJute1516.Leave += new System.EventHandler(this.txtJute1516_Leave);
            // 
            // txtHDPENew
            // 
            this.txtHDPENew.Location = new System.Drawing.Point(34, 180);
            this.txtHDPENew.MaxLength = 7;
            this.txtHDPENew.Name = "txtHDPENew";
            this.txtHDPENew.Size = new System.Drawing.Size(50, 20);
            this.txtHDPENew.TabIndex = 30;
            this.txtHDPENew.Text = "0";
            this.txtHDPENew.Visible = false;
            this.txtHDPENew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHDPENew_KeyPress);
            this.txtHDPENew.Leave += new System.EventHandler(this.txtHDPENew_Leave);
            // 
            // txtJute1617
            // 
            this.txtJute1617.Location = new System.Drawing.Point(33, 128);
            this.txtJute1617.MaxLength = 7;
            this.txtJute1617.Name = "txtJute1617";
            this.txtJute1617.Size = new System.Drawing.Size(48, 20);
            this.txtJute1617.TabIndex = 13;
            this.txtJute1617.Text = "0";
            this.txtJute1617.Visible = false;
            this.txtJute1617.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJute1617_KeyPress);
            this.txtJute1617.Leave += new System.EventHandler(this.txtJute1617_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.ForeColor = System.Drawing.Color.Red;
            this.groupBox2.Location = new System.Drawing.Point(9, 38);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(889, 210);
            this.groupBox2.TabIndex = 33;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "उपयोग हुए बारदानों का विवरण : ";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dataGridViewNewBags);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.ForeColor = System.Drawing.Color.DarkGreen;
            this.groupBox5.Location = new System.Drawing.Point(17, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(415, 184);
            this.groupBox5.TabIndex = 23;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या %:";
            // 
            // dataGridViewNewBags
            // 
            this.dataGridViewNewBags.AllowUserToAddRows = false;
            this.dataGridViewNewBags.AllowUserToDeleteRows = false;
            this.dataGridViewNewBags.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewNewBags.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewNewBags.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BagType,
            this.QtyBags,
            this.BagID,
            this.stknew,
            this.stkcolumnName});
            this.dataGridViewNewBags.Location = new System.Drawing.Point(8, 22);
            this.dataGridViewNewBags.Name = "dataGridViewNewBags";
            this.dataGridViewNewBags.Size = new System.Drawing.Size(398, 143);
            this.dataGridViewNewBags.TabIndex = 42;
            this.dataGridViewNewBags.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewNewBags_CellValueChanged);
            this.dataGridViewNewBags.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewNewBags_DataError);
            this.dataGridViewNewBags.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewNewBags_EditingControlShowing);
            this.dataGridViewNewBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridViewNewBags_KeyPress);
            // 
            // BagType
            // 
            this.BagType.HeaderText = "बारदाना का प्रकार";
            this.BagType.Name = "BagType";
            this.BagType.ReadOnly = true;
            this.BagType.Width = 150;
            // 
            // QtyBags
            // 
            this.QtyBags.HeaderText = "संख्या";
            this.QtyBags.Name = "QtyBags";
            // 
            // BagID
            // 
            this.BagID.HeaderText = "BagID";
            this.BagID.Name = "BagID";
            this.BagID.ReadOnly = true;
            this.BagID.Visible = false;
            // 
            // stknew
            // 
            this.stknew.HeaderText = "स्कंध उपलब्ध";
            this.stknew.Name = "stknew";
            this.stknew.ReadOnly = true;
            // 
            // stkcolumnName
            // 
            this.stkcolumnName.HeaderText = "stkcolumnName";
            this.stkcolumnName.Name = "stkcolumnName";
            this.stkcolumnName.ReadOnly = true;
            this.stkcolumnName.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridViewoldBags);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Green;
            this.groupBox1.Location = new System.Drawing.Point(461, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(416, 184);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या  % :";
            // 
            // dataGridViewoldBags
            // 
            this.dataGridViewoldBags.AllowUserToAddRows = false;
            this.dataGridViewoldBags.AllowUserToDeleteRows = false;
            this.dataGridViewoldBags.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewoldBags.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewoldBags.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BagType1,
            this.QtyBag1,
            this.Bag_ID,
            this.stkold,
            this.stkcolumnName1});
            this.dataGridViewoldBags.Location = new System.Drawing.Point(6, 22);
            this.dataGridViewoldBags.Name = "dataGridViewoldBags";
            this.dataGridViewoldBags.Size = new System.Drawing.Size(407, 145);
            this.dataGridViewoldBags.TabIndex = 43;
            this.dataGridViewoldBags.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewoldBags_CellValueChanged);
            this.dataGridViewoldBags.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewoldBags_DataError);
            this.dataGridViewoldBags.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewoldBags_EditingControlShowing);
            this.dataGridViewoldBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridViewoldBags_KeyPress);
            // 
            // BagType1
            // 
            this.BagType1.HeaderText = "बारदाना का प्रकार";
            this.BagType1.Name = "BagType1";
            this.BagType1.ReadOnly = true;
            this.BagType1.Width = 150;
            // 
            // QtyBag1
            // 
            this.QtyBag1.HeaderText = "संख्या";
            this.QtyBag1.Name = "QtyBag1";
            // 
            // Bag_ID
            // 
            this.Bag_ID.HeaderText = "Bag_ID";
            this.Bag_ID.Name = "Bag_ID";
            this.Bag_ID.ReadOnly = true;
            this.Bag_ID.Visible = false;
            // 
            // stkold
            // 
            this.stkold.HeaderText = "स्कंध उपलब्ध";
            this.stkold.Name = "stkold";
            this.stkold.ReadOnly = true;
            // 
            // stkcolumnName1
            // 
            this.stkcolumnName1.HeaderText = "stkcolumnName";
            this.stkcolumnName1.Name = "stkcolumnName1";
            this.stkcolumnName1.ReadOnly = true;
            this.stkcolumnName1.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(295, 130);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 13);
            this.label8.TabIndex = 29;
            this.label8.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(183, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 13);
            this.label4.TabIndex = 26;
            this.label4.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(-15, 164);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(129, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "एच.डी.पी.ई (एक भर्ती 2223)";
            this.label7.Visible = false;
            // 
            // txtJute1213
            // 
            this.txtJute1213.Location = new System.Drawing.Point(38, 184);
            this.txtJute1213.MaxLength = 7;
            this.txtJute1213.Name = "txtJute1213";
            this.txtJute1213.Size = new System.Drawing.Size(51, 20);
            this.txtJute1213.TabIndex = 9;
            this.txtJute1213.Text = "0";
            this.txtJute1213.Visible = false;
            this.txtJute1213.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJute1213_KeyPress);
            this.txtJute1213.Leave += new System.EventHandler(this.txtJute1213_Leave);
            // 
            // lblNewBags
            // 
            this.lblNewBags.AutoSize = true;
            this.lblNewBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNewBags.Location = new System.Drawing.Point(175, 12);
            this.lblNewBags.Name = "lblNewBags";
            this.lblNewBags.Size = new System.Drawing.Size(0, 16);
            this.lblNewBags.TabIndex = 40;
            // 
            // txtJute1415
            // 
            this.txtJute1415.Location = new System.Drawing.Point(31, 191);
            this.txtJute1415.MaxLength = 7;
            this.txtJute1415.Name = "txtJute1415";
            this.txtJute1415.Size = new System.Drawing.Size(50, 20);
            this.txtJute1415.TabIndex = 11;
            this.txtJute1415.Text = "0";
            this.txtJute1415.Visible = false;
            this.txtJute1415.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJute1415_KeyPress);
            this.txtJute1415.Leave += new System.EventHandler(this.txtJute1415_Leave);
            // 
            // lblPDS
            // 
            this.lblPDS.AutoSize = true;
            this.lblPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblPDS.ForeColor = System.Drawing.Color.Blue;
            this.lblPDS.Location = new System.Drawing.Point(27, 164);
            this.lblPDS.Name = "lblPDS";
            this.lblPDS.Size = new System.Drawing.Size(54, 13);
            this.lblPDS.TabIndex = 18;
            this.lblPDS.Text = "पी.डी.एस :";
            this.lblPDS.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(0, 164);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 13);
            this.label6.TabIndex = 27;
            this.label6.Text = "एच डी पी ई नया 2223";
            this.label6.Visible = false;
            // 
            // txtPDSBags
            // 
            this.txtPDSBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPDSBags.Location = new System.Drawing.Point(36, 203);
            this.txtPDSBags.MaxLength = 7;
            this.txtPDSBags.Name = "txtPDSBags";
            this.txtPDSBags.Size = new System.Drawing.Size(48, 23);
            this.txtPDSBags.TabIndex = 15;
            this.txtPDSBags.Text = "0";
            this.txtPDSBags.Visible = false;
            this.txtPDSBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPDSBags_KeyPress);
            this.txtPDSBags.Leave += new System.EventHandler(this.txtPDSBags_Leave);
            // 
            // txtJute1314
            // 
            this.txtJute1314.Location = new System.Drawing.Point(32, 203);
            this.txtJute1314.MaxLength = 7;
            this.txtJute1314.Name = "txtJute1314";
            this.txtJute1314.Size = new System.Drawing.Size(48, 20);
            this.txtJute1314.TabIndex = 10;
            this.txtJute1314.Text = "0";
            this.txtJute1314.Visible = false;
            this.txtJute1314.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJute1314_KeyPress);
            this.txtJute1314.Leave += new System.EventHandler(this.txtJute1314_Leave);
            // 
            // lblJUTE
            // 
            this.lblJUTE.AutoSize = true;
            this.lblJUTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblJUTE.ForeColor = System.Drawing.Color.Blue;
            this.lblJUTE.Location = new System.Drawing.Point(-15, 164);
            this.lblJUTE.Name = "lblJUTE";
            this.lblJUTE.Size = new System.Drawing.Size(129, 13);
            this.lblJUTE.TabIndex = 20;
            this.lblJUTE.Text = "एच.डी.पी.ई (एक भर्ती 2122)";
            this.lblJUTE.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label36.ForeColor = System.Drawing.Color.Blue;
            this.label36.Location = new System.Drawing.Point(27, 98);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 17);
            this.label36.TabIndex = 45;
            this.label36.Text = "20-21 :";
            this.label36.Visible = false;
            // 
            // txtJuteMillBags
            // 
            this.txtJuteMillBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtJuteMillBags.Location = new System.Drawing.Point(35, 213);
            this.txtJuteMillBags.MaxLength = 7;
            this.txtJuteMillBags.Name = "txtJuteMillBags";
            this.txtJuteMillBags.Size = new System.Drawing.Size(48, 23);
            this.txtJuteMillBags.TabIndex = 14;
            this.txtJuteMillBags.Text = "0";
            this.txtJuteMillBags.Visible = false;
            this.txtJuteMillBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJuteMillBags_KeyPress);
            this.txtJuteMillBags.Leave += new System.EventHandler(this.txtJuteMillBags_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(6, 164);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(103, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "एच डी पी ई नया 2122";
            this.label14.Visible = false;
            // 
            // txtHDPEBags
            // 
            this.txtHDPEBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHDPEBags.Location = new System.Drawing.Point(33, 203);
            this.txtHDPEBags.MaxLength = 7;
            this.txtHDPEBags.Name = "txtHDPEBags";
            this.txtHDPEBags.Size = new System.Drawing.Size(48, 23);
            this.txtHDPEBags.TabIndex = 11;
            this.txtHDPEBags.Text = "0";
            this.txtHDPEBags.Visible = false;
            this.txtHDPEBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHDPEBags_KeyPress);
            this.txtHDPEBags.Leave += new System.EventHandler(this.txtHDPEBags_Leave);
            // 
            // txtOldBags
            // 
            this.txtOldBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOldBags.Location = new System.Drawing.Point(682, 12);
            this.txtOldBags.Name = "txtOldBags";
            this.txtOldBags.ReadOnly = true;
            this.txtOldBags.Size = new System.Drawing.Size(69, 23);
            this.txtOldBags.TabIndex = 33;
            this.txtOldBags.Text = "0";
            this.txtOldBags.Visible = false;
            this.txtOldBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBagOld_KeyPress);
            this.txtOldBags.Leave += new System.EventHandler(this.txtBagOld_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(24, 98);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 17);
            this.label16.TabIndex = 28;
            this.label16.Text = "16-17 :";
            this.label16.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new System.Drawing.Point(30, 98);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 17);
            this.label15.TabIndex = 26;
            this.label15.Text = "15-16 :";
            this.label15.Visible = false;
            // 
            // txtNewBags
            // 
            this.txtNewBags.Enabled = false;
            this.txtNewBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewBags.Location = new System.Drawing.Point(389, 12);
            this.txtNewBags.Name = "txtNewBags";
            this.txtNewBags.ReadOnly = true;
            this.txtNewBags.Size = new System.Drawing.Size(69, 23);
            this.txtNewBags.TabIndex = 40;
            this.txtNewBags.TabStop = false;
            this.txtNewBags.Text = "0";
            // 
            // lblOldBags
            // 
            this.lblOldBags.AutoSize = true;
            this.lblOldBags.Enabled = false;
            this.lblOldBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOldBags.Location = new System.Drawing.Point(456, 15);
            this.lblOldBags.Name = "lblOldBags";
            this.lblOldBags.Size = new System.Drawing.Size(197, 16);
            this.lblOldBags.TabIndex = 39;
            this.lblOldBags.Text = "यदि पुराने बारदानें उपयोग किये गये हैं तो उनकी संख्या   : ";
            this.lblOldBags.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(19, 164);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "सोसाइटी का :";
            this.label13.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label25.ForeColor = System.Drawing.Color.Blue;
            this.label25.Location = new System.Drawing.Point(10, 164);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(91, 13);
            this.label25.TabIndex = 25;
            this.label25.Text = "मिलर एक भर्ती जूट:";
            this.label25.Visible = false;
            // 
            // lblJUTEOLD
            // 
            this.lblJUTEOLD.AutoSize = true;
            this.lblJUTEOLD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJUTEOLD.ForeColor = System.Drawing.Color.Blue;
            this.lblJUTEOLD.Location = new System.Drawing.Point(7, 164);
            this.lblJUTEOLD.Name = "lblJUTEOLD";
            this.lblJUTEOLD.Size = new System.Drawing.Size(96, 13);
            this.lblJUTEOLD.TabIndex = 21;
            this.lblJUTEOLD.Text = "मिलर पुराना बारदाने:";
            this.lblJUTEOLD.Visible = false;
            // 
            // txtJUTEOLDBags
            // 
            this.txtJUTEOLDBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJUTEOLDBags.Location = new System.Drawing.Point(29, 213);
            this.txtJUTEOLDBags.MaxLength = 7;
            this.txtJUTEOLDBags.Name = "txtJUTEOLDBags";
            this.txtJUTEOLDBags.Size = new System.Drawing.Size(48, 23);
            this.txtJUTEOLDBags.TabIndex = 10;
            this.txtJUTEOLDBags.Text = "0";
            this.txtJUTEOLDBags.Visible = false;
            this.txtJUTEOLDBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJUTEOLDBags_KeyPress);
            this.txtJUTEOLDBags.Leave += new System.EventHandler(this.txtJUTEOLDBags_Leave);
            // 
            // lblHDPE
            // 
            this.lblHDPE.AutoSize = true;
            this.lblHDPE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblHDPE.ForeColor = System.Drawing.Color.Blue;
            this.lblHDPE.Location = new System.Drawing.Point(32, 164);
            this.lblHDPE.Name = "lblHDPE";
            this.lblHDPE.Size = new System.Drawing.Size(60, 13);
            this.lblHDPE.TabIndex = 19;
            this.lblHDPE.Text = "किसान का :";
            this.lblHDPE.Visible = false;
            // 
            // lblNoteBankScroll
            // 
            this.lblNoteBankScroll.AutoSize = true;
            this.lblNoteBankScroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteBankScroll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNoteBankScroll.Location = new System.Drawing.Point(226, 763);
            this.lblNoteBankScroll.Name = "lblNoteBankScroll";
            this.lblNoteBankScroll.Size = new System.Drawing.Size(356, 13);
            this.lblNoteBankScroll.TabIndex = 96;
            this.lblNoteBankScroll.Text = "अत: सुरक्षित करने से पहले सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |";
            this.lblNoteBankScroll.Visible = false;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNote.Location = new System.Drawing.Point(196, 745);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(456, 13);
            this.lblNote.TabIndex = 95;
            this.lblNote.Text = "नोट : जारी सुरक्षित करने के पश्चात उसमे किसी भी प्रकार का संशोधन/निरस्त नहीं कि" +
    "या जा सकता । ";
            this.lblNote.Visible = false;
            // 
            // NewIssueToMillerDynamicSubVariety
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(949, 800);
            this.Controls.Add(this.txtIssueNo);
            this.Controls.Add(this.groupBoxGunnyBags);
            this.Controls.Add(this.lblIssueNo);
            this.Controls.Add(this.groupBoxIssuedPaddyDetails);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBoxTransportDetails);
            this.Controls.Add(this.groupBoxIssuingPaddyDetails);
            this.Controls.Add(this.groupBoxDOMillDetails);
            this.Controls.Add(this.groupBoxIssueNo);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblNoteBankScroll);
            this.ForeColor = System.Drawing.Color.Blue;
            this.Name = "NewIssueToMillerDynamicSubVariety";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "मिल को धान प्रदान करना";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewIssueToMiller_FormClosing);
            this.Load += new System.EventHandler(this.NewIssueToMiller_Load);
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBoxButtons.PerformLayout();
            this.groupBoxTransportDetails.ResumeLayout(false);
            this.groupBoxTransportDetails.PerformLayout();
            this.groupBoxIssuingPaddyDetails.ResumeLayout(false);
            this.groupBoxIssuingPaddyDetails.PerformLayout();
            this.groupBoxDOMillDetails.ResumeLayout(false);
            this.groupBoxDOMillDetails.PerformLayout();
            this.groupBoxIssueNo.ResumeLayout(false);
            this.groupBoxIssueNo.PerformLayout();
            this.groupBoxIssuedPaddyDetails.ResumeLayout(false);
            this.groupBoxIssuedPaddyDetails.PerformLayout();
            this.groupBoxGunnyBags.ResumeLayout(false);
            this.groupBoxGunnyBags.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNewBags)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewoldBags)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
