namespace SocietyModule
{
    partial class PaddynChequesRecvdByFarmer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxSelection = new System.Windows.Forms.GroupBox();
            this.txtAdhiyaRakba = new System.Windows.Forms.TextBox();
            this.lblAdhiyaRakba = new System.Windows.Forms.Label();
            this.txtFHName = new System.Windows.Forms.TextBox();
            this.lblFHName = new System.Windows.Forms.Label();
            this.txtGender = new System.Windows.Forms.TextBox();
            this.txtKulRakba = new System.Windows.Forms.TextBox();
            this.txtDhaanRakba = new System.Windows.Forms.TextBox();
            this.lblDhaanRakba = new System.Windows.Forms.Label();
            this.lblKulRakba = new System.Windows.Forms.Label();
            this.lblGender = new System.Windows.Forms.Label();
            this.cmbVillageName = new System.Windows.Forms.ComboBox();
            this.lblVillageName = new System.Windows.Forms.Label();
            this.lblFarmerCode = new System.Windows.Forms.Label();
            this.txtFarmerName = new System.Windows.Forms.TextBox();
            this.cmbFarmerCode = new System.Windows.Forms.ComboBox();
            this.lblFarmerName = new System.Windows.Forms.Label();
            this.groupBoxDetails = new System.Windows.Forms.GroupBox();
            this.tabControlDetails = new System.Windows.Forms.TabControl();
            this.tabPageROP = new System.Windows.Forms.TabPage();
            this.groupBoxReceiptDetails = new System.Windows.Forms.GroupBox();
            this.groupBoxReceiptSum = new System.Windows.Forms.GroupBox();
            this.txtSumNetPayment = new System.Windows.Forms.TextBox();
            this.lblSumNetPayment = new System.Windows.Forms.Label();
            this.txtSumAmtAgnstCredit = new System.Windows.Forms.TextBox();
            this.txtSumTotalAmt = new System.Windows.Forms.TextBox();
            this.lblSumAmtAgnstCredit = new System.Windows.Forms.Label();
            this.lblSumTotalAmt = new System.Windows.Forms.Label();
            this.txtSumSarnaRs = new System.Windows.Forms.TextBox();
            this.lblSumSarnaRs = new System.Windows.Forms.Label();
            this.txtSumPatlaRs = new System.Windows.Forms.TextBox();
            this.txtSumMotaRs = new System.Windows.Forms.TextBox();
            this.lblSumPatlaRs = new System.Windows.Forms.Label();
            this.lblSumMotaRs = new System.Windows.Forms.Label();
            this.txtSumSarnaW = new System.Windows.Forms.TextBox();
            this.lblSumSarnaW = new System.Windows.Forms.Label();
            this.txtSumPatlaW = new System.Windows.Forms.TextBox();
            this.txtSumMotaW = new System.Windows.Forms.TextBox();
            this.lblSumPatlaW = new System.Windows.Forms.Label();
            this.lblSumMotaW = new System.Windows.Forms.Label();
            this.dataGridROP = new System.Windows.Forms.DataGridView();
            this.tabPageCheque = new System.Windows.Forms.TabPage();
            this.groupBoxChequeRecvdDetails = new System.Windows.Forms.GroupBox();
            this.dataGridCheque = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBoxSelection.SuspendLayout();
            this.groupBoxDetails.SuspendLayout();
            this.tabControlDetails.SuspendLayout();
            this.tabPageROP.SuspendLayout();
            this.groupBoxReceiptDetails.SuspendLayout();
            this.groupBoxReceiptSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridROP)).BeginInit();
            this.tabPageCheque.SuspendLayout();
            this.groupBoxChequeRecvdDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCheque)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.ForeColor = System.Drawing.Color.Blue;
            this.lblHeading.Location = new System.Drawing.Point(183, 9);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(506, 24);
            this.lblHeading.TabIndex = 7;
            this.lblHeading.Text = "किसान से धान की प्राप्ति एवं किसान को प्रदाय ऑनलाइन भुगतान की जानकारी ";
            // 
            // groupBoxSelection
            // 
            this.groupBoxSelection.Controls.Add(this.txtAdhiyaRakba);
            this.groupBoxSelection.Controls.Add(this.lblAdhiyaRakba);
            this.groupBoxSelection.Controls.Add(this.txtFHName);
            this.groupBoxSelection.Controls.Add(this.lblFHName);
            this.groupBoxSelection.Controls.Add(this.txtGender);
            this.groupBoxSelection.Controls.Add(this.txtKulRakba);
            this.groupBoxSelection.Controls.Add(this.txtDhaanRakba);
            this.groupBoxSelection.Controls.Add(this.lblDhaanRakba);
            this.groupBoxSelection.Controls.Add(this.lblKulRakba);
            this.groupBoxSelection.Controls.Add(this.lblGender);
            this.groupBoxSelection.Controls.Add(this.cmbVillageName);
            this.groupBoxSelection.Controls.Add(this.lblVillageName);
            this.groupBoxSelection.Controls.Add(this.lblFarmerCode);
            this.groupBoxSelection.Controls.Add(this.txtFarmerName);
            this.groupBoxSelection.Controls.Add(this.cmbFarmerCode);
            this.groupBoxSelection.Controls.Add(this.lblFarmerName);
            this.groupBoxSelection.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxSelection.Location = new System.Drawing.Point(32, 58);
            this.groupBoxSelection.Name = "groupBoxSelection";
            this.groupBoxSelection.Size = new System.Drawing.Size(806, 132);
            this.groupBoxSelection.TabIndex = 20;
            this.groupBoxSelection.TabStop = false;
            // 
            // txtAdhiyaRakba
            // 
            this.txtAdhiyaRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdhiyaRakba.Location = new System.Drawing.Point(689, 97);
            this.txtAdhiyaRakba.Name = "txtAdhiyaRakba";
            this.txtAdhiyaRakba.ReadOnly = true;
            this.txtAdhiyaRakba.Size = new System.Drawing.Size(81, 23);
            this.txtAdhiyaRakba.TabIndex = 39;
            this.txtAdhiyaRakba.TabStop = false;
            // 
            // lblAdhiyaRakba
            // 
            this.lblAdhiyaRakba.AutoSize = true;
            this.lblAdhiyaRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAdhiyaRakba.Location = new System.Drawing.Point(587, 101);
            this.lblAdhiyaRakba.Name = "lblAdhiyaRakba";
            this.lblAdhiyaRakba.Size = new System.Drawing.Size(93, 17);
            this.lblAdhiyaRakba.TabIndex = 38;
            this.lblAdhiyaRakba.Text = "अधिया का रकबा : ";
            // 
            // txtFHName
            // 
            this.txtFHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFHName.Location = new System.Drawing.Point(516, 61);
            this.txtFHName.Name = "txtFHName";
            this.txtFHName.ReadOnly = true;
            this.txtFHName.Size = new System.Drawing.Size(254, 23);
            this.txtFHName.TabIndex = 37;
            this.txtFHName.TabStop = false;
            // 
            // lblFHName
            // 
            this.lblFHName.AutoSize = true;
            this.lblFHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFHName.Location = new System.Drawing.Point(413, 62);
            this.lblFHName.Name = "lblFHName";
            this.lblFHName.Size = new System.Drawing.Size(93, 17);
            this.lblFHName.TabIndex = 36;
            this.lblFHName.Text = "पिता/पति का नाम :";
            // 
            // txtGender
            // 
            this.txtGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGender.Location = new System.Drawing.Point(135, 97);
            this.txtGender.Name = "txtGender";
            this.txtGender.ReadOnly = true;
            this.txtGender.Size = new System.Drawing.Size(90, 23);
            this.txtGender.TabIndex = 35;
            this.txtGender.TabStop = false;
            // 
            // txtKulRakba
            // 
            this.txtKulRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKulRakba.Location = new System.Drawing.Point(276, 98);
            this.txtKulRakba.Name = "txtKulRakba";
            this.txtKulRakba.ReadOnly = true;
            this.txtKulRakba.Size = new System.Drawing.Size(100, 23);
            this.txtKulRakba.TabIndex = 34;
            this.txtKulRakba.TabStop = false;
            this.txtKulRakba.Visible = false;
            // 
            // txtDhaanRakba
            // 
            this.txtDhaanRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDhaanRakba.Location = new System.Drawing.Point(486, 97);
            this.txtDhaanRakba.Name = "txtDhaanRakba";
            this.txtDhaanRakba.ReadOnly = true;
            this.txtDhaanRakba.Size = new System.Drawing.Size(71, 23);
            this.txtDhaanRakba.TabIndex = 33;
            this.txtDhaanRakba.TabStop = false;
            // 
            // lblDhaanRakba
            // 
            this.lblDhaanRakba.AutoSize = true;
            this.lblDhaanRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDhaanRakba.Location = new System.Drawing.Point(396, 101);
            this.lblDhaanRakba.Name = "lblDhaanRakba";
            this.lblDhaanRakba.Size = new System.Drawing.Size(80, 17);
            this.lblDhaanRakba.TabIndex = 32;
            this.lblDhaanRakba.Text = "धान का रकबा : ";
            // 
            // lblKulRakba
            // 
            this.lblKulRakba.AutoSize = true;
            this.lblKulRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKulRakba.Location = new System.Drawing.Point(212, 101);
            this.lblKulRakba.Name = "lblKulRakba";
            this.lblKulRakba.Size = new System.Drawing.Size(65, 17);
            this.lblKulRakba.TabIndex = 31;
            this.lblKulRakba.Text = "कुल रकबा : ";
            this.lblKulRakba.Visible = false;
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGender.Location = new System.Drawing.Point(77, 101);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(36, 17);
            this.lblGender.TabIndex = 30;
            this.lblGender.Text = "लिंग : ";
            // 
            // cmbVillageName
            // 
            this.cmbVillageName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVillageName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVillageName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbVillageName.FormattingEnabled = true;
            this.cmbVillageName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbVillageName.Location = new System.Drawing.Point(135, 19);
            this.cmbVillageName.Name = "cmbVillageName";
            this.cmbVillageName.Size = new System.Drawing.Size(232, 28);
            this.cmbVillageName.TabIndex = 0;
            this.cmbVillageName.SelectionChangeCommitted += new System.EventHandler(this.cmbVillageName_SelectionChangeCommitted);
            // 
            // lblVillageName
            // 
            this.lblVillageName.AutoSize = true;
            this.lblVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVillageName.Location = new System.Drawing.Point(44, 25);
            this.lblVillageName.Name = "lblVillageName";
            this.lblVillageName.Size = new System.Drawing.Size(68, 17);
            this.lblVillageName.TabIndex = 29;
            this.lblVillageName.Text = "गॉव का नाम :";
            // 
            // lblFarmerCode
            // 
            this.lblFarmerCode.AutoSize = true;
            this.lblFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerCode.Location = new System.Drawing.Point(437, 25);
            this.lblFarmerCode.Name = "lblFarmerCode";
            this.lblFarmerCode.Size = new System.Drawing.Size(71, 17);
            this.lblFarmerCode.TabIndex = 25;
            this.lblFarmerCode.Text = "किसान कोड :";
            // 
            // txtFarmerName
            // 
            this.txtFarmerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFarmerName.Location = new System.Drawing.Point(135, 60);
            this.txtFarmerName.Name = "txtFarmerName";
            this.txtFarmerName.ReadOnly = true;
            this.txtFarmerName.Size = new System.Drawing.Size(254, 23);
            this.txtFarmerName.TabIndex = 24;
            this.txtFarmerName.TabStop = false;
            // 
            // cmbFarmerCode
            // 
            this.cmbFarmerCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFarmerCode.FormattingEnabled = true;
            this.cmbFarmerCode.Location = new System.Drawing.Point(542, 19);
            this.cmbFarmerCode.Name = "cmbFarmerCode";
            this.cmbFarmerCode.Size = new System.Drawing.Size(194, 28);
            this.cmbFarmerCode.TabIndex = 20;
            this.cmbFarmerCode.SelectionChangeCommitted += new System.EventHandler(this.cmbFarmerCode_SelectionChangeCommitted);
            // 
            // lblFarmerName
            // 
            this.lblFarmerName.AutoSize = true;
            this.lblFarmerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerName.Location = new System.Drawing.Point(32, 61);
            this.lblFarmerName.Name = "lblFarmerName";
            this.lblFarmerName.Size = new System.Drawing.Size(83, 17);
            this.lblFarmerName.TabIndex = 1;
            this.lblFarmerName.Text = "किसान का नाम :";
            // 
            // groupBoxDetails
            // 
            this.groupBoxDetails.Controls.Add(this.tabControlDetails);
            this.groupBoxDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.groupBoxDetails.Location = new System.Drawing.Point(32, 194);
            this.groupBoxDetails.Name = "groupBoxDetails";
            this.groupBoxDetails.Size = new System.Drawing.Size(810, 344);
            this.groupBoxDetails.TabIndex = 21;
            this.groupBoxDetails.TabStop = false;
            this.groupBoxDetails.Text = "किसान से धान प्राप्ति एवं ऑनलाइन भुगतान का विवरण";
            // 
            // tabControlDetails
            // 
            this.tabControlDetails.Controls.Add(this.tabPageROP);
            this.tabControlDetails.Controls.Add(this.tabPageCheque);
            this.tabControlDetails.Location = new System.Drawing.Point(6, 19);
            this.tabControlDetails.Name = "tabControlDetails";
            this.tabControlDetails.SelectedIndex = 0;
            this.tabControlDetails.Size = new System.Drawing.Size(792, 319);
            this.tabControlDetails.TabIndex = 0;
            // 
            // tabPageROP
            // 
            this.tabPageROP.Controls.Add(this.groupBoxReceiptDetails);
            this.tabPageROP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageROP.Location = new System.Drawing.Point(4, 22);
            this.tabPageROP.Name = "tabPageROP";
            this.tabPageROP.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageROP.Size = new System.Drawing.Size(784, 293);
            this.tabPageROP.TabIndex = 0;
            this.tabPageROP.Text = "प्राप्ति ";
            this.tabPageROP.UseVisualStyleBackColor = true;
            // 
            // groupBoxReceiptDetails
            // 
            this.groupBoxReceiptDetails.Controls.Add(this.groupBoxReceiptSum);
            this.groupBoxReceiptDetails.Controls.Add(this.dataGridROP);
            this.groupBoxReceiptDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBoxReceiptDetails.Location = new System.Drawing.Point(6, 6);
            this.groupBoxReceiptDetails.Name = "groupBoxReceiptDetails";
            this.groupBoxReceiptDetails.Size = new System.Drawing.Size(772, 281);
            this.groupBoxReceiptDetails.TabIndex = 2;
            this.groupBoxReceiptDetails.TabStop = false;
            // 
            // groupBoxReceiptSum
            // 
            this.groupBoxReceiptSum.Controls.Add(this.txtSumNetPayment);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumNetPayment);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumAmtAgnstCredit);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumTotalAmt);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumAmtAgnstCredit);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumTotalAmt);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumSarnaRs);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumSarnaRs);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumPatlaRs);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumMotaRs);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumPatlaRs);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumMotaRs);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumSarnaW);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumSarnaW);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumPatlaW);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumMotaW);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumPatlaW);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumMotaW);
            this.groupBoxReceiptSum.Location = new System.Drawing.Point(4, 174);
            this.groupBoxReceiptSum.Name = "groupBoxReceiptSum";
            this.groupBoxReceiptSum.Size = new System.Drawing.Size(768, 99);
            this.groupBoxReceiptSum.TabIndex = 3;
            this.groupBoxReceiptSum.TabStop = false;
            this.groupBoxReceiptSum.Text = "कुल योग (धान क्विं. में, राशि रुपयों में) ";
            // 
            // txtSumNetPayment
            // 
            this.txtSumNetPayment.Location = new System.Drawing.Point(627, 71);
            this.txtSumNetPayment.Name = "txtSumNetPayment";
            this.txtSumNetPayment.ReadOnly = true;
            this.txtSumNetPayment.Size = new System.Drawing.Size(113, 23);
            this.txtSumNetPayment.TabIndex = 21;
            // 
            // lblSumNetPayment
            // 
            this.lblSumNetPayment.AutoSize = true;
            this.lblSumNetPayment.ForeColor = System.Drawing.Color.Blue;
            this.lblSumNetPayment.Location = new System.Drawing.Point(539, 73);
            this.lblSumNetPayment.Name = "lblSumNetPayment";
            this.lblSumNetPayment.Size = new System.Drawing.Size(68, 17);
            this.lblSumNetPayment.TabIndex = 20;
            this.lblSumNetPayment.Text = "प्राप्त राशि :   ";
            // 
            // txtSumAmtAgnstCredit
            // 
            this.txtSumAmtAgnstCredit.Location = new System.Drawing.Point(627, 46);
            this.txtSumAmtAgnstCredit.Name = "txtSumAmtAgnstCredit";
            this.txtSumAmtAgnstCredit.ReadOnly = true;
            this.txtSumAmtAgnstCredit.Size = new System.Drawing.Size(113, 23);
            this.txtSumAmtAgnstCredit.TabIndex = 19;
            // 
            // txtSumTotalAmt
            // 
            this.txtSumTotalAmt.Location = new System.Drawing.Point(627, 21);
            this.txtSumTotalAmt.Name = "txtSumTotalAmt";
            this.txtSumTotalAmt.ReadOnly = true;
            this.txtSumTotalAmt.Size = new System.Drawing.Size(113, 23);
            this.txtSumTotalAmt.TabIndex = 18;
            // 
            // lblSumAmtAgnstCredit
            // 
            this.lblSumAmtAgnstCredit.AutoSize = true;
            this.lblSumAmtAgnstCredit.ForeColor = System.Drawing.Color.Blue;
            this.lblSumAmtAgnstCredit.Location = new System.Drawing.Point(516, 47);
            this.lblSumAmtAgnstCredit.Name = "lblSumAmtAgnstCredit";
            this.lblSumAmtAgnstCredit.Size = new System.Drawing.Size(114, 17);
            this.lblSumAmtAgnstCredit.TabIndex = 17;
            this.lblSumAmtAgnstCredit.Text = "ऋण वसूली की राशि :   ";
            // 
            // lblSumTotalAmt
            // 
            this.lblSumTotalAmt.AutoSize = true;
            this.lblSumTotalAmt.ForeColor = System.Drawing.Color.Blue;
            this.lblSumTotalAmt.Location = new System.Drawing.Point(536, 23);
            this.lblSumTotalAmt.Name = "lblSumTotalAmt";
            this.lblSumTotalAmt.Size = new System.Drawing.Size(66, 17);
            this.lblSumTotalAmt.TabIndex = 16;
            this.lblSumTotalAmt.Text = "कुल राशि :   ";
            // 
            // txtSumSarnaRs
            // 
            this.txtSumSarnaRs.Location = new System.Drawing.Point(373, 71);
            this.txtSumSarnaRs.Name = "txtSumSarnaRs";
            this.txtSumSarnaRs.ReadOnly = true;
            this.txtSumSarnaRs.Size = new System.Drawing.Size(113, 23);
            this.txtSumSarnaRs.TabIndex = 15;
            // 
            // lblSumSarnaRs
            // 
            this.lblSumSarnaRs.AutoSize = true;
            this.lblSumSarnaRs.ForeColor = System.Drawing.Color.Blue;
            this.lblSumSarnaRs.Location = new System.Drawing.Point(277, 73);
            this.lblSumSarnaRs.Name = "lblSumSarnaRs";
            this.lblSumSarnaRs.Size = new System.Drawing.Size(93, 17);
            this.lblSumSarnaRs.TabIndex = 14;
            this.lblSumSarnaRs.Text = "राशि सरना धान :   ";
            // 
            // txtSumPatlaRs
            // 
            this.txtSumPatlaRs.Location = new System.Drawing.Point(373, 46);
            this.txtSumPatlaRs.Name = "txtSumPatlaRs";
            this.txtSumPatlaRs.ReadOnly = true;
            this.txtSumPatlaRs.Size = new System.Drawing.Size(113, 23);
            this.txtSumPatlaRs.TabIndex = 13;
            // 
            // txtSumMotaRs
            // 
            this.txtSumMotaRs.Location = new System.Drawing.Point(373, 21);
            this.txtSumMotaRs.Name = "txtSumMotaRs";
            this.txtSumMotaRs.ReadOnly = true;
            this.txtSumMotaRs.Size = new System.Drawing.Size(113, 23);
            this.txtSumMotaRs.TabIndex = 12;
            // 
            // lblSumPatlaRs
            // 
            this.lblSumPatlaRs.AutoSize = true;
            this.lblSumPatlaRs.ForeColor = System.Drawing.Color.Blue;
            this.lblSumPatlaRs.Location = new System.Drawing.Point(277, 47);
            this.lblSumPatlaRs.Name = "lblSumPatlaRs";
            this.lblSumPatlaRs.Size = new System.Drawing.Size(91, 17);
            this.lblSumPatlaRs.TabIndex = 11;
            this.lblSumPatlaRs.Text = "राशि पतला धान :  ";
            // 
            // lblSumMotaRs
            // 
            this.lblSumMotaRs.AutoSize = true;
            this.lblSumMotaRs.ForeColor = System.Drawing.Color.Blue;
            this.lblSumMotaRs.Location = new System.Drawing.Point(278, 23);
            this.lblSumMotaRs.Name = "lblSumMotaRs";
            this.lblSumMotaRs.Size = new System.Drawing.Size(89, 17);
            this.lblSumMotaRs.TabIndex = 10;
            this.lblSumMotaRs.Text = "राशि मोटा धान :   ";
            // 
            // txtSumSarnaW
            // 
            this.txtSumSarnaW.Location = new System.Drawing.Point(124, 71);
            this.txtSumSarnaW.Name = "txtSumSarnaW";
            this.txtSumSarnaW.ReadOnly = true;
            this.txtSumSarnaW.Size = new System.Drawing.Size(113, 23);
            this.txtSumSarnaW.TabIndex = 9;
            // 
            // lblSumSarnaW
            // 
            this.lblSumSarnaW.AutoSize = true;
            this.lblSumSarnaW.ForeColor = System.Drawing.Color.Blue;
            this.lblSumSarnaW.Location = new System.Drawing.Point(36, 73);
            this.lblSumSarnaW.Name = "lblSumSarnaW";
            this.lblSumSarnaW.Size = new System.Drawing.Size(69, 17);
            this.lblSumSarnaW.TabIndex = 8;
            this.lblSumSarnaW.Text = "धान सरना :   ";
            // 
            // txtSumPatlaW
            // 
            this.txtSumPatlaW.Location = new System.Drawing.Point(124, 46);
            this.txtSumPatlaW.Name = "txtSumPatlaW";
            this.txtSumPatlaW.ReadOnly = true;
            this.txtSumPatlaW.Size = new System.Drawing.Size(113, 23);
            this.txtSumPatlaW.TabIndex = 5;
            // 
            // txtSumMotaW
            // 
            this.txtSumMotaW.Location = new System.Drawing.Point(124, 21);
            this.txtSumMotaW.Name = "txtSumMotaW";
            this.txtSumMotaW.ReadOnly = true;
            this.txtSumMotaW.Size = new System.Drawing.Size(113, 23);
            this.txtSumMotaW.TabIndex = 4;
            // 
            // lblSumPatlaW
            // 
            this.lblSumPatlaW.AutoSize = true;
            this.lblSumPatlaW.ForeColor = System.Drawing.Color.Blue;
            this.lblSumPatlaW.Location = new System.Drawing.Point(33, 47);
            this.lblSumPatlaW.Name = "lblSumPatlaW";
            this.lblSumPatlaW.Size = new System.Drawing.Size(70, 17);
            this.lblSumPatlaW.TabIndex = 2;
            this.lblSumPatlaW.Text = "धान पतला :   ";
            // 
            // lblSumMotaW
            // 
            this.lblSumMotaW.AutoSize = true;
            this.lblSumMotaW.ForeColor = System.Drawing.Color.Blue;
            this.lblSumMotaW.Location = new System.Drawing.Point(33, 23);
            this.lblSumMotaW.Name = "lblSumMotaW";
            this.lblSumMotaW.Size = new System.Drawing.Size(65, 17);
            this.lblSumMotaW.TabIndex = 0;
            this.lblSumMotaW.Text = "धान मोटा :   ";
            // 
            // dataGridROP
            // 
            this.dataGridROP.AllowUserToAddRows = false;
            this.dataGridROP.AllowUserToDeleteRows = false;
            this.dataGridROP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridROP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridROP.Location = new System.Drawing.Point(6, 14);
            this.dataGridROP.Name = "dataGridROP";
            this.dataGridROP.ReadOnly = true;
            this.dataGridROP.Size = new System.Drawing.Size(759, 154);
            this.dataGridROP.TabIndex = 0;
            // 
            // tabPageCheque
            // 
            this.tabPageCheque.Controls.Add(this.groupBoxChequeRecvdDetails);
            this.tabPageCheque.Location = new System.Drawing.Point(4, 22);
            this.tabPageCheque.Name = "tabPageCheque";
            this.tabPageCheque.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCheque.Size = new System.Drawing.Size(784, 293);
            this.tabPageCheque.TabIndex = 1;
            this.tabPageCheque.Text = "धान प्राप्ति चेक ";
            this.tabPageCheque.UseVisualStyleBackColor = true;
            // 
            // groupBoxChequeRecvdDetails
            // 
            this.groupBoxChequeRecvdDetails.Controls.Add(this.dataGridCheque);
            this.groupBoxChequeRecvdDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxChequeRecvdDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBoxChequeRecvdDetails.Location = new System.Drawing.Point(6, 6);
            this.groupBoxChequeRecvdDetails.Name = "groupBoxChequeRecvdDetails";
            this.groupBoxChequeRecvdDetails.Size = new System.Drawing.Size(768, 281);
            this.groupBoxChequeRecvdDetails.TabIndex = 2;
            this.groupBoxChequeRecvdDetails.TabStop = false;
            // 
            // dataGridCheque
            // 
            this.dataGridCheque.AllowUserToAddRows = false;
            this.dataGridCheque.AllowUserToDeleteRows = false;
            this.dataGridCheque.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridCheque.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridCheque.Location = new System.Drawing.Point(6, 16);
            this.dataGridCheque.Name = "dataGridCheque";
            this.dataGridCheque.ReadOnly = true;
            this.dataGridCheque.Size = new System.Drawing.Size(753, 259);
            this.dataGridCheque.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Blue;
            this.btnClose.Location = new System.Drawing.Point(395, 544);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 34);
            this.btnClose.TabIndex = 22;
            this.btnClose.Text = "बंद करें ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PaddynChequesRecvdByFarmer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 590);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBoxDetails);
            this.Controls.Add(this.groupBoxSelection);
            this.Controls.Add(this.lblHeading);
            this.Name = "PaddynChequesRecvdByFarmer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.PaddynChequesRecvdByFarmer_Load);
            this.groupBoxSelection.ResumeLayout(false);
            this.groupBoxSelection.PerformLayout();
            this.groupBoxDetails.ResumeLayout(false);
            this.tabControlDetails.ResumeLayout(false);
            this.tabPageROP.ResumeLayout(false);
            this.groupBoxReceiptDetails.ResumeLayout(false);
            this.groupBoxReceiptSum.ResumeLayout(false);
            this.groupBoxReceiptSum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridROP)).EndInit();
            this.tabPageCheque.ResumeLayout(false);
            this.groupBoxChequeRecvdDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCheque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.GroupBox groupBoxSelection;
        private System.Windows.Forms.TextBox txtGender;
        private System.Windows.Forms.TextBox txtKulRakba;
        private System.Windows.Forms.TextBox txtDhaanRakba;
        private System.Windows.Forms.Label lblDhaanRakba;
        private System.Windows.Forms.Label lblKulRakba;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.ComboBox cmbVillageName;
        private System.Windows.Forms.Label lblVillageName;
        private System.Windows.Forms.Label lblFarmerCode;
        private System.Windows.Forms.TextBox txtFarmerName;
        private System.Windows.Forms.ComboBox cmbFarmerCode;
        private System.Windows.Forms.Label lblFarmerName;
        private System.Windows.Forms.TextBox txtFHName;
        private System.Windows.Forms.Label lblFHName;
        private System.Windows.Forms.GroupBox groupBoxDetails;
        private System.Windows.Forms.TabControl tabControlDetails;
        private System.Windows.Forms.TabPage tabPageROP;
        private System.Windows.Forms.TabPage tabPageCheque;
        private System.Windows.Forms.DataGridView dataGridROP;
        private System.Windows.Forms.DataGridView dataGridCheque;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBoxChequeRecvdDetails;
        private System.Windows.Forms.GroupBox groupBoxReceiptDetails;
        private System.Windows.Forms.GroupBox groupBoxReceiptSum;
        private System.Windows.Forms.TextBox txtSumPatlaW;
        private System.Windows.Forms.TextBox txtSumMotaW;
        private System.Windows.Forms.Label lblSumPatlaW;
        private System.Windows.Forms.Label lblSumMotaW;
        private System.Windows.Forms.TextBox txtSumNetPayment;
        private System.Windows.Forms.Label lblSumNetPayment;
        private System.Windows.Forms.TextBox txtSumAmtAgnstCredit;
        private System.Windows.Forms.TextBox txtSumTotalAmt;
        private System.Windows.Forms.Label lblSumAmtAgnstCredit;
        private System.Windows.Forms.Label lblSumTotalAmt;
        private System.Windows.Forms.TextBox txtSumSarnaRs;
        private System.Windows.Forms.Label lblSumSarnaRs;
        private System.Windows.Forms.TextBox txtSumPatlaRs;
        private System.Windows.Forms.TextBox txtSumMotaRs;
        private System.Windows.Forms.Label lblSumPatlaRs;
        private System.Windows.Forms.Label lblSumMotaRs;
        private System.Windows.Forms.TextBox txtSumSarnaW;
        private System.Windows.Forms.Label lblSumSarnaW;
        private System.Windows.Forms.TextBox txtAdhiyaRakba;
        private System.Windows.Forms.Label lblAdhiyaRakba;
    }
}
