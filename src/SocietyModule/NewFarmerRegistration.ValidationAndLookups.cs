/*
 * Handles field validation, lookup-list loading and farmer selection for the farmer registration
 * form. Leave and selection events check typed land areas (rakba), mobile, account and Aadhaar
 * numbers against fixed limits and stored records. Most lookup loaders bind a DataSet table to a
 * combo box or grid column and insert a "--चुनिये--" placeholder row at index 0. Both
 * farmer-selection paths reset shared per-farmer state (received-paddy and cheque flags, document
 * previews, previous-year fields), load the farmer through getFarmerDetails, then set the buttons
 * and controls from flagFarmerPanjiyanOpen and farmerObj.Transferred. Queries are built as SQL
 * strings, with farmer codes and Aadhaar numbers passed through escapeSql.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using DataAccess;
using Data;

namespace SocietyModule
{
    public partial class NewFarmerRegistration : Form
    {
        private void txtTotalRakaba_Leave(object sender, EventArgs e)
        {
            // The value is parsed once here, so the checks below use it even if the box is
            // cleared. For example, typing 120 clears the box and shows the message. Because the
            // box is then empty, the formatting step at the end is skipped.
            double TotalRakaba = Common.getNumber(txtTotalRakaba.Text);
            if (TotalRakaba > 100)
            {
                MessageBox.Show("कुल रकबा सौ हेक्टेयर से ज्यादा नहीं हो सकता, सही रकबा टाईप करें ।", " सोसायटी साफ्टवेयर");
                txtTotalRakaba.Text = "";
                txtTotalRakaba.Focus();
            }

            // The check against the stored total applies only when an existing farmer is being
            // edited. A new farmer may enter any total up to 100. The text is kept here, and only
            // focus goes back to the box.
            if (addNewFarmer == false)
            {
                if (TotalRakaba > oldTotalRakba)
                {
                    MessageBox.Show("प्रविष्\u200dट किये जा रहे कुल रकबे की मात्रा पूर्व में प्रविष्\u200dट किये गये कुल रकबे की माञा से अधिक नहीं की जा सकती ।", " सोसायटी साफ्टवेयर");
                    txtTotalRakaba.Focus();
                }
            }

            if (txtTotalRakaba.Text != "")
            {
                // Rewrites the box with three decimals, so 2.5 becomes 2.500. Later checks compare
                // this formatted text with "0.000".
                txtTotalRakaba.Text = Convert.ToSingle(txtTotalRakaba.Text).ToString("0.000");
            }
        }

        private void cmbCaste_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only caste code "03" has sub-castes. For any other code the sub-caste box is
            // unbound, cleared and disabled.
            if (cmbCaste.SelectedValue.ToString().Equals("03"))
            {
                cmbSubCaste.Enabled = true;
                string strSubCasteSelect = "CasteCode='" + cmbCaste.SelectedValue.ToString() + "'";
                DataSet ds = casteObj.select(strSubCasteSelect);
                cmbSubCaste.DataSource = ds.Tables[0];
                cmbSubCaste.DisplayMember = "SubCaste";
                cmbSubCaste.ValueMember = "SubCasteCode";

                // The placeholder row is inserted into the already bound table, so it shows as the
                // first item. Selecting index 0 makes it the starting choice.
                DataRow newRow = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(newRow, 0);
                newRow["SubCaste"] = "--चुनिये--";
                newRow["SubCasteCode"] = "-1";
                cmbSubCaste.SelectedIndex = 0;
            }
            else
            {
                cmbSubCaste.DataSource = null;
                cmbSubCaste.Text = "";
                cmbSubCaste.Enabled = false; 
            }
        }

        private void txtFarmerCodeDigit_Leave(object sender, EventArgs e)
        {
            // Every leave resets the per-farmer flags and document fields, even when no code was
            // typed. This keeps data from the previous farmer out of the next one.
            recvdPaddyFromFarmer = false;
            recvdChequeFromFarmer = false;
            flagMesgDisplayed = false;
            pictureBox1.Image = null;
            // These picture boxes are cleared rather than disposed, so later code can show the
            // next farmer's documents in them.
            pictureCreditBookCopy.Image = null;
            pictureBoxDeclaration.Image = null;
            pictureBoxKhasra.Image = null;
            txtCreditBookScanCopy.Text = "";
            txtDeclaration.Text = "";
            txtKhasraCopy.Text = "";
            txtPrevRakbaofPaddy.Text = "";
            txtPrevTotalRakba.Text = "";
            txtPrevYearAdhiya.Text = "";
            // The full code is "FC" plus the centre code plus the digits padded to five places.
            // For example, typing 42 gives "FC" + pur_centercode + "00042".
            if (txtFarmerCodeDigit.Text.Trim() != "")
            {
                string strFarmerCode = ("FC" + iniSoc.pur_centercode + Convert.ToSingle(txtFarmerCodeDigit.Text).ToString("00000")) ?? "";
                enableControls();
                // When the code exists, the form switches to edit mode: addNewFarmer is false,
                // only Save and Cancel are enabled, and the code box is cleared for the next
                // entry.
                if (getFarmerDetails(strFarmerCode))
                {
                    addNewFarmer = false;
                    cmdNew.Enabled = false;
                    cmdUpdate.Enabled = false;
                    cmdSave.Enabled = true;
                    cmdCancel.Enabled = true;
                    cmdDelete.Enabled = false;
                    txtFarmerCodeDigit.Text = "";

                    // If registration is closed, or the farmer's Transferred value is "4", all
                    // controls are disabled and only the subset from enableSomeControls is turned
                    // back on. Save stays enabled on this path.
                    if (flagFarmerPanjiyanOpen == false)
                    {
                        cmdSave.Enabled = true;
                        cmdDelete.Enabled = false;
                        disableControls();
                        enableSomeControls();
                    }

                    if (farmerObj.Transferred == "4")
                    {
                        cmdSave.Enabled = true;
                        cmdDelete.Enabled = false;
                        disableControls();
                        enableSomeControls();
                    }

                    checkAdhiyaYesOrNo();
                }
                else
                {
                    MessageBox.Show("इस किसान कोड का कोई किसान समिति द्वारा पंजीकृत नहीं है । पुनः प्रयास करें । ", "सोसायटी सॉफ्टवेयर ");
                    txtFarmerCodeDigit.Focus();
                }
            }
            // The flag is reset again after the lookup, so any message shown during
            // getFarmerDetails does not carry over to the next field.
            flagMesgDisplayed = false;
        }

        private void txtMobileNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void NewFarmerRegistration_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the shared database connection when the form closes.
            cCommon.CloseConnection();
        }

        private static string escapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal. For
            // example, O'Neil becomes O''Neil. A null value is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        public bool receivedPaddyFromFarmer(string farmercode)
        {
            bool recieved = false;
            // A farmer counts as having sold paddy if any receipt row exists for the code whose
            // opration is not 'DELETED'.
            string condition = " FarmerCode='" + escapeSql(farmercode) + "' and opration <> 'DELETED'";
            DataSet ds = recptObj.select(condition);
            if (ds.Tables[0].Rows.Count > 0)
            {
                recieved = true;
            }
            return recieved;
        }

        public bool issuedChequeToFarmer(string farmercode)
        {
            bool flag = false;
            // Only cheques that are not cancelled and whose number begins with OP or BS are
            // counted. A cheque numbered XY123 does not count.
            string str = " FarmerCode='" + escapeSql(farmercode) + "' and Cancelled <> 'Y' and (ChequeNo like 'OP%' or  ChequeNo like 'BS%')";
            ChequeDelivery chdObj = new ChequeDelivery(cCommon);
            DataSet ds = chdObj.select(str);
            if (ds.Tables[0].Rows.Count > 0)
            {
                flag = true;
            }
            return flag;
        }

        public bool validateAccountNo()
        {
            bool retVal = true;
            long accNo;
            // Accepts only text that parses as a 64-bit integer after trimming. Empty text,
            // letters or a number above 9223372036854775807 show the message and return false.
            if (!(long.TryParse(txtAccountNo.Text.Trim(), out accNo)))
            {
                MessageBox.Show(" खाता नंबर अंको में प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                txtAccountNo.Focus();
                retVal = false;
            }
            return retVal;
        }

        public bool ValidateMobileNo()
        {
            bool validate = true;
            // Rejects ten repeated digits, any number starting with 0 to 5, and any text whose
            // length is not exactly 10. For example, 9876543210 passes, while 5123456789 and
            // 9999999999 fail. The length check reads the untrimmed text. This method shows no
            // message and only returns the result.
            if ((txtMobileNo.Text.Trim() == "1111111111") || (txtMobileNo.Text.Trim() == "2222222222") || (txtMobileNo.Text.Trim() == "3333333333") || 
                (txtMobileNo.Text.Trim() == "4444444444") || (txtMobileNo.Text.Trim() == "5555555555") || (txtMobileNo.Text.Trim() == "6666666666") || 
                (txtMobileNo.Text.Trim() == "7777777777") || (txtMobileNo.Text.Trim() == "8888888888") || (txtMobileNo.Text.Trim() == "9999999999") || 
                (txtMobileNo.Text.Trim() == "0000000000") || (txtMobileNo.Text.Trim().StartsWith("0")) || (txtMobileNo.Text.Trim().StartsWith("1")) || 
                (txtMobileNo.Text.Trim().StartsWith("2")) || (txtMobileNo.Text.Trim().StartsWith("3")) || (txtMobileNo.Text.Trim().StartsWith("4")) || 
                (txtMobileNo.Text.Trim().StartsWith("5")) || !(txtMobileNo.Text.Length == 10))
            {
                validate = false;
            }
            return validate;
        }

        public bool validateRakbaOfPaddy()
        {
            // All three areas are parsed as numbers. Only the paddy area and total area are
            // compared below.
            bool retVal = true;
            double totalRakba = Common.getNumber(txtTotalRakaba.Text);
            double rakbaOfPaddy = Common.getNumber(txtRakabaOfPaddy.Text);
            double adhiyaRakba = Common.getNumber(txtAdhiyaRakba.Text);

            // The checks run in order and stop at the first failure. Above 100 the box is cleared;
            // above the total area it is kept for correction. For example, total 3 and paddy 4
            // fails the second check.
            if (rakbaOfPaddy > 100)
            {
                MessageBox.Show(" धान का रकबा सौ हेक्टेयर से ज्यादा नहीं हो सकता, सही रकबा टाईप करें ।", " सोसायटी साफ्टवेयर");
                txtRakabaOfPaddy.Text = "";
                txtRakabaOfPaddy.Focus();
                retVal = false;
            }
            else if (rakbaOfPaddy > totalRakba)
            {
                MessageBox.Show("कुल रकबा से धान का रकबा ज्यादा नहीं हो सकता, सही रकबा टाईप करें ।", " सोसायटी साफ्टवेयर");
                txtRakabaOfPaddy.Focus();
                retVal = false;
            }
            else
            {
                if (txtRakabaOfPaddy.Text != "")
                {
                    txtRakabaOfPaddy.Text = Convert.ToSingle(txtRakabaOfPaddy.Text).ToString("0.000");

                        // A zero paddy area needs the user to confirm it only when the adhiya
                        // option is not Yes. Answering No returns focus and fails validation;
                        // answering Yes accepts zero.
                        if (rdoAdhiyaYes.Checked == false)
                        {
                            if (txtRakabaOfPaddy.Text == "0.000")
                            {
                                if (MessageBox.Show("किसान का धान का रकबा शून्य प्रविष्ट हुआ है । क्या किसान का धान का रकबा 0 है ? ", "सोसायटी सॉफ्टवेयर", MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    txtRakabaOfPaddy.Focus();
                                    retVal = false;
                                }
                            }
                        }
                }
            }
            return retVal;
        }

        public bool validateAadharno(string farmerCode, string AadharNo)
        {
            bool retVal = true;
            // The Aadhaar number must first pass Verhoff.validateVerhoeff. Only then is the
            // database searched for another farmer using it.
            if (Verhoff.validateVerhoeff(AadharNo))
            {
                string str = "select FarmerCode from FarmerReg where AadharNo='" + escapeSql(AadharNo) + "' and (Opration) <> 'Deleted' ";
                DataSet ds = recptObj.selectAny(str);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    // Only the first matching non-deleted row is compared. If that row belongs to
                    // the same farmer code, the number is accepted, so re-saving a farmer does not
                    // conflict with its own record.
                    if (!dr["FarmerCode"].ToString().Equals(farmerCode))
                    {
                        MessageBox.Show(" इस आधार कार्ड नंबर की एंट्री इस किसान  क्रमांक - " + dr["FarmerCode"].ToString() + " पर  पहले हो चुकी है । ");
                        txtAdharNo.Text = "";
                        retVal = false;
                    }
                }
            }
            else
            {
                MessageBox.Show("प्रविष्टि  किया गया आधार कार्ड नंबर सही नहीं है |");
                retVal = false;
            }
            return retVal;
        }

        public bool validateTotalRakba()
        {
            bool retVal = true;
            double totalRakba = Common.getNumber(txtTotalRakaba.Text);
            // Above 100 the box is cleared, so the formatting and zero-confirmation steps below
            // are skipped. The result still stays false.
            if (totalRakba > 100)
            {
                MessageBox.Show("कुल रकबा सौ हेक्टेयर से ज्यादा नहीं हो सकता, सही रकबा टाईप करें ।", " सोसायटी साफ्टवेयर");
                txtTotalRakaba.Text = "";
                txtTotalRakaba.Focus();
                retVal = false;
            }

            if (txtTotalRakaba.Text != "")
            {
                txtTotalRakaba.Text = Convert.ToSingle(txtTotalRakaba.Text).ToString("0.000");
                // A total of exactly zero after formatting needs confirmation. Answering No fails
                // validation.
                if (txtTotalRakaba.Text == "0.000")
                {
                    if (MessageBox.Show("किसान का कुल रकबा शून्य प्रविष्ट हुआ है । क्या किसान का कुल रकबा 0 है ? ", "सोसायटी सॉफ्टवेयर", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        txtTotalRakaba.Focus();
                        retVal = false;
                    }
                }
            }

            // When the farmer's Locked value is "NO", the total may rise freely. Any other Locked
            // value forbids going above oldTotalRakba; for example, old 4.000 and new 4.500 fails.
            if (farmerObj.Locked.ToString().Equals("NO"))
            {


            }
            else
            {
                if (totalRakba > oldTotalRakba)
                {
                    MessageBox.Show("प्रविष्\u200dट किये जा रहे कुल रकबे की मात्रा पूर्व में प्रविष्\u200dट किये गये कुल रकबे की माञा से अधिक नहीं की जा सकती ।", " सोसायटी साफ्टवेयर");
                    txtTotalRakaba.Focus();
                    retVal = false;
                }
            }
            return retVal;
        }

        public bool checksumofOverallRakba()
        {
            bool retVal = true;
            double totalRakba = Common.getNumber(txtTotalRakaba.Text);
            double rakbaOfPaddy = Common.getNumber(txtRakabaOfPaddy.Text);
            double others = Common.getNumber(txtOtherRakba.Text);
            double parat = Common.getNumber(txtParatRakba.Text);
            double maize = Common.getNumber(txtMaizeRakba.Text);
            // The sum of paddy, other, fallow (parat) and maize areas must not exceed the total.
            // For example, total 5 with 3 + 1 + 0.5 + 1 = 5.5 fails.
            double sum = Common.getNumber(rakbaOfPaddy + others + parat + maize);

            // As with the total check, a Locked value of "NO" skips the comparison entirely, and
            // the method returns true.
            if (farmerObj.Locked.ToString().Equals("NO"))
            {

            }
            else
            {
                if (totalRakba < sum)
                {
                    MessageBox.Show("कुल योग (धान का  रकबा + मक्का का रकबा + अन्य फसल का रकबा + पड़त  भूमि का रकबा ) कुल रकबा   से ज्यादा नहीं हो सकता, सही रकबा टाईप करें ।", " सोसायटी साफ्टवेयर");
                    retVal = false;
                }
            }
            return retVal;
        }

        private void txtFarmerCodeDigit_Enter(object sender, EventArgs e)
        {
            flagMesgDisplayed = false;
            // Controls stay disabled while a farmer code is typed. The Leave handler enables them
            // again once a code is entered.
            disableControls();
        }

        private void fillGrid()
        {
            // Each call adds one grid row and then renumbers every row from 1 in the first cell,
            // so repeated calls keep the serial numbers consecutive.
            dataGridCreditBookNo.Rows.Add(1);
            for (int i = 0; i < dataGridCreditBookNo.Rows.Count; i++)
            {
                dataGridCreditBookNo.Rows[i].Cells[0].Value = i + 1;
            }

            // Three unioned parts build the village list for the current district. The first
            // covers society locations and other villages with nonzero paddy area, labelled with
            // their panchayat name. The second covers entries with blank block and panchayat, left
            // unlabelled. The third covers this society's own villages, labelled with their
            // panchayat. Villages already listed in Society_Details are not added a second time
            // from the villages table.
            string strSel = "SELECT sub.vulocation, sub.vlocationname +' (' +Panchayats.Gram_Panchayat_Hi + ')' as vlocationname FROM (SELECT Society_Details.vulocation, Society_Details.vlocationname as vlocationname,District_Id,Block_Id,Panchayat_Id FROM Society_Details union SELECT villages.vlocation,villages.Village_Name as vlocationname,District_Id,Block_Id,Panchayat_Id FROM villages WHERE (((villages.vlocation) Not In (Select vulocation from Society_Details)) AND ((villages.RakbaOfPaddy)<>0)) order by vlocationname)  AS sub inner JOIN Panchayats ON (right(sub.Panchayat_Id,4) = Panchayats.Gram_Panchayat_ID) AND (sub.District_Id = Panchayats.District_ID) AND (sub.Block_Id = Panchayats.Block_ID) where sub.Panchayat_Id <>'00000000' and sub.District_Id='" + iniSoc.distid + "' union SELECT sub.vulocation, sub.vlocationname FROM (SELECT Society_Details.vulocation, Society_Details.vlocationname as vlocationname,District_Id,Block_Id,Panchayat_Id FROM Society_Details  union SELECT villages.vlocation,villages.Village_Name as vlocationname,District_Id,Block_Id,Panchayat_Id FROM villages WHERE (((villages.vlocation) Not In (Select vulocation from Society_Details)) AND ((villages.RakbaOfPaddy)<>0)) order by vlocationname)  AS sub where sub.Block_Id ='' and sub.Panchayat_Id ='' and sub.District_Id='" + iniSoc.distid + "' union SELECT Society_Details.vulocation,Society_Details.vlocationname+' ('+Panchayats.Gram_Panchayat_Hi+')' AS vlocationname FROM (Society_Details INNER JOIN villages ON Society_Details.vlocation = villages.vlocation) INNER JOIN Panchayats ON villages.Panchayat_ID = Panchayats.UID WHERE (((Society_Details.Society_Id)='" + iniSoc.soccode + "')) order by vlocationname";
            DataSet dsVillageNames = socDetailObj.selectAny(strSel);
            ddVill.DataSource = dsVillageNames.Tables[0];
            ddVill.DisplayMember = "vlocationname";
            ddVill.ValueMember = "vulocation";
            DataRow newRow = dsVillageNames.Tables[0].NewRow();
            dsVillageNames.Tables[0].Rows.InsertAt(newRow, 0);
            newRow["vulocation"] = "-1";
            newRow["vlocationname"] = "--चुनिये--";
            // The list is bound to ddVill's DataSource with a "-1" placeholder row first, and
            // DisplayIndex is set to 2.
            ddVill.DisplayIndex = 2;
        }

        /// <summary>
        /// Adds a grid row and renumbers the rows like fillGrid. It then binds ddVill only to
        /// villages that are not society locations and have a nonzero paddy area, ordered by name.
        /// </summary>
        private void fillExtraVillage()
        {
            dataGridCreditBookNo.Rows.Add(1);
            for (int i = 0; i < dataGridCreditBookNo.Rows.Count; i++)
            {
                dataGridCreditBookNo.Rows[i].Cells[0].Value = i + 1;
            }

            string strSel = "SELECT villages.vlocation,villages.Village_Name FROM villages WHERE (((villages.vlocation) Not In (Select vulocation from Society_Details)) AND ((villages.RakbaOfPaddy)<>0)) order by villages.Village_Name";
            DataSet dsVillageNames = socDetailObj.selectAny(strSel);
            ddVill.DataSource = dsVillageNames.Tables[0];
            ddVill.DisplayMember = "Village_Name";
            ddVill.ValueMember = "vlocation";
          
            DataRow newRow = dsVillageNames.Tables[0].NewRow();
            dsVillageNames.Tables[0].Rows.InsertAt(newRow, 0);
            newRow["vlocation"] = "-1";
            newRow["Village_Name"] = "--चुनिये--";
            
            ddVill.DisplayIndex = 2;
        }



        private void getDistrict()
        {
            // Loads all districts by name, with a "-1" placeholder as the selected first item.
            string distSel = "select District_Name,District_ID from Districts order by District_Name";
            DataSet dsdistNames = distObj.selectAny(distSel);
            ddDistrict.DataSource = dsdistNames.Tables[0];
            ddDistrict.DisplayMember = "District_Name";
            ddDistrict.ValueMember = "District_ID";

            DataRow newRow = dsdistNames.Tables[0].NewRow();
            dsdistNames.Tables[0].Rows.InsertAt(newRow, 0);
            newRow["District_ID"] = "-1";
            newRow["District_Name"] = "--चुनिये--";
            ddDistrict.SelectedIndex = 0;

        }

        private void getVillageNames()
        {
            // Only villages belonging to the current society are listed, ordered by name. The
            // value is vulocation, as in fillGrid's list.
            string villageSel = "Society_ID='" + iniSoc.soccode + "' order by vlocationname";
            DataSet dsVillageNames = socDetailObj.select(villageSel);
            cmbVillage.DataSource = dsVillageNames.Tables[0];
            cmbVillage.DisplayMember = "vlocationname";
            cmbVillage.ValueMember = "vulocation";

            DataRow newRow = dsVillageNames.Tables[0].NewRow();
            dsVillageNames.Tables[0].Rows.InsertAt(newRow, 0);
            newRow["vulocation"] = "-1";
            newRow["vlocationname"] = "--चुनिये--";
            cmbVillage.SelectedIndex = 0;

        }

        private void getUpdatedVillageName()
        {
            // Fills the updated-village box with the same society village list and placeholder as
            // getVillageNames, from a separate query result.
            string villageSel = "Society_ID='" + iniSoc.soccode + "' order by vlocationname";
            DataSet dsVillageNames = socDetailObj.select(villageSel);
            ddlUpdatedVillage.DataSource = dsVillageNames.Tables[0];
            ddlUpdatedVillage.DisplayMember = "vlocationname";
            ddlUpdatedVillage.ValueMember = "vulocation";

            DataRow newRow = dsVillageNames.Tables[0].NewRow();
            dsVillageNames.Tables[0].Rows.InsertAt(newRow, 0);
            newRow["vulocation"] = "-1";
            newRow["vlocationname"] = "--चुनिये--";
            ddlUpdatedVillage.SelectedIndex = 0;

        }
        private void getBankName()
        {
            string qrystr = "order by SNO";
            // Banks are listed in SNO order. Display and value are both BankName, so a selection's
            // value is the bank name itself.
            DataSet dsBnkNames = bnkMaster.selectAll(qrystr);
            cmbBankName.DataSource = dsBnkNames.Tables[0];
            cmbBankName.DisplayMember = "BankName";
            cmbBankName.ValueMember = "BankName";

            // The placeholder's BankName is assigned twice, and the second assignment sets its
            // final text and value to "--चुनिये--".
            DataRow newRow = dsBnkNames.Tables[0].NewRow();
            dsBnkNames.Tables[0].Rows.InsertAt(newRow, 0);
            newRow["BankName"] = "-1";
            newRow["BankName"] = "--चुनिये--";
            cmbBankName.SelectedIndex = 0;
        }

        private void getBranchName()
        {
            string brnchSel = string.Empty;

            // For district ids 44, 51, 52, 58 and 59, six fixed Raipur branch rows are added to
            // the branch list from the Initial table. Every other district gets only the branches
            // found in the Society table.
            if (iniSoc.distid.ToString().Trim().Equals("44") || iniSoc.distid.ToString().Trim().Equals("51") || iniSoc.distid.ToString().Trim().Equals("52") || iniSoc.distid.ToString().Trim().Equals("58") || iniSoc.distid.ToString().Trim().Equals("59"))
            {
                brnchSel = " SELECT  Society.BranchName+ '( ' +  Districts.District_Name + ' )' as BranchAll, Society.BranchName,Districts.District_Name FROM Society INNER JOIN Districts ON Society.District_Id = Districts.District_ID GROUP BY Society.BranchName, Districts.District_Name ORDER BY Districts.District_Name,Society.BranchName "
                 + " union "
                 + " SELECT 'सी.ओ.डी (रायपुर)' as BranchAll,'सी.ओ.डी' as BranchName,'रायपुर' as District_Name FROM Initial order by District_Name,BranchName "
                 + " union "
                 + " SELECT  'सुंदरनगर (रायपुर)' as BranchAll,'सुंदरनगर' as BranchName,'रायपुर' as District_Name FROM Initial order by District_Name,BranchName "
                 + " union "
                 + " SELECT  'सदरबाजार (रायपुर)' as BranchAll,'सदरबाजार' as BranchName,'रायपुर' as District_Name FROM Initial order by District_Name,BranchName "
                 + " union "
                 + " SELECT  'चौबेकालोनी (रायपुर)' as BranchAll,'चौबेकालोनी' as BranchName,'रायपुर' as District_Name FROM Initial order by District_Name,BranchName "
                 + " union "
                 + " SELECT  'न्यू मंडी (रायपुर)' as BranchAll,'न्यू मंडी' as BranchName,'रायपुर' as District_Name FROM Initial order by District_Name,BranchName "
                 + " union "
                 + " SELECT  'रामसागर पारा (रायपुर)' as BranchAll,'रामसागर पारा' as BranchName,'रायपुर' as District_Name FROM Initial order by District_Name,BranchName ";
            }
            else
            {
                // Each branch appears once per district, shown as "Branch( District )", and its
                // value is the bare branch name.
                brnchSel = "SELECT  Society.BranchName+ '( ' +  Districts.District_Name + ' )' as BranchAll, Society.BranchName,Districts.District_Name FROM Society INNER JOIN Districts ON Society.District_Id = Districts.District_ID GROUP BY Society.BranchName, Districts.District_Name ORDER BY Districts.District_Name,Society.BranchName";
            }

            DataSet dsBrnchNames = farmerObj.selectAny(brnchSel);
            cmbBranchName.DataSource = dsBrnchNames.Tables[0];
            cmbBranchName.DisplayMember = "BranchAll";
            cmbBranchName.ValueMember = "BranchName";

            // As with banks, BranchAll is assigned twice. The placeholder shows "--चुनिये--", and
            // its BranchName value stays empty.
            DataRow newRow = dsBrnchNames.Tables[0].NewRow();
            dsBrnchNames.Tables[0].Rows.InsertAt(newRow, 0);
            newRow["BranchAll"] = "-1";
            newRow["BranchAll"] = "--चुनिये--";
            cmbBranchName.SelectedIndex = 0;
        }

        private void getCasteData()
        {
            // Castes come from casteObj.selectDistinct. CasteCode is the value, which
            // cmbCaste_SelectionChangeCommitted compares with "03".
            DataSet dsCasteName = casteObj.selectDistinct();
            cmbCaste.DataSource = dsCasteName.Tables[0];
            cmbCaste.DisplayMember = "CasteName";
            cmbCaste.ValueMember = "CasteCode";

            DataRow newRow = dsCasteName.Tables[0].NewRow();
            dsCasteName.Tables[0].Rows.InsertAt(newRow, 0);
            newRow["CasteName"] = "--चुनिये--";
            newRow["CasteCode"] = "-1";
            cmbCaste.SelectedIndex = 0;
        }

        private void initializeControlsForLoad()
        {
            // Every command button starts disabled and farmer-code entry is off. Loan fields start
            // at 0, and the first gender and relation items are selected.
            cmdCancel.Enabled = false;
            cmdDelete.Enabled = false;
            cmdSave.Enabled = false;
            cmdNew.Enabled = false;
            cmdUpdate.Enabled = false;
            txtOutStandingLoan.Text = "0";
            txtJilasahakariBankLoan.Text = "0";
            lblDistSocName.Text = iniSoc.society_fullname + "," + iniSoc.distname.ToString();
            lblSocietyName.Text = iniSoc.socname + "," + iniSoc.distname.ToString();
            cmbGender.SelectedIndex = 0;
            cmbRelation.SelectedIndex = 0;
            txtFarmerCodeDigit.Enabled = false;
            cmbVillage.Focus();
        }

        #region "CLICK EVENTS"

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            clearText();
            txtFarmerCodeDigit.Enabled = false;
            disableControls();
            // After a cancel, New is enabled only when newFarmerPanjiyan is true. Update is always
            // enabled, and Save, Delete and Cancel are disabled until a farmer is loaded again.
            if (newFarmerPanjiyan == true)
            {
                cmdNew.Enabled = true;
            }
            else
            {
                cmdNew.Enabled = false;
            }
            chkPatwari.Checked = false;
            cmdSave.Enabled = false;
            cmdUpdate.Enabled = true;
            cmdDelete.Enabled = false;
            cmdCancel.Enabled = false;
            lstFarmerNames.Visible = false;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        #endregion

        private bool compareRakbaWithSoldPaddy(string farmercode, double rakba)
        {
            bool retVal = true;
            // The limit is area times the configured average per hectare. For example, 2 hectares
            // at an average of 50 allows 100, so a sold total of 120 returns false.
            double averageOfPaddy = Common.getNumber(iniSoc.avgPaddyPerHectare);
            // Sums the three paddy weight columns over all of the farmer's non-deleted receipts.
            string str = "select sum(PaddyMotaW+PaddyPatlaW+PaddySarnaW) as TotalPaddy from ReceiptOfPaddy where FarmerCode='" + escapeSql(farmercode) + "' and opration <> 'DELETED'";
            DataSet ds = recptObj.selectAny(str);
            DataRow dr = ds.Tables[0].Rows[0];
            double soldPaddy = Common.getNumber(dr["TotalPaddy"].ToString());
            double rakbaRatio = rakba * averageOfPaddy;
            if (rakbaRatio < soldPaddy)
            {
                retVal = false;
            }
            return retVal;
        }

        private void cmbGender_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For "संस्था", the parentage, relation, caste and sub-caste fields are disabled and
            // emptied, both on screen and on farmerObj, so none of them are saved.
            if (cmbGender.Text == "संस्था")
            {
                txtFatherHusbandName.Enabled = false;
                cmbRelation.Enabled = false;
                cmbCaste.Enabled = false;
                cmbSubCaste.Enabled = false;

                txtFatherHusbandName.Text = null;
                cmbRelation.Text = null;
                cmbCaste.Text = null;
                cmbSubCaste.Text = null;

                farmerObj.Father_HusbandName = "";
                farmerObj.Relation = "";
                farmerObj.Caste = "";
                farmerObj.SubCaste = "";
            }
            else
            {
                txtFatherHusbandName.Enabled = true;
                cmbRelation.Enabled = true;
                cmbCaste.Enabled = true;
                cmbSubCaste.Enabled = true;

                // Choosing any other option re-enables those fields and resets them to the
                // placeholder text, with "पिता" as the default relation.
                cmbCaste.Text = "--चुनिये--";
                cmbSubCaste.Text = "--चुनिये--";
                cmbRelation.Text = "पिता";
            }
        }

        private void cmbRelation_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        #region "Various Datagrid cell event"

        private void lstFarmerNames_DoubleClick(object sender, EventArgs e)
        {
            // Resets the same per-farmer state as the code-entry path. It also clears the PDF
            // paths, the code box and the Aadhaar fields before loading the selected farmer.
            recvdPaddyFromFarmer = false;
            recvdChequeFromFarmer = false;
            flagMesgDisplayed = false;
            pdfFile = "";
            pdfFileDeclaration = "";
            txtFarmerCodeDigit.Text = "";
            pictureBox1.Image = null;
            pictureCreditBookCopy.Image = null;
            pictureBoxDeclaration.Image = null;
            pictureBoxKhasra.Image = null;
            txtCreditBookScanCopy.Text = "";
            txtDeclaration.Text = "";
            txtKhasraCopy.Text = "";
            txtPrevRakbaofPaddy.Text = "";
            txtPrevTotalRakba.Text = "";
            txtPrevYearAdhiya.Text = "";
            txtAadharName.Text = "";
            txtAdharNo.Text = "";
            getFarmerDetails(lstFarmerNames.SelectedValue.ToString());
            enableControls();
            // Focus goes to caste when the farmer has already sold paddy, and to the farmer name
            // otherwise.
            if (recvdPaddyFromFarmer) cmbCaste.Focus();  else txtFarmerName.Focus();
            addNewFarmer = false;
            cmdNew.Enabled = false;
            cmdSave.Enabled = true;
            cmdDelete.Enabled = false;
            flagMesgDisplayed = false;
            if (flagFarmerPanjiyanOpen == false)
            {
                cmdSave.Enabled = true;
                cmdDelete.Enabled = false;
                disableControls();
                enableSomeControls();
               
            }

            // Unlike the code-entry path, a Transferred value of "4" also disables Save here.
            if (farmerObj.Transferred == "4")
            {
                cmdSave.Enabled = false;
                cmdDelete.Enabled = false;
                disableControls();
                enableSomeControls();
            }

            // This runs after any disabling above, so a farmer missing either the credit book scan
            // or the declaration can still have documents attached, even when other controls are
            // locked.
            if (txtCreditBookScanCopy.Text == "" || txtDeclaration.Text == "")
            {
                txtCreditBookScanCopy.Enabled = true;
                btnCreditBookBrowse.Enabled = true;
                txtDeclaration.Enabled = true;
                btnDeclarationBrowse.Enabled = true;
                groupBox9.Enabled = true;
            }

            checkAdhiyaYesOrNo();
        }

        #endregion

    }
}
