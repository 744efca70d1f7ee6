/*
 * A Windows Forms screen for editing a farmer's society loan, district bank loan and two DMR
 * account numbers. On load, the village list is filled from Society_Details, filtered by the
 * society code in iniSocObj. Committing a village loads that village's farmers into cmbFarmerCode,
 * and leaving that combo loads the chosen farmer's row into the text boxes and enables Save. Save
 * checks each entered loan against the sum already recovered in SourceFarmerLoan, asks for
 * confirmation, then writes through farmerObj.updateFarmerLoan. Both combos use a placeholder row
 * at index 0 with value "-1" to mean nothing is chosen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Data;
using DataAccess;

namespace SocietyModule
{
    public class FarmerLaonEntry : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblFarmerCode;
        private System.Windows.Forms.TextBox txtFarmerCode;
        private System.Windows.Forms.ComboBox cmbVillage;
        private System.Windows.Forms.Label lblVillageName;
        private System.Windows.Forms.Label lblFHName;
        private System.Windows.Forms.TextBox txtFatherHusbandName;
        private System.Windows.Forms.ComboBox cmbFarmerCode;
        private System.Windows.Forms.Label lblFarmerName;
        private System.Windows.Forms.TextBox txtJilasahakariBankLoan;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtOutStandingLoan;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtDMRKindAcc;
        private System.Windows.Forms.TextBox txtDMRCashAccountNo;
        /// <summary>
        /// One Common instance, built for OleDb in the constructor, is handed to farmerObj,
        /// socDetailObj and recptObj. iniSocObj is built without it and only supplies soccode for
        /// the village filter.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.FarmerReg farmerObj = null;
        public Data.Society_Details socDetailObj = null;
        public Data.IniDistSociety iniSocObj = null;
        public Data.ReceiptOfPaddy recptObj = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FarmerLaonEntry()
        {
            // Controls must exist before anything else, because the data objects below and the
            // Load handler work on them.
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            farmerObj = new Data.FarmerReg(cCommon);
            socDetailObj = new Data.Society_Details(cCommon);
            recptObj = new Data.ReceiptOfPaddy(cCommon);
            iniSocObj = new Data.IniDistSociety();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside the quoted SQL literals built in this
        /// class; a null value becomes an empty string through Convert.ToString(object).
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Leaves btnSave alone, so Save stays disabled until FindFarmerDetails finds a farmer row.
        /// </summary>
        private void enableControls()
        {
            cmbFarmerCode.Enabled = true;
            txtFatherHusbandName.Enabled = true;
            txtFarmerCode.Enabled = true;
            txtOutStandingLoan.Enabled = true;
            txtJilasahakariBankLoan.Enabled = true;
        }

        private void disableControls()
        {
            txtFatherHusbandName.Enabled = false;
            txtFarmerCode.Enabled = false;
            btnSave.Enabled = false;
            txtOutStandingLoan.Enabled = false;
            txtJilasahakariBankLoan.Enabled = false;
        }

        /// <summary>
        /// Loan boxes go back to "0", matching their designer default, not to empty. The ReadOnly
        /// state of the DMR boxes is left as it was until FindFarmerDetails sets it again.
        /// </summary>
        private void Clear()
        {
            cmbFarmerCode.Text = "--चुनिये--";
            txtFatherHusbandName.Text = "";
            txtFarmerCode.Text = "";
            txtOutStandingLoan.Text = "0";
            txtJilasahakariBankLoan.Text = "0";
            txtDMRCashAccountNo.Text = "";
            txtDMRKindAcc.Text = "";
        }

        public void fillVillageNames()
        {
            string cond = " Society_Id='" + EscapeSql(iniSocObj.soccode) + "' order by vlocationname";
            DataSet ds = socDetailObj.select(cond);
            this.cmbVillage.DisplayMember = "vlocationname";
            this.cmbVillage.ValueMember = "vulocation";
            // The placeholder row is inserted at index 0 before binding, so index 0 always means
            // no village; its fields can be set after the insert because row is the same object
            // held by the table.
            DataRow row = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(row, 0);
            row["vulocation"] = "-1";
            row["vlocationname"] = "--चुनिये--";
            this.cmbVillage.Text = "--चुनिये--";
            this.cmbVillage.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// This event fires on a user's choice, not when DataSource is assigned. Choosing the
        /// placeholder passes "-1" as the village code.
        /// </summary>
        private void cmbVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Cleared first so a farmer from the previous village does not stay on screen.
            Clear();
            fillFarmerNames(cmbVillage.SelectedValue.ToString());
            enableControls();
        }

        private void FindFarmerDetails(string farmerCode)
        {
            DataSet farmerDs = farmerObj.select(" FarmerCode='" + EscapeSql(farmerCode) + "' ");
            // If no row matches, nothing on screen changes and Save stays disabled.
            if (farmerDs.Tables[0].Rows.Count > 0)
            {
                DataRow row = farmerDs.Tables[0].Rows[0];
                cmbFarmerCode.SelectedValue = farmerCode;
                txtFatherHusbandName.Text = row["Father_HusbandName"].ToString();
                txtFarmerCode.Text = row["FarmerCode"].ToString();
                txtOutStandingLoan.Text = row["LoanSociety"].ToString();
                txtJilasahakariBankLoan.Text = row["LoanJilaSahakariBank"].ToString();

                // An account number already stored is shown read-only; an empty one leaves the box
                // editable so it can be entered for the first time.
                if (string.IsNullOrEmpty(row["DMR_CASH_ACC"].ToString())) txtDMRCashAccountNo.ReadOnly = false;
                else
                {
                    txtDMRCashAccountNo.ReadOnly = true;
                    txtDMRCashAccountNo.Text = row["DMR_CASH_ACC"].ToString();
                }
                if (string.IsNullOrEmpty(row["DMR_LOAN_ACC"].ToString())) txtDMRKindAcc.ReadOnly = false;
                else
                {
                    txtDMRKindAcc.ReadOnly = true;
                    txtDMRKindAcc.Text = row["DMR_LOAN_ACC"].ToString();
                }
                btnSave.Enabled = true;
            }
        }

        public void fillFarmerNames(string villageCode)
        {
            // The display name is the trimmed FarmerName alone when Father_HusbandName trims to
            // empty, otherwise "FarmerName / Father_HusbandName". For example, "X " with "Y" gives
            // "X / Y", and "X" with " " gives "X". Codes starting with MF or BN are excluded,
            // along with rows whose UserID is not FARMERREG or whose Opration is Deleted. IIf and
            // trim are Access SQL functions, which fits the OleDb connection.
            string qry = "select  IIf(trim(Father_HusbandName)='', trim( "
                       + "FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, "
                       + "FarmerCode from FarmerReg where VLocationCode='" + EscapeSql(villageCode) + "' and  ((FarmerReg.[FarmerCode]) Not "
                       + "Like 'MF%') and ((FarmerReg.[FarmerCode]) NOT LIKE 'BN%') and ((FarmerReg.UserID) = "
                       + "'FARMERREG') and ((FarmerReg.[Opration]) <> 'Deleted') order by  IIf(trim(Father_HusbandName)='', trim( "
                       + "FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName))";

            try
            {
                // Any exception is caught and ignored, so if the query fails the combo keeps
                // whatever list it had.
                DataSet ds = farmerObj.selectAny(qry);

                this.cmbFarmerCode.DisplayMember = "FName";
                this.cmbFarmerCode.ValueMember = "FarmerCode";

                DataRow row = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(row, 0);
                row["FarmerCode"] = "-1";
                row["FName"] = "--चुनिये--";
                this.cmbFarmerCode.DataSource = ds.Tables[0];
            }
            catch (Exception) { }
        }

        private void cmbFarmerCode_Leave(object sender, EventArgs e)
        {
            // Index 0 is the placeholder, so only a real farmer row passes this check.
            if (cmbFarmerCode.SelectedIndex > 0)
            {
                // The code is read before Clear, because Clear sets the combo text to the
                // placeholder, which selects index 0 and changes SelectedValue. FindFarmerDetails
                // then selects the farmer again.
                string farmerCode = cmbFarmerCode.SelectedValue.ToString();
                Clear();
                FindFarmerDetails(farmerCode);
            }
            else
            {
                cmbFarmerCode.SelectedIndex = -1;
                cmbFarmerCode.Text = "--चुनिये--";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it.
            this.Dispose();
        }

        private void cmbVillage_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void txtOutStandingLoan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystrokes go through NumChkClass.Numcheck, and the designer caps this box at 10
            // characters.
            Data.NumChkClass.Numcheck(e);
        }

        private void txtJilasahakariBankLoan_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in this order: village chosen, farmer chosen, society loan, bank loan,
            // both DMR accounts filled, user confirms. Each failure shows a message and stops.
            // Selections are tested by comparing the combo text with the placeholder.
            if (cmbVillage.Text != "--चुनिये--")
            {
                if (cmbFarmerCode.Text != "--चुनिये--")
                {
                    if (!validateFarmerLoan(txtFarmerCode.Text, "LoanSociety"))
                    {
                        MessageBox.Show(" संशोधित सोसायटी ऋण की राशि किसान से अब तक वसूली गई सोसायटी ऋण राशि से अधिक है । कृपया सही ऋण की राशि प्रविष्ट करें । ", " सोसायटी साफ्टवेयर");
                        txtOutStandingLoan.Focus();
                    }
                    else if (!validateFarmerLoan(txtFarmerCode.Text, "LoanJilaSahakariBank"))
                    {
                        MessageBox.Show(" संशोधित जिला सहकारी बैंक ऋण की राशि किसान से अब तक वसूली गई जिला सहकारी बैंक ऋण राशि से अधिक है । कृपया सही ऋण की राशि प्रविष्ट करें । ", " सोसायटी साफ्टवेयर");
                        txtJilasahakariBankLoan.Focus();
                    }
                    else if (String.IsNullOrEmpty(txtDMRCashAccountNo.Text) || String.IsNullOrEmpty(txtDMRKindAcc.Text))
                    {
                        MessageBox.Show("  डी.एम.आर. कैश खाता / वस्\u200Dतु खाता क्रमांक की प्रविष्ट करें । ", " सोसायटी साफ्टवेयर");
                    }
                    else
                    {
                        if (MessageBox.Show("कृपया सुरक्षित करने से पहले किसान सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            farmerObj.FarmerCode = cmbFarmerCode.SelectedValue.ToString();
                            farmerObj.LoanSociety = CommonTasks.replaceIfEmptyStringWithZero(txtOutStandingLoan.Text.ToString());
                            farmerObj.LoanJilaSahakariBank = CommonTasks.replaceIfEmptyStringWithZero(txtJilasahakariBankLoan.Text.ToString());
                            farmerObj.DMR_CASH_ACC = txtDMRCashAccountNo.Text;
                            farmerObj.DMR_LOAN_ACC = txtDMRKindAcc.Text;
                            // A positive result is taken as success.
                            int m = farmerObj.updateFarmerLoan();
                            if (m > 0)
                            {
                                MessageBox.Show(" किसान की ऋण वसूली सम्बन्धी जानकारी की प्रविष्टि सुरक्षित हो गई है । ");
                                // On success and on failure alike, the form is cleared and Save
                                // disabled, so the user must choose a farmer again.
                                Clear();
                                disableControls();
                                cmbVillage.Text = "--चुनिये--";
                                cmbVillage.Focus();
                            }
                            else
                            {
                                MessageBox.Show(" किसान की ऋण वसूली सम्बन्धी जानकारी की प्रविष्टि सुरक्षित नही हो पायी है । ");
                                this.Clear();
                                this.disableControls();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("   किसान का नाम चुनें  |       ", " सोसायटी साफ्टवेयर ");
                    cmbFarmerCode.Focus();
                }
            }
            else
            {
                MessageBox.Show("   गॉव का नाम चुनें  |         ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbVillage.Focus();
            }
        }

        /// <summary>
        /// loanName serves both to pick the text box and as the column summed in SUM, so only
        /// "LoanSociety" and "LoanJilaSahakariBank" are checked; any other name returns true.
        /// Rows[0] is safe because SUM without GROUP BY returns exactly one row. Example: entering
        /// 5000 when 6000 has been recovered returns false; entering 6000 or more returns true.
        /// </summary>
        public bool validateFarmerLoan(string farmerCode, string loanName)
        {
            bool key = true;
            if (loanName == "LoanSociety")
            {
                double outstanding = DataAccess.Common.getNumber(txtOutStandingLoan.Text);
                string recQry = "select sum(" + loanName + ") as RecoveredLoan from "
                            + "SourceFarmerLoan where FarmerCode='" + EscapeSql(farmerCode)
                            + "' and Operation <> 'Deleted' ";
                DataSet recDs = recptObj.selectAny(recQry);
                DataRow rcOw = recDs.Tables[0].Rows[0];
                double recoveredLoan = DataAccess.Common.getNumber(rcOw["RecoveredLoan"].ToString());
                if (outstanding < recoveredLoan) key = false;
            }
            else if (loanName == "LoanJilaSahakariBank")
            {
                double outstanding = DataAccess.Common.getNumber(txtJilasahakariBankLoan.Text);
                string recQry = "select sum(" + loanName + ") as RecoveredLoan from "
                            + "SourceFarmerLoan where FarmerCode='" + EscapeSql(farmerCode) + "' "
                            + "and Operation <> 'Deleted' ";
                DataSet recDs = recptObj.selectAny(recQry);
                DataRow rcOw = recDs.Tables[0].Rows[0];
                double recoveredLoan = DataAccess.Common.getNumber(rcOw["RecoveredLoan"].ToString());
                if (outstanding < recoveredLoan) key = false;
            }
            return key;
        }

        private void FarmerLaonEntry_Load(object sender, EventArgs e)
        {
            // The net effect is that the combos and loan boxes are enabled and Save is disabled,
            // since enableControls does not touch btnSave.
            disableControls();
            fillVillageNames();
            enableControls();
        }

        private void txtDMRCashAccountNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Account boxes use OnlyNumcheck instead of Numcheck, and the designer caps them at 17
            // characters.
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtDMRKindAcc_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container, if there is one, before the base form
            // is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. The farmer code and father/husband name boxes are
        /// always read-only. The DMR boxes start read-only and cmbFarmerCode starts disabled. Both
        /// combos are DropDownList, so their text can only be one of the bound items.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtJilasahakariBankLoan = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.txtOutStandingLoan = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.lblFarmerCode = new System.Windows.Forms.Label();
            this.txtFarmerCode = new System.Windows.Forms.TextBox();
            this.cmbVillage = new System.Windows.Forms.ComboBox();
            this.lblVillageName = new System.Windows.Forms.Label();
            this.lblFHName = new System.Windows.Forms.Label();
            this.txtFatherHusbandName = new System.Windows.Forms.TextBox();
            this.cmbFarmerCode = new System.Windows.Forms.ComboBox();
            this.lblFarmerName = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtDMRCashAccountNo = new System.Windows.Forms.TextBox();
            this.txtDMRKindAcc = new System.Windows.Forms.TextBox();
            this.groupBoxButtons.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.BackColor = System.Drawing.SystemColors.Control;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeading.ForeColor = System.Drawing.Color.Blue;
            this.lblHeading.Location = new System.Drawing.Point(111, 9);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(269, 20);
            this.lblHeading.TabIndex = 2;
            this.lblHeading.Text = "किसान की ऋण वसूली सम्बन्धी जानकारी प्रविष्टि करें";
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnSave);
            this.groupBoxButtons.Location = new System.Drawing.Point(20, 398);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(485, 59);
            this.groupBoxButtons.TabIndex = 20;
            this.groupBoxButtons.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.ForeColor = System.Drawing.Color.Blue;
            this.btnClose.Location = new System.Drawing.Point(290, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(142, 37);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "बन्द करें";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.ForeColor = System.Drawing.Color.Blue;
            this.btnSave.Location = new System.Drawing.Point(66, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(134, 37);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "सुरक्षित करें";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDMRKindAcc);
            this.groupBox1.Controls.Add(this.txtDMRCashAccountNo);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.txtJilasahakariBankLoan);
            this.groupBox1.Controls.Add(this.label57);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.txtOutStandingLoan);
            this.groupBox1.Controls.Add(this.label62);
            this.groupBox1.Controls.Add(this.lblFarmerCode);
            this.groupBox1.Controls.Add(this.txtFarmerCode);
            this.groupBox1.Controls.Add(this.cmbVillage);
            this.groupBox1.Controls.Add(this.lblVillageName);
            this.groupBox1.Controls.Add(this.lblFHName);
            this.groupBox1.Controls.Add(this.txtFatherHusbandName);
            this.groupBox1.Controls.Add(this.cmbFarmerCode);
            this.groupBox1.Controls.Add(this.lblFarmerName);
            this.groupBox1.Location = new System.Drawing.Point(20, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(485, 352);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // txtJilasahakariBankLoan
            // 
            this.txtJilasahakariBankLoan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtJilasahakariBankLoan.Location = new System.Drawing.Point(213, 214);
            this.txtJilasahakariBankLoan.MaxLength = 10;
            this.txtJilasahakariBankLoan.Name = "txtJilasahakariBankLoan";
            this.txtJilasahakariBankLoan.Size = new System.Drawing.Size(203, 26);
            this.txtJilasahakariBankLoan.TabIndex = 165;
            this.txtJilasahakariBankLoan.Text = "0";
            this.txtJilasahakariBankLoan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJilasahakariBankLoan_KeyPress);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.Blue;
            this.label57.Location = new System.Drawing.Point(36, 231);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(135, 17);
            this.label57.TabIndex = 168;
            this.label57.Text = "विकास बैंक ऋण ( रू. में ) : ";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label58.ForeColor = System.Drawing.Color.Blue;
            this.label58.Location = new System.Drawing.Point(31, 214);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(149, 17);
            this.label58.TabIndex = 167;
            this.label58.Text = "जिला सहकारी कृषि एवं ग्रामीण ";
            // 
            // txtOutStandingLoan
            // 
            this.txtOutStandingLoan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtOutStandingLoan.Location = new System.Drawing.Point(213, 175);
            this.txtOutStandingLoan.MaxLength = 10;
            this.txtOutStandingLoan.Name = "txtOutStandingLoan";
            this.txtOutStandingLoan.Size = new System.Drawing.Size(203, 26);
            this.txtOutStandingLoan.TabIndex = 164;
            this.txtOutStandingLoan.Text = "0";
            this.txtOutStandingLoan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOutStandingLoan_KeyPress);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label62.ForeColor = System.Drawing.Color.Blue;
            this.label62.Location = new System.Drawing.Point(34, 175);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(121, 17);
            this.label62.TabIndex = 166;
            this.label62.Text = "सोसयटी ऋण ( रू. में ) : ";
            // 
            // lblFarmerCode
            // 
            this.lblFarmerCode.AutoSize = true;
            this.lblFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerCode.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerCode.Location = new System.Drawing.Point(34, 138);
            this.lblFarmerCode.Name = "lblFarmerCode";
            this.lblFarmerCode.Size = new System.Drawing.Size(71, 17);
            this.lblFarmerCode.TabIndex = 88;
            this.lblFarmerCode.Text = "किसान कोड :";
            // 
            // txtFarmerCode
            // 
            this.txtFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.txtFarmerCode.Location = new System.Drawing.Point(211, 138);
            this.txtFarmerCode.Name = "txtFarmerCode";
            this.txtFarmerCode.ReadOnly = true;
            this.txtFarmerCode.Size = new System.Drawing.Size(237, 26);
            this.txtFarmerCode.TabIndex = 87;
            this.txtFarmerCode.TabStop = false;
            // 
            // cmbVillage
            // 
            this.cmbVillage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVillage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVillage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVillage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbVillage.FormattingEnabled = true;
            this.cmbVillage.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbVillage.Location = new System.Drawing.Point(211, 27);
            this.cmbVillage.Name = "cmbVillage";
            this.cmbVillage.Size = new System.Drawing.Size(192, 28);
            this.cmbVillage.TabIndex = 81;
            this.cmbVillage.SelectionChangeCommitted += new System.EventHandler(this.cmbVillage_SelectionChangeCommitted);
            // 
            // lblVillageName
            // 
            this.lblVillageName.AutoSize = true;
            this.lblVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVillageName.ForeColor = System.Drawing.Color.Blue;
            this.lblVillageName.Location = new System.Drawing.Point(34, 27);
            this.lblVillageName.Name = "lblVillageName";
            this.lblVillageName.Size = new System.Drawing.Size(68, 17);
            this.lblVillageName.TabIndex = 85;
            this.lblVillageName.Text = "गॉव का नाम :";
            // 
            // lblFHName
            // 
            this.lblFHName.AutoSize = true;
            this.lblFHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFHName.ForeColor = System.Drawing.Color.Blue;
            this.lblFHName.Location = new System.Drawing.Point(34, 99);
            this.lblFHName.Name = "lblFHName";
            this.lblFHName.Size = new System.Drawing.Size(99, 17);
            this.lblFHName.TabIndex = 84;
            this.lblFHName.Text = "पिता / पति का नाम :";
            // 
            // txtFatherHusbandName
            // 
            this.txtFatherHusbandName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFatherHusbandName.Location = new System.Drawing.Point(211, 99);
            this.txtFatherHusbandName.Name = "txtFatherHusbandName";
            this.txtFatherHusbandName.ReadOnly = true;
            this.txtFatherHusbandName.Size = new System.Drawing.Size(237, 26);
            this.txtFatherHusbandName.TabIndex = 86;
            this.txtFatherHusbandName.TabStop = false;
            // 
            // cmbFarmerCode
            // 
            this.cmbFarmerCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFarmerCode.Enabled = false;
            this.cmbFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFarmerCode.FormattingEnabled = true;
            this.cmbFarmerCode.Location = new System.Drawing.Point(211, 64);
            this.cmbFarmerCode.Name = "cmbFarmerCode";
            this.cmbFarmerCode.Size = new System.Drawing.Size(237, 28);
            this.cmbFarmerCode.TabIndex = 83;
            this.cmbFarmerCode.Leave += new System.EventHandler(this.cmbFarmerCode_Leave);
            // 
            // lblFarmerName
            // 
            this.lblFarmerName.AutoSize = true;
            this.lblFarmerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerName.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerName.Location = new System.Drawing.Point(34, 64);
            this.lblFarmerName.Name = "lblFarmerName";
            this.lblFarmerName.Size = new System.Drawing.Size(83, 17);
            this.lblFarmerName.TabIndex = 82;
            this.lblFarmerName.Text = "किसान का नाम :";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.ForeColor = System.Drawing.Color.Blue;
            this.label32.Location = new System.Drawing.Point(31, 310);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(157, 17);
            this.label32.TabIndex = 170;
            this.label32.Text = "डी.एम.आर. वस्\u200Dतु खाता क्रमांक  : ";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label31.ForeColor = System.Drawing.Color.Blue;
            this.label31.Location = new System.Drawing.Point(31, 271);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(160, 17);
            this.label31.TabIndex = 169;
            this.label31.Text = " डी.एम.आर. कैश खाता क्रमांक  : ";
            // 
            // txtDMRCashAccountNo
            // 
            this.txtDMRCashAccountNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDMRCashAccountNo.Location = new System.Drawing.Point(211, 265);
            this.txtDMRCashAccountNo.MaxLength = 17;
            this.txtDMRCashAccountNo.Name = "txtDMRCashAccountNo";
            this.txtDMRCashAccountNo.ReadOnly = true;
            this.txtDMRCashAccountNo.Size = new System.Drawing.Size(237, 23);
            this.txtDMRCashAccountNo.TabIndex = 171;
            this.txtDMRCashAccountNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDMRCashAccountNo_KeyPress);
            // 
            // txtDMRKindAcc
            // 
            this.txtDMRKindAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDMRKindAcc.Location = new System.Drawing.Point(211, 310);
            this.txtDMRKindAcc.MaxLength = 17;
            this.txtDMRKindAcc.Name = "txtDMRKindAcc";
            this.txtDMRKindAcc.ReadOnly = true;
            this.txtDMRKindAcc.Size = new System.Drawing.Size(237, 23);
            this.txtDMRKindAcc.TabIndex = 172;
            this.txtDMRKindAcc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDMRKindAcc_KeyPress);
            // 
            // FarmerLaonEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 467);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblHeading);
            this.Name = "FarmerLaonEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "किसान की ऋण वसूली सम्बन्धी जानकारी प्रविष्टि करें";
            this.Load += new System.EventHandler(this.FarmerLaonEntry_Load);
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
