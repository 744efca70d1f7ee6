namespace SocietyModule
{
    partial class UpdateSocietyInitialDetails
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
            this.lblSocietyName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAccNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLinkingAccount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSupervisorName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSupervisorMobileNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbAadharPurchase = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSocietyName
            // 
            this.lblSocietyName.AutoSize = true;
            this.lblSocietyName.Location = new System.Drawing.Point(20, 15);
            this.lblSocietyName.Name = "lblSocietyName";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 50);
            this.label1.Name = "label1";
            this.label1.Text = "सोसायटी का खाता नंबर :";
            // 
            // txtAccNo
            // 
            this.txtAccNo.Location = new System.Drawing.Point(250, 47);
            this.txtAccNo.MaxLength = 20;
            this.txtAccNo.Name = "txtAccNo";
            this.txtAccNo.Size = new System.Drawing.Size(200, 20);
            this.txtAccNo.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 80);
            this.label2.Name = "label2";
            this.label2.Text = "सोसायटी का लिंकिंग खाता नंबर :";
            // 
            // txtLinkingAccount
            // 
            this.txtLinkingAccount.Location = new System.Drawing.Point(250, 77);
            this.txtLinkingAccount.MaxLength = 20;
            this.txtLinkingAccount.Name = "txtLinkingAccount";
            this.txtLinkingAccount.Size = new System.Drawing.Size(200, 20);
            this.txtLinkingAccount.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 110);
            this.label3.Name = "label3";
            this.label3.Text = "बारदाना सुपरवाइजर का नाम :";
            // 
            // txtSupervisorName
            // 
            this.txtSupervisorName.Location = new System.Drawing.Point(250, 107);
            this.txtSupervisorName.MaxLength = 50;
            this.txtSupervisorName.Name = "txtSupervisorName";
            this.txtSupervisorName.Size = new System.Drawing.Size(200, 20);
            this.txtSupervisorName.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 140);
            this.label4.Name = "label4";
            this.label4.Text = "बारदाना सुपरवाइजर का मोबाइल नंबर :";
            // 
            // txtSupervisorMobileNo
            // 
            this.txtSupervisorMobileNo.Location = new System.Drawing.Point(250, 137);
            this.txtSupervisorMobileNo.MaxLength = 10;
            this.txtSupervisorMobileNo.Name = "txtSupervisorMobileNo";
            this.txtSupervisorMobileNo.Size = new System.Drawing.Size(200, 20);
            this.txtSupervisorMobileNo.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 170);
            this.label5.Name = "label5";
            this.label5.Text = "आधार द्वारा खरीदी :";
            // 
            // cmbAadharPurchase
            // 
            this.cmbAadharPurchase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAadharPurchase.Items.AddRange(new object[] { "YES", "NO" });
            this.cmbAadharPurchase.Location = new System.Drawing.Point(250, 167);
            this.cmbAadharPurchase.Name = "cmbAadharPurchase";
            this.cmbAadharPurchase.Size = new System.Drawing.Size(80, 21);
            this.cmbAadharPurchase.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(250, 210);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "सुरक्षित करें";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(355, 210);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "बंद करें";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UpdateSocietyInitialDetails
            // 
            this.ClientSize = new System.Drawing.Size(480, 255);
            this.Controls.Add(this.lblSocietyName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAccNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtLinkingAccount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSupervisorName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSupervisorMobileNo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbAadharPurchase);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "UpdateSocietyInitialDetails";
            this.Text = "सोसायटी विवरण";
            this.Load += new System.EventHandler(this.UpdateSocietyInitialDetails_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSocietyName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAccNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLinkingAccount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSupervisorName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSupervisorMobileNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbAadharPurchase;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
