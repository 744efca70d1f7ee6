namespace SocietyModule
{
    partial class BonusChequeFirstPaymentForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnPrintBonusCheque = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.groupBoxSelection = new System.Windows.Forms.GroupBox();
            this.txtAdhiyaRakba = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGender = new System.Windows.Forms.TextBox();
            this.txtKulRakba = new System.Windows.Forms.TextBox();
            this.txtDhaanRakba = new System.Windows.Forms.TextBox();
            this.lblDhaanRakba = new System.Windows.Forms.Label();
            this.lblKulRakba = new System.Windows.Forms.Label();
            this.lblGender = new System.Windows.Forms.Label();
            this.cmbVillageName = new System.Windows.Forms.ComboBox();
            this.lblVillageName = new System.Windows.Forms.Label();
            this.lblFarmerCode = new System.Windows.Forms.Label();
            this.txtFarmerCode = new System.Windows.Forms.TextBox();
            this.cmbFarmerFHName = new System.Windows.Forms.ComboBox();
            this.lblFarmerName = new System.Windows.Forms.Label();
            this.groupBoxFarmerReceipts = new System.Windows.Forms.GroupBox();
            this.dataGridFarmerRecptNums = new System.Windows.Forms.DataGridView();
            this.groupBoxTotalAmount = new System.Windows.Forms.GroupBox();
            this.txtBonus1stPay = new System.Windows.Forms.TextBox();
            this.lblFirstPaymentAmount = new System.Windows.Forms.Label();
            this.txtPaddyQty = new System.Windows.Forms.TextBox();
            this.lblTotalQty = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBoxButtons.SuspendLayout();
            this.groupBoxSelection.SuspendLayout();
            this.groupBoxFarmerReceipts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFarmerRecptNums)).BeginInit();
            this.groupBoxTotalAmount.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrintBonusCheque
            // 
            this.btnPrintBonusCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintBonusCheque.ForeColor = System.Drawing.Color.Blue;
            this.btnPrintBonusCheque.Location = new System.Drawing.Point(26, 19);
            this.btnPrintBonusCheque.Name = "btnPrintBonusCheque";
            this.btnPrintBonusCheque.Size = new System.Drawing.Size(166, 39);
            this.btnPrintBonusCheque.TabIndex = 1;
            this.btnPrintBonusCheque.Text = "चेक बनाएँ ";
            this.btnPrintBonusCheque.UseVisualStyleBackColor = true;
            this.btnPrintBonusCheque.Visible = false;
            this.btnPrintBonusCheque.Click += new System.EventHandler(this.btnPrintBonusCheque_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Blue;
            this.btnClose.Location = new System.Drawing.Point(19, 18);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(166, 39);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "बंद करें ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.ForeColor = System.Drawing.Color.Blue;
            this.lblHeading.Location = new System.Drawing.Point(325, 9);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(234, 29);
            this.lblHeading.TabIndex = 6;
            this.lblHeading.Text = "प्रदाय योग्य बोनस का विवरण";
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnPrintBonusCheque);
            this.groupBoxButtons.Location = new System.Drawing.Point(158, 450);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(236, 64);
            this.groupBoxButtons.TabIndex = 8;
            this.groupBoxButtons.TabStop = false;
            this.groupBoxButtons.Visible = false;
            // 
            // groupBoxSelection
            // 
            this.groupBoxSelection.Controls.Add(this.txtAdhiyaRakba);
            this.groupBoxSelection.Controls.Add(this.label1);
            this.groupBoxSelection.Controls.Add(this.txtGender);
            this.groupBoxSelection.Controls.Add(this.txtKulRakba);
            this.groupBoxSelection.Controls.Add(this.txtDhaanRakba);
            this.groupBoxSelection.Controls.Add(this.lblDhaanRakba);
            this.groupBoxSelection.Controls.Add(this.lblKulRakba);
            this.groupBoxSelection.Controls.Add(this.lblGender);
            this.groupBoxSelection.Controls.Add(this.cmbVillageName);
            this.groupBoxSelection.Controls.Add(this.lblVillageName);
            this.groupBoxSelection.Controls.Add(this.lblFarmerCode);
            this.groupBoxSelection.Controls.Add(this.txtFarmerCode);
            this.groupBoxSelection.Controls.Add(this.cmbFarmerFHName);
            this.groupBoxSelection.Controls.Add(this.lblFarmerName);
            this.groupBoxSelection.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxSelection.Location = new System.Drawing.Point(34, 53);
            this.groupBoxSelection.Name = "groupBoxSelection";
            this.groupBoxSelection.Size = new System.Drawing.Size(786, 145);
            this.groupBoxSelection.TabIndex = 19;
            this.groupBoxSelection.TabStop = false;
            // 
            // txtAdhiyaRakba
            // 
            this.txtAdhiyaRakba.Location = new System.Drawing.Point(639, 94);
            this.txtAdhiyaRakba.Name = "txtAdhiyaRakba";
            this.txtAdhiyaRakba.ReadOnly = true;
            this.txtAdhiyaRakba.Size = new System.Drawing.Size(135, 20);
            this.txtAdhiyaRakba.TabIndex = 37;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(471, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "अधिया का रकबा (हेक्ट में ) : ";
            // 
            // txtGender
            // 
            this.txtGender.Location = new System.Drawing.Point(33, 97);
            this.txtGender.Name = "txtGender";
            this.txtGender.ReadOnly = true;
            this.txtGender.Size = new System.Drawing.Size(135, 20);
            this.txtGender.TabIndex = 35;
            this.txtGender.TabStop = false;
            // 
            // txtKulRakba
            // 
            this.txtKulRakba.Location = new System.Drawing.Point(238, 115);
            this.txtKulRakba.Name = "txtKulRakba";
            this.txtKulRakba.ReadOnly = true;
            this.txtKulRakba.Size = new System.Drawing.Size(122, 20);
            this.txtKulRakba.TabIndex = 34;
            this.txtKulRakba.TabStop = false;
            this.txtKulRakba.Visible = false;
            // 
            // txtDhaanRakba
            // 
            this.txtDhaanRakba.Location = new System.Drawing.Point(330, 94);
            this.txtDhaanRakba.Name = "txtDhaanRakba";
            this.txtDhaanRakba.ReadOnly = true;
            this.txtDhaanRakba.Size = new System.Drawing.Size(135, 20);
            this.txtDhaanRakba.TabIndex = 33;
            this.txtDhaanRakba.TabStop = false;
            // 
            // lblDhaanRakba
            // 
            this.lblDhaanRakba.AutoSize = true;
            this.lblDhaanRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDhaanRakba.Location = new System.Drawing.Point(205, 95);
            this.lblDhaanRakba.Name = "lblDhaanRakba";
            this.lblDhaanRakba.Size = new System.Drawing.Size(129, 17);
            this.lblDhaanRakba.TabIndex = 32;
            this.lblDhaanRakba.Text = "धान का रकबा (हेक्ट में ) : ";
            // 
            // lblKulRakba
            // 
            this.lblKulRakba.AutoSize = true;
            this.lblKulRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKulRakba.Location = new System.Drawing.Point(174, 118);
            this.lblKulRakba.Name = "lblKulRakba";
            this.lblKulRakba.Size = new System.Drawing.Size(63, 17);
            this.lblKulRakba.TabIndex = 31;
            this.lblKulRakba.Text = "कुल रकबा : ";
            this.lblKulRakba.Visible = false;
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGender.Location = new System.Drawing.Point(3, 99);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(38, 17);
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
            this.cmbVillageName.Location = new System.Drawing.Point(124, 15);
            this.cmbVillageName.Name = "cmbVillageName";
            this.cmbVillageName.Size = new System.Drawing.Size(192, 28);
            this.cmbVillageName.TabIndex = 0;
            this.cmbVillageName.SelectionChangeCommitted += new System.EventHandler(this.cmbVillageName_SelectionChangeCommitted);
            // 
            // lblVillageName
            // 
            this.lblVillageName.AutoSize = true;
            this.lblVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVillageName.Location = new System.Drawing.Point(9, 15);
            this.lblVillageName.Name = "lblVillageName";
            this.lblVillageName.Size = new System.Drawing.Size(71, 17);
            this.lblVillageName.TabIndex = 29;
            this.lblVillageName.Text = "गॉव का नाम :";
            // 
            // lblFarmerCode
            // 
            this.lblFarmerCode.AutoSize = true;
            this.lblFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerCode.Location = new System.Drawing.Point(497, 58);
            this.lblFarmerCode.Name = "lblFarmerCode";
            this.lblFarmerCode.Size = new System.Drawing.Size(95, 17);
            this.lblFarmerCode.TabIndex = 25;
            this.lblFarmerCode.Text = "किसान कोड नम्बर :";
            // 
            // txtFarmerCode
            // 
            this.txtFarmerCode.Location = new System.Drawing.Point(639, 57);
            this.txtFarmerCode.Name = "txtFarmerCode";
            this.txtFarmerCode.ReadOnly = true;
            this.txtFarmerCode.Size = new System.Drawing.Size(135, 20);
            this.txtFarmerCode.TabIndex = 24;
            this.txtFarmerCode.TabStop = false;
            // 
            // cmbFarmerFHName
            // 
            this.cmbFarmerFHName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFarmerFHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFarmerFHName.FormattingEnabled = true;
            this.cmbFarmerFHName.Location = new System.Drawing.Point(172, 53);
            this.cmbFarmerFHName.Name = "cmbFarmerFHName";
            this.cmbFarmerFHName.Size = new System.Drawing.Size(313, 28);
            this.cmbFarmerFHName.TabIndex = 20;
            this.cmbFarmerFHName.SelectionChangeCommitted += new System.EventHandler(this.cmbFarmerFHName_SelectionChangeCommitted);
            // 
            // lblFarmerName
            // 
            this.lblFarmerName.AutoSize = true;
            this.lblFarmerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerName.Location = new System.Drawing.Point(4, 53);
            this.lblFarmerName.Name = "lblFarmerName";
            this.lblFarmerName.Size = new System.Drawing.Size(149, 17);
            this.lblFarmerName.TabIndex = 1;
            this.lblFarmerName.Text = "किसान का नाम /पिता का नाम :";
            // 
            // groupBoxFarmerReceipts
            // 
            this.groupBoxFarmerReceipts.Controls.Add(this.dataGridFarmerRecptNums);
            this.groupBoxFarmerReceipts.ForeColor = System.Drawing.Color.Red;
            this.groupBoxFarmerReceipts.Location = new System.Drawing.Point(34, 216);
            this.groupBoxFarmerReceipts.Name = "groupBoxFarmerReceipts";
            this.groupBoxFarmerReceipts.Size = new System.Drawing.Size(786, 228);
            this.groupBoxFarmerReceipts.TabIndex = 20;
            this.groupBoxFarmerReceipts.TabStop = false;
            this.groupBoxFarmerReceipts.Text = "किसान से प्राप्तियों का विवरण ";
            // 
            // dataGridFarmerRecptNums
            // 
            this.dataGridFarmerRecptNums.AllowUserToAddRows = false;
            this.dataGridFarmerRecptNums.AllowUserToDeleteRows = false;
            this.dataGridFarmerRecptNums.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridFarmerRecptNums.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridFarmerRecptNums.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridFarmerRecptNums.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select});
            this.dataGridFarmerRecptNums.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dataGridFarmerRecptNums.Location = new System.Drawing.Point(6, 19);
            this.dataGridFarmerRecptNums.Name = "dataGridFarmerRecptNums";
            this.dataGridFarmerRecptNums.Size = new System.Drawing.Size(774, 203);
            this.dataGridFarmerRecptNums.TabIndex = 0;
            // 
            // groupBoxTotalAmount
            // 
            this.groupBoxTotalAmount.Controls.Add(this.txtBonus1stPay);
            this.groupBoxTotalAmount.Controls.Add(this.lblFirstPaymentAmount);
            this.groupBoxTotalAmount.Controls.Add(this.txtPaddyQty);
            this.groupBoxTotalAmount.Controls.Add(this.lblTotalQty);
            this.groupBoxTotalAmount.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxTotalAmount.Location = new System.Drawing.Point(40, 520);
            this.groupBoxTotalAmount.Name = "groupBoxTotalAmount";
            this.groupBoxTotalAmount.Size = new System.Drawing.Size(768, 45);
            this.groupBoxTotalAmount.TabIndex = 21;
            this.groupBoxTotalAmount.TabStop = false;
            this.groupBoxTotalAmount.Visible = false;
            // 
            // txtBonus1stPay
            // 
            this.txtBonus1stPay.Location = new System.Drawing.Point(567, 16);
            this.txtBonus1stPay.Name = "txtBonus1stPay";
            this.txtBonus1stPay.ReadOnly = true;
            this.txtBonus1stPay.Size = new System.Drawing.Size(122, 20);
            this.txtBonus1stPay.TabIndex = 38;
            this.txtBonus1stPay.TabStop = false;
            // 
            // lblFirstPaymentAmount
            // 
            this.lblFirstPaymentAmount.AutoSize = true;
            this.lblFirstPaymentAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFirstPaymentAmount.Location = new System.Drawing.Point(380, 17);
            this.lblFirstPaymentAmount.Name = "lblFirstPaymentAmount";
            this.lblFirstPaymentAmount.Size = new System.Drawing.Size(156, 17);
            this.lblFirstPaymentAmount.TabIndex = 37;
            this.lblFirstPaymentAmount.Text = "बोनस की प्रथम किश्त की राशि :  ";
            // 
            // txtPaddyQty
            // 
            this.txtPaddyQty.Location = new System.Drawing.Point(196, 19);
            this.txtPaddyQty.Name = "txtPaddyQty";
            this.txtPaddyQty.ReadOnly = true;
            this.txtPaddyQty.Size = new System.Drawing.Size(122, 20);
            this.txtPaddyQty.TabIndex = 36;
            this.txtPaddyQty.TabStop = false;
            // 
            // lblTotalQty
            // 
            this.lblTotalQty.AutoSize = true;
            this.lblTotalQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotalQty.Location = new System.Drawing.Point(74, 19);
            this.lblTotalQty.Name = "lblTotalQty";
            this.lblTotalQty.Size = new System.Drawing.Size(98, 17);
            this.lblTotalQty.TabIndex = 35;
            this.lblTotalQty.Text = "धान की कुल मात्रा : ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Location = new System.Drawing.Point(426, 450);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 68);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            // 
            // Select
            // 
            this.Select.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Select.FalseValue = "F";
            this.Select.HeaderText = "";
            this.Select.IndeterminateValue = "F";
            this.Select.Name = "Select";
            this.Select.ReadOnly = true;
            this.Select.TrueValue = "T";
            this.Select.Width = 5;
            // 
            // BonusChequeFirstPaymentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 530);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxTotalAmount);
            this.Controls.Add(this.groupBoxFarmerReceipts);
            this.Controls.Add(this.groupBoxSelection);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.lblHeading);
            this.Name = "BonusChequeFirstPaymentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "प्रदाय योग्य बोनस का विवरण";
            this.Load += new System.EventHandler(this.BonusChequeFirstPaymentForm_Load);
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBoxSelection.ResumeLayout(false);
            this.groupBoxSelection.PerformLayout();
            this.groupBoxFarmerReceipts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFarmerRecptNums)).EndInit();
            this.groupBoxTotalAmount.ResumeLayout(false);
            this.groupBoxTotalAmount.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnPrintBonusCheque;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.GroupBox groupBoxSelection;
        private System.Windows.Forms.ComboBox cmbVillageName;
        private System.Windows.Forms.Label lblVillageName;
        private System.Windows.Forms.Label lblFarmerCode;
        private System.Windows.Forms.TextBox txtFarmerCode;
        private System.Windows.Forms.ComboBox cmbFarmerFHName;
        private System.Windows.Forms.Label lblFarmerName;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.TextBox txtGender;
        private System.Windows.Forms.TextBox txtKulRakba;
        private System.Windows.Forms.TextBox txtDhaanRakba;
        private System.Windows.Forms.Label lblDhaanRakba;
        private System.Windows.Forms.Label lblKulRakba;
        private System.Windows.Forms.GroupBox groupBoxFarmerReceipts;
        private System.Windows.Forms.DataGridView dataGridFarmerRecptNums;
        private System.Windows.Forms.GroupBox groupBoxTotalAmount;
        private System.Windows.Forms.TextBox txtBonus1stPay;
        private System.Windows.Forms.Label lblFirstPaymentAmount;
        private System.Windows.Forms.TextBox txtPaddyQty;
        private System.Windows.Forms.Label lblTotalQty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAdhiyaRakba;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
