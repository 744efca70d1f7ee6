/*
 * Windows form for recording a new name for a registered farmer in place of the current one. On
 * load it fills the village list for the current society. Picking a village fills the farmer list,
 * but only while today is on or before the procurement end date. Leaving the farmer list looks up
 * that farmer: if no old name is stored yet, it shows the details, keeps the current name in
 * oldFarmerName and enables Save. Save checks both verification boxes and every selection, asks
 * for confirmation, then writes the farmer code, new name, old name and gender through farmerObj.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Data;
using DataAccess;

namespace SocietyModule
{
    public class frmUpdateFarmerName : Form
    {

      /// <summary>
      /// Set by FindFarmerDetails to the farmer's current FarmerName and reset to empty on each
      /// lookup; btnSave_Click stores it as OLDFarmerName, so it must come from the same lookup
      /// that enabled Save.
      /// </summary>
      public String oldFarmerName;
      private Label lblHeading;

      private GroupBox groupBox1;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      /// <summary>
      /// One OLEDB connection helper shared by farmerObj and socDetailObj, so it is created first
      /// in the constructor.
      /// </summary>
      public DataAccess.Common cCommon = null;
      public Data.FarmerReg farmerObj = null;
      public Data.Society_Details socDetailObj = null;
      /// <summary>
      /// Supplies soccode, which restricts the village list to this society.
      /// </summary>
      public Data.IniDistSociety iniSocObj = null;
      private ComboBox cmbVillage;
      private Label lblVillageName;
      private Label lblFHName;
      private TextBox txtFatherHusbandName;
      private ComboBox cmbFarmerCode;
      private Label lblFarmerName;
      private Label lblFarmerCode;
      private TextBox txtFarmerCode;
      private GroupBox groupBoxButtons;
      private Button btnClose;
      private Button btnSave;
      private TextBox txtFarmerName;
      private Label label5;
      private CheckBox chkFarmerCreditBookTransfer;
      private CheckBox chkFarmerDeathCertificate;
      private ComboBox cmbGender;
      private Label label6;

        public frmUpdateFarmerName()
        {
            InitializeComponent();

            
            this.cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            
            this.farmerObj = new Data.FarmerReg(this.cCommon);
            this.socDetailObj = new Data.Society_Details(this.cCommon);
            this.iniSocObj = new Data.IniDistSociety();
        }

        /// <summary>
        /// Does not touch btnSave or cmbVillage; Save is enabled only when a farmer lookup returns
        /// "NEW". The designer starts cmbFarmerCode disabled, so this is what first enables it.
        /// </summary>
        private void enableControls()
        {
            cmbFarmerCode.Enabled = true;
            txtFatherHusbandName.Enabled = true;
            txtFarmerCode.Enabled = true;
            txtFarmerName.Enabled = true;
            chkFarmerDeathCertificate.Enabled = true;
            chkFarmerCreditBookTransfer.Enabled = true;
        }
        /// <summary>
        /// Leaves both combo boxes usable so a new selection can be started; Save stays off until
        /// the next successful lookup.
        /// </summary>
        private void disableControls()
        {
            txtFatherHusbandName.Enabled = false;
            txtFarmerCode.Enabled = false;
            txtFarmerName.Enabled = false;
            chkFarmerDeathCertificate.Enabled = false;
            chkFarmerCreditBookTransfer.Enabled = false;
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Resets the farmer part of the form but not the village or btnSave. SelectedIndex 0
        /// relies on cmbGender having items, which the designer adds.
        /// </summary>
        private void Clear() {

            cmbFarmerCode.Text ="--चुनिये--";
            txtFatherHusbandName.Text = "";
            txtFarmerCode.Text = "";
            txtFarmerName.Text = "";
            cmbGender.SelectedIndex = 0;
            chkFarmerCreditBookTransfer.Checked = false;
            chkFarmerDeathCertificate.Checked = false;
        }

        /// <summary>
        /// After this runs every input except Save is enabled, with the farmer list still empty
        /// until a village is chosen.
        /// </summary>
        private void frmUpdateFarmerName_Load(object sender, EventArgs e)
        {
            disableControls();
            fillVillageNames();
            enableControls();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static String EscapeSql(String value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public void fillVillageNames()
        {
            // Only a WHERE fragment; socDetailObj.select supplies the rest of the query.
            String vSql = " Society_Id='" + EscapeSql(Convert.ToString(this.iniSocObj.soccode)) + "' order by vlocationname";

            DataSet vDs = socDetailObj.select(vSql);

            cmbVillage.DisplayMember = "vlocationname";
            cmbVillage.ValueMember = "vulocation";

            // Placeholder row at index 0 with value -1, so index 0 always means that no village is
            // chosen.
            DataRow vDRow = vDs.Tables[0].NewRow();
            vDs.Tables[0].Rows.InsertAt(vDRow, 0);//loading blank row at begnning
            vDRow["vulocation"] = "-1";
            vDRow["vlocationname"] = "--चुनिये--";

            cmbVillage.Text = "--चुनिये--";
            cmbVillage.DataSource = vDs.Tables[0];
        }

        /// <summary>
        /// Fires on user selection, not when DataSource is assigned. Clear runs first so the
        /// previous farmer's details and ticked boxes do not carry over. Choosing the placeholder
        /// passes "-1", which lists no farmers.
        /// </summary>
        private void cmbVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Clear();
            fillFarmerNames(cmbVillage.SelectedValue.ToString());
            enableControls();
        }

        public void fillFarmerNames(String villageCode)
        {
            String vSql;

            // After the procurement end date the method shows a message and returns, leaving the
            // farmer list as it was. Otherwise FName is "name / father-or-husband name", or just
            // the name when the second part trims to empty. The query excludes codes starting with
            // MF and rows whose three concatenated columns equal any of the three listed values.
            if (DateTime.Today <= CommonTasks.lastDateOfProcurement)
                vSql = "select  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, FarmerCode from FarmerReg where VLocationCode='" + EscapeSql(villageCode) + "' and  ((FarmerReg.[FarmerCode]) Not Like 'MF%') and ((FarmerReg.AdhiyaRakbaLand+ FarmerReg.UserID+FarmerReg.Transferred) <> 'NOBYSETUP2') and (FarmerReg.AdhiyaRakbaLand+ FarmerReg.UserID+FarmerReg.Transferred) <>'YESBYSETUP1' and ((FarmerReg.AdhiyaRakbaLand+ FarmerReg.UserID+FarmerReg.Transferred) <> 'YESBYSETUP2') order by  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName))";
            else
            {
                MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से किसान का नाम में संशोधन नहीं की जा सकता हैं", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                return;
            }
            DataSet vDs = farmerObj.selectAny(vSql);

            cmbFarmerCode.DisplayMember = "FName";
            cmbFarmerCode.ValueMember = "FarmerCode";

            // Same placeholder scheme as the village list: code -1 at index 0.
            DataRow vDRow = vDs.Tables[0].NewRow();
            vDs.Tables[0].Rows.InsertAt(vDRow, 0);//loading blank row at begnning
            vDRow["FarmerCode"] = "-1";
            vDRow["FName"] = "--चुनिये--";

            cmbFarmerCode.DataSource = vDs.Tables[0];
        }

        /// <summary>
        /// The lookup runs when focus leaves the list, and index 0 (the placeholder) is skipped.
        /// The code is read before Clear because Clear rewrites cmbFarmerCode.Text, which can
        /// change the selection.
        /// </summary>
        private void cmbFarmerCode_Leave(object sender, EventArgs e)
        {
            if (cmbFarmerCode.SelectedIndex > 0)
            {
                String farmerCode = cmbFarmerCode.SelectedValue.ToString();
                Clear();
                String vSta = FindFarmerDetails(farmerCode);

                if (vSta == "NEW")
                {
                    btnSave.Enabled = true;
                    txtFarmerName.Focus();
                }
                else if (vSta == "ALREADYUPDATED")
                {
                    MessageBox.Show("यह किसान का नाम पुर्व ही संशोधन किया जा चुका हैं | ", "सोसायटी सॉफ्टवेयर ");
                    Clear();
                    btnSave.Enabled = false;
                }
                else if (vSta == "NOTFOUND")
                {
                    MessageBox.Show("इस किसान कोड का कोई किसान उपलब्ध नहीं है | ", "सोसायटी सॉफ्टवेयर ");
                    Clear();
                    btnSave.Enabled = false;
                }
            }
            else
            {
                // A placeholder or empty choice resets the list to no selection and shows the
                // placeholder text.
                cmbFarmerCode.SelectedIndex = -1;
                cmbFarmerCode.Text = "--चुनिये--";
            }
        }

        /// <summary>
        /// Returns "NEW", "ALREADYUPDATED" or "NOTFOUND" and only reads the first matching row. A
        /// blank OLDFarmerName, after trimming, means the name has not been changed yet. Only the
        /// "NEW" case fills the fields and oldFarmerName.
        /// </summary>
        private String FindFarmerDetails(String farmerCode)
        {
            String vSta = "";
            oldFarmerName = "";
            DataSet vDs2 = farmerObj.select(" FarmerCode='" + EscapeSql(farmerCode) + "' ");

            if (vDs2.Tables[0].Rows.Count > 0)
            {
               DataRow vDRow = vDs2.Tables[0].Rows[0];

                if (vDRow["OLDFarmerName"].ToString().Trim() == "")
                {
                    // Selects the farmer again, since the Clear call in the caller may have moved
                    // the selection to the placeholder.
                    cmbFarmerCode.SelectedValue = farmerCode;

                    oldFarmerName = vDRow["FarmerName"].ToString();
                    txtFatherHusbandName.Text = vDRow["Father_HusbandName"].ToString();
                    txtFarmerCode.Text = vDRow["FarmerCode"].ToString();
                    // This only shows a gender when the stored Sex value matches one of
                    // cmbGender's items.
                    cmbGender.Text = vDRow["Sex"].ToString();
                    
                    vSta = "NEW";
                    return vSta;
                }
                else
                {
                       vSta = "ALREADYUPDATED";  //FOUND
                       return vSta;
                }
            }
            else
            {
                cmbFarmerCode.SelectedValue = -1;
                vSta = "NOTFOUND";
                return vSta;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form directly closes it.
            this.Dispose();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: death-certificate box,
        /// credit-book box, village, farmer, then a non-blank new name. Selections are detected by
        /// comparing Text with the placeholder string.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!chkFarmerDeathCertificate.Checked)
            {
                MessageBox.Show(" मृत्यु प्रमाण - पत्र का भौतिक सत्\u200Dयापन का चयन करें  | ", " सोसायटी साफ्टवेयर ");

            }
            else if (!chkFarmerCreditBookTransfer.Checked)
            {
                MessageBox.Show(" ऋण पुस्तिका का भौतिक सत्\u200Dयापन का चयन करें | ", " सोसायटी साफ्टवेयर ");
            }
            else if (cmbVillage.Text != "--चुनिये--")
            {  
                if (cmbFarmerCode.Text != "--चुनिये--")
                {
                    if (txtFarmerName.Text.Trim() != "")
                    {
                        if (MessageBox.Show("कृपया सुरक्षित करने से पहले किसान सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The four properties must be set before updateFarmerNameOnly, which
                            // reads them from farmerObj. A result above zero is treated as
                            // success.
                            farmerObj.FarmerCode = cmbFarmerCode.SelectedValue.ToString(); 
                            farmerObj.FarmerName = txtFarmerName.Text;
                            farmerObj.OLDFarmerName = oldFarmerName;
                            farmerObj.Sex = cmbGender.Text.ToString();
                           
                            int iRes = farmerObj.updateFarmerNameOnly();

                            if (iRes > 0)
                            {
                                MessageBox.Show(" किसान की प्रविष्टि सुरक्षित हो गई है । ");
                                Clear();
                                // After a save, Save stays off until another farmer lookup returns
                                // "NEW".
                                disableControls();
                                this.cmbVillage.Text = "--चुनिये--";
                                this.cmbVillage.Focus();
                            }
                            else
                            {
                                MessageBox.Show(" किसान की प्रविष्टि सुरक्षित नही हो पायी है । ");
                                Clear();
                                disableControls();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(" वारिस किसान क़ा नाम प्रविष्टि करें । ");
                        txtFarmerName.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("   किसान का नाम चुनें  |       ", " सोसायटी साफ्टवेयर ");
                    this.cmbFarmerCode.Focus();
                }
            }
            else
            {
                MessageBox.Show("   गॉव का नाम चुनें  |         ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cmbVillage.Focus();
            }
        }

        /// <summary>
        /// Wired to SelectedValueChanged in the designer but does nothing.
        /// </summary>
        private void cmbVillage_SelectedValueChanged(object sender, EventArgs e)
        {
        
        }

       protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
              if(components != null)
                {
                          components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkFarmerCreditBookTransfer = new System.Windows.Forms.CheckBox();
            this.chkFarmerDeathCertificate = new System.Windows.Forms.CheckBox();
            this.txtFarmerName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblFarmerCode = new System.Windows.Forms.Label();
            this.txtFarmerCode = new System.Windows.Forms.TextBox();
            this.cmbVillage = new System.Windows.Forms.ComboBox();
            this.lblVillageName = new System.Windows.Forms.Label();
            this.lblFHName = new System.Windows.Forms.Label();
            this.txtFatherHusbandName = new System.Windows.Forms.TextBox();
            this.cmbFarmerCode = new System.Windows.Forms.ComboBox();
            this.lblFarmerName = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.BackColor = System.Drawing.SystemColors.Control;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeading.ForeColor = System.Drawing.Color.Blue;
            this.lblHeading.Location = new System.Drawing.Point(106, 9);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(386, 24);
            this.lblHeading.TabIndex = 1;
            this.lblHeading.Text = "मृतक किसान के स्थान पर वारिसान का नाम संशोधन करें";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbGender);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.chkFarmerCreditBookTransfer);
            this.groupBox1.Controls.Add(this.chkFarmerDeathCertificate);
            this.groupBox1.Controls.Add(this.txtFarmerName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblFarmerCode);
            this.groupBox1.Controls.Add(this.txtFarmerCode);
            this.groupBox1.Controls.Add(this.cmbVillage);
            this.groupBox1.Controls.Add(this.lblVillageName);
            this.groupBox1.Controls.Add(this.lblFHName);
            this.groupBox1.Controls.Add(this.txtFatherHusbandName);
            this.groupBox1.Controls.Add(this.cmbFarmerCode);
            this.groupBox1.Controls.Add(this.lblFarmerName);
            this.groupBox1.Location = new System.Drawing.Point(30, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(538, 363);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // chkFarmerCreditBookTransfer
            // 
            this.chkFarmerCreditBookTransfer.AutoSize = true;
            this.chkFarmerCreditBookTransfer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFarmerCreditBookTransfer.ForeColor = System.Drawing.Color.Red;
            this.chkFarmerCreditBookTransfer.Location = new System.Drawing.Point(62, 311);
            this.chkFarmerCreditBookTransfer.Name = "chkFarmerCreditBookTransfer";
            this.chkFarmerCreditBookTransfer.Size = new System.Drawing.Size(301, 24);
            this.chkFarmerCreditBookTransfer.TabIndex = 92;
            this.chkFarmerCreditBookTransfer.Text = "ऋण पुस्तिका का भौतिक सत्\u200Dयापन किया गया है";
            this.chkFarmerCreditBookTransfer.UseVisualStyleBackColor = true;
            // 
            // chkFarmerDeathCertificate
            // 
            this.chkFarmerDeathCertificate.AutoSize = true;
            this.chkFarmerDeathCertificate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFarmerDeathCertificate.ForeColor = System.Drawing.Color.Red;
            this.chkFarmerDeathCertificate.Location = new System.Drawing.Point(62, 273);
            this.chkFarmerDeathCertificate.Name = "chkFarmerDeathCertificate";
            this.chkFarmerDeathCertificate.Size = new System.Drawing.Size(327, 24);
            this.chkFarmerDeathCertificate.TabIndex = 91;
            this.chkFarmerDeathCertificate.Text = "मृत्यु प्रमाण - पत्र का भौतिक सत्\u200Dयापन किया गया है";
            this.chkFarmerDeathCertificate.UseVisualStyleBackColor = true;
            // 
            // txtFarmerName
            // 
            this.txtFarmerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFarmerName.Location = new System.Drawing.Point(183, 178);
            this.txtFarmerName.MaxLength = 50;
            this.txtFarmerName.Name = "txtFarmerName";
            this.txtFarmerName.Size = new System.Drawing.Size(237, 26);
            this.txtFarmerName.TabIndex = 89;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(47, 184);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 17);
            this.label5.TabIndex = 90;
            this.label5.Text = "वारिस किसान का नाम :";
            // 
            // lblFarmerCode
            // 
            this.lblFarmerCode.AutoSize = true;
            this.lblFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerCode.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerCode.Location = new System.Drawing.Point(47, 138);
            this.lblFarmerCode.Name = "lblFarmerCode";
            this.lblFarmerCode.Size = new System.Drawing.Size(66, 17);
            this.lblFarmerCode.TabIndex = 88;
            this.lblFarmerCode.Text = "किसान कोड :";
            // 
            // txtFarmerCode
            // 
            this.txtFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.txtFarmerCode.Location = new System.Drawing.Point(183, 138);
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
            this.cmbVillage.Location = new System.Drawing.Point(183, 27);
            this.cmbVillage.Name = "cmbVillage";
            this.cmbVillage.Size = new System.Drawing.Size(192, 28);
            this.cmbVillage.TabIndex = 81;
            this.cmbVillage.SelectionChangeCommitted += new System.EventHandler(this.cmbVillage_SelectionChangeCommitted);
            this.cmbVillage.SelectedValueChanged += new System.EventHandler(this.cmbVillage_SelectedValueChanged);
            // 
            // lblVillageName
            // 
            this.lblVillageName.AutoSize = true;
            this.lblVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVillageName.ForeColor = System.Drawing.Color.Blue;
            this.lblVillageName.Location = new System.Drawing.Point(47, 27);
            this.lblVillageName.Name = "lblVillageName";
            this.lblVillageName.Size = new System.Drawing.Size(71, 17);
            this.lblVillageName.TabIndex = 85;
            this.lblVillageName.Text = "गॉव का नाम :";
            // 
            // lblFHName
            // 
            this.lblFHName.AutoSize = true;
            this.lblFHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFHName.ForeColor = System.Drawing.Color.Blue;
            this.lblFHName.Location = new System.Drawing.Point(47, 99);
            this.lblFHName.Name = "lblFHName";
            this.lblFHName.Size = new System.Drawing.Size(103, 17);
            this.lblFHName.TabIndex = 84;
            this.lblFHName.Text = "पिता / पति का नाम :";
            // 
            // txtFatherHusbandName
            // 
            this.txtFatherHusbandName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFatherHusbandName.Location = new System.Drawing.Point(183, 99);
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
            this.cmbFarmerCode.Location = new System.Drawing.Point(183, 64);
            this.cmbFarmerCode.Name = "cmbFarmerCode";
            this.cmbFarmerCode.Size = new System.Drawing.Size(331, 28);
            this.cmbFarmerCode.TabIndex = 83;
            this.cmbFarmerCode.Leave += new System.EventHandler(this.cmbFarmerCode_Leave);
            // 
            // lblFarmerName
            // 
            this.lblFarmerName.AutoSize = true;
            this.lblFarmerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerName.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerName.Location = new System.Drawing.Point(47, 64);
            this.lblFarmerName.Name = "lblFarmerName";
            this.lblFarmerName.Size = new System.Drawing.Size(83, 17);
            this.lblFarmerName.TabIndex = 82;
            this.lblFarmerName.Text = "किसान का नाम :";
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnSave);
            this.groupBoxButtons.Location = new System.Drawing.Point(30, 405);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(538, 59);
            this.groupBoxButtons.TabIndex = 18;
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
            // cmbGender
            // 
            this.cmbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbGender.Items.AddRange(new object[] {
            "पुरुष",
            "महिला",
            "संस्था"});
            this.cmbGender.Location = new System.Drawing.Point(183, 213);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(237, 28);
            this.cmbGender.TabIndex = 93;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(47, 219);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 17);
            this.label6.TabIndex = 94;
            this.label6.Text = "लिंग: ";
            // 
            // frmUpdateFarmerName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 484);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblHeading);
            this.Name = "frmUpdateFarmerName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "मृतक किसान के स्थान पर वारिसान का नाम संशोधन करें";
            this.Load += new System.EventHandler(this.frmUpdateFarmerName_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

      
    }
}
