/*
 * Windows Forms screen that records a farmer's Aadhar number, the name as printed on the Aadhar
 * card, and bank account details against an existing FarmerReg record. Loading the form fills the
 * village and bank lists. Choosing a village fills the farmer list. Leaving the farmer combo loads
 * that farmer's saved values and decides which fields stay editable. Save then runs a fixed chain
 * of checks before one update call. Each list combo carries an inserted placeholder row at index
 * 0, and the checks compare combo text with that placeholder text to detect a missing selection.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DataAccess;
using Data;
using System.Text.RegularExpressions;

namespace SocietyModule
{
    public class FarmerAadharEntry : System.Windows.Forms.Form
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
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtAdharNo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtLoanAccountNo;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtIFSCCode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtAccountNo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbBranchName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox chkBankDetailsVerified;
        private System.Windows.Forms.ComboBox cmbBankName;
        private System.Windows.Forms.CheckBox chkAadhar;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox txtAadharName;

        /// <summary>
        /// Shared OleDb access object; every data object built in the constructor except iniSocObj
        /// is created on it, so they all work through this one setup.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.FarmerReg farmerObj = null;
        public Data.Society_Details socDetailObj = null;
        /// <summary>
        /// Built without cCommon; this form reads only its soccode, for the village query, and its
        /// distid, for the branch query and the locked-record message.
        /// </summary>
        public Data.IniDistSociety iniSocObj = null;
        public Data.ReceiptOfPaddy recptObj = null;
        public Data.BankMaster bnkMaster = null;
        public Data.Society socObj = null;
        public Data.ChequeDelivery cdObj = null;
        private System.ComponentModel.IContainer components = null;

        public FarmerAadharEntry()
        {
            // Controls must exist before the data objects and the Load handler touch them, so this
            // runs first.
            InitializeComponent();

            cCommon = new Common(DataAccess.DbType.Oledb);
            farmerObj = new FarmerReg(cCommon);
            socDetailObj = new Society_Details(cCommon);
            recptObj = new ReceiptOfPaddy(cCommon);
            iniSocObj = new IniDistSociety();
            bnkMaster = new BankMaster(cCommon);
            socObj = new Society(cCommon);
            cdObj = new ChequeDelivery(cCommon);
        }

        // Doubles single quotes so a value cannot break out of a quoted SQL literal
        private static string escapeQuote(string value)
        {
            // Null becomes an empty string, so a missing value yields '' in the SQL instead of an
            // exception.
            if (value == null)
                return "";
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Reopens the farmer inputs but leaves btnSave alone, so Save stays off until
        /// FindFarmerDetails turns it on for a loaded farmer.
        /// </summary>
        private void enableControls()
        {
            cmbFarmerCode.Enabled = true;
            txtFatherHusbandName.Enabled = true;
            txtFarmerCode.Enabled = true;
            txtAdharNo.Enabled = true;
        }

        /// <summary>
        /// cmbFarmerCode is not disabled here, so after a save the farmer list stays usable while
        /// Save itself is off.
        /// </summary>
        private void disableControls()
        {
            txtFatherHusbandName.Enabled = false;
            txtFarmerCode.Enabled = false;
            btnSave.Enabled = false;
            txtAdharNo.Enabled = false;
        }

        // This clears farmer details
        private void Clear()
        {
            // On a DropDownList combo, setting Text to the placeholder selects the matching
            // placeholder row at index 0.
            cmbFarmerCode.Text = "--चुनिये--";
            txtFatherHusbandName.Text = "";
            txtFarmerCode.Text = "";
            txtAdharNo.Text = "";
            txtAadharName.Text = "";
            // Moving the bank to index 0 can raise cmbBankName_SelectedIndexChanged, which rebinds
            // the branch list; the branch reset on the next line relies on that list having its
            // placeholder at index 0.
            cmbBankName.SelectedIndex = 0;
            cmbBranchName.SelectedIndex = 0;
            txtIFSCCode.Text = "";
            chkBankDetailsVerified.Checked = false;
            txtLoanAccountNo.Text = "";
            txtAccountNo.Text = "";
            chkAadhar.Checked = false;          
           
        }

        // This function validates the Aadhar No
        public bool validateAadharno(string farmerCode, string AadharNo)
        {
            // Returns true only when the number passes Verhoff.validateVerhoeff and is either
            // unused or already held by farmerCode itself, so re-saving a farmer's own number
            // passes. A null dataset also counts as no conflict.
            bool b = true;
            if (Verhoff.validateVerhoeff(AadharNo))
            {
                // Deleted registrations are excluded, so a number that is held only by a deleted
                // row can be entered again.
                string query = "select FarmerCode from FarmerReg where AadharNo='" + escapeQuote(AadharNo)  + "' and (Opration) <> 'Deleted'";
                DataSet ds1 = recptObj.selectAny(query);
                if ((ds1 != null) && (ds1.Tables[0].Rows.Count > 0))
                {
                    // Only the first matching row is compared with farmerCode.
                    DataRow dr = ds1.Tables[0].Rows[0];
                    if (!(dr["FarmerCode"].ToString().Equals(farmerCode)))
                    {
                        MessageBox.Show(" इस आधार कार्ड नंबर की एंट्री इस किसान  क्रमांक - " + dr["FarmerCode"].ToString() + " पर  पहले हो चुकी है । ");
                        // Clearing the box means the user must re-enter the number before the next
                        // Save attempt.
                        txtAdharNo.Text = "";
                        b = false;
                    }
                }
            }
            else
            {
                MessageBox.Show("प्रविष्टि  किया गया आधार कार्ड नंबर सही नहीं है |");
                b = false;
            }
            return b;
        }

        // This function retrieves the list of village from Society details for selected society
        public void fillVillageNames()
        {
            
            // Villages are limited to the current society and sorted by name.
            string strCondSocietyDtl = " Society_Id='" +  escapeQuote(iniSocObj.soccode)  + "' order by vlocationname";
            DataSet dsVillageName = socDetailObj.select(strCondSocietyDtl);
            cmbVillage.DisplayMember = "vlocationname";
            cmbVillage.ValueMember = "vulocation";
            // The placeholder row is given the value -1 and placed first; committing it later
            // sends "-1" as the village code to fillFarmerNames.
            DataRow drVillName = dsVillageName.Tables[0].NewRow();
            dsVillageName.Tables[0].Rows.InsertAt(drVillName, 0);
            drVillName["vulocation"] = "-1";
            drVillName["vlocationname"] = "--चुनिये--";
            cmbVillage.Text = "--चुनिये--";
            cmbVillage.DataSource = dsVillageName.Tables[0];
        }
        // This function fetches farmer details based on selected village from database to controls
        private void cmbVillage_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Clear runs before the farmer list is rebuilt, so no details from the previous
            // village stay on screen.
            Clear();
            fillFarmerNames(cmbVillage.SelectedValue.ToString());
            enableControls();
        }

        // This function fetches farmer details into controls
        private void FindFarmerDetails(string farmerCode)
        {
            // When no row matches, nothing is filled and the cleared form stays as it is.
            DataSet ds = farmerObj.select(" FarmerCode='" + escapeQuote(farmerCode) + "' ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                cmbFarmerCode.SelectedValue = farmerCode;
                txtFatherHusbandName.Text = dr["Father_HusbandName"].ToString();  
                txtFarmerCode.Text = dr["FarmerCode"].ToString();
                txtAdharNo.Text = dr["AadharNo"].ToString();
                txtAadharName.Text = dr["AadharName"].ToString();
                txtAccountNo.Text = dr["AccountNo"].ToString();             
                // The bank is applied before the branch because changing the bank rebinds
                // cmbBranchName and resets it to the placeholder. In the reverse order the loaded
                // branch would be wiped.
                if (dr["BankName"].ToString().Trim() != "")
                {
                    // A stored bank name that BankMaster does not report as found is shown as the
                    // placeholder, so Save will ask for a fresh choice.
                    bnkMaster.BankName = dr["BankName"].ToString().Trim();
                    bnkMaster.selectBankNameExist();
                    if (!bnkMaster.found)
                    {
                        cmbBankName.Text = "--चुनिये--";
                    }
                    else
                    {
                        cmbBankName.Text = dr["BankName"].ToString().Trim();
                    }
                }
                if (dr["BranchName"].ToString().Trim() != "")
                {
                    socObj.BranchName = dr["BranchName"].ToString();
                    socObj.selectBranchNameExist();
                    if (!socObj.found)
                    {
                        cmbBranchName.Text = "--चुनिये--";
                    }
                    else
                    {
                        cmbBranchName.Text = dr["BranchName"].ToString();
                    }
                }                
                txtIFSCCode.Text = dr["IFSCCode"].ToString().Trim();
                // Bank details count as locked only under the conditions tested in
                // checkFarmerBankDetailsVerified.
                if (checkFarmerBankDetailsVerified(txtFarmerCode.Text))
                {
                    chkBankDetailsVerified.Checked = true;
                    getBankDetailsDisable();
                    // This branch covers locked bank details with an Aadhar number already saved.
                    // The Aadhar box and its checkbox are frozen, yet Save stays enabled, so an
                    // IFSC left editable by getBankDetailsDisable can still be saved.
                    if (txtAdharNo.Text.Trim() != "")
                    {                        
                        txtAdharNo.Enabled = false;                        
                        btnSave.Enabled = true;
                        chkAadhar.Checked = true;
                        chkAadhar.Enabled = false;
                        // Only the message text differs for districts 41 and 56; both paths leave
                        // the controls in the same state.
                        if (iniSocObj.distid == "41" || iniSocObj.distid == "56")
                        {
                            MessageBox.Show(" इस किसान से धान प्राप्ति हो चुकी है तथा किसान को चेक / बैंक स्क्राल भी जारी कर दिया गया है ।\n अतः किसान का बैंक विवरण संशोधित नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                        }
                        else
                        {
                            MessageBox.Show(" इस किसान से धान प्राप्ति हो चुकी है तथा किसान को चेक / ऑनलाइन भुगतान भी जारी कर दिया गया है ।\n अतः किसान का बैंक विवरण संशोधित नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                        }                       
                    }
                    else
                    {
                        txtAdharNo.Enabled = true;
                        txtAadharName.Enabled = true;
                        btnSave.Enabled = true;
                        chkAadhar.Checked = false;
                        chkAadhar.Enabled = true;
                    }
                }
                else
                {
                    // Unlocked case: the bank and Aadhar fields open and both checkboxes start
                    // unticked, so the user must tick them again before Save passes.
                    chkBankDetailsVerified.Checked = false;
                    getBankDetailsEnable();
                    txtAdharNo.Enabled = true;
                    txtAadharName.Enabled = true;
                    btnSave.Enabled = true;
                    chkAadhar.Checked = false;
                    chkAadhar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sets farmerObj.FarmerCode and reloads through farmerObj.select(). The result is true
        /// only when the farmer is found, the trimmed VerifyBankDetails equals "YES" exactly (so
        /// "yes" fails), and cdObj.selectOnlineOrNot finds a record for the same code. An unknown
        /// code gives false.
        /// </summary>
        public bool checkFarmerBankDetailsVerified(string farmerCode)
        {
            bool blnFarmerBankDetailsVerified = false;
            farmerObj.FarmerCode = farmerCode;
            farmerObj.select();
            if (farmerObj.found == true)
            {
                if (farmerObj.VerifyBankDetails.Trim() == "YES")
                {
                    cdObj.FarmerCode = farmerCode;
                    cdObj.selectOnlineOrNot();
                    if (cdObj.found == true)
                        blnFarmerBankDetailsVerified = true;
                    else
                        blnFarmerBankDetailsVerified = false;                 
                }
            }
            return blnFarmerBankDetailsVerified;
        }

        /// <summary>
        /// Locks the bank fields and the verification checkbox itself, so the tick cannot be undone
        /// until FindFarmerDetails reopens them for an unlocked farmer. IFSC stays open only while
        /// it is blank, so a missing code can still be supplied.
        /// </summary>
        public void getBankDetailsDisable()
        {
            cmbBankName.Enabled = false;
            cmbBranchName.Enabled = false;
            txtAccountNo.Enabled = false;
            chkBankDetailsVerified.Enabled = false;
            txtLoanAccountNo.Enabled = false;
            if (txtIFSCCode.Text.Trim() == "")
            {
                txtIFSCCode.Enabled = true;
            }
            else
            {
                txtIFSCCode.Enabled = false;
            }            
        }

        /// <summary>
        /// Reopens every bank field, including the checkbox; called when the box is unticked or an
        /// unlocked farmer is loaded.
        /// </summary>
        public void getBankDetailsEnable()
        {
            cmbBankName.Enabled = true;
            cmbBranchName.Enabled = true;
            txtAccountNo.Enabled = true;
            chkBankDetailsVerified.Enabled = true;
            txtLoanAccountNo.Enabled = true;
            txtIFSCCode.Enabled = true;
        }

        // This function retrieves list of farmer names from database for selected village into cmbFarmerName combo
        public void fillFarmerNames(string villageCode)
        {
            // The IIf/trim expression shows FarmerName alone when Father_HusbandName is blank, and
            // "NAME / FATHER" otherwise; the list is sorted by the same expression. Codes starting
            // with MF or BN, deleted rows and rows whose UserID is not FARMERREG are left out.
            string fName = "select  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, FarmerCode from FarmerReg where VLocationCode='" + escapeQuote(villageCode) + "' and  ((FarmerReg.[FarmerCode]) Not Like 'MF%') and ((FarmerReg.[FarmerCode]) NOT LIKE 'BN%') and ((FarmerReg.[Opration]) <> 'Deleted') and ((FarmerReg.UserID) = 'FARMERREG') order by  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName))";
            // Any failure is swallowed, leaving whatever list was bound before.
            try
            {
                DataSet dsFarmerName = farmerObj.selectAny(fName);
                cmbFarmerCode.DisplayMember = "FName";
                cmbFarmerCode.ValueMember = "FarmerCode";
                // The placeholder carries FarmerCode -1 and sits at index 0, which
                // cmbFarmerCode_Leave treats as no selection.
                DataRow drFarmerName = dsFarmerName.Tables[0].NewRow();
                dsFarmerName.Tables[0].Rows.InsertAt(drFarmerName, 0);
                drFarmerName["FarmerCode"] = "-1";
                drFarmerName["FName"] = "--चुनिये--";
                cmbFarmerCode.DataSource = dsFarmerName.Tables[0];
            }
            catch (Exception) { }
        }

        // This function fetches farmer details for selected farmer from combo to controls
        private void cmbFarmerCode_Leave(object sender, System.EventArgs e)
        {
            // Index 0 is the placeholder, so only a higher index loads a farmer.
            if (cmbFarmerCode.SelectedIndex > 0)
            {
                // The code is read before Clear because Clear puts the combo back on the
                // placeholder, after which SelectedValue would be -1.
                string farmerCode = cmbFarmerCode.SelectedValue.ToString();
                Clear();
                FindFarmerDetails(farmerCode);
               
            }
            else
            {
                // Deselects, then restores the placeholder text, so an unmatched or empty choice
                // shows as no selection.
                cmbFarmerCode.SelectedIndex = -1;
                cmbFarmerCode.Text = "--चुनिये--";
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Dispose closes and releases the form; the designer also gives btnClose a Cancel
            // dialog result.
            this.Dispose();
        }

        private void cmbVillage_SelectedValueChanged(object sender, System.EventArgs e)
        {
            
        }

        // This function validates the farmer selection and call the function to update Aadhar No and Bank details
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Each failed check shows its message and returns without saving. The order is
            // village, farmer, Aadhar present, no leading 0, exactly 12 characters, Aadhar name
            // present, validateAadharno, bank, branch, account number, IFSC, both checkboxes, and
            // finally a Yes/No confirmation.
            if ((cmbVillage.Text != "--चुनिये--"))
            {
                if (cmbFarmerCode.Text != "--चुनिये--")
                {
                    if (txtAdharNo.Text.Trim() == "")
                    {
                        MessageBox.Show("कृपया  आधार कार्ड नंबर प्रविष्टि  करें  |");
                        return;
                    }
                    // Example: 012345678901 is rejected here, before the length check or
                    // validateAadharno run.
                    if (txtAdharNo.Text.Trim().StartsWith("0"))
                    {
                        MessageBox.Show("कृपया  आधार कार्ड नंबर सही प्रविष्टि  करें  |");
                        return;
                    }
                    // MaxLength 12 on txtAdharNo caps what can be typed, so this mainly catches
                    // entries shorter than 12 characters, such as 11 digits.
                    if (txtAdharNo.Text.Trim().Length != 12)
                    {
                        MessageBox.Show("कृपया  आधार कार्ड नंबर 12 अंक का प्रविष्टि  करें  |");
                        return;
                    }
                    if (txtAdharNo.Text.Trim() != "")
                    {
                        if (txtAadharName.Text.Trim() != "")
                        {
                            // validateAadharno shows its own message and may clear the Aadhar box.
                            if (!validateAadharno(txtFarmerCode.Text, txtAdharNo.Text))
                            {
                                return;
                            }                            
                        }
                        else
                        {
                            MessageBox.Show("आधार कार्ड में अंकित पूरा नाम एवं उपनाम (अंग्रेजी में भरें)प्रविष्ट करें।", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                    }
                    if (cmbBankName.Text == "--चुनिये--")
                    {
                        MessageBox.Show("बैंक का नाम का चयन करें ।", " सोसायटी साफ्टवेयर");
                        return;
                    }
                    if (cmbBranchName.Text == "--चुनिये--")
                    {
                        MessageBox.Show("बैंक शाखा का नाम का चयन करें ।", " सोसायटी साफ्टवेयर");
                        return;
                    }

                    try
                    {
                        // A parseable zero, such as 0000, is refused. Text that cannot be
                        // converted, such as an empty box, throws and is ignored here;
                        // validateAccountNo below then rejects it.
                        if (Convert.ToDouble(txtAccountNo.Text.ToString()) == 0)
                        {
                            MessageBox.Show("खाता नंबर 0 नहीं किया जा सकता।", " सोसायटी साफ्टवेयर");
                            return;
                        }
                    }
                    catch (Exception)
                    { }
                    // The account box allows at most 17 characters, and long.TryParse accepts up
                    // to 19 digits, so any all-digit entry passes here.
                    if (!validateAccountNo())
                        return;

                    if (txtIFSCCode.Text.Trim() == "")
                    {
                        MessageBox.Show(" बैंक IFSC कोड  प्रविष्ट करें  ।", " सोसायटी साफ्टवेयर");
                        return;
                    }
                    if (!(chkAadhar.Checked))
                    {
                        MessageBox.Show(" आधार कार्ड की कॉपी सोसाइटी में जमा करें  का  विकल्प टिक करें ।" , " सोसायटी साफ्टवेयर");
                        return;
                    }
                    if (!(chkBankDetailsVerified.Checked))
                    {
                        MessageBox.Show(" बैक खाता क्रमांक का भौतिक सत्\u200Dयापन पासबुक से किया गया है  का  विकल्प टिक करें|", " सोसायटी साफ्टवेयर");
                        return;
                    }
                    
                    // Only Yes saves; No returns to the form with every entry kept.
                    if (MessageBox.Show("कृपया सुरक्षित करने से पहले किसान का आधार नंबर  की जॉंच कर सुनिश्चित कर लें | सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The farmer code is taken from the combo's SelectedValue, not from the
                        // read-only code box.
                        farmerObj.FarmerCode = cmbFarmerCode.SelectedValue.ToString();
                        farmerObj.AadharNo = txtAdharNo.Text.ToString().Trim();
                        farmerObj.AadharName = txtAadharName.Text.ToString().Trim();
                        farmerObj.AccountNo = txtAccountNo.Text.ToString().Trim();
                        farmerObj.LoanAccountNo = txtLoanAccountNo.Text.ToString().Trim();
                        farmerObj.BankName = cmbBankName.Text.ToString().Trim();
                        farmerObj.BranchName = cmbBranchName.Text.ToString();
                        // The checkbox was required above, so YES is the value written from this
                        // path.
                        if (chkBankDetailsVerified.Checked)
                        {
                            farmerObj.VerifyBankDetails = "YES";
                        }
                        else
                        {
                            farmerObj.VerifyBankDetails = "NO";
                        }                        
                        farmerObj.IFSCCode = txtIFSCCode.Text.Trim();
                        // The timestamp is the current culture's default DateTime string.
                        farmerObj.DateTimeStamp = DateTime.Now.ToString();
                        int iResult = farmerObj.updateFarmerAadharNoandBankDetails();
                        // A result above 0 is treated as success. Success and failure both clear
                        // the form and turn Save off.
                        if (iResult > 0)
                        {
                            MessageBox.Show(" किसान का बैंक व आधार नंबर सम्बन्धी जानकारी की प्रविष्टि सुरक्षित हो गया  है । ");
                            // After a successful save, the current time is passed to
                            // RegistryAccess.setDTKey.
                            RegistryAccess ra = new RegistryAccess();
                            ra.setDTKey(DateTime.Now);
                            Clear();
                            // disableControls turns Save off, so another farmer must be loaded
                            // before the next save.
                            disableControls();
                            cmbVillage.Text = "--चुनिये--";
                            cmbVillage.Focus();
                        }
                        else
                        {
                            MessageBox.Show(" किसान का बैंक व आधार नंबर सम्बन्धी जानकारी की प्रविष्टि सुरक्षित नही हो पाया है । ");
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
                MessageBox.Show("   गॉव का नाम चुनें  |         ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbVillage.Focus();
            }

        }

        private void FarmerLaonEntry_Load(object sender, System.EventArgs e)
        {
         
            // Order matters. The controls are locked, the village and bank lists are bound, and
            // then enableControls reopens the farmer inputs. btnSave stays disabled from
            // disableControls until a farmer is loaded.
            disableControls();
            fillVillageNames();
            getBankName();
            enableControls();
            
        }

        private void getBankName()
        {
            // Banks are listed in SNO order.
            string cond = "order by SNO";
            DataSet ds = bnkMaster.selectAll(cond);
            // Binding comes before the placeholder row is added; the row still shows because it
            // goes into the bound table. Binding can raise cmbBankName_SelectedIndexChanged, which
            // loads the branch list.
            cmbBankName.DataSource = ds.Tables[0];
            cmbBankName.DisplayMember = "BankName";
            cmbBankName.ValueMember = "BankName";
            DataRow dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dr, 0);
            dr["BankName"] = "-1";
            // The second assignment overwrites the first, so the row holds the placeholder text
            // that Save and the checkbox handler compare against.
            dr["BankName"] = "--चुनिये--";
            cmbBankName.SelectedIndex = 0;
        }

        private void txtAdharNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // NumChkClass.OnlyNumcheck filters each key press; the same filter serves the account
            // and loan number boxes.
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtAccountNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtLoanAccountNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void cmbBankName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Exact, case-sensitive match on the trimmed bank text. For JILA SAHKARI BANK,
            // branches come from societies in the current district; for every other bank,
            // including the placeholder, they come from districts 41 and 56.
            if (cmbBankName.Text.ToString().Trim() == "JILA SAHKARI BANK")
            {
                // Distinct with group by returns each branch name once, sorted.
                string cond = "SELECT Distinct Society.BranchName FROM Society where Society.District_Id='" + escapeQuote(iniSocObj.distid.ToString().Trim()) + "' group by Society.BranchName order by Society.BranchName";
                DataSet ds = farmerObj.selectAny(cond);
                cmbBranchName.DataSource = ds.Tables[0];
                cmbBranchName.DisplayMember = "BranchName";
                cmbBranchName.ValueMember = "BranchName";
                DataRow dr = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(dr, 0);
                dr["BranchName"] = "-1";
                dr["BranchName"] = "--चुनिये--";
                // Every bank change resets the branch to the placeholder, so a branch must be
                // chosen after the bank.
                cmbBranchName.SelectedIndex = 0;
            }
            else
            {
                string cond = "SELECT Distinct Society.BranchName FROM Society where Society.District_Id='41' or Society.District_Id='56' group by Society.BranchName order by Society.BranchName";
                DataSet ds = farmerObj.selectAny(cond);
                cmbBranchName.DataSource = ds.Tables[0];
                cmbBranchName.DisplayMember = "BranchName";
                cmbBranchName.ValueMember = "BranchName";
                DataRow dr = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(dr, 0);
                dr["BranchName"] = "-1";
                dr["BranchName"] = "--चुनिये--";
                cmbBranchName.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Succeeds only when the trimmed text parses as a long; empty text, inner spaces or more
        /// than 19 digits fail and show the message.
        /// </summary>
        public bool validateAccountNo()
        {
            bool b = true;
            long sb;
            if (!(long.TryParse(txtAccountNo.Text.Trim(), out sb)))
            {
                MessageBox.Show(" खाता नंबर अंको में प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                b = false;
            }

            return b;
        }

        private void chkBankDetailsVerified_Click(object sender, System.EventArgs e)
        {
            // Click fires after the check state has toggled, so Checked is the new state. Ticking
            // needs a numeric account number, then a bank, then a branch, then a Yes answer, and
            // any failure unticks the box. Unticking reopens the bank fields.
            if (chkBankDetailsVerified.Checked)
            {
                if (!validateAccountNo())
                {
                    chkBankDetailsVerified.Checked = false;
                }
                else if (cmbBankName.Text != "--चुनिये--")
                {
                    if (cmbBranchName.Text != "--चुनिये--")
                    {
                        if (MessageBox.Show(" कृपया बैंक के विवरण का भौतिक सत्यापन सुरक्षित करने से पहले बैंक से सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें | अत: बैंक का विवरण सुरक्षित करने के पश्चात बैंक विवरण संशोधित नहीं किया जा सकता | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Yes locks the bank fields and the checkbox, so the tick cannot be
                            // undone in this form until an unlocked farmer is loaded.
                            getBankDetailsDisable();                            
                        }
                        else
                        {
                            chkBankDetailsVerified.Checked = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("बैंक शाखा का नाम का चयन करें ।", " सोसायटी साफ्टवेयर");
                        chkBankDetailsVerified.Checked = false;
                    }
                }
                else
                {
                    MessageBox.Show("बैंक का नाम का चयन करें ।", " सोसायटी साफ्टवेयर");
                    chkBankDetailsVerified.Checked = false;
                }
            }
            else
              getBankDetailsEnable();
        }

        private void txtAadharName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The key is upper-cased before NumChkClass.OnlyChar filters it, so a typed Aadhar
            // name is entered in capitals.
            e.KeyChar = Char.ToUpper(e.KeyChar);
            NumChkClass.OnlyChar(e);

        }

        private void txtAadharName_Leave(object sender, System.EventArgs e)
        {
            if (txtAadharName.Text.Trim() != "")
            {
                // The pattern is anchored only at the start, so it tests just the first character:
                // R4M passes, while 4RAM is cleared.
                if (!(Regex.IsMatch(txtAadharName.Text, "^[a-zA-Z]")))
                {
                    MessageBox.Show("आधार कार्ड में अंकित पूरा नाम एवं उपनाम (अंग्रेजी में भरें)");
                    txtAadharName.Text = "";
                }
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Standard designer disposal; btnClose_Click reaches it through Dispose().
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkAadhar = new System.Windows.Forms.CheckBox();
            this.txtAdharNo = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.lblFarmerCode = new System.Windows.Forms.Label();
            this.txtFarmerCode = new System.Windows.Forms.TextBox();
            this.cmbVillage = new System.Windows.Forms.ComboBox();
            this.lblVillageName = new System.Windows.Forms.Label();
            this.lblFHName = new System.Windows.Forms.Label();
            this.txtFatherHusbandName = new System.Windows.Forms.TextBox();
            this.cmbFarmerCode = new System.Windows.Forms.ComboBox();
            this.lblFarmerName = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtLoanAccountNo = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtIFSCCode = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtAccountNo = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbBranchName = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.chkBankDetailsVerified = new System.Windows.Forms.CheckBox();
            this.cmbBankName = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.txtAadharName = new System.Windows.Forms.TextBox();
            this.groupBoxButtons.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.BackColor = System.Drawing.SystemColors.Control;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeading.ForeColor = System.Drawing.Color.Blue;
            this.lblHeading.Location = new System.Drawing.Point(353, 24);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(308, 20);
            this.lblHeading.TabIndex = 2;
            this.lblHeading.Text = "किसान का बैंक व आधार कार्ड नंबर की जानकारी प्रविष्टि करें";
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnSave);
            this.groupBoxButtons.Location = new System.Drawing.Point(263, 411);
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
            this.btnClose.Text = "बंद करे";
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
            this.groupBox1.Controls.Add(this.txtAadharName);
            this.groupBox1.Controls.Add(this.label67);
            this.groupBox1.Controls.Add(this.chkAadhar);
            this.groupBox1.Controls.Add(this.txtAdharNo);
            this.groupBox1.Controls.Add(this.label62);
            this.groupBox1.Controls.Add(this.lblFarmerCode);
            this.groupBox1.Controls.Add(this.txtFarmerCode);
            this.groupBox1.Controls.Add(this.cmbVillage);
            this.groupBox1.Controls.Add(this.lblVillageName);
            this.groupBox1.Controls.Add(this.lblFHName);
            this.groupBox1.Controls.Add(this.txtFatherHusbandName);
            this.groupBox1.Controls.Add(this.cmbFarmerCode);
            this.groupBox1.Controls.Add(this.lblFarmerName);
            this.groupBox1.Location = new System.Drawing.Point(20, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(454, 350);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // chkAadhar
            // 
            this.chkAadhar.AutoSize = true;
            this.chkAadhar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAadhar.ForeColor = System.Drawing.Color.Red;
            this.chkAadhar.Location = new System.Drawing.Point(118, 314);
            this.chkAadhar.Name = "chkAadhar";
            this.chkAadhar.Size = new System.Drawing.Size(231, 19);
            this.chkAadhar.TabIndex = 170;
            this.chkAadhar.Text = "आधार कार्ड की कॉपी सोसाइटी में जमा करें । ";
            this.chkAadhar.UseVisualStyleBackColor = true;
            // 
            // txtAdharNo
            // 
            this.txtAdharNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdharNo.Location = new System.Drawing.Point(183, 193);
            this.txtAdharNo.MaxLength = 12;
            this.txtAdharNo.Name = "txtAdharNo";
            this.txtAdharNo.Size = new System.Drawing.Size(237, 26);
            this.txtAdharNo.TabIndex = 169;
            this.txtAdharNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdharNo_KeyPress);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label62.ForeColor = System.Drawing.Color.Blue;
            this.label62.Location = new System.Drawing.Point(34, 193);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(79, 17);
            this.label62.TabIndex = 166;
            this.label62.Text = "आधार कार्ड नं :";
            // 
            // lblFarmerCode
            // 
            this.lblFarmerCode.AutoSize = true;
            this.lblFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerCode.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerCode.Location = new System.Drawing.Point(34, 150);
            this.lblFarmerCode.Name = "lblFarmerCode";
            this.lblFarmerCode.Size = new System.Drawing.Size(71, 17);
            this.lblFarmerCode.TabIndex = 88;
            this.lblFarmerCode.Text = "किसान कोड :";
            // 
            // txtFarmerCode
            // 
            this.txtFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.txtFarmerCode.Location = new System.Drawing.Point(183, 150);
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
            this.cmbVillage.Size = new System.Drawing.Size(237, 28);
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
            this.lblFHName.Location = new System.Drawing.Point(34, 112);
            this.lblFHName.Name = "lblFHName";
            this.lblFHName.Size = new System.Drawing.Size(99, 17);
            this.lblFHName.TabIndex = 84;
            this.lblFHName.Text = "पिता / पति का नाम :";
            // 
            // txtFatherHusbandName
            // 
            this.txtFatherHusbandName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFatherHusbandName.Location = new System.Drawing.Point(183, 112);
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
            this.cmbFarmerCode.Location = new System.Drawing.Point(183, 70);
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
            this.lblFarmerName.Location = new System.Drawing.Point(34, 70);
            this.lblFarmerName.Name = "lblFarmerName";
            this.lblFarmerName.Size = new System.Drawing.Size(83, 17);
            this.lblFarmerName.TabIndex = 82;
            this.lblFarmerName.Text = "किसान का नाम :";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtLoanAccountNo);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.txtIFSCCode);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txtAccountNo);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.cmbBranchName);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.chkBankDetailsVerified);
            this.groupBox3.Controls.Add(this.cmbBankName);
            this.groupBox3.ForeColor = System.Drawing.Color.Red;
            this.groupBox3.Location = new System.Drawing.Point(495, 55);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(421, 350);
            this.groupBox3.TabIndex = 167;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "बैंक विवरण";
            // 
            // txtLoanAccountNo
            // 
            this.txtLoanAccountNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtLoanAccountNo.Location = new System.Drawing.Point(147, 59);
            this.txtLoanAccountNo.MaxLength = 17;
            this.txtLoanAccountNo.Name = "txtLoanAccountNo";
            this.txtLoanAccountNo.Size = new System.Drawing.Size(228, 26);
            this.txtLoanAccountNo.TabIndex = 24;
            this.txtLoanAccountNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoanAccountNo_KeyPress);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label31.ForeColor = System.Drawing.Color.Blue;
            this.label31.Location = new System.Drawing.Point(6, 65);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(82, 17);
            this.label31.TabIndex = 170;
            this.label31.Text = "लोन खाता नंबर :";
            // 
            // txtIFSCCode
            // 
            this.txtIFSCCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIFSCCode.Location = new System.Drawing.Point(147, 181);
            this.txtIFSCCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIFSCCode.MaxLength = 20;
            this.txtIFSCCode.Name = "txtIFSCCode";
            this.txtIFSCCode.Size = new System.Drawing.Size(230, 26);
            this.txtIFSCCode.TabIndex = 23;
            this.txtIFSCCode.Text = " ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(6, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 17);
            this.label16.TabIndex = 106;
            this.label16.Text = "खाता नंबर :";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAccountNo.Location = new System.Drawing.Point(145, 21);
            this.txtAccountNo.MaxLength = 17;
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(230, 26);
            this.txtAccountNo.TabIndex = 20;
            this.txtAccountNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAccountNo_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new System.Drawing.Point(8, 187);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(86, 17);
            this.label15.TabIndex = 166;
            this.label15.Text = "बैंक IFSC कोड:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label19.ForeColor = System.Drawing.Color.Blue;
            this.label19.Location = new System.Drawing.Point(8, 144);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(96, 17);
            this.label19.TabIndex = 110;
            this.label19.Text = "बैंक शाखा का नाम :";
            // 
            // cmbBranchName
            // 
            this.cmbBranchName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBranchName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBranchName.FormattingEnabled = true;
            this.cmbBranchName.Location = new System.Drawing.Point(147, 136);
            this.cmbBranchName.Name = "cmbBranchName";
            this.cmbBranchName.Size = new System.Drawing.Size(230, 24);
            this.cmbBranchName.TabIndex = 22;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label18.ForeColor = System.Drawing.Color.Blue;
            this.label18.Location = new System.Drawing.Point(8, 104);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 17);
            this.label18.TabIndex = 108;
            this.label18.Text = "बैंक का नाम :";
            // 
            // chkBankDetailsVerified
            // 
            this.chkBankDetailsVerified.AutoSize = true;
            this.chkBankDetailsVerified.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBankDetailsVerified.ForeColor = System.Drawing.Color.Red;
            this.chkBankDetailsVerified.Location = new System.Drawing.Point(33, 314);
            this.chkBankDetailsVerified.Name = "chkBankDetailsVerified";
            this.chkBankDetailsVerified.Size = new System.Drawing.Size(306, 19);
            this.chkBankDetailsVerified.TabIndex = 25;
            this.chkBankDetailsVerified.Text = "बैक खाता क्रमांक का भौतिक सत्\u200Dयापन पासबुक से किया गया है |";
            this.chkBankDetailsVerified.UseVisualStyleBackColor = true;
            this.chkBankDetailsVerified.Click += new System.EventHandler(this.chkBankDetailsVerified_Click);
            // 
            // cmbBankName
            // 
            this.cmbBankName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBankName.FormattingEnabled = true;
            this.cmbBankName.Location = new System.Drawing.Point(147, 96);
            this.cmbBankName.Name = "cmbBankName";
            this.cmbBankName.Size = new System.Drawing.Size(230, 24);
            this.cmbBankName.TabIndex = 21;
            this.cmbBankName.SelectedIndexChanged += new System.EventHandler(this.cmbBankName_SelectedIndexChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label67.ForeColor = System.Drawing.Color.Blue;
            this.label67.Location = new System.Drawing.Point(34, 239);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(275, 17);
            this.label67.TabIndex = 189;
            this.label67.Text = "आधार कार्ड में अंकित पूरा नाम एवं उपनाम (अंग्रेजी में भरें) :";
            // 
            // txtAadharName
            // 
            this.txtAadharName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtAadharName.Location = new System.Drawing.Point(107, 269);
            this.txtAadharName.MaxLength = 100;
            this.txtAadharName.Name = "txtAadharName";
            this.txtAadharName.Size = new System.Drawing.Size(313, 26);
            this.txtAadharName.TabIndex = 190;
            this.txtAadharName.Leave += new System.EventHandler(this.txtAadharName_Leave);
            this.txtAadharName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAadharName_KeyPress);
            // 
            // FarmerAadharEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 482);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblHeading);
            this.Name = "FarmerAadharEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "किसान का बैंक व आधार कार्ड नंबर की जानकारी प्रविष्टि करें";
            this.Load += new System.EventHandler(this.FarmerLaonEntry_Load);
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
