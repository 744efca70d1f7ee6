namespace SocietyModule
{
    partial class EditPaddyToken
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
            this.cmbTokenNo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFarmer = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpTokenDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMota = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPatla = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSarna = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancelToken = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "टोकन क्रमांक :";
            // 
            // cmbTokenNo
            // 
            this.cmbTokenNo.Location = new System.Drawing.Point(230, 20);
            this.cmbTokenNo.Name = "cmbTokenNo";
            this.cmbTokenNo.Size = new System.Drawing.Size(200, 21);
            this.cmbTokenNo.TabIndex = 0;
            this.cmbTokenNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTokenNo.SelectedIndexChanged += new System.EventHandler(this.cmbTokenNo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "किसान :";
            // 
            // lblFarmer
            // 
            this.lblFarmer.AutoSize = true;
            this.lblFarmer.Location = new System.Drawing.Point(230, 53);
            this.lblFarmer.Name = "lblFarmer";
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
            this.btnSave.Location = new System.Drawing.Point(125, 210);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "संशोधन करें";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancelToken
            // 
            this.btnCancelToken.Location = new System.Drawing.Point(230, 210);
            this.btnCancelToken.Name = "btnCancelToken";
            this.btnCancelToken.Size = new System.Drawing.Size(95, 28);
            this.btnCancelToken.TabIndex = 7;
            this.btnCancelToken.Text = "टोकन निरस्त करें";
            this.btnCancelToken.Click += new System.EventHandler(this.btnCancelToken_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(335, 210);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "बंद करें";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // EditPaddyToken
            // 
            this.ClientSize = new System.Drawing.Size(480, 255);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbTokenNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblFarmer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpTokenDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtMota);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPatla);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSarna);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancelToken);
            this.Controls.Add(this.btnClose);
            this.Name = "EditPaddyToken";
            this.Text = "धान आवक संशोधन / टोकन निरस्त करें";
            this.Load += new System.EventHandler(this.EditPaddyToken_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbTokenNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblFarmer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpTokenDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMota;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPatla;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSarna;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancelToken;
        private System.Windows.Forms.Button btnClose;
    }
}
