/*
 * Records a damaged area, in hectares per the labels, for one farmer. The user picks a village,
 * then a farmer; the farmer's registered total and paddy areas are loaded, and the damaged area
 * entered is checked against the total before it is inserted through the Farmer_MoNo data object.
 * Loading the form fills the village list, committing a village rebuilds the farmer list, and
 * leaving the farmer combo looks that farmer up, which is the only step that enables Save. Both
 * combo lists get a placeholder row at index 0, and the leave and save handlers depend on that row
 * or its text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SocietyModule
{
    public class FarmerDamageRakbaEntry : Form
    {
        #region Global Variables
        /// <summary>
        /// Single OleDb-backed data access instance, created in the constructor and handed to each
        /// data object that takes one.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.FarmerReg farmerObj = null;
        public Data.Farmer_MoNo farmeMbl = null;
        public Data.Society_Details socDetailObj = null;
        public Data.IniDistSociety iniSocObj = null;
        public Data.ReceiptOfPaddy recptObj = null;
        public Data.FarmerCreditBookNo frmCreditBookObj = null;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent runs first so every control exists before any handler can fire. The
        /// data objects are then built around one shared cCommon; iniSocObj is built without it.
        /// </summary>
        public FarmerDamageRakbaEntry()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            farmerObj = new Data.FarmerReg(cCommon);
            farmeMbl = new Data.Farmer_MoNo(cCommon);
            socDetailObj = new Data.Society_Details(cCommon);
            recptObj = new Data.ReceiptOfPaddy(cCommon);
            frmCreditBookObj = new Data.FarmerCreditBookNo(cCommon);
            iniSocObj = new Data.IniDistSociety();
        }
        #endregion

        #region Functions

        #region Enable/Disable Controls
        /// <summary>
        /// Leaves btnSave untouched, so Save stays disabled until FindFarmerDetails finds a farmer.
        /// </summary>
        private void enableControls()
        {
                cmbFarmerCode.Enabled = true;
                txtFatherHusbandName.Enabled = true;
                txtFarmerCode.Enabled = true;
                txtDamageRakba.Enabled = true;
        }

        /// <summary>
        /// Leaves cmbFarmerCode enabled, so after a save the farmer list can still be used once a
        /// village is chosen again.
        /// </summary>
        private void disableControls()
        {
            txtFatherHusbandName.Enabled = false;
            txtFarmerCode.Enabled = false;
            btnSave.Enabled = false;
            txtDamageRakba.Enabled = false;
        }
        #endregion

        #region Clear
        /// <summary>
        /// Setting the DropDownList combo's Text to the placeholder selects the index-0 placeholder
        /// row, so any previously chosen farmer is dropped.
        /// </summary>
        private void Clear()
        {
            cmbFarmerCode.Text = "--चुनिये--";
            txtFatherHusbandName.Text = "";
            txtFarmerCode.Text = "";
            txtTotalRakba.Text = "";
            txtRakbaOfPaddy.Text = "";
            txtDamageRakba.Text = "";
        }
        #endregion

        #region Escape SQL Text
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. ab'c becomes
        /// ab''c; null yields an empty string.
        /// </summary>
        private static string escapeSql(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
        #endregion

        #region Fill Village Names
        public void fillVillageNames()
        {
            // Villages are filtered by the society code held in iniSocObj and sorted by name.
            string whereclause = " Society_Id='" + escapeSql(iniSocObj.soccode) + "' order by vlocationname";
            DataSet dsVillage = socDetailObj.select(whereclause);
            cmbVillage.DisplayMember = "vlocationname";
            cmbVillage.ValueMember = "vulocation";
            // A placeholder row with value "-1" is inserted at index 0 before binding, so the
            // first list entry is always the prompt rather than a real village.
            DataRow drVillage = dsVillage.Tables[0].NewRow();
            dsVillage.Tables[0].Rows.InsertAt(drVillage, 0);
            drVillage["vulocation"] = "-1";
            drVillage["vlocationname"] = "--चुनिये--";
            cmbVillage.Text = "--चुनिये--";
            cmbVillage.DataSource = dsVillage.Tables[0];
        }
        #endregion

        #region Village comboBox Selection Changed Committed
        private void cmbVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Clears the previous farmer's details before the farmer list is rebound for the new
            // village.
            Clear();
            fillFarmerNames(cmbVillage.SelectedValue.ToString());
            enableControls();
        }
        #endregion

        #region Find Farmer`s Details
        /// <summary>
        /// Uses only the first matching row. If no row matches, the fields stay as Clear left them
        /// and Save is not enabled.
        /// </summary>
        private void FindFarmerDetails(string farmerCode)
        {
            DataSet dsFarmer= farmerObj.select(" FarmerCode='" + escapeSql(farmerCode) + "' ");
            if (dsFarmer.Tables[0].Rows.Count > 0)
            {
                DataRow drFarmer = dsFarmer.Tables[0].Rows[0];
                
                // Reselects the farmer, because the caller's Clear reset the combo to the
                // placeholder row.
                cmbFarmerCode.SelectedValue = farmerCode;
                txtFatherHusbandName.Text = drFarmer["Father_HusbandName"].ToString();
                txtFarmerCode.Text = drFarmer["FarmerCode"].ToString();
                // Areas are shown with three decimals, e.g. 2.5 is shown as 2.500.
                txtTotalRakba.Text = Convert.ToSingle(drFarmer["TotalRakba"]).ToString("0.000");
                txtRakbaOfPaddy.Text = Convert.ToSingle(drFarmer["RakbaOfPaddy"]).ToString("0.000");

                btnSave.Enabled = true;
            }
        }
        #endregion

        #region Fill Farmer Names
        /// <summary>
        /// Builds a full SELECT statement, not just a where clause, for selectAny. It skips codes
        /// starting with MF or BN, rows marked Deleted, and any farmer already present in
        /// Farmer_MoNo, so a saved farmer drops out of the list the next time it is built.
        /// </summary>
        public void fillFarmerNames(string villageCode)
        {
            // The display name is the trimmed FarmerName alone when Father_HusbandName is blank,
            // otherwise "A / B". The list is sorted by that same expression.
            string whereclause = "select " +
                                 " IIf(trim(Father_HusbandName)='', trim( FarmerName), " +
                                 " trim( FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, " +
                                 " FarmerCode from FarmerReg where VLocationCode='" + escapeSql(villageCode) + "' " +
                                 " and  ((FarmerReg.[FarmerCode]) Not Like 'MF%') and ((FarmerReg.[FarmerCode]) NOT LIKE 'BN%') " +
                                 " and ((FarmerReg.[Opration]) <> 'Deleted') and FarmerReg.[FarmerCode] not in(Select Farmer_MoNo.Farmercode from Farmer_MoNo) order by " +
                                 " IIf(trim(Father_HusbandName)='', trim( FarmerName), " +
                                 " trim( FarmerName) + ' / ' + trim(Father_HusbandName)) ";
            try
            {
                DataSet dsBuyer = farmerObj.selectAny(whereclause);
                cmbFarmerCode.DisplayMember = "FName";
                cmbFarmerCode.ValueMember = "FarmerCode";
                DataRow drBuyer = dsBuyer.Tables[0].NewRow();
                dsBuyer.Tables[0].Rows.InsertAt(drBuyer, 0);
                drBuyer["FarmerCode"] = "-1";
                drBuyer["FName"] = "--चुनिये--";
                cmbFarmerCode.DataSource = dsBuyer.Tables[0];
            }
            catch (System.Exception) { }
        }
        #endregion

        #region Farmer comboBox Leave
        private void cmbFarmerCode_Leave(object sender, EventArgs e)
        {
            // Index 0 is the placeholder row, so only a real farmer triggers a lookup.
            if (cmbFarmerCode.SelectedIndex > 0)
            {
                // The code is read before Clear, because Clear moves the selection back to the
                // placeholder.
                string farmerCode = cmbFarmerCode.SelectedValue.ToString();
                Clear();
                FindFarmerDetails(farmerCode);
            }
            else
            {
                // Resets the combo to no selection and shows the placeholder text.
                cmbFarmerCode.SelectedIndex = -1;
                cmbFarmerCode.Text = "--चुनिये--";
            }
        }
        #endregion

        #endregion

        #region Close Form
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form also closes it.
            this.Dispose();
        }
        #endregion

        private void cmbVillage_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        #region Save button click
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validation order is village, then farmer, then the area check, then a Yes/No
            // confirmation; the insert runs only if all of these pass. Selections are detected by
            // comparing the combo text with the placeholder text.
            if (cmbVillage.Text != "--चुनिये--")
            {
                if (cmbFarmerCode.Text != "--चुनिये--")
                {
                    // Repeats the area check here because the warning on leaving txtDamageRakba
                    // does not block saving.
                    if (!checkDamageRakbaEntry())
                    {
                        MessageBox.Show("प्रविष्\u200Dट किये जा रहे क्षतिग्रस्त रकबे की मात्रा प्रविष्\u200Dट किये गये कुल रकबे की माञा से अधिक नहीं की जा सकती ।", " सोसायटी साफ्टवेयर");

                    }
                    else if (MessageBox.Show("कृपया सुरक्षित करने से पहले किसान सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // A positive count from the insert counts as success. On both success and
                        // failure the form is cleared and Save is disabled again.
                        int val = insertDamageRakba();
                        if (val > 0)
                        {
                            MessageBox.Show(" किसान के क्षतिग्रस्त रकबे की प्रविष्टि सुरक्षित हो गई है । ");
                            Clear();
                            disableControls();                            
                            cmbVillage.Text = "--चुनिये--";
                            cmbVillage.Focus();
                        }
                        else
                        {
                            MessageBox.Show(" किसान के क्षतिग्रस्त रकबे की प्रविष्टि सुरक्षित नही हो पायी है । ");
                            Clear();
                            disableControls();                            
                            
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
        #endregion

        #region insert data to Database
        /// <summary>
        /// Fills the shared Farmer_MoNo object and returns the result of its insert. The damaged
        /// area text is written to the MobileNo property, and the user ID is taken from
        /// iniSocObj.pur_centercode.
        /// </summary>
        public int insertDamageRakba()
        {
            int val = 0;
            farmeMbl.FarmerCode = txtFarmerCode.Text.ToString();
            farmeMbl.MobileNo = txtDamageRakba.Text.ToString();
            farmeMbl.UserID = iniSocObj.pur_centercode.ToString();
            farmeMbl.Operation = "Insert";
            farmeMbl.Datetimestamp = DateTime.Now.ToString();
            farmeMbl.Locked = "";
            farmeMbl.Transferred = "";
            val = farmeMbl.insert();
            return val;
        }
        #endregion

        #region Form Load
        /// <summary>
        /// Calling disableControls and then enableControls leaves the inputs enabled and Save
        /// disabled, because only disableControls touches btnSave.
        /// </summary>
        private void FarmerLaonEntry_Load(object sender, EventArgs e)
        {
            disableControls();
            fillVillageNames();
            enableControls();
        }
        #endregion

        #region Event Damage Rakba
        private void txtDamageRakba_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e); 
        }

        private void txtDamageRakba_Leave(object sender, EventArgs e)
        {
            // Blank boxes are written back as "0.000" before parsing, which changes the visible
            // text as a side effect.
            if (txtTotalRakba.Text == "")
                txtTotalRakba.Text = "0.000";
            if (txtDamageRakba.Text == "")
                txtDamageRakba.Text = "0.000";

            double totalRakba = DataAccess.Common.getNumber(txtTotalRakba.Text);
            double Adhiyarakba = DataAccess.Common.getNumber(txtDamageRakba.Text);

            // An equal value passes; only a strictly larger one warns. For example, a total of
            // 1.500 with a damage entry of 2.000 warns, while 1.500 against 1.500 does not. Focus
            // is returned to the box, but nothing is blocked here.
            if (Adhiyarakba > totalRakba)
            {
                MessageBox.Show("प्रविष्\u200Dट किये जा रहे क्षतिग्रस्त रकबे की मात्रा प्रविष्\u200Dट किये गये कुल रकबे की माञा से अधिक नहीं की जा सकती ।", " सोसायटी साफ्टवेयर");
                txtDamageRakba.Focus();
            }
            
        }
        #endregion

        /// <summary>
        /// Applies the same rule as txtDamageRakba_Leave but returns false instead of showing a
        /// message, so btnSave_Click can decide what to show. It also writes "0.000" into any blank
        /// box.
        /// </summary>
        public bool checkDamageRakbaEntry()
        {
            bool retvalue = true;
            if (txtTotalRakba.Text == "")
                txtTotalRakba.Text = "0.000";
            if (txtDamageRakba.Text == "")
                txtDamageRakba.Text = "0.000";

            double totalRakba = DataAccess.Common.getNumber(txtTotalRakba.Text);
            double Adhiyarakba = DataAccess.Common.getNumber(txtDamageRakba.Text);

            if (Adhiyarakba > totalRakba)
            {
                retvalue = false;
            }
            return retvalue;
        }

        #region Class Handlers
        /// <summary>
        /// components is null unless designer code creates a container, so the null check protects
        /// the dispose call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Generated Code
        /// <summary>
        /// Wires up the Load, SelectionChangeCommitted, Leave, KeyPress and Click handlers used
        /// above. The farmer combo starts disabled, and the name, code and area boxes other than
        /// damage are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtTotalRakba = new System.Windows.Forms.TextBox();
            this.lblAdhiyaRakba = new System.Windows.Forms.Label();
            this.txtRakbaOfPaddy = new System.Windows.Forms.TextBox();
            this.lblRakbaOfPaddy = new System.Windows.Forms.Label();
            this.lblFarmerCode = new System.Windows.Forms.Label();
            this.txtFarmerCode = new System.Windows.Forms.TextBox();
            this.cmbVillage = new System.Windows.Forms.ComboBox();
            this.lblVillageName = new System.Windows.Forms.Label();
            this.lblFHName = new System.Windows.Forms.Label();
            this.txtFatherHusbandName = new System.Windows.Forms.TextBox();
            this.cmbFarmerCode = new System.Windows.Forms.ComboBox();
            this.lblFarmerName = new System.Windows.Forms.Label();
            this.txtDamageRakba = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxButtons.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.BackColor = System.Drawing.SystemColors.Control;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeading.ForeColor = System.Drawing.Color.Blue;
            this.lblHeading.Location = new System.Drawing.Point(158, 9);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(264, 17);
            this.lblHeading.TabIndex = 2;
            this.lblHeading.Text = "किसान के क्षतिग्रस्त रकबा की  जानकारी प्रविष्टि करें";
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnSave);
            this.groupBoxButtons.Location = new System.Drawing.Point(48, 343);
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
            this.groupBox1.Controls.Add(this.txtDamageRakba);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTotalRakba);
            this.groupBox1.Controls.Add(this.lblAdhiyaRakba);
            this.groupBox1.Controls.Add(this.txtRakbaOfPaddy);
            this.groupBox1.Controls.Add(this.lblRakbaOfPaddy);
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
            this.groupBox1.Size = new System.Drawing.Size(524, 297);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // txtTotalRakba
            // 
            this.txtTotalRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtTotalRakba.Location = new System.Drawing.Point(366, 169);
            this.txtTotalRakba.Name = "txtTotalRakba";
            this.txtTotalRakba.ReadOnly = true;
            this.txtTotalRakba.Size = new System.Drawing.Size(82, 23);
            this.txtTotalRakba.TabIndex = 92;
            this.txtTotalRakba.TabStop = false;
            // 
            // lblAdhiyaRakba
            // 
            this.lblAdhiyaRakba.AutoSize = true;
            this.lblAdhiyaRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAdhiyaRakba.ForeColor = System.Drawing.Color.Blue;
            this.lblAdhiyaRakba.Location = new System.Drawing.Point(31, 169);
            this.lblAdhiyaRakba.Name = "lblAdhiyaRakba";
            this.lblAdhiyaRakba.Size = new System.Drawing.Size(113, 17);
            this.lblAdhiyaRakba.TabIndex = 91;
            this.lblAdhiyaRakba.Text = "कुल  रकबा (हेक्ट में ) : ";
            // 
            // txtRakbaOfPaddy
            // 
            this.txtRakbaOfPaddy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtRakbaOfPaddy.Location = new System.Drawing.Point(366, 205);
            this.txtRakbaOfPaddy.Name = "txtRakbaOfPaddy";
            this.txtRakbaOfPaddy.ReadOnly = true;
            this.txtRakbaOfPaddy.Size = new System.Drawing.Size(79, 23);
            this.txtRakbaOfPaddy.TabIndex = 90;
            this.txtRakbaOfPaddy.TabStop = false;
            // 
            // lblRakbaOfPaddy
            // 
            this.lblRakbaOfPaddy.AutoSize = true;
            this.lblRakbaOfPaddy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRakbaOfPaddy.ForeColor = System.Drawing.Color.Blue;
            this.lblRakbaOfPaddy.Location = new System.Drawing.Point(31, 206);
            this.lblRakbaOfPaddy.Name = "lblRakbaOfPaddy";
            this.lblRakbaOfPaddy.Size = new System.Drawing.Size(125, 17);
            this.lblRakbaOfPaddy.TabIndex = 89;
            this.lblRakbaOfPaddy.Text = "धान का रकबा (हेक्ट में ) : ";
            // 
            // lblFarmerCode
            // 
            this.lblFarmerCode.AutoSize = true;
            this.lblFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerCode.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerCode.Location = new System.Drawing.Point(34, 129);
            this.lblFarmerCode.Name = "lblFarmerCode";
            this.lblFarmerCode.Size = new System.Drawing.Size(71, 17);
            this.lblFarmerCode.TabIndex = 88;
            this.lblFarmerCode.Text = "किसान कोड :";
            // 
            // txtFarmerCode
            // 
            this.txtFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.txtFarmerCode.Location = new System.Drawing.Point(211, 129);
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
            this.cmbVillage.Location = new System.Drawing.Point(211, 18);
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
            this.lblVillageName.Location = new System.Drawing.Point(34, 18);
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
            this.lblFHName.Location = new System.Drawing.Point(34, 90);
            this.lblFHName.Name = "lblFHName";
            this.lblFHName.Size = new System.Drawing.Size(99, 17);
            this.lblFHName.TabIndex = 84;
            this.lblFHName.Text = "पिता / पति का नाम :";
            // 
            // txtFatherHusbandName
            // 
            this.txtFatherHusbandName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFatherHusbandName.Location = new System.Drawing.Point(211, 90);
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
            this.cmbFarmerCode.Location = new System.Drawing.Point(211, 55);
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
            this.lblFarmerName.Location = new System.Drawing.Point(34, 55);
            this.lblFarmerName.Name = "lblFarmerName";
            this.lblFarmerName.Size = new System.Drawing.Size(83, 17);
            this.lblFarmerName.TabIndex = 82;
            this.lblFarmerName.Text = "किसान का नाम :";
            // 
            // txtDamageRakba
            // 
            this.txtDamageRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtDamageRakba.Location = new System.Drawing.Point(366, 240);
            this.txtDamageRakba.Name = "txtDamageRakba";
            this.txtDamageRakba.Size = new System.Drawing.Size(79, 23);
            this.txtDamageRakba.TabIndex = 94;
            this.txtDamageRakba.TabStop = false;
            this.txtDamageRakba.Leave += new System.EventHandler(this.txtDamageRakba_Leave);
            this.txtDamageRakba.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDamageRakba_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(31, 241);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 17);
            this.label1.TabIndex = 93;
            this.label1.Text = "क्षतिग्रस्त रकबा (हेक्ट में ) : ";
            // 
            // FarmerDamageRakbaEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 429);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblHeading);
            this.Name = "FarmerDamageRakbaEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "किसान के क्षतिग्रस्त रकबा की  जानकारी प्रविष्टि करें";
            this.Load += new System.EventHandler(this.FarmerLaonEntry_Load);
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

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
        private System.Windows.Forms.TextBox txtTotalRakba;
        private System.Windows.Forms.Label lblAdhiyaRakba;
        private System.Windows.Forms.TextBox txtRakbaOfPaddy;
        private System.Windows.Forms.Label lblRakbaOfPaddy;
        private System.Windows.Forms.TextBox txtDamageRakba;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;
    }
}
