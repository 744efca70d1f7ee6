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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbVillage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbFarmer = new System.Windows.Forms.ComboBox();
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "गाँव का नाम :";
            // 
            // cmbVillage
            // 
            this.cmbVillage.Location = new System.Drawing.Point(230, 20);
            this.cmbVillage.Name = "cmbVillage";
            this.cmbVillage.Size = new System.Drawing.Size(200, 21);
            this.cmbVillage.TabIndex = 0;
            this.cmbVillage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVillage.SelectedIndexChanged += new System.EventHandler(this.cmbVillage_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "किसान का नाम :";
            // 
            // cmbFarmer
            // 
            this.cmbFarmer.Location = new System.Drawing.Point(230, 50);
            this.cmbFarmer.Name = "cmbFarmer";
            this.cmbFarmer.Size = new System.Drawing.Size(200, 21);
            this.cmbFarmer.TabIndex = 1;
            this.cmbFarmer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Text = "टोकन का दिनाँक :";
            // 
            // dtpTokenDate
            // 
            this.dtpTokenDate.Location = new System.Drawing.Point(230, 80);
            this.dtpTokenDate.Name = "dtpTokenDate";
            this.dtpTokenDate.Size = new System.Drawing.Size(120, 20);
            this.dtpTokenDate.TabIndex = 2;
            this.dtpTokenDate.CustomFormat = "dd/MM/yyyy";
            this.dtpTokenDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 113);
            this.label4.Name = "label4";
            this.label4.Text = "मोटा धान (क्विंटल) :";
            // 
            // txtMota
            // 
            this.txtMota.Location = new System.Drawing.Point(230, 110);
            this.txtMota.Name = "txtMota";
            this.txtMota.Size = new System.Drawing.Size(200, 21);
            this.txtMota.TabIndex = 3;
            this.txtMota.MaxLength = 8;
            this.txtMota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 143);
            this.label5.Name = "label5";
            this.label5.Text = "पतला धान (क्विंटल) :";
            // 
            // txtPatla
            // 
            this.txtPatla.Location = new System.Drawing.Point(230, 140);
            this.txtPatla.Name = "txtPatla";
            this.txtPatla.Size = new System.Drawing.Size(200, 21);
            this.txtPatla.TabIndex = 4;
            this.txtPatla.MaxLength = 8;
            this.txtPatla.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 173);
            this.label6.Name = "label6";
            this.label6.Text = "सरना धान (क्विंटल) :";
            // 
            // txtSarna
            // 
            this.txtSarna.Location = new System.Drawing.Point(230, 170);
            this.txtSarna.Name = "txtSarna";
            this.txtSarna.Size = new System.Drawing.Size(200, 21);
            this.txtSarna.TabIndex = 5;
            this.txtSarna.MaxLength = 8;
            this.txtSarna.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(230, 210);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "टोकन बनाएँ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(335, 210);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "बंद करें";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // MakePaddyTokenVillageWise
            // 
            this.ClientSize = new System.Drawing.Size(480, 255);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbVillage);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbFarmer);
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
            this.Load += new System.EventHandler(this.MakePaddyTokenVillageWise_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbVillage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbFarmer;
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
