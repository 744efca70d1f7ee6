namespace SocietyModule
{
    partial class MakePaddyTokenVillageWise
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
            this.label7 = new System.Windows.Forms.Label();
            this.txtFarmerCode = new System.Windows.Forms.TextBox();
            this.btnFarmerSearch = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFarmerName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbVillage = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpTokenDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMota = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPatla = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSarna = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 23);
            this.label7.Name = "label7";
            this.label7.Text = "किसान कोड नम्बर :";
            // 
            // txtFarmerCode
            // 
            this.txtFarmerCode.Location = new System.Drawing.Point(230, 20);
            this.txtFarmerCode.Name = "txtFarmerCode";
            this.txtFarmerCode.Size = new System.Drawing.Size(200, 21);
            this.txtFarmerCode.TabIndex = 0;
            this.txtFarmerCode.MaxLength = 15;
            // 
            // btnFarmerSearch
            // 
            this.btnFarmerSearch.Location = new System.Drawing.Point(440, 17);
            this.btnFarmerSearch.Name = "btnFarmerSearch";
            this.btnFarmerSearch.Size = new System.Drawing.Size(110, 28);
            this.btnFarmerSearch.TabIndex = 1;
            this.btnFarmerSearch.Text = "जानकारी देखें";
            this.btnFarmerSearch.Click += new System.EventHandler(this.btnFarmerSearch_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "किसान का नाम :";
            // 
            // lblFarmerName
            // 
            this.lblFarmerName.AutoSize = true;
            this.lblFarmerName.Location = new System.Drawing.Point(230, 53);
            this.lblFarmerName.Name = "lblFarmerName";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 83);
            this.label1.Name = "label1";
            this.label1.Text = "गाँव का नाम :";
            // 
            // cmbVillage
            // 
            this.cmbVillage.Location = new System.Drawing.Point(230, 80);
            this.cmbVillage.Name = "cmbVillage";
            this.cmbVillage.Size = new System.Drawing.Size(200, 21);
            this.cmbVillage.TabIndex = 2;
            this.cmbVillage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 113);
            this.label3.Name = "label3";
            this.label3.Text = "टोकन का दिनाँक :";
            // 
            // dtpTokenDate
            // 
            this.dtpTokenDate.Location = new System.Drawing.Point(230, 110);
            this.dtpTokenDate.Name = "dtpTokenDate";
            this.dtpTokenDate.Size = new System.Drawing.Size(120, 20);
            this.dtpTokenDate.TabIndex = 3;
            this.dtpTokenDate.CustomFormat = "dd/MM/yyyy";
            this.dtpTokenDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 143);
            this.label4.Name = "label4";
            this.label4.Text = "मोटा धान (क्विंटल) :";
            // 
            // txtMota
            // 
            this.txtMota.Location = new System.Drawing.Point(230, 140);
            this.txtMota.Name = "txtMota";
            this.txtMota.Size = new System.Drawing.Size(200, 21);
            this.txtMota.TabIndex = 4;
            this.txtMota.MaxLength = 8;
            this.txtMota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 173);
            this.label5.Name = "label5";
            this.label5.Text = "पतला धान (क्विंटल) :";
            // 
            // txtPatla
            // 
            this.txtPatla.Location = new System.Drawing.Point(230, 170);
            this.txtPatla.Name = "txtPatla";
            this.txtPatla.Size = new System.Drawing.Size(200, 21);
            this.txtPatla.TabIndex = 5;
            this.txtPatla.MaxLength = 8;
            this.txtPatla.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 203);
            this.label6.Name = "label6";
            this.label6.Text = "सरना धान (क्विंटल) :";
            // 
            // txtSarna
            // 
            this.txtSarna.Location = new System.Drawing.Point(230, 200);
            this.txtSarna.Name = "txtSarna";
            this.txtSarna.Size = new System.Drawing.Size(200, 21);
            this.txtSarna.TabIndex = 6;
            this.txtSarna.MaxLength = 8;
            this.txtSarna.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(230, 240);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 28);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "टोकन बनाएँ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(335, 240);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "बंद करें";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // MakePaddyTokenVillageWise
            // 
            this.ClientSize = new System.Drawing.Size(570, 285);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtFarmerCode);
            this.Controls.Add(this.btnFarmerSearch);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblFarmerName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbVillage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpTokenDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtMota);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPatla);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSarna);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "MakePaddyTokenVillageWise";
            this.Text = "धान आवक टोकन बनाएँ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtFarmerCode;
        private System.Windows.Forms.Button btnFarmerSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblFarmerName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbVillage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpTokenDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMota;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPatla;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSarna;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
