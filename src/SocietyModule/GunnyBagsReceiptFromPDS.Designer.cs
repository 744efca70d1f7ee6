namespace SocietyModule
{
    partial class GunnyBagsReceiptFromPDS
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

        private void InitializeComponent()
        {
            this.lblDMNumber = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTotalBags = new System.Windows.Forms.Label();
            this.lblTruckNo = new System.Windows.Forms.Label();
            this.dtpickerDate = new System.Windows.Forms.DateTimePicker();
            this.txtDMNumber = new System.Windows.Forms.TextBox();
            this.txtTotalBags = new System.Windows.Forms.TextBox();
            this.txtTruckNo = new System.Windows.Forms.TextBox();
            this.groupBoxReceiptDetails = new System.Windows.Forms.GroupBox();
            this.btnGunnyRecv = new System.Windows.Forms.Button();
            this.lblRecvOtherBags = new System.Windows.Forms.Label();
            this.txtTotIssueBags = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDamageBags = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGRNumber = new System.Windows.Forms.TextBox();
            this.cmbCentreName = new System.Windows.Forms.ComboBox();
            this.lblCentreName = new System.Windows.Forms.Label();
            this.txtNewBags = new System.Windows.Forms.TextBox();
            this.lblNewBags = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.lblOpeningStockHeading = new System.Windows.Forms.Label();
            this.groupBoxReceiptDetails.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDMNumber
            // 
            this.lblDMNumber.AutoSize = true;
            this.lblDMNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDMNumber.Location = new System.Drawing.Point(76, 86);
            this.lblDMNumber.Name = "lblDMNumber";
            this.lblDMNumber.Size = new System.Drawing.Size(72, 17);
            this.lblDMNumber.TabIndex = 0;
            this.lblDMNumber.Text = "डी एम नम्बर :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(78, 202);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "प्राप्ति दिनांक :";
            // 
            // lblTotalBags
            // 
            this.lblTotalBags.AutoSize = true;
            this.lblTotalBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotalBags.Location = new System.Drawing.Point(69, 294);
            this.lblTotalBags.Name = "lblTotalBags";
            this.lblTotalBags.Size = new System.Drawing.Size(115, 17);
            this.lblTotalBags.TabIndex = 3;
            this.lblTotalBags.Text = "बारदाने की कुल संख्या :";
            this.lblTotalBags.Visible = false;
            // 
            // lblTruckNo
            // 
            this.lblTruckNo.AutoSize = true;
            this.lblTruckNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTruckNo.Location = new System.Drawing.Point(83, 160);
            this.lblTruckNo.Name = "lblTruckNo";
            this.lblTruckNo.Size = new System.Drawing.Size(65, 17);
            this.lblTruckNo.TabIndex = 5;
            this.lblTruckNo.Text = "ट्रक क्रमांक :";
            // 
            // dtpickerDate
            // 
            this.dtpickerDate.CustomFormat = "dd/MM/yyyy";
            this.dtpickerDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpickerDate.Location = new System.Drawing.Point(174, 196);
            this.dtpickerDate.Name = "dtpickerDate";
            this.dtpickerDate.Size = new System.Drawing.Size(144, 23);
            this.dtpickerDate.TabIndex = 8;
            // 
            // txtDMNumber
            // 
            this.txtDMNumber.Location = new System.Drawing.Point(174, 80);
            this.txtDMNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDMNumber.MaxLength = 20;
            this.txtDMNumber.Name = "txtDMNumber";
            this.txtDMNumber.Size = new System.Drawing.Size(144, 23);
            this.txtDMNumber.TabIndex = 1;
            // 
            // txtTotalBags
            // 
            this.txtTotalBags.Location = new System.Drawing.Point(94, 305);
            this.txtTotalBags.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTotalBags.Name = "txtTotalBags";
            this.txtTotalBags.ReadOnly = true;
            this.txtTotalBags.Size = new System.Drawing.Size(149, 23);
            this.txtTotalBags.TabIndex = 4;
            this.txtTotalBags.TabStop = false;
            this.txtTotalBags.Text = "0";
            this.txtTotalBags.Visible = false;
            // 
            // txtTruckNo
            // 
            this.txtTruckNo.Location = new System.Drawing.Point(174, 157);
            this.txtTruckNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTruckNo.MaxLength = 50;
            this.txtTruckNo.Name = "txtTruckNo";
            this.txtTruckNo.Size = new System.Drawing.Size(149, 23);
            this.txtTruckNo.TabIndex = 6;
            this.txtTruckNo.Leave += new System.EventHandler(this.txtTruckNo_Leave);
            // 
            // groupBoxReceiptDetails
            // 
            this.groupBoxReceiptDetails.Controls.Add(this.btnGunnyRecv);
            this.groupBoxReceiptDetails.Controls.Add(this.lblRecvOtherBags);
            this.groupBoxReceiptDetails.Controls.Add(this.txtTotIssueBags);
            this.groupBoxReceiptDetails.Controls.Add(this.label5);
            this.groupBoxReceiptDetails.Controls.Add(this.txtDamageBags);
            this.groupBoxReceiptDetails.Controls.Add(this.label1);
            this.groupBoxReceiptDetails.Controls.Add(this.txtGRNumber);
            this.groupBoxReceiptDetails.Controls.Add(this.cmbCentreName);
            this.groupBoxReceiptDetails.Controls.Add(this.lblCentreName);
            this.groupBoxReceiptDetails.Controls.Add(this.txtNewBags);
            this.groupBoxReceiptDetails.Controls.Add(this.lblNewBags);
            this.groupBoxReceiptDetails.Controls.Add(this.txtTruckNo);
            this.groupBoxReceiptDetails.Controls.Add(this.lblDMNumber);
            this.groupBoxReceiptDetails.Controls.Add(this.label2);
            this.groupBoxReceiptDetails.Controls.Add(this.txtTotalBags);
            this.groupBoxReceiptDetails.Controls.Add(this.txtDMNumber);
            this.groupBoxReceiptDetails.Controls.Add(this.lblTotalBags);
            this.groupBoxReceiptDetails.Controls.Add(this.dtpickerDate);
            this.groupBoxReceiptDetails.Controls.Add(this.lblTruckNo);
            this.groupBoxReceiptDetails.Location = new System.Drawing.Point(36, 58);
            this.groupBoxReceiptDetails.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxReceiptDetails.Name = "groupBoxReceiptDetails";
            this.groupBoxReceiptDetails.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxReceiptDetails.Size = new System.Drawing.Size(562, 265);
            this.groupBoxReceiptDetails.TabIndex = 12;
            this.groupBoxReceiptDetails.TabStop = false;
            // 
            // btnGunnyRecv
            // 
            this.btnGunnyRecv.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnGunnyRecv.Location = new System.Drawing.Point(174, 10);
            this.btnGunnyRecv.Name = "btnGunnyRecv";
            this.btnGunnyRecv.Size = new System.Drawing.Size(156, 28);
            this.btnGunnyRecv.TabIndex = 39;
            this.btnGunnyRecv.Text = "डेटा प्राप्त करे";
            this.btnGunnyRecv.UseVisualStyleBackColor = true;
            this.btnGunnyRecv.Click += new System.EventHandler(this.btnGunnyRecv_Click);
            // 
            // lblRecvOtherBags
            // 
            this.lblRecvOtherBags.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecvOtherBags.AutoSize = true;
            this.lblRecvOtherBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRecvOtherBags.ForeColor = System.Drawing.Color.Red;
            this.lblRecvOtherBags.Location = new System.Drawing.Point(211, 231);
            this.lblRecvOtherBags.Name = "lblRecvOtherBags";
            this.lblRecvOtherBags.Size = new System.Drawing.Size(0, 15);
            this.lblRecvOtherBags.TabIndex = 36;
            this.lblRecvOtherBags.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRecvOtherBags.Visible = false;
            // 
            // txtTotIssueBags
            // 
            this.txtTotIssueBags.Location = new System.Drawing.Point(94, 269);
            this.txtTotIssueBags.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTotIssueBags.Name = "txtTotIssueBags";
            this.txtTotIssueBags.ReadOnly = true;
            this.txtTotIssueBags.Size = new System.Drawing.Size(100, 23);
            this.txtTotIssueBags.TabIndex = 35;
            this.txtTotIssueBags.TabStop = false;
            this.txtTotIssueBags.Text = "0";
            this.txtTotIssueBags.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(69, 294);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(139, 17);
            this.label5.TabIndex = 34;
            this.label5.Text = "कुल जारी बारदाने की संख्या :";
            this.label5.Visible = false;
            // 
            // txtDamageBags
            // 
            this.txtDamageBags.Location = new System.Drawing.Point(61, 286);
            this.txtDamageBags.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDamageBags.MaxLength = 7;
            this.txtDamageBags.Name = "txtDamageBags";
            this.txtDamageBags.ReadOnly = true;
            this.txtDamageBags.Size = new System.Drawing.Size(149, 23);
            this.txtDamageBags.TabIndex = 3;
            this.txtDamageBags.Text = "0";
            this.txtDamageBags.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(69, 311);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 17);
            this.label1.TabIndex = 30;
            this.label1.Text = "प्राप्त अमानक बारदाना :";
            this.label1.Visible = false;
            // 
            // txtGRNumber
            // 
            this.txtGRNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtGRNumber.Location = new System.Drawing.Point(346, 15);
            this.txtGRNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtGRNumber.Name = "txtGRNumber";
            this.txtGRNumber.ReadOnly = true;
            this.txtGRNumber.Size = new System.Drawing.Size(189, 23);
            this.txtGRNumber.TabIndex = 1;
            this.txtGRNumber.TabStop = false;
            this.txtGRNumber.Visible = false;
            // 
            // cmbCentreName
            // 
            this.cmbCentreName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCentreName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbCentreName.FormattingEnabled = true;
            this.cmbCentreName.Location = new System.Drawing.Point(174, 45);
            this.cmbCentreName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbCentreName.Name = "cmbCentreName";
            this.cmbCentreName.Size = new System.Drawing.Size(324, 26);
            this.cmbCentreName.TabIndex = 7;
            this.cmbCentreName.SelectedIndexChanged += new System.EventHandler(this.cmbCentreName_SelectedIndexChanged);
            this.cmbCentreName.Leave += new System.EventHandler(this.cmbCentreName_Leave);
            // 
            // lblCentreName
            // 
            this.lblCentreName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCentreName.AutoSize = true;
            this.lblCentreName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCentreName.Location = new System.Drawing.Point(16, 50);
            this.lblCentreName.Name = "lblCentreName";
            this.lblCentreName.Size = new System.Drawing.Size(133, 15);
            this.lblCentreName.TabIndex = 23;
            this.lblCentreName.Text = "उचित मुल्य दुकान का नाम : ";
            this.lblCentreName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtNewBags
            // 
            this.txtNewBags.Location = new System.Drawing.Point(174, 119);
            this.txtNewBags.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNewBags.MaxLength = 7;
            this.txtNewBags.Name = "txtNewBags";
            this.txtNewBags.Size = new System.Drawing.Size(149, 23);
            this.txtNewBags.TabIndex = 2;
            this.txtNewBags.Text = "0";
            this.txtNewBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewBags_KeyPress);
            this.txtNewBags.Leave += new System.EventHandler(this.txtNewBags_Leave);
            // 
            // lblNewBags
            // 
            this.lblNewBags.AutoSize = true;
            this.lblNewBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNewBags.Location = new System.Drawing.Point(44, 125);
            this.lblNewBags.Name = "lblNewBags";
            this.lblNewBags.Size = new System.Drawing.Size(105, 17);
            this.lblNewBags.TabIndex = 18;
            this.lblNewBags.Text = "प्राप्त मानक बारदाना :";
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Location = new System.Drawing.Point(61, 18);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(138, 37);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "सुरक्षित करें";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.Location = new System.Drawing.Point(346, 18);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(125, 37);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "बंद करें";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeading.Location = new System.Drawing.Point(151, 19);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(288, 24);
            this.lblHeading.TabIndex = 16;
            this.lblHeading.Text = "उचित मुल्य दुकान से पी.डी.एस बारदाने की प्राप्ति";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnSave);
            this.groupBoxButtons.Location = new System.Drawing.Point(36, 330);
            this.groupBoxButtons.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxButtons.Size = new System.Drawing.Size(562, 65);
            this.groupBoxButtons.TabIndex = 17;
            this.groupBoxButtons.TabStop = false;
            // 
            // lblOpeningStockHeading
            // 
            this.lblOpeningStockHeading.AutoSize = true;
            this.lblOpeningStockHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpeningStockHeading.Location = new System.Drawing.Point(159, 101);
            this.lblOpeningStockHeading.Name = "lblOpeningStockHeading";
            this.lblOpeningStockHeading.Size = new System.Drawing.Size(425, 26);
            this.lblOpeningStockHeading.TabIndex = 19;
            this.lblOpeningStockHeading.Text = "बारदाने के प्रारंभिक स्कंध (Opening Stock) की प्रविष्टि";
            this.lblOpeningStockHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOpeningStockHeading.Visible = false;
            // 
            // GunnyBagsReceiptFromPDS
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(628, 406);
            this.Controls.Add(this.groupBoxReceiptDetails);
            this.Controls.Add(this.lblOpeningStockHeading);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.lblHeading);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = System.Drawing.Color.Blue;
            this.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.Name = "GunnyBagsReceiptFromPDS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "बारदाने की प्राप्ति";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Gunny_BagsReceipt_FormClosing);
            this.Load += new System.EventHandler(this.Gunny_BagsReceipt_Load);
            this.groupBoxReceiptDetails.ResumeLayout(false);
            this.groupBoxReceiptDetails.PerformLayout();
            this.groupBoxButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDMNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTotalBags;
        private System.Windows.Forms.Label lblTruckNo;
        private System.Windows.Forms.DateTimePicker dtpickerDate;
        private System.Windows.Forms.TextBox txtDMNumber;
        private System.Windows.Forms.TextBox txtTotalBags;
        private System.Windows.Forms.TextBox txtTruckNo;
        private System.Windows.Forms.GroupBox groupBoxReceiptDetails;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.TextBox txtNewBags;
        private System.Windows.Forms.Label lblNewBags;
        private System.Windows.Forms.ComboBox cmbCentreName;
        private System.Windows.Forms.Label lblCentreName;
        private System.Windows.Forms.TextBox txtGRNumber;
        private System.Windows.Forms.Label lblOpeningStockHeading;
        private System.Windows.Forms.TextBox txtDamageBags;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTotIssueBags;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblRecvOtherBags;
        private System.Windows.Forms.Button btnGunnyRecv;
    }
}
