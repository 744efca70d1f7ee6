/*
 * Validates and saves a farmer registration form. The two credit book checks and the farmer-name
 * check query existing rows for each grid entry. On a clash with another farmer they fill
 * farmerNameOfCreditBookNoEntered and villageNameOfCreditBookNoEntered for the caller to show.
 * insertOrUpdateFarmerRecord rewrites the farmer's credit book and shared-cropping rows from the
 * two grids, then saves the farmer row through farmerObj, with addNewFarmer choosing insert or
 * update. The other handlers filter key input, fill the tehsil and branch lists, switch labels and
 * enabled states, and load scans under size limits that conv_photo later turns into parameters on
 * the shared cmd.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using SocietyModule;

namespace SocietyModule
{
    public partial class NewFarmerRegistration : Form
    {
		
		
		/// <summary>
		/// Checks each entry of column 6 (a comma-separated list) in every grid row against the
		/// Locked lists already stored for the same village code (column 3) and book type. Returns
		/// true when a stored row belongs to a farmer other than lblFarmerCode, and leaves that
		/// farmer's code and village name in the two shared fields. The break ends only the inner
		/// loop, so later grid rows are still checked, and a later clash overwrites the fields;
		/// once true, the flag stays true.
		/// </summary>
		public bool checkForRepetitionOfKhasraNo()
        {
            Boolean strFlag = false;
            string[] strCreditBookNo;
            // get Credit Book No available in the datagrid
            for (int rowNo = 0; rowNo < dataGridCreditBookNo.Rows.Count;rowNo++ ) // dataGridCreditBookNo
            {
                 // Column 6 text passes through the shared frmCreditBookObj.CreditBookNo before
                 // splitting; the object keeps this value until insertOrUpdateFarmerRecord assigns
                 // it again.
                 frmCreditBookObj.CreditBookNo = dataGridCreditBookNo.Rows[rowNo].Cells[6].Value.ToString();
              // RemoveEmptyEntries drops blanks left by doubled or trailing commas, so "12,,34,"
              // yields just "12" and "34".
              strCreditBookNo = frmCreditBookObj.CreditBookNo.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
              foreach (string strCBNo in strCreditBookNo)
              {
                  Data.FarmerCreditBookNo CreditBookObj = new Data.FarmerCreditBookNo(cCommon);
                  // Crop text in column 1 equal to धान maps to book type 1; any other text,
                  // including a different spelling, maps to 2.
                  int type = dataGridCreditBookNo.Rows[rowNo].Cells[1].Value.ToString().Equals("धान") ? 1 : 2;
                  // Wrapping the stored list in commas makes the match whole-entry: Locked "12,34"
                  // becomes ",12,34,", which matches '%,34,%' but not '%,3,%'. In the entry,
                  // quotes are doubled and [, % and _ are bracketed so LIKE reads them literally
                  // instead of as wildcards or an unclosed string.
                  DataSet ds = CreditBookObj.select(" (',' + Locked + ',') like '%," + strCBNo.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]") + ",%'" +
                                           " and VLocationCode='" + dataGridCreditBookNo.Rows[rowNo].Cells[3].Value.ToString().Replace("'", "''") + "'" +
                                            " and TypeofCreditBook=" + type + ""); 
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only the first returned row is examined; a row owned by the farmer being
                        // edited counts as no clash, even if a later row would clash.
                        DataRow dr = ds.Tables[0].Rows[0];
                        if (dr["FarmerCode"].ToString() != lblFarmerCode.Text)
                        {
                            // The farmer code, not a name, is stored here despite the field name.
                            farmerNameOfCreditBookNoEntered = dr["FarmerCode"].ToString();
                            // Looks up the village name for the clashing row's location code so
                            // the caller can report where the book is already registered.
                            Data.Society_Details villageDetailsObj = new Data.Society_Details(cCommon);
                            villageDetailsObj.vulocation = dr["VLocationCode"].ToString();
                            villageDetailsObj.select();
                            villageNameOfCreditBookNoEntered = villageDetailsObj.vlocationname;
                            strFlag = true;
                            break;
                        }
                    } //inner if
              } // inner for each loop
            } //outer for
            return strFlag;
        }
		  
		 /// <summary>
		 /// Same check as checkForRepetitionOfKhasraNo, but each entry of column 2 must equal a
		 /// stored CreditBookNo exactly, instead of appearing inside a Locked list. Uses the same
		 /// village and book-type filters, the same first-row rule, and the same shared output
		 /// fields.
		 /// </summary>
		 public bool checkForRepetitionOfCreditBookNo()
        {
            Boolean strFlag = false;
            string[] strCreditBookNo;
            // get Credit Book No available in the datagrid
            for (int rowNo = 0; rowNo < dataGridCreditBookNo.Rows.Count;rowNo++ ) // dataGridCreditBookNo
            {
                 frmCreditBookObj.CreditBookNo = dataGridCreditBookNo.Rows[rowNo].Cells[2].Value.ToString();
              strCreditBookNo = frmCreditBookObj.CreditBookNo.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
              foreach (string strCBNo in strCreditBookNo)
              {
                  Data.FarmerCreditBookNo CreditBookObj = new Data.FarmerCreditBookNo(cCommon);
                  int type = dataGridCreditBookNo.Rows[rowNo].Cells[1].Value.ToString().Equals("धान") ? 1 : 2;
                  // An exact comparison needs only quote doubling; no LIKE is involved, so no
                  // bracket escaping is done.
                  DataSet ds = CreditBookObj.select(" CreditBookNo='" + strCBNo.Replace("'", "''") + "'" +
                                            " and VLocationCode='" + dataGridCreditBookNo.Rows[rowNo].Cells[3].Value.ToString().Replace("'", "''") + "' "+   " and TypeofCreditBook=" + type + "");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = ds.Tables[0].Rows[0];
                        if (dr["FarmerCode"].ToString() != lblFarmerCode.Text)
                        {
                            farmerNameOfCreditBookNoEntered = dr["FarmerCode"].ToString();
                            Data.Society_Details villageDetailsObj = new Data.Society_Details(cCommon);
                            villageDetailsObj.vulocation = dr["VLocationCode"].ToString();
                            villageDetailsObj.select();
                            villageNameOfCreditBookNoEntered = villageDetailsObj.vlocationname;
                            strFlag = true;
                            break;
                        }
                    } //inner if
              } // inner for each loop
            } //outer for
            return strFlag;
        }
      

        /// <summary>
        /// Saves the books and shared-cropping rows first, then saves the farmer row. All rows from
        /// one save share the dtFarmerTime stamp. Returns the flag from farmerObj.insert or
        /// farmerObj.update, or 0 without saving the farmer row when a book or shared-cropping
        /// write throws.
        /// </summary>
        private int insertOrUpdateFarmerRecord(DateTime dtFarmerTime)
        {
            // Reset before summing so a repeated save does not add to the total from an earlier
            // call.
            latestRakbaofPaddy = 0.0m;
            int flag = 0;
            try
            {
                // Existing book rows whose Transferred is 'A' are left out of this check.
                string temp = " where FarmerCode = '" + lblFarmerCode.Text.ToString().Trim().Replace("'", "''") + "' and Transferred <>'A'";
               
                DataSet dsCheckInitial = frmCreditBookObj.selectAll(temp);
                // deleteFarCreditBookNo runs only when such rows exist, so a new farmer goes
                // straight to the inserts; every grid row is then inserted afresh.
                if (dsCheckInitial != null && dsCheckInitial.Tables[0].Rows.Count > 0) // added if and for update
                {
                    frmCreditBookObj.FarmerCode = lblFarmerCode.Text.ToString().Trim();
                    frmCreditBookObj.deleteFarCreditBookNo();
                }               
                
                for (int rowNo = 0; rowNo < dataGridCreditBookNo.Rows.Count; rowNo++)
                {
                    frmCreditBookObj.FarmerCode = lblFarmerCode.Text.ToString();
                    // Column 2 holds the book numbers, column 3 the village code, column 4 the
                    // paddy area and column 6 the Locked list, the same columns the two repetition
                    // checks read.
                    frmCreditBookObj.CreditBookNo = dataGridCreditBookNo.Rows[rowNo].Cells[2].Value.ToString();
                    frmCreditBookObj.VLocationCode = dataGridCreditBookNo.Rows[rowNo].Cells[3].Value.ToString();
                    frmCreditBookObj.UserID = iniSoc.distid.ToString();
                    frmCreditBookObj.Operation = "Insert";
                    // The same dtFarmerTime string goes to every book, shared-cropping and farmer
                    // row written by this call.
                    frmCreditBookObj.Datetimestamp = dtFarmerTime.ToString();
                    frmCreditBookObj.Locked =dataGridCreditBookNo.Rows[rowNo].Cells[6].Value.ToString();
                    frmCreditBookObj.Transferred = "";
                    frmCreditBookObj.RakbaOfPaddy = dataGridCreditBookNo.Rows[rowNo].Cells[4].Value.ToString();
                    int type = dataGridCreditBookNo.Rows[rowNo].Cells[1].Value.ToString().Equals("धान") ? 1 : 2;
                    frmCreditBookObj.TypeofCreditBook = type.ToString();
                    int flag1 = frmCreditBookObj.insert();

                   // calculate latestRakbaofPaddy
                        if (flag1 == 1)
                        {
                            // Only rows whose insert returns 1 add their column 4 area. Two rows
                            // of 2.500 and 1.250 that both insert give 3.750; if the second insert
                            // returns another value, the total is 2.500.
                            latestRakbaofPaddy += Convert.ToDecimal(dataGridCreditBookNo.Rows[rowNo].Cells[4].Value);
                        }
                }
            }
            catch (Exception)
            {
                // flag is still 0 here, so any exception in the book section returns 0 before the
                // shared-cropping and farmer rows are reached.
                return flag;
            }
			
			 try
            {
                // Shared-cropping rows are rewritten the same way: deleted when any exist for this
                // farmer code, then one row inserted per datagirdAdhyia row.
                string temp1 = "Select * from FarmerAdhyiaDetails where FarmerCode = '" + lblFarmerCode.Text.ToString().Trim().Replace("'", "''") + "'";
                DataSet dsCheckRepeated = frmAdhyiaDetails.selectAny(temp1);
                if (dsCheckRepeated != null && dsCheckRepeated.Tables[0].Rows.Count > 0) // added if and for update
                {
                    frmAdhyiaDetails.FarmerCode = lblFarmerCode.Text.ToString().Trim();
                    frmAdhyiaDetails.deleteFarCreditBookNo();
                }
                for (int rowNo = 0; rowNo < datagirdAdhyia.Rows.Count; rowNo++)
                {
                    frmAdhyiaDetails.FarmerCode = lblFarmerCode.Text.ToString();
                    // In this grid, column 1 is the other farmer's code, column 2 the area, column
                    // 3 the crop text and column 4 the Type value.
                    frmAdhyiaDetails.AdhiyaFarmercode = datagirdAdhyia.Rows[rowNo].Cells[1].Value.ToString();
                    frmAdhyiaDetails.AdhiyaRakba = datagirdAdhyia.Rows[rowNo].Cells[2].Value.ToString();
                    frmAdhyiaDetails.Type = datagirdAdhyia.Rows[rowNo].Cells[4].Value.ToString();
                    frmAdhyiaDetails.DatetimeStamp = dtFarmerTime.ToString();
                    frmAdhyiaDetails.Operation = "Insert";
                    frmAdhyiaDetails.Locked = "";
                    int type = datagirdAdhyia.Rows[rowNo].Cells[3].Value.ToString().Equals("धान") ? 1 : 2;
                    // The crop type, 1 or 2 from column 3, is stored in the Transferred property
                    // of the shared-cropping row.
                    frmAdhyiaDetails.Transferred = type.ToString(); 
                    int adhiyaFlag = frmAdhyiaDetails.insert();
                }
                  
            }
            catch (Exception)
            {
                // An exception here also returns 0 and skips the farmer row, after the book
                // section has already run.
                return flag;
            }
			
          if (rdoAdhiyaYes.Checked == false)
          {
              // The warning fires only for the exact text "0.000" and only when the farmer is not
              // taking land on shared cropping; other zero forms such as "0" do not trigger it.
              // After the message and focus change, the save still continues below.
              if (txtRakabaOfPaddy.Text.Trim() == "0.000")
              {
                  MessageBox.Show("कृषक द्वारा धान का रक्बा शून्य प्रविष्ट हुआ है|किसान का धान का रकबा 0 नही हो सकता ।");
                  dataGridCreditBookNo.Focus(); 
              }
          }
            // getValuesOfFarmerDetails receives the same timestamp before farmerObj is saved.
            getValuesOfFarmerDetails(dtFarmerTime);
            // A new farmer is saved as "Save" with Transferred "4"; an existing one as "Update"
            // without assigning Transferred here. Both paths clear InternetUpload, and the data
            // layer's flag becomes the result.
            if (addNewFarmer)
            {
                farmerObj.Opration = "Save";
                farmerObj.Transferred = "4";
                farmerObj.InternetUpload = "";
                flag = farmerObj.insert();
                // Focus moves to the new-record button only after an insert.
                cmdNew.Focus();
            }
            else
            {
                farmerObj.Opration = "Update";
                farmerObj.InternetUpload = "";
                flag = farmerObj.update();
            }
            
            return flag;
        }

		/// <summary>
		/// Looks for farmers with exactly this name; null is treated as an empty name. Only the
		/// first returned row is compared, and it counts as a repeat only when its FarmerCode
		/// differs from the form's. Unlike the two book checks, the shared field here gets the name
		/// and the father or husband name joined by "/".
		/// </summary>
		public bool checkForRepetitionOfFarmerName(string farmerName)
        {
            Boolean strFlag = false;           
                  Data.FarmerReg CreditBookObj = new Data.FarmerReg(cCommon);
                  DataSet ds = CreditBookObj.select(" FarmerName='" + (farmerName ?? "").Replace("'", "''") + "' ");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = ds.Tables[0].Rows[0];
                        if (dr["FarmerCode"].ToString() != lblFarmerCode.Text)
                        {
                            farmerNameOfCreditBookNoEntered = dr["FarmerName"].ToString() + "/" + dr["Father_HusbandName"].ToString();
                            Data.Society_Details villageDetailsObj = new Data.Society_Details(cCommon);
                            villageDetailsObj.vulocation = dr["VLocationCode"].ToString();
                            villageDetailsObj.select();
                            villageNameOfCreditBookNoEntered = villageDetailsObj.vlocationname;
                            strFlag = true;
                        }
                    } //inner if
            return strFlag;
        }
      
		
		
		

        private void txtJilasahakariBankLoan_KeyPress(object sender, KeyPressEventArgs e)
        {
           // Numcheck filters this key press; the pin code, ration card and account boxes use
           // OnlyNumcheck instead.
           Data.NumChkClass.Numcheck(e);
        }

        private void btnNewCreditBookNo_Click(object sender, EventArgs e)
        {
	           dataGridCreditBookNo.Rows.Add();
	           // The serial number in column 0 is the row count after adding, so a grid that had
	           // two rows gives the new row 3.
	           dataGridCreditBookNo.Rows[dataGridCreditBookNo.Rows.Count-1].Cells[0].Value = dataGridCreditBookNo.Rows.Count;
            
        }
	
	
	
	private void ddDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only for a real district; an empty value or "0" leaves the tehsil list as it
            // was.
            if ((ddDistrict.SelectedValue.ToString() != "") && (ddDistrict.SelectedValue.ToString() != "0"))
            {
                String selqry = "SELECT Tehsil_ID,Tehsil_Name FROM Tehsil where District_ID='" + ddDistrict.SelectedValue.ToString().Replace("'", "''") + "' order by Tehsil_Name";//modified on 07/04/2014
                DataSet ds = tehsilObj.selectAny(selqry);
                ddTahsil.DataSource = ds.Tables[0];
                ddTahsil.DisplayMember = "Tehsil_Name";
                ddTahsil.ValueMember = "Tehsil_ID";
                // The placeholder row goes into the table already bound to ddTahsil, so it shows
                // first with Tehsil_ID -1, and index 0 selects it.
                DataRow dr = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(dr, 0);
                dr["Tehsil_ID"] = "-1";
                dr["Tehsil_Name"] = "--चुनिये--";
                ddTahsil.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Sets the labels for land taken versus land given on shared cropping. It then enables the
        /// six shared-cropping inputs only when flagFarmerPanjiyanOpen is true and
        /// recvdPaddyFromFarmer is false; every other checked case disables them. If none of the
        /// three radio buttons is checked, enabled states stay as they were.
        /// </summary>
        private void checkAdhiyaYesOrNo()
        {
            if (rdoAdhiyaYes.Checked)
            {
                label60.Text = "रेघहा/अधिया में भूमि के";
                label56.Text = "भूमिस्वामी का नाम :";
                lblAdhiyaRakba.Text = "रेगहा/अधिया में ली गई भूमि";
            }
            if (rdoAdhiyaGiven.Checked)
            {
                label60.Text = "रेघहा/अधिया पर जिसे भूमि दी";
                label56.Text = "उस किसान का नाम :";
                lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई भूमि";
            }

            if (rdoAdhiyaYes.Checked || rdoAdhiyaGiven.Checked)
            {
                //if already saved panjiyan then don't enable, if not then enable
                if (!flagFarmerPanjiyanOpen)
                {
                    txtAdhiyaOwnerName.Enabled = false;
                    txtAdhiyaVillage.Enabled = false;
                    txtAdhiyaAddress.Enabled = false;
                    txtAdhiyaOwnerCode.Enabled = false;
                    //added for Req.No.187301 and 188295 on 20/02/2014
                    txtAdhiyaCreditBookNo.Enabled = false;
                    txtAdhiyaRakba.Enabled = false;
                }
                else if (recvdPaddyFromFarmer)
                {
                    txtAdhiyaOwnerName.Enabled = false;
                    txtAdhiyaVillage.Enabled = false;
                    txtAdhiyaAddress.Enabled = false;
                    txtAdhiyaOwnerCode.Enabled = false;
                    //added for Req.No.187301 and 188295 on 20/02/2014
                    txtAdhiyaCreditBookNo.Enabled = false;
                    txtAdhiyaRakba.Enabled = false;
                }
                else
                {
                    txtAdhiyaOwnerName.Enabled = true;
                    txtAdhiyaVillage.Enabled = true;
                    txtAdhiyaAddress.Enabled = true;
                    txtAdhiyaOwnerCode.Enabled = true;
                    //added for Req.No.187301 and 188295 on 20/02/2014
                    txtAdhiyaCreditBookNo.Enabled = true;
                    txtAdhiyaRakba.Enabled = true;
                }
            }
            else if (rdoAdhiyaNo.Checked)
            {
                txtAdhiyaOwnerName.Enabled = false;
                txtAdhiyaVillage.Enabled = false;
                txtAdhiyaAddress.Enabled = false;
                txtAdhiyaOwnerCode.Enabled = false;
                //added for Req.No.187301 and 188295 on 20/02/2014
                txtAdhiyaCreditBookNo.Enabled = false;
                txtAdhiyaRakba.Enabled = false;
            }
        }

        //Req.No.174503
        private void rdoAdhiyaYes_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers share one routine, because checking one radio and unchecking
            // another each raise CheckedChanged.
            checkAdhiyaYesOrNo();
        }

        //Req.No.174503
        private void rdoAdhiyaNo_CheckedChanged(object sender, EventArgs e)
        {
            checkAdhiyaYesOrNo();
        }

        //Req.No.168913
        private void txtPinCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        //Req.No.168912
        private void txtAppPurchaseQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        //Req.No.168912
        private void txtAppSellingQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        //Req.No.168911
        private void txtRationCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        //Req.No.169784
        private void chkPatwari_CheckedChanged(object sender, EventArgs e)
        {
        }

        //Req.No.169785
        private void txtAccountNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        //Req.No.169785
        private void chkBankDetailsVerified_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Locks the bank inputs after verification. The IFSC box stays editable while empty. Once
        /// filled, it stays editable when iniSoc.distid is 41 or 56, when
        /// farmerObj.AdhiyaRakbaOwnerAddress is "N", or when farmerObj.BankName is neither of the
        /// two named banks. It is locked only when none of these holds.
        /// </summary>
        public void getBankDetailsDisable()
        {
            cmbBankName.Enabled = false;
            cmbBranchName.Enabled = false;
            txtAccountNo.Enabled = false;
            chkBankDetailsVerified.Enabled = false;
            txtLoanAccountNo.Enabled = false;

            if (string.IsNullOrEmpty(txtIFSCCode.Text))
            {
                txtIFSCCode.Enabled = true;               
            }
            else
            {
                // The bank test reads farmerObj.BankName, not cmbBankName.Text.
                if (iniSoc.distid.Equals("41") || iniSoc.distid.Equals("56") || farmerObj.AdhiyaRakbaOwnerAddress.Equals("N") || (farmerObj.BankName.ToString() != "JILA SAHKARI BANK" && farmerObj.BankName.ToString() != "CG RAJYA SEH BANK MARYADIT"))
                {
                    txtIFSCCode.Enabled = true; 
                }
                else
                {
                    txtIFSCCode.Enabled = false; 
                }
            }
        }

        /// <summary>
        /// Re-enables the five bank inputs; the IFSC box keeps whatever state getBankDetailsDisable
        /// left it in.
        /// </summary>
        public void getBankDetailsEnable()
        {
            cmbBankName.Enabled = true; 
            cmbBranchName.Enabled = true;
            txtAccountNo.Enabled = true;
            chkBankDetailsVerified.Enabled = true;
            txtLoanAccountNo.Enabled = true;
        }

        /// <summary>
        /// Checking the box requires a valid account number, a chosen bank and a chosen branch,
        /// then a Yes on the confirmation, before the bank inputs are locked. Any failed step or a
        /// No unchecks it again. Unchecking calls getBankDetailsEnable.
        /// </summary>
        private void chkBankDetailsVerified_Click(object sender, EventArgs e)
        {
            if (chkBankDetailsVerified.Checked)
            {
                if (!validateAccountNo())
                {
                    chkBankDetailsVerified.Checked = false;
                }
                else if (cmbBankName.Text != System.Convert.ToString("--चुनिये--"))
                {
                    if (cmbBranchName.Text != System.Convert.ToString("--चुनिये--"))
                    {
                        if (MessageBox.Show(" कृपया बैंक के विवरण का भौतिक सत्यापन सुरक्षित करने से पहले बैंक से सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें | अत: बैंक का विवरण सुरक्षित करने के पश्चात बैंक विवरण संशोधित नहीं किया जा सकता | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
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
                        cmbBranchName.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("बैंक का नाम का चयन करें ।", " सोसायटी साफ्टवेयर");
                    chkBankDetailsVerified.Checked = false;
                    cmbBankName.Focus();
                }     
            }
            else
                getBankDetailsEnable();
            
        }

         private void cmbBankName_SelectedIndexChanged(object sender, EventArgs e)
         {
             
             // Only the two named cooperative banks get a real branch list; any other bank gets
             // the placeholder plus a NO entry.
             if (cmbBankName.Text.ToString().Trim() == "JILA SAHKARI BANK" || cmbBankName.Text.ToString().Trim() == "CG RAJYA SEH BANK MARYADIT")
             {
                 string WhereClause1 = string.Empty;

                 // For these district ids, six fixed branches, all under the same district text,
                 // are added by UNION to the joined Society and Districts list; UNION also drops
                 // duplicate rows.
                 if (iniSoc.distid.ToString().Trim().Equals("44") || iniSoc.distid.ToString().Trim().Equals("51") || iniSoc.distid.ToString().Trim().Equals("52") || iniSoc.distid.ToString().Trim().Equals("58") || iniSoc.distid.ToString().Trim().Equals("59"))
                {
                    WhereClause1 = " SELECT  " +
                                  "Society.BranchName+ '( ' +  Districts.District_Name + ' )' as BranchAll, " +
                                  "Society.BranchName," +
                                  "Districts.District_Name FROM " +
                                   "Society INNER JOIN Districts ON Society.District_Id = Districts.District_ID " +
                                   "GROUP BY Society.BranchName, " +
                                   "Districts.District_Name " +
                                   "ORDER BY Districts.District_Name,Society.BranchName " +

                                    " union " +
                                    " SELECT " +
                                  "'सी.ओ.डी (रायपुर)' as BranchAll," +
                                  "'सी.ओ.डी' as BranchName,'रायपुर' as District_Name " +
                                   "FROM Initial order by District_Name,BranchName " +
                                   

                                    " union " +
                                    " SELECT  " +
                                  "'सुंदरनगर (रायपुर)' as BranchAll," +
                                  "'सुंदरनगर' as BranchName,'रायपुर' as District_Name " +
                                   "FROM Initial order by District_Name,BranchName " +
                                   

                                    " union " +
                                    " SELECT  " +
                                  "'सदरबाजार (रायपुर)' as BranchAll," +
                                  "'सदरबाजार' as BranchName,'रायपुर' as District_Name " +
                                   "FROM Initial order by District_Name,BranchName " +
                                   

                                    " union " +
                                    " SELECT  " +
                                  "'चौबेकालोनी (रायपुर)' as BranchAll," +
                                  "'चौबेकालोनी' as BranchName,'रायपुर' as District_Name " +
                                   "FROM Initial order by District_Name,BranchName " +
                                   

                                    " union " +
                                    " SELECT  " +
                                  "'न्यू मंडी (रायपुर)' as BranchAll," +
                                  "'न्यू मंडी' as BranchName,'रायपुर' as District_Name " +
                                   "FROM Initial order by District_Name,BranchName " +
                                   

                                    " union " +
                                    " SELECT  " +
                                  "'रामसागर पारा (रायपुर)' as BranchAll," +
                                  "'रामसागर पारा' as BranchName,'रायपुर' as District_Name " +
                                   "FROM Initial order by District_Name,BranchName ";
                }
                
                else
                {
                    // District 49 excludes one branch by its combined BranchAll text; all other
                    // districts get the full grouped list.
                    if (iniSoc.distid.Equals("49"))
                    {
                        WhereClause1 = "SELECT  " +
                                  "Society.BranchName+ '( ' +  Districts.District_Name + ' )' as BranchAll, " +
                                  "Society.BranchName," +
                                  "Districts.District_Name FROM " +
                                   "Society INNER JOIN Districts ON Society.District_Id = Districts.District_ID " +
                                  "where  Society.BranchName+ '( ' +  Districts.District_Name + ' )'<>'पलारी ( बलौदा बाजार  )' " +
                                   "GROUP BY Society.BranchName, " +
                                   "Districts.District_Name " +
                                   "ORDER BY Districts.District_Name,Society.BranchName";
                    }
                    else if (iniSoc.distid.Equals("52"))
                    {
                        WhereClause1 = "SELECT  " +
                                  "Society.BranchName+ '( ' +  Districts.District_Name + ' )' as BranchAll, " +
                                  "Society.BranchName," +
                                  "Districts.District_Name FROM " +
                                   "Society INNER JOIN Districts ON Society.District_Id = Districts.District_ID " +
                                  "where  Society.BranchName+ '( ' +  Districts.District_Name + ' )'<>'पलारी( बालोद )' " +
                                   "GROUP BY Society.BranchName, " +
                                   "Districts.District_Name " +
                                   "ORDER BY Districts.District_Name,Society.BranchName";
                    }
                    else
                    {
                        WhereClause1 = " SELECT  " +
                                  "Society.BranchName+ '( ' +  Districts.District_Name + ' )' as BranchAll, " +
                                  "Society.BranchName," +
                                  "Districts.District_Name FROM " +
                                   "Society INNER JOIN Districts ON Society.District_Id = Districts.District_ID " +
                                   "GROUP BY Society.BranchName, " +
                                   "Districts.District_Name " +
                                   "ORDER BY Districts.District_Name,Society.BranchName ";
                    }
                    
                }

                // Grouping by branch and district gives one entry per pair; BranchAll is displayed
                // and BranchName is the value.
                DataSet ds2 = farmerObj.selectAny(WhereClause1);
                cmbBranchName.DataSource = ds2.Tables[0];
                cmbBranchName.DisplayMember = "BranchAll";
                cmbBranchName.ValueMember = "BranchName";
                // The placeholder row is inserted first and selected. Its BranchAll ends as the
                // placeholder text, because the second assignment replaces "-1".
                DataRow dr1 = ds2.Tables[0].NewRow();
                ds2.Tables[0].Rows.InsertAt(dr1, 0);
                dr1["BranchAll"] = "-1";
                dr1["BranchAll"] = "--चुनिये--";
                cmbBranchName.SelectedIndex = 0;
             }


             else
             {
                 // DISTINCT collapses the grouped rows to at most one NO row, so the list offers
                 // only the placeholder and NO.
                 string WhereClause1 = "SELECT Distinct 'NO' as BranchAll, 'NO' as BranchName " +
                                   "FROM Society group by Society.BranchName ";

                 DataSet ds = farmerObj.selectAny(WhereClause1);
                 cmbBranchName.DataSource = ds.Tables[0];
                 cmbBranchName.DisplayMember = "BranchAll";
                 cmbBranchName.ValueMember = "BranchName";
                 DataRow dr1 = ds.Tables[0].NewRow();
                 ds.Tables[0].Rows.InsertAt(dr1, 0);
                 dr1["BranchAll"] = "-1";
                 dr1["BranchAll"] = "--चुनिये--";
                 cmbBranchName.SelectedIndex = 0;
             }
            

        }

        private void txtSinchitBhumi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // for Req.No.171081,171082
            Data.NumChkClass.Numcheck(e);
        }

        private void txtAasinchitBhumi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // for Req.No.171081,171082
            Data.NumChkClass.Numcheck(e);
        }

        private void txtSinchitBhumi_Leave(object sender, EventArgs e)
        {
            // An emptied box is reset to "0.000" on leaving, the three-decimal zero form used
            // elsewhere on the form.
            if (txtSinchitBhumi.Text == "")
                txtSinchitBhumi.Text = "0.000";
        }

        private void txtAasinchitBhumi_Leave(object sender, EventArgs e)
        {
            if (txtAasinchitBhumi.Text == "")
                txtAasinchitBhumi.Text = "0.000";
        }

        private void btnPhotoBrowse_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "jpeg|*.jpg";
            openFileDialog1.Title = "कृषक फोटो का चयन करें";
            DialogResult dsr = openFileDialog1.ShowDialog();
            if (dsr == DialogResult.OK)
            {
                pictureBox1.Image = Image.FromFile(openFileDialog1.FileName);
                ms1 = new MemoryStream();
                pictureBox1.Image.Save(ms1, System.Drawing.Imaging.ImageFormat.Jpeg);
                // The limit applies to the image re-encoded as JPEG in memory, not to the file on
                // disk. 25600 bytes is 25 × 1024, so a re-encoded size of 25601 bytes is rejected.
                if (ms1.Length > 25600)
                {
                    MessageBox.Show("फोटो फाईल साईज 25KB से कम अपलोड करें");
                    pictureBox1.Image = null;
                }
                else
                {
                    // An accepted image is loaded again from the file for display.
                    pictureBox1.Image = Image.FromFile(openFileDialog1.FileName);
                }
            }
        }
        private void conv_photo()
        {
            byte[] img = null;
            byte[] img_CreditBookCopy = null;
            byte[] img_DeclarationCopy = null;
            byte[] img_Khasra = null;

            // Clearing first keeps parameters from an earlier call from piling up.
            cmd.Parameters.Clear();

            if (pictureBox1.Image != null)
            {
                ms1 = new MemoryStream();
                pictureBox1.Image.Save(ms1, System.Drawing.Imaging.ImageFormat.Jpeg);
                img = new byte[ms1.Length];
                ms1.Position = 0;
                // Save leaves the stream position at the end, so it is rewound to 0 before Read
                // copies the whole buffer, whose length came from the stream.
                ms1.Read(img, 0, (int)img.Length);
                cmd.Parameters.AddWithValue("@photo", img);
                ms1.Dispose();
                ms1.Close();
            }
            else
            {
                cmd.Parameters.AddWithValue("@photo", System.DBNull.Value);
            }

            //for credit book // if image null, uploads as pdf
            if (pictureCreditBookCopy.Image != null)
            {
                ms1 = new MemoryStream();
                pictureCreditBookCopy.Image.Save(ms1, System.Drawing.Imaging.ImageFormat.Jpeg);
                img_CreditBookCopy = new byte[ms1.Length];
                ms1.Position = 0;
                ms1.Read(img_CreditBookCopy, 0, (int)img_CreditBookCopy.Length);
                cmd.Parameters.AddWithValue("@photoCredit", img_CreditBookCopy);
                cmd.Parameters.AddWithValue("@CreditFileType", "JPEG");
                ms1.Close();
            }
            else if (!string.IsNullOrEmpty(pdfFile))
            {
                ms1 = new MemoryStream();
                FileStream fsCredit = new FileStream(pdfFile, FileMode.Open, FileAccess.Read);
                BinaryReader brCreditfile = new BinaryReader(fsCredit);
                long creditFile = new FileInfo(pdfFile).Length;
                // The whole PDF is read into memory, using the length from FileInfo cast to int.
                img_CreditBookCopy = brCreditfile.ReadBytes((int)creditFile);

                fsCredit.Flush();
                fsCredit.Close();
                fsCredit.Dispose();
                brCreditfile.Close();

                cmd.Parameters.AddWithValue("@photoCredit", img_CreditBookCopy);
                cmd.Parameters.AddWithValue("@CreditFileType", "PDF");

            }

            //for declaration
            if (pictureBoxDeclaration.Image != null)
            {
                ms1 = new MemoryStream();
                pictureBoxDeclaration.Image.Save(ms1, System.Drawing.Imaging.ImageFormat.Jpeg);

                img_DeclarationCopy = new byte[ms1.Length];
                ms1.Position = 0;
                ms1.Read(img_DeclarationCopy, 0, (int)img_DeclarationCopy.Length);
                cmd.Parameters.AddWithValue("@photoDeclaration", img_DeclarationCopy);
                cmd.Parameters.AddWithValue("@DeclarationFileType", "JPEG");
                ms1.Flush();
                ms1.Close();
            }

            else if (!string.IsNullOrEmpty(pdfFileDeclaration))
            {
                ms1 = new MemoryStream();
                // Reads pdfFileDeclaration the same way as the credit book PDF and tags it PDF.
                FileStream fsKhasra = new FileStream(pdfFileDeclaration, FileMode.Open, FileAccess.Read);
                BinaryReader brKhasrafile = new BinaryReader(fsKhasra);
                long khasraFile = new FileInfo(pdfFileDeclaration).Length;
                img_DeclarationCopy = brKhasrafile.ReadBytes((int)khasraFile);

                fsKhasra.Flush();
                fsKhasra.Close();
                fsKhasra.Dispose();
                brKhasrafile.Close();

                cmd.Parameters.AddWithValue("@photoDeclaration", img_DeclarationCopy);
                cmd.Parameters.AddWithValue("@DeclarationFileType", "PDF");
            }

        }
        private void conv_photo_CreditBook()
        {
            byte[] img_CreditBookCopy = null;
            if (pictureCreditBookCopy.Image != null)
            {
                ms1 = new MemoryStream();
                pictureCreditBookCopy.Image.Save(ms1, System.Drawing.Imaging.ImageFormat.Jpeg);
                img_CreditBookCopy = new byte[ms1.Length];
                ms1.Position = 0;
                ms1.Read(img_CreditBookCopy, 0, (int)img_CreditBookCopy.Length);
                cmd.Parameters.AddWithValue("@photo", img_CreditBookCopy);

            }
        }
        // **** credit book portions ends ****

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A PDF credit book leaves the picture box empty, so the link does nothing in that
            // case.
            if (pictureCreditBookCopy.Image != null)
            {
                printPreviewDialog1.ShowDialog();
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the credit book image at the page origin, at its own size.
            e.Graphics.DrawImage(pictureCreditBookCopy.Image, 0, 0);
        }

        private void btnCreditBookBrowse_Click(object sender, EventArgs e)
        {
            // pdfFile is cleared before the dialog opens, so cancelling also drops an earlier PDF,
            // while an earlier image stays.
            pdfFile = "";
            openFileDialog1.Filter = "jpeg|*.jpg|pdf|*.pdf";
            openFileDialog1.Title = "कृषक का ऋण पुस्तिका की अभिप्रमाणित प्रतिलिपि अपलोड करें";
            DialogResult dsr = openFileDialog1.ShowDialog();
            if (dsr == DialogResult.OK)
            {
                // On OK, both the image and the PDF path are cleared, so at most one source is
                // kept, matching conv_photo's choice of a single source.
                pictureCreditBookCopy.Image = null;
                txtCreditBookScanCopy.Text = "";
                pdfFile = "";
                // The extension test accepts .jpg and .jpeg in any case; any other extension
                // leaves both sources empty.
                if (Path.GetExtension(openFileDialog1.FileName).ToLowerInvariant() == ".jpeg" || Path.GetExtension(openFileDialog1.FileName).ToLowerInvariant() == ".jpg")
                {
                    pictureCreditBookCopy.Image = Image.FromFile(openFileDialog1.FileName);
                    ms1 = new MemoryStream();
                    pictureCreditBookCopy.Image.Save(ms1, System.Drawing.Imaging.ImageFormat.Jpeg);

                    // 122880 bytes is 120 × 1024, measured on the re-encoded JPEG.
                    if (ms1.Length > 122880)
                    {
                        MessageBox.Show("कृषक ऋण पुस्तिका फाईल साईज 120KB से कम अपलोड करें");
                        pictureCreditBookCopy.Image = null;
                    }
                    else
                    {
                        txtCreditBookScanCopy.Text = openFileDialog1.FileName;
                        pictureCreditBookCopy.Image = Image.FromFile(openFileDialog1.FileName);
                    }
                }
                else if (Path.GetExtension(openFileDialog1.FileName).ToLowerInvariant() == ".pdf")
                {
                    FileStream fs = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);
                    //pdfFile here is declared globally
                    if (fs.Length > 122880)
                    {
                        MessageBox.Show("कृषक ऋण पुस्तिका फाईल साईज 120KB से कम अपलोड करें");
                        pdfFile = "";
                    }
                    else
                    {
                        txtCreditBookScanCopy.Text = openFileDialog1.FileName;
                        // Only the path is kept here; conv_photo reads the bytes at save time.
                        pdfFile = openFileDialog1.FileName;
                    }
                    fs.Flush();
                    fs.Close();
                }
            }
        }

        private void lblKhasrapreview_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (pictureBoxKhasra.Image != null)
                printPreviewDialog2.ShowDialog();
        }

        private void lblDeclarationPreview_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (pictureBoxDeclaration.Image != null)
                printPreviewDialog3.ShowDialog();
        }

        private void btnKhasraCopyBrowse_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "jpeg|*.jpg";
            openFileDialog1.Title = "कृषक का खसरा नकल का चयन करें";
            DialogResult dsr = openFileDialog1.ShowDialog();
            if (dsr == DialogResult.OK)
            {
                pictureBoxKhasra.Image = Image.FromFile(openFileDialog1.FileName);
                ms1 = new MemoryStream();
                pictureBoxKhasra.Image.Save(ms1, System.Drawing.Imaging.ImageFormat.Jpeg);
                // Same pattern as the photo: 102400 bytes is 100 × 1024, checked on the re-encoded
                // JPEG. On success the path goes to txtKhasraCopy.
                if (ms1.Length > 102400)
                {
                    MessageBox.Show("कृषक खसरा नकल फाईल साईज 100KB से कम अपलोड करें");
                    pictureBoxKhasra.Image = null;
                }
                else
                {
                    txtKhasraCopy.Text = openFileDialog1.FileName;
                    pictureBoxKhasra.Image = Image.FromFile(openFileDialog1.FileName);
                }
            }
        }


       
    }
}
