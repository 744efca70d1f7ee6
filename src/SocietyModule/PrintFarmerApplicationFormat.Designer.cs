namespace SocietyModule
{
    partial class PrintFarmerApplicationFormat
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
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPrintPavti = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxReceiptDetails = new System.Windows.Forms.GroupBox();
            this.rdFarmer = new System.Windows.Forms.RadioButton();
            this.rdVillage = new System.Windows.Forms.RadioButton();
            this.cmbVillage = new System.Windows.Forms.ComboBox();
            this.lblVillageName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbFarmerCode = new System.Windows.Forms.ComboBox();
            this.groupBoxButtons.SuspendLayout();
            this.groupBoxReceiptDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnPrintPavti);
            this.groupBoxButtons.Location = new System.Drawing.Point(28, 225);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(459, 66);
            this.groupBoxButtons.TabIndex = 10;
            this.groupBoxButtons.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Blue;
            this.btnClose.Location = new System.Drawing.Point(311, 19);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 39);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "बंद करें";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrintPavti
            // 
            this.btnPrintPavti.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintPavti.ForeColor = System.Drawing.Color.Blue;
            this.btnPrintPavti.Location = new System.Drawing.Point(31, 19);
            this.btnPrintPavti.Name = "btnPrintPavti";
            this.btnPrintPavti.Size = new System.Drawing.Size(217, 39);
            this.btnPrintPavti.TabIndex = 3;
            this.btnPrintPavti.Text = "आवेदन - पत्र प्रिंट करें ";
             
            this.btnPrintPavti.UseVisualStyleBackColor = true;
            this.btnPrintPavti.Click += new System.EventHandler(this.btnPrintPavti_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(180, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 29);
            this.label1.TabIndex = 8;
            this.label1.Text = "आवेदन - पत्र";
            // 
            // groupBoxReceiptDetails
            // 
            this.groupBoxReceiptDetails.Controls.Add(this.rdFarmer);
            this.groupBoxReceiptDetails.Controls.Add(this.rdVillage);
            this.groupBoxReceiptDetails.Controls.Add(this.cmbVillage);
            this.groupBoxReceiptDetails.Controls.Add(this.lblVillageName);
            this.groupBoxReceiptDetails.Controls.Add(this.label2);
            this.groupBoxReceiptDetails.Controls.Add(this.cmbFarmerCode);
            this.groupBoxReceiptDetails.Location = new System.Drawing.Point(28, 47);
            this.groupBoxReceiptDetails.Name = "groupBoxReceiptDetails";
            this.groupBoxReceiptDetails.Size = new System.Drawing.Size(459, 170);
            this.groupBoxReceiptDetails.TabIndex = 9;
            this.groupBoxReceiptDetails.TabStop = false;
            // 
            // rdFarmer
            // 
            this.rdFarmer.AutoSize = true;
            this.rdFarmer.Checked = true;
            this.rdFarmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdFarmer.ForeColor = System.Drawing.Color.Blue;
            this.rdFarmer.Location = new System.Drawing.Point(242, 20);
            this.rdFarmer.Name = "rdFarmer";
            this.rdFarmer.Size = new System.Drawing.Size(86, 19);
            this.rdFarmer.TabIndex = 89;
            this.rdFarmer.TabStop = true;
            this.rdFarmer.Tag = "g1";
            this.rdFarmer.Text = "किसान वार ";
            this.rdFarmer.UseVisualStyleBackColor = true;
            this.rdFarmer.CheckedChanged += new System.EventHandler(this.rdFarmer_CheckedChanged);
            // 
            // rdVillage
            // 
            this.rdVillage.AutoSize = true;
            this.rdVillage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdVillage.ForeColor = System.Drawing.Color.Blue;
            this.rdVillage.Location = new System.Drawing.Point(102, 20);
            this.rdVillage.Name = "rdVillage";
            this.rdVillage.Size = new System.Drawing.Size(66, 19);
            this.rdVillage.TabIndex = 88;
            this.rdVillage.TabStop = true;
            this.rdVillage.Tag = "g1";
            this.rdVillage.Text = "गांव वार";
            this.rdVillage.UseVisualStyleBackColor = true;
            this.rdVillage.CheckedChanged += new System.EventHandler(this.rdVillage_CheckedChanged);
            // 
            // cmbVillage
            // 
            this.cmbVillage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVillage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVillage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVillage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbVillage.FormattingEnabled = true;
            this.cmbVillage.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbVillage.Location = new System.Drawing.Point(207, 75);
            this.cmbVillage.Name = "cmbVillage";
            this.cmbVillage.Size = new System.Drawing.Size(235, 28);
            this.cmbVillage.TabIndex = 86;
            this.cmbVillage.SelectionChangeCommitted += new System.EventHandler(this.cmbVillage_SelectionChangeCommitted);
            // 
            // lblVillageName
            // 
            this.lblVillageName.AutoSize = true;
            this.lblVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVillageName.ForeColor = System.Drawing.Color.Blue;
            this.lblVillageName.Location = new System.Drawing.Point(27, 75);
            this.lblVillageName.Name = "lblVillageName";
            this.lblVillageName.Size = new System.Drawing.Size(69, 20);
            this.lblVillageName.TabIndex = 87;
            this.lblVillageName.Text = "गॉव का नाम :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(17, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "किसान का कोड नम्बर : ";
            // 
            // cmbFarmerCode
            // 
            this.cmbFarmerCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFarmerCode.FormattingEnabled = true;
            this.cmbFarmerCode.Location = new System.Drawing.Point(207, 125);
            this.cmbFarmerCode.Name = "cmbFarmerCode";
            this.cmbFarmerCode.Size = new System.Drawing.Size(235, 28);
            this.cmbFarmerCode.TabIndex = 2;
            // 
            // PrintFarmerApplicationFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 311);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxReceiptDetails);
            this.Name = "PrintFarmerApplicationFormat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "आवेदन - पत्र";
            this.Load += new System.EventHandler(this.PrintFarmerPanjiyan_Load);
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBoxReceiptDetails.ResumeLayout(false);
            this.groupBoxReceiptDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnPrintPavti;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxReceiptDetails;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbFarmerCode;
        private System.Windows.Forms.ComboBox cmbVillage;
        private System.Windows.Forms.Label lblVillageName;
        private System.Windows.Forms.RadioButton rdFarmer;
        private System.Windows.Forms.RadioButton rdVillage;
    }
}
