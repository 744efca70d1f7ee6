namespace SocietyModule
{
    partial class GunnyBagsIssueFormCopy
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbToWhereType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbToWhere = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpIssueDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbBagsType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNewBags = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtOldBags = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTruckNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDMNumber = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "बारदाना जारी करने का प्रकार :";
            // 
            // cmbToWhereType
            // 
            this.cmbToWhereType.Location = new System.Drawing.Point(230, 20);
            this.cmbToWhereType.Name = "cmbToWhereType";
            this.cmbToWhereType.Size = new System.Drawing.Size(200, 21);
            this.cmbToWhereType.TabIndex = 0;
            this.cmbToWhereType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbToWhereType.SelectedIndexChanged += new System.EventHandler(this.cmbToWhereType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "बारदाना जारी करने का स्थान :";
            // 
            // cmbToWhere
            // 
            this.cmbToWhere.Location = new System.Drawing.Point(230, 50);
            this.cmbToWhere.Name = "cmbToWhere";
            this.cmbToWhere.Size = new System.Drawing.Size(200, 21);
            this.cmbToWhere.TabIndex = 1;
            this.cmbToWhere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Text = "जारी करने का दिनाँक :";
            // 
            // dtpIssueDate
            // 
            this.dtpIssueDate.Location = new System.Drawing.Point(230, 80);
            this.dtpIssueDate.Name = "dtpIssueDate";
            this.dtpIssueDate.Size = new System.Drawing.Size(120, 20);
            this.dtpIssueDate.TabIndex = 2;
            this.dtpIssueDate.CustomFormat = "dd/MM/yyyy";
            this.dtpIssueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 113);
            this.label4.Name = "label4";
            this.label4.Text = "बारदाने का प्रकार :";
            // 
            // cmbBagsType
            // 
            this.cmbBagsType.Location = new System.Drawing.Point(230, 110);
            this.cmbBagsType.Name = "cmbBagsType";
            this.cmbBagsType.Size = new System.Drawing.Size(200, 21);
            this.cmbBagsType.TabIndex = 3;
            this.cmbBagsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBagsType.DisplayMember = "BagNameHindi";
            this.cmbBagsType.ValueMember = "BagID";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 143);
            this.label5.Name = "label5";
            this.label5.Text = "नये बारदाने :";
            // 
            // txtNewBags
            // 
            this.txtNewBags.Location = new System.Drawing.Point(230, 140);
            this.txtNewBags.Name = "txtNewBags";
            this.txtNewBags.Size = new System.Drawing.Size(200, 21);
            this.txtNewBags.TabIndex = 4;
            this.txtNewBags.MaxLength = 7;
            this.txtNewBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBags_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 173);
            this.label6.Name = "label6";
            this.label6.Text = "पुराने बारदाने :";
            // 
            // txtOldBags
            // 
            this.txtOldBags.Location = new System.Drawing.Point(230, 170);
            this.txtOldBags.Name = "txtOldBags";
            this.txtOldBags.Size = new System.Drawing.Size(200, 21);
            this.txtOldBags.TabIndex = 5;
            this.txtOldBags.MaxLength = 7;
            this.txtOldBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBags_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 203);
            this.label7.Name = "label7";
            this.label7.Text = "ट्रक नम्बर :";
            // 
            // txtTruckNo
            // 
            this.txtTruckNo.Location = new System.Drawing.Point(230, 200);
            this.txtTruckNo.Name = "txtTruckNo";
            this.txtTruckNo.Size = new System.Drawing.Size(200, 21);
            this.txtTruckNo.TabIndex = 6;
            this.txtTruckNo.MaxLength = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 233);
            this.label8.Name = "label8";
            this.label8.Text = "डी एम नम्बर :";
            // 
            // txtDMNumber
            // 
            this.txtDMNumber.Location = new System.Drawing.Point(230, 230);
            this.txtDMNumber.Name = "txtDMNumber";
            this.txtDMNumber.Size = new System.Drawing.Size(200, 21);
            this.txtDMNumber.TabIndex = 7;
            this.txtDMNumber.MaxLength = 20;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(230, 270);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "सुरक्षित करें";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(335, 270);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "बंद करें";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // GunnyBagsIssueFormCopy
            // 
            this.ClientSize = new System.Drawing.Size(480, 315);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbToWhereType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbToWhere);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpIssueDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbBagsType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtNewBags);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtOldBags);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTruckNo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtDMNumber);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "GunnyBagsIssueFormCopy";
            this.Text = "बारदाना प्रदाय करें";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbToWhereType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbToWhere;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpIssueDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbBagsType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNewBags;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtOldBags;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTruckNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtDMNumber;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
