namespace SocietyModule
{
    partial class NewIssueToSKCopy
    {
        #region Windows Form Designer generated code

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
            this.txtJuteMillBags = new System.Windows.Forms.TextBox();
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
            this.cmbHamali = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblpaddytype = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTransporterID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSKID = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtIssueTime = new System.Windows.Forms.TextBox();
            this.txtDODate = new System.Windows.Forms.TextBox();
            this.lblIssueTime = new System.Windows.Forms.Label();
            this.lblDODate = new System.Windows.Forms.Label();
            this.lblDOPaddySarna = new System.Windows.Forms.Label();
            this.txtAcceptedPaddySarna = new System.Windows.Forms.TextBox();
            this.lblDOPaddyPatla = new System.Windows.Forms.Label();
            this.lblDOPaddyMota = new System.Windows.Forms.Label();
            this.txtAcceptedPaddyPatla = new System.Windows.Forms.TextBox();
            this.txtAcceptedPaddyMota = new System.Windows.Forms.TextBox();
            this.lblDOPaddyQty = new System.Windows.Forms.Label();
            this.txtSKName = new System.Windows.Forms.TextBox();
            this.cmbDONumber = new System.Windows.Forms.ComboBox();
            this.lblMillNameTitle = new System.Windows.Forms.Label();
            this.lblDONumber = new System.Windows.Forms.Label();
            this.groupBoxIssueNo = new System.Windows.Forms.GroupBox();
            this.btnDOSearch = new System.Windows.Forms.Button();
            this.txtDOSearch = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtIssueNo = new System.Windows.Forms.TextBox();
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
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtOldBags = new System.Windows.Forms.TextBox();
            this.txtNewBags = new System.Windows.Forms.TextBox();
            this.txtjutePrev3 = new System.Windows.Forms.TextBox();
            this.txtJutePrev2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtJute1617 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtJute1516 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHDPENew = new System.Windows.Forms.TextBox();
            this.txtHDPEBags = new System.Windows.Forms.TextBox();
            this.txtPDSBags = new System.Windows.Forms.TextBox();
            this.txtJUTEOLDBags = new System.Windows.Forms.TextBox();
            this.lblJUTEOLD = new System.Windows.Forms.Label();
            this.txtJute1314 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtJute1415 = new System.Windows.Forms.TextBox();
            this.txtJute1213 = new System.Windows.Forms.TextBox();
            this.lblJUTE = new System.Windows.Forms.Label();
            this.txtJUTEBags = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdSixteenTruckTyre = new System.Windows.Forms.RadioButton();
            this.rdSixTyreTruck = new System.Windows.Forms.RadioButton();
            this.rdFourTyreTruck = new System.Windows.Forms.RadioButton();
            this.rdFourteenTruckTyre = new System.Windows.Forms.RadioButton();
            this.rdTweleveTruckTyre = new System.Windows.Forms.RadioButton();
            this.rdTenTruckTyre = new System.Windows.Forms.RadioButton();
            this.lblNoteBankScroll = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.linkRpt = new System.Windows.Forms.LinkLabel();
            this.groupBoxButtons.SuspendLayout();
            this.groupBoxTransportDetails.SuspendLayout();
            this.groupBoxIssuingPaddyDetails.SuspendLayout();
            this.groupBoxDOMillDetails.SuspendLayout();
            this.groupBoxIssueNo.SuspendLayout();
            this.groupBoxIssuedPaddyDetails.SuspendLayout();
            this.groupBoxGunnyBags.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMotaBags
            // 
            this.txtMotaBags.Location = new System.Drawing.Point(91, 36);
            this.txtMotaBags.MaxLength = 7;
            this.txtMotaBags.ReadOnly = true;
            this.txtMotaBags.Size = new System.Drawing.Size(58, 23);
            this.txtMotaBags.Text = "0";
            this.txtMotaBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMotaBags_KeyPress);
            // 
            // DateOfIssue
            // 
            this.DateOfIssue.CustomFormat = "dd/MM/yyyy";
            this.DateOfIssue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateOfIssue.Location = new System.Drawing.Point(688, 16);
            this.DateOfIssue.Size = new System.Drawing.Size(105, 23);
            this.DateOfIssue.CloseUp += new System.EventHandler(this.DateOfIssue_CloseUp);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(582, 10);
            this.btnClose.Size = new System.Drawing.Size(127, 42);
            this.btnClose.Text = "बंद करें";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(335, 10);
            this.btnSave.Size = new System.Drawing.Size(119, 42);
            this.btnSave.Text = "सुरक्षित करें";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtTruckOwnerName
            // 
            this.txtTruckOwnerName.Location = new System.Drawing.Point(578, 39);
            this.txtTruckOwnerName.MaxLength = 100;
            this.txtTruckOwnerName.Size = new System.Drawing.Size(188, 23);
            this.txtTruckOwnerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruckOwnerName_KeyPress);
            // 
            // lblDateOfIssue
            // 
            this.lblDateOfIssue.AutoSize = true;
            this.lblDateOfIssue.Location = new System.Drawing.Point(570, 21);
            this.lblDateOfIssue.Size = new System.Drawing.Size(103, 13);
            this.lblDateOfIssue.Text = "धान प्रदाय का दिनांक:";
            // 
            // txtPatlaBags
            // 
            this.txtPatlaBags.Location = new System.Drawing.Point(369, 36);
            this.txtPatlaBags.MaxLength = 7;
            this.txtPatlaBags.ReadOnly = true;
            this.txtPatlaBags.Size = new System.Drawing.Size(63, 23);
            this.txtPatlaBags.Text = "0";
            this.txtPatlaBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatlaBags_KeyPress);
            // 
            // txtPatlaWt
            // 
            this.txtPatlaWt.Location = new System.Drawing.Point(456, 36);
            this.txtPatlaWt.Size = new System.Drawing.Size(75, 23);
            this.txtPatlaWt.Text = "0.00";
            this.txtPatlaWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatlaWt_KeyPress);
            // 
            // txtSarnaWt
            // 
            this.txtSarnaWt.Location = new System.Drawing.Point(702, 36);
            this.txtSarnaWt.Size = new System.Drawing.Size(67, 23);
            this.txtSarnaWt.Text = "0.00";
            this.txtSarnaWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSarnaWt_KeyPress);
            // 
            // txtMotaWt
            // 
            this.txtMotaWt.Location = new System.Drawing.Point(184, 36);
            this.txtMotaWt.Size = new System.Drawing.Size(71, 23);
            this.txtMotaWt.Text = "0.00";
            this.txtMotaWt.TextChanged += new System.EventHandler(this.txtMotaWt_TextChanged);
            this.txtMotaWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMotaWt_KeyPress);
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnNew);
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnSave);
            this.groupBoxButtons.Controls.Add(this.txtTruckNo);
            this.groupBoxButtons.Location = new System.Drawing.Point(51, 748);
            this.groupBoxButtons.Size = new System.Drawing.Size(781, 58);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(92, 8);
            this.btnNew.Size = new System.Drawing.Size(108, 40);
            this.btnNew.Text = "नया ";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtTruckNo
            // 
            this.txtTruckNo.Location = new System.Drawing.Point(457, 25);
            this.txtTruckNo.MaxLength = 50;
            this.txtTruckNo.Size = new System.Drawing.Size(188, 23);
            this.txtTruckNo.Visible = false;
            this.txtTruckNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruckNo_KeyPress);
            // 
            // txtJuteMillBags
            // 
            this.txtJuteMillBags.Location = new System.Drawing.Point(28, 605);
            this.txtJuteMillBags.MaxLength = 7;
            this.txtJuteMillBags.Size = new System.Drawing.Size(48, 23);
            this.txtJuteMillBags.Text = "0";
            this.txtJuteMillBags.Visible = false;
            this.txtJuteMillBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJuteMillBags_KeyPress);
            this.txtJuteMillBags.Leave += new System.EventHandler(this.txtJuteMillBags_Leave);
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
            this.groupBoxTransportDetails.Location = new System.Drawing.Point(51, 681);
            this.groupBoxTransportDetails.Size = new System.Drawing.Size(781, 66);
            // 
            // txtTruck4
            // 
            this.txtTruck4.Location = new System.Drawing.Point(715, 11);
            this.txtTruck4.MaxLength = 4;
            this.txtTruck4.Size = new System.Drawing.Size(51, 23);
            this.txtTruck4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruck4_KeyPress);
            // 
            // txtTruck3
            // 
            this.txtTruck3.Location = new System.Drawing.Point(671, 12);
            this.txtTruck3.MaxLength = 2;
            this.txtTruck3.Size = new System.Drawing.Size(38, 23);
            this.txtTruck3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruck3_KeyPress);
            this.txtTruck3.Leave += new System.EventHandler(this.txtTruck3_Leave);
            // 
            // txtTruck2
            // 
            this.txtTruck2.Location = new System.Drawing.Point(625, 12);
            this.txtTruck2.MaxLength = 2;
            this.txtTruck2.Size = new System.Drawing.Size(38, 23);
            this.txtTruck2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruck2_KeyPress);
            this.txtTruck2.Leave += new System.EventHandler(this.txtTruck2_Leave);
            // 
            // txtTruck1
            // 
            this.txtTruck1.Location = new System.Drawing.Point(578, 13);
            this.txtTruck1.MaxLength = 2;
            this.txtTruck1.Size = new System.Drawing.Size(38, 23);
            this.txtTruck1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruck1_KeyPress);
            this.txtTruck1.Leave += new System.EventHandler(this.txtTruck1_Leave);
            // 
            // lblTruckNo
            // 
            this.lblTruckNo.AutoSize = true;
            this.lblTruckNo.Location = new System.Drawing.Point(438, 15);
            this.lblTruckNo.Size = new System.Drawing.Size(49, 16);
            this.lblTruckNo.Text = "ट्रक क्रमांक:";
            // 
            // lblTransporterName
            // 
            this.lblTransporterName.AutoSize = true;
            this.lblTransporterName.Location = new System.Drawing.Point(18, 16);
            this.lblTransporterName.Size = new System.Drawing.Size(66, 16);
            this.lblTransporterName.Text = "ट्रांसपोर्टर का नाम:";
            // 
            // lblDriverName
            // 
            this.lblDriverName.AutoSize = true;
            this.lblDriverName.Location = new System.Drawing.Point(16, 41);
            this.lblDriverName.Size = new System.Drawing.Size(59, 16);
            this.lblDriverName.Text = "ड्राइवर का नाम:";
            // 
            // lblTruckOwner
            // 
            this.lblTruckOwner.AutoSize = true;
            this.lblTruckOwner.Location = new System.Drawing.Point(437, 41);
            this.lblTruckOwner.Size = new System.Drawing.Size(76, 16);
            this.lblTruckOwner.Text = "ट्रक मालिक का नाम:";
            // 
            // txtTransporterName
            // 
            this.txtTransporterName.Location = new System.Drawing.Point(136, 11);
            this.txtTransporterName.MaxLength = 100;
            this.txtTransporterName.ReadOnly = true;
            this.txtTransporterName.Size = new System.Drawing.Size(188, 23);
            this.txtTransporterName.Enter += new System.EventHandler(this.txtTransporterName_Enter);
            // 
            // txtDriverName
            // 
            this.txtDriverName.Location = new System.Drawing.Point(135, 39);
            this.txtDriverName.MaxLength = 100;
            this.txtDriverName.Size = new System.Drawing.Size(188, 23);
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
            this.groupBoxIssuingPaddyDetails.Location = new System.Drawing.Point(51, 356);
            this.groupBoxIssuingPaddyDetails.Size = new System.Drawing.Size(781, 73);
            this.groupBoxIssuingPaddyDetails.Text = "ट्रांसपोर्टर डिलीवरी आर्डर के विरूद्ध अभी दिया जा रहा धान का विवरण  ( वजन क्विंटल" + " में  )";
            // 
            // lblMotaWt
            // 
            this.lblMotaWt.AutoSize = true;
            this.lblMotaWt.Location = new System.Drawing.Point(192, 16);
            this.lblMotaWt.Size = new System.Drawing.Size(25, 16);
            this.lblMotaWt.Text = "वजन";
            // 
            // lblPatlaWt
            // 
            this.lblPatlaWt.AutoSize = true;
            this.lblPatlaWt.Location = new System.Drawing.Point(469, 16);
            this.lblPatlaWt.Size = new System.Drawing.Size(25, 16);
            this.lblPatlaWt.Text = "वजन";
            // 
            // lblSarnaWt
            // 
            this.lblSarnaWt.AutoSize = true;
            this.lblSarnaWt.Location = new System.Drawing.Point(716, 16);
            this.lblSarnaWt.Size = new System.Drawing.Size(25, 16);
            this.lblSarnaWt.Text = "वजन";
            // 
            // lblSarnaBags
            // 
            this.lblSarnaBags.AutoSize = true;
            this.lblSarnaBags.Location = new System.Drawing.Point(644, 16);
            this.lblSarnaBags.Size = new System.Drawing.Size(20, 16);
            this.lblSarnaBags.Text = "बोरे";
            // 
            // lblPatlaBags
            // 
            this.lblPatlaBags.AutoSize = true;
            this.lblPatlaBags.Location = new System.Drawing.Point(391, 16);
            this.lblPatlaBags.Size = new System.Drawing.Size(20, 16);
            this.lblPatlaBags.Text = "बोरे";
            // 
            // lblMotaBags
            // 
            this.lblMotaBags.AutoSize = true;
            this.lblMotaBags.Location = new System.Drawing.Point(102, 16);
            this.lblMotaBags.Size = new System.Drawing.Size(20, 16);
            this.lblMotaBags.Text = "बोरे";
            // 
            // lblPaddyMota
            // 
            this.lblPaddyMota.AutoSize = true;
            this.lblPaddyMota.Location = new System.Drawing.Point(20, 39);
            this.lblPaddyMota.Size = new System.Drawing.Size(42, 16);
            this.lblPaddyMota.Text = "धान मोटा :";
            // 
            // lblPaddyPatla
            // 
            this.lblPaddyPatla.AutoSize = true;
            this.lblPaddyPatla.Location = new System.Drawing.Point(300, 39);
            this.lblPaddyPatla.Size = new System.Drawing.Size(46, 16);
            this.lblPaddyPatla.Text = "धान पतला :";
            // 
            // lblPaddySarna
            // 
            this.lblPaddySarna.AutoSize = true;
            this.lblPaddySarna.Location = new System.Drawing.Point(553, 39);
            this.lblPaddySarna.Size = new System.Drawing.Size(44, 16);
            this.lblPaddySarna.Text = "धान सरना :";
            // 
            // txtSarnaBags
            // 
            this.txtSarnaBags.Location = new System.Drawing.Point(618, 36);
            this.txtSarnaBags.MaxLength = 7;
            this.txtSarnaBags.ReadOnly = true;
            this.txtSarnaBags.Size = new System.Drawing.Size(63, 23);
            this.txtSarnaBags.Text = "0";
            this.txtSarnaBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSarnaBags_KeyPress);
            // 
            // groupBoxDOMillDetails
            // 
            this.groupBoxDOMillDetails.Controls.Add(this.cmbHamali);
            this.groupBoxDOMillDetails.Controls.Add(this.label7);
            this.groupBoxDOMillDetails.Controls.Add(this.lblpaddytype);
            this.groupBoxDOMillDetails.Controls.Add(this.label5);
            this.groupBoxDOMillDetails.Controls.Add(this.txtTransporterID);
            this.groupBoxDOMillDetails.Controls.Add(this.label1);
            this.groupBoxDOMillDetails.Controls.Add(this.txtSKID);
            this.groupBoxDOMillDetails.Controls.Add(this.label15);
            this.groupBoxDOMillDetails.Controls.Add(this.txtIssueTime);
            this.groupBoxDOMillDetails.Controls.Add(this.txtDODate);
            this.groupBoxDOMillDetails.Controls.Add(this.lblIssueTime);
            this.groupBoxDOMillDetails.Controls.Add(this.lblDODate);
            this.groupBoxDOMillDetails.Controls.Add(this.lblDOPaddySarna);
            this.groupBoxDOMillDetails.Controls.Add(this.txtAcceptedPaddySarna);
            this.groupBoxDOMillDetails.Controls.Add(this.lblDOPaddyPatla);
            this.groupBoxDOMillDetails.Controls.Add(this.lblDOPaddyMota);
            this.groupBoxDOMillDetails.Controls.Add(this.txtAcceptedPaddyPatla);
            this.groupBoxDOMillDetails.Controls.Add(this.txtAcceptedPaddyMota);
            this.groupBoxDOMillDetails.Controls.Add(this.lblDOPaddyQty);
            this.groupBoxDOMillDetails.Controls.Add(this.txtSKName);
            this.groupBoxDOMillDetails.Controls.Add(this.cmbDONumber);
            this.groupBoxDOMillDetails.Controls.Add(this.lblMillNameTitle);
            this.groupBoxDOMillDetails.Controls.Add(this.lblDONumber);
            this.groupBoxDOMillDetails.Location = new System.Drawing.Point(14, 90);
            this.groupBoxDOMillDetails.Size = new System.Drawing.Size(927, 186);
            // 
            // cmbHamali
            // 
            this.cmbHamali.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHamali.Items.AddRange(new object[] { "--चुनिये--", "ट्रांसपोर्टर द्वारा", "सोसाइटी द्वारा"});
            this.cmbHamali.Location = new System.Drawing.Point(568, 137);
            this.cmbHamali.Size = new System.Drawing.Size(119, 24);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(597, 109);
            this.label7.Size = new System.Drawing.Size(64, 16);
            this.label7.Text = "हमाली व्यवस्था  : ";
            // 
            // lblpaddytype
            // 
            this.lblpaddytype.AutoSize = true;
            this.lblpaddytype.Location = new System.Drawing.Point(728, 43);
            this.lblpaddytype.Size = new System.Drawing.Size(0, 17);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(728, 21);
            this.label5.Size = new System.Drawing.Size(85, 16);
            this.label5.Text = "उप किस्म का प्रकार :";
            // 
            // txtTransporterID
            // 
            this.txtTransporterID.Location = new System.Drawing.Point(510, 43);
            this.txtTransporterID.ReadOnly = true;
            this.txtTransporterID.Size = new System.Drawing.Size(183, 23);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(412, 48);
            this.label1.Size = new System.Drawing.Size(65, 16);
            this.label1.Text = "ट्रांसपोर्टर क्रमांक:";
            // 
            // txtSKID
            // 
            this.txtSKID.Location = new System.Drawing.Point(200, 75);
            this.txtSKID.ReadOnly = true;
            this.txtSKID.Size = new System.Drawing.Size(172, 23);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 73);
            this.label15.Size = new System.Drawing.Size(80, 16);
            this.label15.Text = "संग्रहण केन्द्र क्रमांक :";
            // 
            // txtIssueTime
            // 
            this.txtIssueTime.Location = new System.Drawing.Point(510, 73);
            this.txtIssueTime.MaxLength = 8;
            this.txtIssueTime.ReadOnly = true;
            this.txtIssueTime.Size = new System.Drawing.Size(183, 23);
            // 
            // txtDODate
            // 
            this.txtDODate.Location = new System.Drawing.Point(510, 13);
            this.txtDODate.ReadOnly = true;
            this.txtDODate.Size = new System.Drawing.Size(110, 23);
            // 
            // lblIssueTime
            // 
            this.lblIssueTime.AutoSize = true;
            this.lblIssueTime.Location = new System.Drawing.Point(412, 75);
            this.lblIssueTime.Size = new System.Drawing.Size(47, 16);
            this.lblIssueTime.Text = "जारी समय :";
            // 
            // lblDODate
            // 
            this.lblDODate.AutoSize = true;
            this.lblDODate.Location = new System.Drawing.Point(412, 16);
            this.lblDODate.Size = new System.Drawing.Size(57, 16);
            this.lblDODate.Text = "डी ओ दिनाँक :";
            // 
            // lblDOPaddySarna
            // 
            this.lblDOPaddySarna.AutoSize = true;
            this.lblDOPaddySarna.Location = new System.Drawing.Point(400, 139);
            this.lblDOPaddySarna.Size = new System.Drawing.Size(44, 16);
            this.lblDOPaddySarna.Text = "धान सरना :";
            // 
            // txtAcceptedPaddySarna
            // 
            this.txtAcceptedPaddySarna.Location = new System.Drawing.Point(472, 136);
            this.txtAcceptedPaddySarna.ReadOnly = true;
            this.txtAcceptedPaddySarna.Size = new System.Drawing.Size(77, 26);
            this.txtAcceptedPaddySarna.Text = "0.00";
            // 
            // lblDOPaddyPatla
            // 
            this.lblDOPaddyPatla.AutoSize = true;
            this.lblDOPaddyPatla.Location = new System.Drawing.Point(228, 140);
            this.lblDOPaddyPatla.Size = new System.Drawing.Size(46, 16);
            this.lblDOPaddyPatla.Text = "धान पतला :";
            // 
            // lblDOPaddyMota
            // 
            this.lblDOPaddyMota.AutoSize = true;
            this.lblDOPaddyMota.Location = new System.Drawing.Point(29, 140);
            this.lblDOPaddyMota.Size = new System.Drawing.Size(46, 16);
            this.lblDOPaddyMota.Text = "धान मोटा :  ";
            // 
            // txtAcceptedPaddyPatla
            // 
            this.txtAcceptedPaddyPatla.Location = new System.Drawing.Point(300, 136);
            this.txtAcceptedPaddyPatla.ReadOnly = true;
            this.txtAcceptedPaddyPatla.Size = new System.Drawing.Size(77, 26);
            this.txtAcceptedPaddyPatla.Text = "0.00";
            // 
            // txtAcceptedPaddyMota
            // 
            this.txtAcceptedPaddyMota.Location = new System.Drawing.Point(105, 136);
            this.txtAcceptedPaddyMota.ReadOnly = true;
            this.txtAcceptedPaddyMota.Size = new System.Drawing.Size(77, 26);
            this.txtAcceptedPaddyMota.Text = "0.00";
            // 
            // lblDOPaddyQty
            // 
            this.lblDOPaddyQty.AutoSize = true;
            this.lblDOPaddyQty.Location = new System.Drawing.Point(10, 99);
            this.lblDOPaddyQty.Size = new System.Drawing.Size(282, 17);
            this.lblDOPaddyQty.Text = "ट्रांसपोर्टर डिलीवरी आर्डर में धान की मात्रा ( वजन क्विंटल में  )";
            // 
            // txtSKName
            // 
            this.txtSKName.Location = new System.Drawing.Point(199, 45);
            this.txtSKName.ReadOnly = true;
            this.txtSKName.Size = new System.Drawing.Size(173, 23);
            // 
            // cmbDONumber
            // 
            this.cmbDONumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDONumber.Location = new System.Drawing.Point(197, 13);
            this.cmbDONumber.Size = new System.Drawing.Size(184, 24);
            this.cmbDONumber.SelectionChangeCommitted += new System.EventHandler(this.cmbDONumber_SelectionChangeCommitted);
            // 
            // lblMillNameTitle
            // 
            this.lblMillNameTitle.AutoSize = true;
            this.lblMillNameTitle.Location = new System.Drawing.Point(12, 42);
            this.lblMillNameTitle.Size = new System.Drawing.Size(81, 16);
            this.lblMillNameTitle.Text = "संग्रहण केन्द्र का नाम :";
            // 
            // lblDONumber
            // 
            this.lblDONumber.AutoSize = true;
            this.lblDONumber.Location = new System.Drawing.Point(10, 13);
            this.lblDONumber.Size = new System.Drawing.Size(110, 16);
            this.lblDONumber.Text = "ट्रांसपोर्टर डिलिवरी आर्डर नम्बर:";
            // 
            // groupBoxIssueNo
            // 
            this.groupBoxIssueNo.Controls.Add(this.btnDOSearch);
            this.groupBoxIssueNo.Controls.Add(this.DateOfIssue);
            this.groupBoxIssueNo.Controls.Add(this.txtDOSearch);
            this.groupBoxIssueNo.Controls.Add(this.lblDateOfIssue);
            this.groupBoxIssueNo.Controls.Add(this.label6);
            this.groupBoxIssueNo.Location = new System.Drawing.Point(34, 40);
            this.groupBoxIssueNo.Size = new System.Drawing.Size(814, 51);
            // 
            // btnDOSearch
            // 
            this.btnDOSearch.Enabled = false;
            this.btnDOSearch.Location = new System.Drawing.Point(403, 12);
            this.btnDOSearch.Size = new System.Drawing.Size(127, 32);
            this.btnDOSearch.Text = "जानकारी प्राप्त करें";
            // 
            // txtDOSearch
            // 
            this.txtDOSearch.Location = new System.Drawing.Point(205, 14);
            this.txtDOSearch.MaxLength = 15;
            this.txtDOSearch.ReadOnly = true;
            this.txtDOSearch.Size = new System.Drawing.Size(184, 26);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 21);
            this.label6.Size = new System.Drawing.Size(176, 13);
            this.label6.Text = "ट्रांसपोर्टर डिलिवरी आर्डर नम्बर प्रविष्टि करें:";
            // 
            // txtIssueNo
            // 
            this.txtIssueNo.Location = new System.Drawing.Point(107, 15);
            this.txtIssueNo.ReadOnly = true;
            this.txtIssueNo.Size = new System.Drawing.Size(188, 23);
            this.txtIssueNo.Visible = false;
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Location = new System.Drawing.Point(318, 9);
            this.lblHeading.Size = new System.Drawing.Size(254, 29);
            this.lblHeading.Text = "संग्रहण केन्द्र को धान प्रदान करना";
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
            this.groupBoxIssuedPaddyDetails.Location = new System.Drawing.Point(51, 277);
            this.groupBoxIssuedPaddyDetails.Size = new System.Drawing.Size(781, 79);
            this.groupBoxIssuedPaddyDetails.Text = "ट्रांसपोर्टर डिलीवरी आर्डर के विरूद्ध दिया जा चुका धान का विवरण  ( वजन क्विंटल " + "में  )";
            // 
            // lblSarnaWtIssued
            // 
            this.lblSarnaWtIssued.AutoSize = true;
            this.lblSarnaWtIssued.Location = new System.Drawing.Point(716, 22);
            this.lblSarnaWtIssued.Size = new System.Drawing.Size(25, 16);
            this.lblSarnaWtIssued.Text = "वजन";
            // 
            // lblSarnaBagsIssued
            // 
            this.lblSarnaBagsIssued.AutoSize = true;
            this.lblSarnaBagsIssued.Location = new System.Drawing.Point(644, 22);
            this.lblSarnaBagsIssued.Size = new System.Drawing.Size(20, 16);
            this.lblSarnaBagsIssued.Text = "बोरे";
            // 
            // lblMotaWtIssued
            // 
            this.lblMotaWtIssued.AutoSize = true;
            this.lblMotaWtIssued.Location = new System.Drawing.Point(192, 22);
            this.lblMotaWtIssued.Size = new System.Drawing.Size(25, 16);
            this.lblMotaWtIssued.Text = "वजन";
            // 
            // lblPatlaWtIssued
            // 
            this.lblPatlaWtIssued.AutoSize = true;
            this.lblPatlaWtIssued.Location = new System.Drawing.Point(469, 22);
            this.lblPatlaWtIssued.Size = new System.Drawing.Size(25, 16);
            this.lblPatlaWtIssued.Text = "वजन";
            // 
            // lblPatlaBagsIssued
            // 
            this.lblPatlaBagsIssued.AutoSize = true;
            this.lblPatlaBagsIssued.Location = new System.Drawing.Point(391, 22);
            this.lblPatlaBagsIssued.Size = new System.Drawing.Size(20, 16);
            this.lblPatlaBagsIssued.Text = "बोरे";
            // 
            // lblMotaBagsIssued
            // 
            this.lblMotaBagsIssued.AutoSize = true;
            this.lblMotaBagsIssued.Location = new System.Drawing.Point(102, 22);
            this.lblMotaBagsIssued.Size = new System.Drawing.Size(20, 16);
            this.lblMotaBagsIssued.Text = "बोरे";
            // 
            // txtHasGivenPatlaWt
            // 
            this.txtHasGivenPatlaWt.Location = new System.Drawing.Point(456, 44);
            this.txtHasGivenPatlaWt.ReadOnly = true;
            this.txtHasGivenPatlaWt.Size = new System.Drawing.Size(75, 26);
            this.txtHasGivenPatlaWt.Text = "0.00";
            // 
            // txtHasGivenSarnaWt
            // 
            this.txtHasGivenSarnaWt.Location = new System.Drawing.Point(702, 43);
            this.txtHasGivenSarnaWt.ReadOnly = true;
            this.txtHasGivenSarnaWt.Size = new System.Drawing.Size(67, 26);
            this.txtHasGivenSarnaWt.Text = "0.00";
            // 
            // txtHasGivenPatlaBags
            // 
            this.txtHasGivenPatlaBags.Location = new System.Drawing.Point(371, 44);
            this.txtHasGivenPatlaBags.ReadOnly = true;
            this.txtHasGivenPatlaBags.Size = new System.Drawing.Size(63, 26);
            this.txtHasGivenPatlaBags.Text = "0";
            // 
            // lblIssuedPaddyMota
            // 
            this.lblIssuedPaddyMota.AutoSize = true;
            this.lblIssuedPaddyMota.Location = new System.Drawing.Point(20, 47);
            this.lblIssuedPaddyMota.Size = new System.Drawing.Size(42, 16);
            this.lblIssuedPaddyMota.Text = "धान मोटा :";
            // 
            // txtHasGivenMotaWt
            // 
            this.txtHasGivenMotaWt.Location = new System.Drawing.Point(184, 44);
            this.txtHasGivenMotaWt.ReadOnly = true;
            this.txtHasGivenMotaWt.Size = new System.Drawing.Size(71, 26);
            this.txtHasGivenMotaWt.Text = "0.00";
            // 
            // lblIssuedPaddyPatla
            // 
            this.lblIssuedPaddyPatla.AutoSize = true;
            this.lblIssuedPaddyPatla.Location = new System.Drawing.Point(300, 47);
            this.lblIssuedPaddyPatla.Size = new System.Drawing.Size(46, 16);
            this.lblIssuedPaddyPatla.Text = "धान पतला :";
            // 
            // lblIssuedPaddySarna
            // 
            this.lblIssuedPaddySarna.AutoSize = true;
            this.lblIssuedPaddySarna.Location = new System.Drawing.Point(553, 47);
            this.lblIssuedPaddySarna.Size = new System.Drawing.Size(44, 16);
            this.lblIssuedPaddySarna.Text = "धान सरना :";
            // 
            // txtHasGivenMotaBags
            // 
            this.txtHasGivenMotaBags.Location = new System.Drawing.Point(91, 44);
            this.txtHasGivenMotaBags.ReadOnly = true;
            this.txtHasGivenMotaBags.Size = new System.Drawing.Size(58, 26);
            this.txtHasGivenMotaBags.Text = "0";
            // 
            // txtHasGivenSarnaBags
            // 
            this.txtHasGivenSarnaBags.Location = new System.Drawing.Point(618, 44);
            this.txtHasGivenSarnaBags.ReadOnly = true;
            this.txtHasGivenSarnaBags.Size = new System.Drawing.Size(63, 26);
            this.txtHasGivenSarnaBags.Text = "0";
            // 
            // groupBoxGunnyBags
            // 
            this.groupBoxGunnyBags.Controls.Add(this.label2);
            this.groupBoxGunnyBags.Controls.Add(this.groupBox2);
            this.groupBoxGunnyBags.Controls.Add(this.txtOldBags);
            this.groupBoxGunnyBags.Controls.Add(this.txtNewBags);
            this.groupBoxGunnyBags.Location = new System.Drawing.Point(22, 421);
            this.groupBoxGunnyBags.Size = new System.Drawing.Size(868, 217);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(246, 20);
            this.label2.Size = new System.Drawing.Size(155, 13);
            this.label2.Text = "उपयोग हुए  कुल बारदानों की संख्या : ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Location = new System.Drawing.Point(12, 36);
            this.groupBox2.Size = new System.Drawing.Size(850, 170);
            this.groupBox2.Text = "उपयोग हुए बारदानों का विवरण : ";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(13, 13);
            this.groupBox5.Size = new System.Drawing.Size(416, 155);
            this.groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 60%:";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(435, 13);
            this.groupBox1.Size = new System.Drawing.Size(415, 152);
            this.groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या  40% :";
            // 
            // txtOldBags
            // 
            this.txtOldBags.Location = new System.Drawing.Point(682, 12);
            this.txtOldBags.ReadOnly = true;
            this.txtOldBags.Size = new System.Drawing.Size(69, 23);
            this.txtOldBags.Text = "0";
            this.txtOldBags.Visible = false;
            this.txtOldBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBagOld_KeyPress);
            // 
            // txtNewBags
            // 
            this.txtNewBags.Enabled = false;
            this.txtNewBags.Location = new System.Drawing.Point(437, 14);
            this.txtNewBags.ReadOnly = true;
            this.txtNewBags.Size = new System.Drawing.Size(69, 23);
            this.txtNewBags.Text = "0";
            // 
            // txtjutePrev3
            // 
            this.txtjutePrev3.Location = new System.Drawing.Point(22, 596);
            this.txtjutePrev3.MaxLength = 7;
            this.txtjutePrev3.Size = new System.Drawing.Size(48, 20);
            this.txtjutePrev3.Text = "0";
            this.txtjutePrev3.Visible = false;
            this.txtjutePrev3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtjutePrev3_KeyPress);
            this.txtjutePrev3.Leave += new System.EventHandler(this.txtjutePrev3_Leave);
            // 
            // txtJutePrev2
            // 
            this.txtJutePrev2.Location = new System.Drawing.Point(22, 595);
            this.txtJutePrev2.MaxLength = 7;
            this.txtJutePrev2.Size = new System.Drawing.Size(48, 20);
            this.txtJutePrev2.Text = "0";
            this.txtJutePrev2.Visible = false;
            this.txtJutePrev2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJutePrev2_KeyPress);
            this.txtJutePrev2.Leave += new System.EventHandler(this.txtJutePrev2_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 598);
            this.label16.Size = new System.Drawing.Size(45, 15);
            this.label16.Text = "16-17 :";
            this.label16.Visible = false;
            // 
            // txtJute1617
            // 
            this.txtJute1617.Location = new System.Drawing.Point(12, 598);
            this.txtJute1617.MaxLength = 7;
            this.txtJute1617.Size = new System.Drawing.Size(48, 20);
            this.txtJute1617.Text = "0";
            this.txtJute1617.Visible = false;
            this.txtJute1617.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJute1617_KeyPress);
            this.txtJute1617.Leave += new System.EventHandler(this.txtJute1617_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 598);
            this.label3.Size = new System.Drawing.Size(45, 15);
            this.label3.Text = "15-16 :";
            this.label3.Visible = false;
            // 
            // txtJute1516
            // 
            this.txtJute1516.Location = new System.Drawing.Point(12, 598);
            this.txtJute1516.MaxLength = 7;
            this.txtJute1516.Size = new System.Drawing.Size(48, 20);
            this.txtJute1516.Text = "0";
            this.txtJute1516.Visible = false;
            this.txtJute1516.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJute1516_KeyPress);
            this.txtJute1516.Leave += new System.EventHandler(this.txtJute1516_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(-1, 652);
            this.label13.Size = new System.Drawing.Size(45, 15);
            this.label13.Text = "13-14 :";
            this.label13.Visible = false;
            // 
            // txtHDPENew
            // 
            this.txtHDPENew.Location = new System.Drawing.Point(22, 602);
            this.txtHDPENew.MaxLength = 7;
            this.txtHDPENew.Size = new System.Drawing.Size(50, 20);
            this.txtHDPENew.Text = "0";
            this.txtHDPENew.Visible = false;
            this.txtHDPENew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHDPENew_KeyPress);
            this.txtHDPENew.Leave += new System.EventHandler(this.txtHDPENew_Leave);
            // 
            // txtHDPEBags
            // 
            this.txtHDPEBags.Location = new System.Drawing.Point(28, 600);
            this.txtHDPEBags.MaxLength = 7;
            this.txtHDPEBags.Size = new System.Drawing.Size(48, 23);
            this.txtHDPEBags.Text = "0";
            this.txtHDPEBags.Visible = false;
            this.txtHDPEBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHDPEBags_KeyPress);
            this.txtHDPEBags.Leave += new System.EventHandler(this.txtHDPEBags_Leave);
            // 
            // txtPDSBags
            // 
            this.txtPDSBags.Location = new System.Drawing.Point(6, 605);
            this.txtPDSBags.MaxLength = 7;
            this.txtPDSBags.Size = new System.Drawing.Size(48, 23);
            this.txtPDSBags.Text = "0";
            this.txtPDSBags.Visible = false;
            this.txtPDSBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPDSBags_KeyPress);
            this.txtPDSBags.Leave += new System.EventHandler(this.txtPDSBags_Leave);
            // 
            // txtJUTEOLDBags
            // 
            this.txtJUTEOLDBags.Location = new System.Drawing.Point(8, 603);
            this.txtJUTEOLDBags.MaxLength = 7;
            this.txtJUTEOLDBags.Size = new System.Drawing.Size(48, 23);
            this.txtJUTEOLDBags.Text = "0";
            this.txtJUTEOLDBags.Visible = false;
            this.txtJUTEOLDBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJUTEOLDBags_KeyPress);
            this.txtJUTEOLDBags.Leave += new System.EventHandler(this.txtJUTEOLDBags_Leave);
            // 
            // lblJUTEOLD
            // 
            this.lblJUTEOLD.AutoSize = true;
            this.lblJUTEOLD.Location = new System.Drawing.Point(5, 613);
            this.lblJUTEOLD.Size = new System.Drawing.Size(91, 13);
            this.lblJUTEOLD.Text = "मिलर एक भर्ती जूट:";
            this.lblJUTEOLD.Visible = false;
            // 
            // txtJute1314
            // 
            this.txtJute1314.Location = new System.Drawing.Point(22, 605);
            this.txtJute1314.MaxLength = 7;
            this.txtJute1314.Size = new System.Drawing.Size(48, 20);
            this.txtJute1314.Text = "0";
            this.txtJute1314.Visible = false;
            this.txtJute1314.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJute1314_KeyPress);
            this.txtJute1314.Leave += new System.EventHandler(this.txtJute1314_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(593, 819);
            this.label14.Size = new System.Drawing.Size(40, 13);
            this.label14.Text = "14-15 :";
            this.label14.Visible = false;
            // 
            // txtJute1415
            // 
            this.txtJute1415.Location = new System.Drawing.Point(688, 812);
            this.txtJute1415.MaxLength = 7;
            this.txtJute1415.Size = new System.Drawing.Size(48, 20);
            this.txtJute1415.Text = "0";
            this.txtJute1415.Visible = false;
            this.txtJute1415.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJute1415_KeyPress);
            this.txtJute1415.Leave += new System.EventHandler(this.txtJute1415_Leave);
            // 
            // txtJute1213
            // 
            this.txtJute1213.Location = new System.Drawing.Point(8, 655);
            this.txtJute1213.MaxLength = 7;
            this.txtJute1213.Size = new System.Drawing.Size(48, 20);
            this.txtJute1213.Text = "0";
            this.txtJute1213.Visible = false;
            this.txtJute1213.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJute1213_KeyPress);
            this.txtJute1213.Leave += new System.EventHandler(this.txtJute1213_Leave);
            // 
            // lblJUTE
            // 
            this.lblJUTE.AutoSize = true;
            this.lblJUTE.Location = new System.Drawing.Point(5, 641);
            this.lblJUTE.Size = new System.Drawing.Size(45, 15);
            this.lblJUTE.Text = "12-13 :";
            this.lblJUTE.Visible = false;
            // 
            // txtJUTEBags
            // 
            this.txtJUTEBags.Location = new System.Drawing.Point(2, 659);
            this.txtJUTEBags.MaxLength = 7;
            this.txtJUTEBags.Size = new System.Drawing.Size(48, 20);
            this.txtJUTEBags.Text = "0";
            this.txtJUTEBags.Visible = false;
            this.txtJUTEBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJUTEBags_KeyPress);
            this.txtJUTEBags.Leave += new System.EventHandler(this.txtJUTEBags_Leave);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdSixteenTruckTyre);
            this.groupBox3.Controls.Add(this.rdSixTyreTruck);
            this.groupBox3.Controls.Add(this.rdFourTyreTruck);
            this.groupBox3.Controls.Add(this.rdFourteenTruckTyre);
            this.groupBox3.Controls.Add(this.rdTweleveTruckTyre);
            this.groupBox3.Controls.Add(this.rdTenTruckTyre);
            this.groupBox3.Location = new System.Drawing.Point(107, 639);
            this.groupBox3.Size = new System.Drawing.Size(695, 42);
            this.groupBox3.Text = "ट्रक का प्रकार";
            // 
            // rdSixteenTruckTyre
            // 
            this.rdSixteenTruckTyre.Location = new System.Drawing.Point(581, 19);
            this.rdSixteenTruckTyre.Size = new System.Drawing.Size(82, 17);
            this.rdSixteenTruckTyre.Text = "16 टायर ट्रक";
            // 
            // rdSixTyreTruck
            // 
            this.rdSixTyreTruck.Location = new System.Drawing.Point(101, 19);
            this.rdSixTyreTruck.Size = new System.Drawing.Size(109, 17);
            this.rdSixTyreTruck.Text = "6 टायर ट्रक (ट्रेक्टर)";
            // 
            // rdFourTyreTruck
            // 
            this.rdFourTyreTruck.Location = new System.Drawing.Point(14, 19);
            this.rdFourTyreTruck.Size = new System.Drawing.Size(76, 17);
            this.rdFourTyreTruck.Text = "4 टायर ट्रक";
            this.rdFourTyreTruck.Visible = false;
            // 
            // rdFourteenTruckTyre
            // 
            this.rdFourteenTruckTyre.Location = new System.Drawing.Point(473, 19);
            this.rdFourteenTruckTyre.Size = new System.Drawing.Size(82, 17);
            this.rdFourteenTruckTyre.Text = "14 टायर ट्रक";
            // 
            // rdTweleveTruckTyre
            // 
            this.rdTweleveTruckTyre.Location = new System.Drawing.Point(359, 19);
            this.rdTweleveTruckTyre.Size = new System.Drawing.Size(82, 17);
            this.rdTweleveTruckTyre.Text = "12 टायर ट्रक";
            // 
            // rdTenTruckTyre
            // 
            this.rdTenTruckTyre.Location = new System.Drawing.Point(241, 19);
            this.rdTenTruckTyre.Size = new System.Drawing.Size(82, 17);
            this.rdTenTruckTyre.Text = "10 टायर ट्रक";
            // 
            // lblNoteBankScroll
            // 
            this.lblNoteBankScroll.AutoSize = true;
            this.lblNoteBankScroll.Location = new System.Drawing.Point(111, 825);
            this.lblNoteBankScroll.Size = new System.Drawing.Size(356, 13);
            this.lblNoteBankScroll.Text = "अत: सुरक्षित करने से पहले सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(81, 809);
            this.lblNote.Size = new System.Drawing.Size(456, 13);
            this.lblNote.Text = "नोट : जारी सुरक्षित करने के पश्चात उसमे किसी भी प्रकार का संशोधन/निरस्त नहीं किया" + " जा सकता । ";
            // 
            // linkRpt
            // 
            this.linkRpt.Location = new System.Drawing.Point(673, 21);
            this.linkRpt.Size = new System.Drawing.Size(168, 17);
            this.linkRpt.Text = "ट्रांसपोर्टर डिलिवरी आर्डर रिपोर्ट";
            this.linkRpt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRpt_LinkClicked);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 849);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtHDPENew);
            this.Controls.Add(this.txtJute1314);
            this.Controls.Add(this.txtjutePrev3);
            this.Controls.Add(this.txtJute1213);
            this.Controls.Add(this.txtJutePrev2);
            this.Controls.Add(this.txtJuteMillBags);
            this.Controls.Add(this.txtHDPEBags);
            this.Controls.Add(this.txtPDSBags);
            this.Controls.Add(this.txtJute1516);
            this.Controls.Add(this.txtJute1617);
            this.Controls.Add(this.txtJUTEBags);
            this.Controls.Add(this.txtJUTEOLDBags);
            this.Controls.Add(this.linkRpt);
            this.Controls.Add(this.txtIssueNo);
            this.Controls.Add(this.lblJUTEOLD);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblNoteBankScroll);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblJUTE);
            this.Controls.Add(this.txtJute1415);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBoxGunnyBags);
            this.Controls.Add(this.groupBoxIssuedPaddyDetails);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBoxTransportDetails);
            this.Controls.Add(this.groupBoxIssuingPaddyDetails);
            this.Controls.Add(this.groupBoxDOMillDetails);
            this.Controls.Add(this.groupBoxIssueNo);
            this.Controls.Add(this.lblHeading);
            this.Name = "NewIssueToSKCopy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "संग्रहण केन्द्र को धान प्रदान करना";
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
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
