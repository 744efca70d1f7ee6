/*
 * Save, delete and mode switching for the farmer registration form. cmdSave_Click first rewrites
 * the paddy holding from the credit book grid and checks plot numbers. It then walks a nested
 * chain of field checks, where each failing level is answered by its paired else branch at the
 * bottom. Only after every check and a final confirmation does insertOrUpdateFarmerRecord run.
 * cmdDelete_Click marks a farmer deleted when no paddy has been bought from him, and
 * cmdUpdate_Click opens the farmer list for editing. clearText, enableControls and disableControls
 * return fields and buttons to a known state on every path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Data;
using System.Data;


namespace SocietyModule
{
    public partial class NewFarmerRegistration : System.Windows.Forms.Form
    {
        #region " Checked Kiye Jaane Wale Scene "

        #region " clearing the Textboxes"


        /// <summary>
        /// Restores every entry field to its blank state; loan and land areas reset to "0" rather
        /// than empty, and sharecropping and village change default to "No".
        /// </summary>
        private void clearText()
        {
            // Only values are reset here, never Enabled states, so callers pair this with
            // enableControls or disableControls.
            lblFarmerCode.Text = "";
            txtFarmerName.Text = "";
            txtFatherHusbandName.Text = "";
            // Index 0 is taken as the "--चुनिये--" entry that the save checks reject.
            cmbGender.SelectedIndex = 0;
            cmbCaste.Text = "";
            // Setting index -1 and then an empty Text leaves the sub-caste box with nothing
            // selected and nothing shown.
            cmbSubCaste.SelectedIndex = -1;
            cmbSubCaste.Text = "";
            txtTotalRakaba.Text = "";
            txtRakabaOfPaddy.Text = "";
            txtAdhiyaRakba.Text = "";
            txtAccountNo.Text = "";
            txtBankName.Text = "";
            txtBankBranchName.Text = "";
            txtOutStandingLoan.Text = "0";
            txtJilasahakariBankLoan.Text = "0";
            // The code entry box is emptied too, so update mode starts with no code typed.
            txtFarmerCodeDigit.Text = "";
            txtMobileNo.Text = "";
            txtAddress.Text = "";
            // District and tahsil go back to their first entry, in the same way as the gender box
            // above.
            ddDistrict.SelectedIndex = 0;
            ddTahsil.SelectedIndex = 0;
            txtPinCode.Text = "";
            rdoAdhiyaNo.Checked = true;

            txtAdhiyaOwnerName.Text = "";
            txtAdhiyaVillage.Text = "";
            txtAdhiyaAddress.Text = "";
            txtAdhiyaOwnerCode.Text = "";
            txtAdhiyaCreditBookNo.Text = "";

            txtAppPurchaseQty.Text = "";
            txtAppSellingQty.Text = "";

            // November is the default month, the same one getFarmerDetails falls back to for an
            // unknown stored month.
            rdoNov.Checked = true;
            txtIFSCCode.Text = "";
            txtRationCardNo.Text = "";

            // Bank and branch return to their first entry. Both grids are emptied, so the paddy
            // holding sum in cmdSave_Click starts from no rows.
            cmbBankName.SelectedIndex = 0;
            cmbBranchName.SelectedIndex = 0;
            dataGridCreditBookNo.Rows.Clear();
            datagirdAdhyia.Rows.Clear();
            chkBankDetailsVerified.Checked = false;

            txtLoanAccountNo.Text = "";
            // These three area boxes reset to '0', like the loan boxes, while the remaining text
            // boxes become empty.
            txtSinchitBhumi.Text = "0";
            txtAasinchitBhumi.Text = "0";
            txtPadatArea.Text = "0";
            txtKhasraNo.Text = "";
            txtSocietyMembershipNo.Text = "";
            txtKCCNo.Text = "";
            txtEPICNo.Text = "";
            txtPanCardNo.Text = "";
            // This also removes the masked Aadhaar text that getFarmerDetails may have shown.
            txtAdharNo.Text = "";
            txtRSBYNo.Text = "";
            txtDrivingLicenceNo.Text = "";

            // The four pictures and the three scan copy path boxes below are emptied together.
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



            // Village change returns to No with the first target village. The save checks the
            // target village only when Yes is chosen.
            rdoVillageChangeNo.Checked = true;
            ddlUpdatedVillage.SelectedIndex = 0;

            chkOtherMobile.Checked = false;

            txtRelFarmerCode.Text = "";
            txtParatRakba.Text = "";
            txtOtherRakba.Text = "";
            txtMaizeRakba.Text = "";
            txtAadharName.Text = "";


        }





        #endregion

        /// <summary>
        /// Each click opens another non-modal report window, and this form stays usable.
        /// </summary>
        private void cmdReport_Click(object sender, System.EventArgs e)
        {
            FarmerReportForm frmFarmerReport = new FarmerReportForm();
            frmFarmerReport.Show();
        }

        /// <summary>
        /// Update mode starts with the farmer list and code entry enabled but all detail fields
        /// locked until a farmer is chosen.
        /// </summary>
        private void cmdUpdate_Click(object sender, System.EventArgs e)
        {

            lstFarmerNames.Visible = true;
            loadFarmerNamesOnListBox();
            // Update and New are turned off and Cancel on, so the ways forward are picking a
            // farmer or cancelling.
            cmdUpdate.Enabled = false;
            cmdNew.Enabled = false;
            cmdCancel.Enabled = true;
            // clearText does not touch Enabled, and disableControls does not list
            // txtFarmerCodeDigit, so the code box opened here stays open while every detail field
            // is locked.
            clearText();
            txtFarmerCodeDigit.Enabled = true;
            disableControls();

        }

        private void cmdDelete_Click(object sender, System.EventArgs e)
        {
            // A farmer from whom any non-deleted paddy receipt exists cannot be deleted; the code
            // is escaped for quotes before being placed in the query.
            Data.ReceiptOfPaddy recieveObj = new Data.ReceiptOfPaddy(cCommon);
            // The code comes from the label that getFarmerDetails fills, so this acts on the
            // farmer last loaded into the form.
            farmerObj.FarmerCode = lblFarmerCode.Text;
            string strSql1 = "select * from receiptofpaddy where farmercode='" + farmerObj.FarmerCode.ToString().Replace("'", "''") + "' and opration <> 'DELETED'";
            DataSet dold = recieveObj.selectAny(strSql1);
            // A single remaining receipt is enough to block the delete, and nothing has been
            // changed at this point.
            if (dold.Tables[0].Rows.Count > 0)
            {
                System.Windows.Forms.MessageBox.Show("चयनित किसान से धान खरीदा जा चुका है । अत: यह जानकारी हटाई नहीं जा सकती । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            // Choosing No skips every change; the else branch only resets the form.
            if (System.Windows.Forms.MessageBox.Show("        क्या आप रिकार्ड हटाना चाहते हैं ?           "
                + " ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                // Removing the farmer's credit book numbers is attempted first; any failure is
                // ignored and the farmer row is still marked deleted.
                try
                {
                    frmCreditBookObj.FarmerCode = lblFarmerCode.Text;
                    frmCreditBookObj.deleteFarCreditBookNo();
                }
                catch (Exception ex)
                {
                }

                // Deletion is a soft delete: the row stays, Opration becomes 'Deleted' and
                // InternetUpload is blanked. OLE DB binds "?" by position, so the parameters must
                // be added in this order.
                string UpdateStatment = "update FarmerReg set Opration='Deleted',datetimestamp=?,InternetUpload='' where FarmerCode=? ";
                // This command runs on cCommon.Connection directly rather than through farmerObj.
                OleDbCommand cmdUpdate1 = new OleDbCommand(UpdateStatment, cCommon.Connection);
                cmdUpdate1.Parameters.AddWithValue("@datetimestamp", DateTime.Now.ToString());
                cmdUpdate1.Parameters.AddWithValue("@FarmerCode", farmerObj.FarmerCode.ToString());
                int a = cmdUpdate1.ExecuteNonQuery();

                // The success message and status log appear only if a row with this code was
                // actually updated.
                if (a > 0)
                {
                    System.Windows.Forms.MessageBox.Show(" चयनित किसान क्रमांक सफलतापूर्वक हटा दिया गया है । ", "सोसायटी सॉफ्टवेयर");

                    try
                    {
                        CommonTasks cTasks = new CommonTasks();
                        // Wrapped in a bare catch, so a logging failure never reaches the user
                        // after the delete has been written.
                        cTasks.getPCStatusTableInsert();
                    }
                    catch
                    {
                    }
                }

                // After a delete the form returns to its idle state. Fields are cleared and
                // locked, only Update (and New when allowed) is offered, and the name list is
                // reloaded.
                clearText();
                // The New button is offered only when new registration is allowed on this
                // installation.
                if (newFarmerPanjiyan)
                {
                    cmdNew.Enabled = true;
                }
                else
                {
                    cmdNew.Enabled = false;
                }

                

                cmdUpdate.Enabled = true;
                cmdSave.Enabled = false;
                loadFarmerNamesOnListBox();
                cmdDelete.Enabled = false;
                disableControls();
                cmdDelete.Enabled = false;
                cmdSave.Enabled = false;

            }
            else
            {
                // The No path leaves the record untouched and sets the same buttons, but does not
                // reload the name list.
                clearText();
                disableControls();
                if (newFarmerPanjiyan)
                {
                    cmdNew.Enabled = true;
                }
                else
                {
                    cmdNew.Enabled = false;
                }
                cmdSave.Enabled = false;
                cmdUpdate.Enabled = true;
                cmdDelete.Enabled = false;
            }
        }

        private void cmdSave_Click(object sender, System.EventArgs e)
        {
            // Paddy holding is recomputed from the credit book grid before any check, overwriting
            // whatever was typed: only rows whose column 1 reads the paddy crop add their column 4
            // area. Two paddy rows of 1.25 and 0.5 give "1.750".
            latestRakbaofPaddy = 0;
            // Convert.ToDecimal of a null area cell gives 0, so a paddy row without an area adds
            // nothing.
            for (int i = 0; i < dataGridCreditBookNo.Rows.Count; i++)
            {
                // A row with a null crop cell is read as empty and adds nothing to the paddy
                // holding.
                if (Convert.ToString(dataGridCreditBookNo.Rows[i].Cells[1].Value).Equals("धान")) latestRakbaofPaddy += Convert.ToDecimal(dataGridCreditBookNo.Rows[i].Cells[4].Value);
            }
            // Formatted with three decimals so the "0.000" comparisons below recognise a zero
            // holding.
            txtRakabaOfPaddy.Text = latestRakbaofPaddy.ToString("0.000");


            // Every grid row must carry a plot number in column 6 of at most 255 characters; a
            // null cell throws and is reported the same as an empty one.
            for (int i = 0; i < dataGridCreditBookNo.Rows.Count; i++)
            {
                try
                {
                    // Because the value is trimmed, a plot cell holding only spaces counts as
                    // empty.
                    if (string.IsNullOrEmpty(dataGridCreditBookNo.Rows[i].Cells[6].Value.ToString().Trim()))
                    {
                        MessageBox.Show("खसरा / बसरा  नं प्रविष्ट करें |");
                        return;
                    }

                    // For example, a 300-character plot list fails here. The message asks the user
                    // to split it across separately numbered credit book entries.
                    if (dataGridCreditBookNo.Rows[i].Cells[6].Value.ToString().Trim().Length > 255)
                    {

                        MessageBox.Show("२५५ करैक्टर से ज्यादा की प्रवष्टि के लिए नया ऋण पुस्तिका जोड़े | उदाहरण के लिए :- ऋण पुस्तिका का क्रमांक - 1 , ऋण पुस्तिका का क्रमांक - 2 , करके वही ऋण पुस्तिका क्रमांक की प्रवष्टि करे |");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("खसरा / बसरा  नं प्रविष्ट करें |");
                    return;
                }
            }

            // Reset before the save so the duplicate message guarded by this flag can be shown
            // once again on this attempt.
            flagMesgDisplayed = false;      //added to reset the bool variable that check for mesg display only oncre when duplicate per and on staus is encountered.
            // Stays 0 unless insertOrUpdateFarmerRecord runs and reports changed rows.
            int returnvalue = 0;
            // The chain tests, in order: village, farmer name, gender, father or husband name,
            // caste, sub-caste, holdings, address, district, tahsil, credit books, membership
            // number, mobile, Aadhaar, village change and bank. Each failed test is answered by
            // the else branch paired with it further down.
            if (cmbVillage.Text != Convert.ToString("--चुनिये--"))
            {
                // The farmer name is compared untrimmed, while the father or husband name test
                // below trims its text.
                if (txtFarmerName.Text != "")
                {
                    if (cmbGender.Text != Convert.ToString("--चुनिये--"))
                    {
                        // An organisation entry ("संस्था" in the gender list) needs no father or
                        // husband name.
                        if (cmbGender.Text == "संस्था" || txtFatherHusbandName.Text.Trim() != "")
                        {
                            if (cmbCaste.Text != Convert.ToString("--चुनिये--")
                            || cmbGender.Text == null)
                            {
                                if (cmbSubCaste.Text != Convert.ToString("--चुनिये--"))
                                {
                                    // A farmer with no total holding, no paddy holding and no
                                    // sharecropping cannot be registered at all.
                                    if (txtTotalRakaba.Text.Trim() == "0.000" && txtRakabaOfPaddy.Text.Trim() == "0.000" && rdoAdhiyaNo.Checked)
                                    {
                                        System.Windows.Forms.MessageBox.Show("कृषक द्वारा कुल रकबा , धान का रक्बा एवं रेगहा/अधिया में भूमि दी/ली गई का विवरण नही दिया गया हैं । किसान का पंजीयन सुरक्षित नही किया जा सकता है । ");
                                        return;
                                    }

                                    // Without sharecropping, the farmer must have their own paddy
                                    // area; with it, a zero paddy holding is allowed.
                                    if (!rdoAdhiyaYes.Checked)
                                    {
                                        if (txtRakabaOfPaddy.Text.Trim() == "0.000")
                                        {
                                            System.Windows.Forms.MessageBox.Show("कृषक द्वारा धान का रक्बा शून्य प्रविष्ट हुआ है|किसान का धान का रकबा 0 नही हो सकता ।");
                                            return;
                                        }
                                    }
                                    // An empty total holding ends the chain with a prompt; these
                                    // checks run before the address so holding errors are reported
                                    // first.
                                    if (txtTotalRakaba.Text != "")
                                    {
                                        // validateTotalRakba and checksumofOverallRakba end the
                                        // save when they return false; this method shows no
                                        // message of its own for them.
                                        if (!validateTotalRakba())
                                            return;

                                        if (!checksumofOverallRakba())
                                            return;

                                        // Address, district and tahsil are required in that order.
                                        // A missing address also moves focus, while a missing
                                        // district or tahsil only shows its message.
                                        if (txtAddress.Text.Trim() != "")
                                        {
                                            if (ddDistrict.Text != Convert.ToString("--चुनिये--"))
                                            {
                                                if (ddTahsil.Text != Convert.ToString("--चुनिये--"))
                                                {
                                                    // The credit book grid is required only when the
                                                    // total holding is non-zero; a zero-holding
                                                    // sharecropper may save without credit books.
                                                    if (txtTotalRakaba.Text.Trim() != "0.000")
                                                    {
                                                        // Emptiness is tested here with its own message, so
                                                        // validateCreditBookNo, which returns false on an
                                                        // empty grid, only ever sees rows.
                                                        if (dataGridCreditBookNo.Rows.Count > 0)
                                                        {
                                                            if (!validateCreditBookNo())
                                                            {
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // With a non-zero total holding and no grid rows,
                                                            // the user is asked to type a credit book number.
                                                            System.Windows.Forms.MessageBox.Show("ऋण पुस्तिका क्रमांक टाईप करें ।", " सोसायटी साफ्टवेयर");
                                                            return;
                                                        }
                                                    }
                                                    if (txtRakabaOfPaddy.Text != "")
                                                    {
                                                        // The membership number is required before mobile,
                                                        // Aadhaar, village change and bank details are
                                                        // looked at.
                                                        if (string.IsNullOrEmpty(txtSocietyMembershipNo.Text.Trim()))
                                                        {
                                                            System.Windows.Forms.MessageBox.Show("कृषक का सोसईटी सदस्यता नं टाईप करें ।", " सोसायटी साफ्टवेयर");
                                                            txtSocietyMembershipNo.Focus();
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // When this lock reports "YES", the mobile number is
                                                            // not validated at all.
                                                            string gkey = new CommonTasks().getPCMobileNoLockOpen();
                                                            if (gkey.Equals("YES"))
                                                            {
                                                            }
                                                            else
                                                            {
                                                                if (!CommonTasks.ValidateMobileNo(txtMobileNo.Text))
                                                                {
                                                                    System.Windows.Forms.MessageBox.Show("मोबाइल नं की जाँच करें ।", " सोसायटी साफ्टवेयर");
                                                                    txtMobileNo.Focus();
                                                                    return;
                                                                }
                                                            }


                                                            // The membership number must not belong to another
                                                            // farmer; this runs after the mobile check so focus
                                                            // lands on the first bad field.
                                                            if (chkSocietyPanjiyanAlreadyEntered(txtSocietyMembershipNo.Text.Trim()))
                                                            {
                                                                System.Windows.Forms.MessageBox.Show("प्रविष्ट सोसईटी सदस्यता नं पहले ही अन्य किसान के लिये प्रविष्ट हो चुका है | सोसईटी सदस्यता नं सही प्रविष्ट करें।", "सोसायटी सॉफ्टवेयर ");
                                                                txtSocietyMembershipNo.Focus();
                                                                return;
                                                            }

                                                            // Aadhaar is optional. Once a number is typed, the
                                                            // name as printed on the card is required too.
                                                            if (txtAdharNo.Text.Trim() != "")
                                                            {
                                                                if (txtAadharName.Text.Trim() != "")
                                                                {
                                                                    // Aadhaar is checked by validateAadharno only when
                                                                    // the loaded Verification value is neither "YES" nor
                                                                    // "NO"; both branches reduce to that same condition,
                                                                    // so a record already marked either way skips the
                                                                    // check.
                                                                    if (!farmerObj.Verification.Trim().Equals("YES"))
                                                                    {
                                                                        if (!farmerObj.Verification.Trim().Equals("NO"))
                                                                        {
                                                                            if (!validateAadharno(lblFarmerCode.Text, txtAdharNo.Text))
                                                                            {
                                                                                return;
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (!farmerObj.Verification.Trim().Equals("NO"))
                                                                        {
                                                                            if (!farmerObj.Verification.Trim().Equals("YES"))
                                                                            {
                                                                                if (!validateAadharno(lblFarmerCode.Text, txtAdharNo.Text))
                                                                                {
                                                                                    return;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Answers a typed Aadhaar number that has no card
                                                                    // name.
                                                                    System.Windows.Forms.MessageBox.Show("आधार कार्ड में अंकित पूरा नाम एवं उपनाम (अंग्रेजी में भरें)प्रविष्ट करें।", "सोसायटी सॉफ्टवेयर ");
                                                                    return;
                                                                }
                                                            }




                                                            // A village change needs a target village picked
                                                            // from the list.
                                                            if (rdoVillageChangeYes.Checked && ddlUpdatedVillage.Text == "--चुनिये--")
                                                            {
                                                                System.Windows.Forms.MessageBox.Show("किसान का परिवर्तन गाँव / वार्ड का नाम चयन करें ।", "सोसायटी सॉफ्टवेयर ");
                                                                ddlUpdatedVillage.Focus();
                                                                return;
                                                            }

                                                            // Bank and branch must both be picked; the account
                                                            // number and IFSC checks inside the try run only
                                                            // after that.
                                                            if (cmbBankName.Text != Convert.ToString("--चुनिये--"))
                                                            {
                                                                if (cmbBranchName.Text != Convert.ToString("--चुनिये--"))
                                                                {
                                                                    try
                                                                    {

                                                                        if (Convert.ToDouble(txtAccountNo.Text.ToString()) == 0)
                                                                        {
                                                                            System.Windows.Forms.MessageBox.Show("खाता नंबर 0 नहीं किया जा सकता।", " सोसायटी साफ्टवेयर");
                                                                            txtAccountNo.Focus();
                                                                            return;
                                                                        }

                                                                        // An empty IFSC stops the save before
                                                                        // ValidateIFSCCode is called, and a code of only
                                                                        // spaces counts as empty.
                                                                        if (txtIFSCCode.Text.Trim() == "")
                                                                        {
                                                                            System.Windows.Forms.MessageBox.Show(" बैंक IFSC कोड  प्रविष्ट करें  ।", " सोसायटी साफ्टवेयर");
                                                                            return;
                                                                        }

                                                                        if (!(string.IsNullOrEmpty(txtIFSCCode.Text)))
                                                                        {
                                                                            bool checkIFSC = CommonTasks.ValidateIFSCCode(txtIFSCCode.Text.Trim());
                                                                            // The result of ValidateIFSCCode decides whether the
                                                                            // code is rejected with the message below.

                                                                            if (!checkIFSC)
                                                                            {
                                                                                System.Windows.Forms.MessageBox.Show("दिया गया IFSC कोड गलत है | कृपया सही IFSC कोड की प्रविष्टि करें | ");
                                                                                return;
                                                                            }
                                                                        }



                                                                    }
                                                                    catch (Exception ex)
                                                                    {

                                                                    }
                                                                    // Runs after the try, whether or not the try threw.
                                                                    if (!validateAccountNo())
                                                                        return;
                                                                }
                                                                else
                                                                {
                                                                    // Answers the branch test. The message after it
                                                                    // answers the outer bank test.
                                                                    System.Windows.Forms.MessageBox.Show("बैंक शाखा का नाम का चयन करें ।", " सोसायटी साफ्टवेयर");
                                                                    cmbBranchName.Focus();
                                                                    return;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                System.Windows.Forms.MessageBox.Show("बैंक का नाम का चयन करें ।", " सोसायटी साफ्टवेयर");
                                                                cmbBankName.Focus();
                                                                return;
                                                            }


                                                            // A farmer's bank may stay the same or change only
                                                            // to one of the two cooperative banks named below;
                                                            // any other change stops the save.
                                                            if (oldbankName.Equals(cmbBankName.Text))
                                                            {

                                                            }
                                                            else if (oldbankName != cmbBankName.Text && (cmbBankName.Text != "JILA SAHKARI BANK" && cmbBankName.Text != "CG RAJYA SEH BANK MARYADIT"))
                                                            {
                                                                System.Windows.Forms.MessageBox.Show("अन्य बैंक से जिला सहकारी बैंक में ही खाता परिवर्तित किया जा सकता है | ।", " सोसायटी साफ्टवेयर");
                                                                cmbBankName.Focus();
                                                                return;
                                                            }



                                                            // validateRakbaOfPaddy and validateAdhiyaRakba end
                                                            // the save on false, each after showing its own
                                                            // message.
                                                            if (!validateRakbaOfPaddy())
                                                                return;

                                                            if (!validateAdhiyaRakba())
                                                                return;

                                                            // These repetition checks fill
                                                            // farmerNameOfCreditBookNoEntered and
                                                            // villageNameOfCreditBookNoEntered, which the
                                                            // messages below rely on.
                                                            if (checkForRepetitionOfCreditBookNo())
                                                            {
                                                                System.Windows.Forms.MessageBox.Show("प्रविष्ट ऋण पुस्तिका क्रमांक पहले ही अन्य किसान के लिये प्रविष्ट हो चुका है । "
                                                                    + "\n\nकिसान का कोड : " + farmerNameOfCreditBookNoEntered + "\nगाँव का नाम : " + villageNameOfCreditBookNoEntered + "\n", "सोसायटी सॉफ्टवेयर");
                                                                dataGridCreditBookNo.Focus();
                                                                return;
                                                            }

                                                            if (!validateKhasaraNo())
                                                                return;



                                                            // The plot number message reuses the same two
                                                            // fields, set here by checkForRepetitionOfKhasraNo.
                                                            if (checkForRepetitionOfKhasraNo())
                                                            {
                                                                System.Windows.Forms.MessageBox.Show("प्रविष्ट खसरा/बसरा क्रमांक पहले ही अन्य किसान के लिये प्रविष्ट हो चुका है । "
                                                                    + "\n\nकिसान का कोड : " + farmerNameOfCreditBookNoEntered + "\nगाँव का नाम : " + villageNameOfCreditBookNoEntered + "\n", "सोसायटी सॉफ्टवेयर");
                                                                dataGridCreditBookNo.Focus();
                                                                return;
                                                            }



                                                            // This confirmation is the last exit before writing;
                                                            // No leaves every field as entered.
                                                            DialogResult dlgResult;
                                                            dlgResult = MessageBox.Show("कृपया सुरक्षित करने से पहले किसान सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo);
                                                            if (dlgResult == DialogResult.Yes)
                                                            {

                                                                // One timestamp is taken for the record and later
                                                                // written to the registry, so both carry the same
                                                                // value.
                                                                frDatetimestamp = DateTime.Now;
                                                                // The duplicate-name prompt is shown only while
                                                                // adding a new farmer; the default button is "No",
                                                                // so pressing Enter leaves returnvalue at 0 and
                                                                // nothing is saved.
                                                                if (addNewFarmer && checkForRepetitionOfFarmerName(txtFarmerName.Text))
                                                                {
                                                                    DialogResult Messagebox = System.Windows.Forms.MessageBox.Show("इस नाम के किसान का पंजीयन हो चुका है । "
                                                                        + "\n\nकिसान का नाम/पिता(पति) का नाम : " + farmerNameOfCreditBookNoEntered + "\nगाँव का नाम : " + villageNameOfCreditBookNoEntered + "\n\nक्या आप यही नाम इस किसान के लिये भी प्रविष्ट करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                                                                    if (Messagebox == DialogResult.Yes)
                                                                    {
                                                                        // Yes keeps the repeated name and saves anyway.
                                                                        returnvalue = insertOrUpdateFarmerRecord(frDatetimestamp);
                                                                    }
                                                                    else
                                                                        txtFarmerName.Focus();
                                                                }
                                                                else
                                                                    returnvalue = insertOrUpdateFarmerRecord(frDatetimestamp);

                                                                // Zero means either the user declined the duplicate
                                                                // name or the insert or update changed no rows; the
                                                                // form is then left as it is for correction.
                                                                if (returnvalue > 0)
                                                                {

                                                                    System.Windows.Forms.MessageBox.Show(" किसान की प्रविष्टि सुरक्षित हो गई है । ");

                                                                    // Status logging after a save is best effort; a
                                                                    // failure there must not undo or hide the successful
                                                                    // save.
                                                                    try
                                                                    {
                                                                        CommonTasks cTasks = new CommonTasks();
                                                                        cTasks.getPCStatusTableInsert();
                                                                    }
                                                                    catch
                                                                    {
                                                                    }

                                                                    // The form then returns to its idle state, as after
                                                                    // a delete, with chkPatwari also cleared and focus
                                                                    // sent to New.
                                                                    clearText();
                                                                    loadFarmerNamesOnListBox();
                                                                    // The code box is locked again here, whereas
                                                                    // cmdUpdate_Click leaves it open.
                                                                    txtFarmerCodeDigit.Enabled = false;
                                                                    disableControls();
                                                                    cmdSave.Enabled = false;
                                                                    if (newFarmerPanjiyan)
                                                                    {
                                                                        cmdNew.Enabled = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        cmdNew.Enabled = false;
                                                                    }
                                                                    chkPatwari.Checked = false;
                                                                    cmdUpdate.Enabled = true;
                                                                    cmdDelete.Enabled = false;
                                                                    cmdNew.Focus();


                                                                    // Registry markers are written only after a
                                                                    // successful save.
                                                                    new RegistryAccess().setDTKey(DateTime.Now);
                                                                    new RegistryAccess().setUpDateTime(frDatetimestamp);

                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        System.Windows.Forms.MessageBox.Show("धान का रकबा टाईप करें ।", " सोसायटी साफ्टवेयर");
                                                        txtRakabaOfPaddy.Focus();
                                                    }
                                                }
                                                else
                                                {
                                                    // Answers the tahsil check. Like the district
                                                    // message below it, it moves no focus.
                                                    System.Windows.Forms.MessageBox.Show("किसान के तहसील का चयन करें ।", " सोसायटी साफ्टवेयर");
                                                }
                                            }
                                            else
                                            {
                                                System.Windows.Forms.MessageBox.Show("किसान के जिले का चयन करें ।", " सोसायटी साफ्टवेयर");
                                            }
                                        }
                                        else
                                        {
                                            // Answers the address check at the top of this group.
                                            System.Windows.Forms.MessageBox.Show("किसान का पता  टाईप करें ।", " सोसायटी साफ्टवेयर");
                                            txtAddress.Focus();
                                        }
                                    }
                                    else
                                    {
                                        // Answers the empty total holding test that opens the
                                        // holding checks.
                                        System.Windows.Forms.MessageBox.Show("कुल रकबा टाईप करें ।", " सोसायटी साफ्टवेयर");
                                        txtTotalRakaba.Focus();
                                    }
                                }
                                else
                                {
                                    // Answers the sub-caste check. The messages below answer
                                    // caste, father or husband name, gender and farmer name, and
                                    // finally village, the outermost test.
                                    System.Windows.Forms.MessageBox.Show("उपजाति का चयन करें ।", " सोसायटी साफ्टवेयर");
                                    cmbSubCaste.Focus();
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("जाति का चयन करें ।", " सोसायटी साफ्टवेयर");
                                cmbCaste.Focus();
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("पिता/पति का नाम टाईप करें ।", " सोसायटी साफ्टवेयर");
                            txtFatherHusbandName.Focus();
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("लिंग का चयन करें ।", " सोसायटी साफ्टवेयर");
                        cmbGender.Focus();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("किसान का नाम टाईप करें ।", " सोसायटी साफ्टवेयर");
                    txtFarmerName.Focus();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("गाँव का नाम चुनें ।", " सोसायटी साफ्टवेयर");
                cmbVillage.Focus();
            }
        }

        /// <summary>
        /// Checks each credit book row: column 2 must hold a number of at least three characters
        /// and column 3 a village other than "-1". Returns false on the first bad row, and also
        /// when the grid is empty.
        /// </summary>
        private bool validateCreditBookNo()
        {
            bool validatdata = false;

            //Validation for Credit book no added on 05-03-2013 for new functionality
            if (dataGridCreditBookNo != null && dataGridCreditBookNo.Rows.Count > 0)
            {
                for (int i = 0; i < dataGridCreditBookNo.Rows.Count; i++)
                {
                    // Each row is checked in turn. A missing book number asks for one, a missing
                    // or '-1' village asks for the village, and a number shorter than three
                    // characters after trimming is refused: '12' or ' 7 ' fails, '123' passes.
                    if (dataGridCreditBookNo.Rows[i].Cells[2].Value != null)
                    {
                        if (dataGridCreditBookNo.Rows[i].Cells[3].Value != null)
                        {
                            if (dataGridCreditBookNo.Rows[i].Cells[3].Value.ToString().Trim() != "-1")
                            {
                                if (dataGridCreditBookNo.Rows[i].Cells[2].Value.ToString().Trim().Length < 3)
                                {
                                    MessageBox.Show("ऋण पुस्तिका क्रमांक कम से कम तीन अंकों का प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                                    return false;
                                }
                                else
                                    validatdata = true;
                            }
                            else
                            {
                                MessageBox.Show("ऋण पुस्तिका क्रमांक में ग्राम का नाम चयन करें ।", " सोसायटी साफ्टवेयर");
                                return false;
                            }
                        }
                        else
                        {
                            MessageBox.Show("ऋण पुस्तिका क्रमांक में ग्राम का नाम चयन करें ।", " सोसायटी साफ्टवेयर");
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("ऋण पुस्तिका क्रमांक टाईप करें ।", " सोसायटी साफ्टवेयर");
                        return false;
                    }
                }
            }
            return validatdata;
        }

        /// <summary>
        /// Same row rules as validateCreditBookNo, plus the plot number in column 6 is tested by
        /// KhasaraAllowSpecialChar; a true result there means the value is rejected. An empty grid
        /// returns false.
        /// </summary>
        private bool validateKhasaraNo()
        {
            //Added on 05-03-2013 for new functionality
            bool validatdata = false;
            if (dataGridCreditBookNo != null && dataGridCreditBookNo.Rows.Count > 0)
            {
                for (int i = 0; i < dataGridCreditBookNo.Rows.Count; i++)
                {
                    // The column 2 and column 3 tests follow validateCreditBookNo, but with
                    // differently worded messages.
                    if (dataGridCreditBookNo.Rows[i].Cells[2].Value != null)
                    {
                        if (dataGridCreditBookNo.Rows[i].Cells[3].Value != null)
                        {
                            if (dataGridCreditBookNo.Rows[i].Cells[3].Value.ToString().Trim() != "-1")
                            {
                                // Column 6 is read without a null test. The loop at the start of
                                // cmdSave_Click has already rejected missing or empty plot numbers
                                // before this runs.
                                bool checkValidity = PasswordStrength1.KhasaraAllowSpecialChar(dataGridCreditBookNo.Rows[i].Cells[6].Value.ToString().Trim());
                                if (checkValidity)
                                {
                                    MessageBox.Show("खसरा / बसरा  नं क्रमांक की सही प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                                    return false;
                                }
                                else
                                    validatdata = true;
                            }
                            else
                            {
                                MessageBox.Show("ग्राम का नाम चयन करें ।", " सोसायटी साफ्टवेयर");
                                return false;
                            }
                        }
                        else
                        {
                            MessageBox.Show("ग्राम का नाम चयन करें ।", " सोसायटी साफ्टवेयर");
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("खसरा / बसरा क्रमांक टाईप करें ।", " सोसायटी साफ्टवेयर");
                        return false;
                    }
                }
            }
            return validatdata;

        }

        /// <summary>
        /// These three handlers hand the key event to NumChkClass.Numcheck.
        /// </summary>
        private void txtTotalRakaba_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtRakabaOfPaddy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtOutStandingLoan_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtRakabaOfPaddy_Leave_1(object sender, System.EventArgs e)
        {
        }

        #endregion

        private void enableControls()
        {
            // cmbSubCaste, the Aadhaar boxes, the old bank text boxes, groupBox4, groupBox11 and
            // ddlUpdatedVillage are not switched here. They keep whatever state disableControls or
            // other code left.
            txtFarmerName.Enabled = true;
            cmbGender.Enabled = true;
            txtFatherHusbandName.Enabled = true;
            cmbRelation.Enabled = true;
            
            cmbCaste.Enabled = true;

            txtTotalRakaba.Enabled = true;
            txtRakabaOfPaddy.Enabled = true;

            // Sets the sharecropping controls from the current radio choice before the fields
            // below are enabled.
            checkAdhiyaYesOrNo();
            txtAdhiyaRakba.Enabled = true;
            txtAdhiyaOwnerName.Enabled = true;
            txtAdhiyaVillage.Enabled = true;
            txtAdhiyaAddress.Enabled = true;
            txtAdhiyaOwnerCode.Enabled = true;
            txtAdhiyaCreditBookNo.Enabled = true;

            txtOutStandingLoan.Enabled = true;
            txtJilasahakariBankLoan.Enabled = true;

            txtAddress.Enabled = true;
            ddDistrict.Enabled = true;
            ddTahsil.Enabled = true;
            txtPinCode.Enabled = true;
            // The add button and the credit book grid open together, so rows can be both added and
            // edited.
            btnNewCreditBookNo.Enabled = true;

            txtAppPurchaseQty.Enabled = true;
            txtAppSellingQty.Enabled = true;

            txtRationCardNo.Enabled = true;
            groupBox3.Enabled = true;
            dataGridCreditBookNo.Enabled = true;


            // Bank fields stay editable for districts "41" and "56", when AdhiyaRakbaOwnerAddress
            // is "N", or when the current bank is not one of the two cooperative banks; otherwise
            // they are locked and marked verified.
            if (iniSoc.distid.Equals("41") || iniSoc.distid.Equals("56") || farmerObj.AdhiyaRakbaOwnerAddress.Equals("N")
                || (farmerObj.BankName.ToString() != "JILA SAHKARI BANK" && farmerObj.BankName.ToString() != "CG RAJYA SEH BANK MARYADIT"))
            {
                txtAccountNo.Enabled = true;
                cmbBankName.Enabled = true;
                cmbBranchName.Enabled = true;
                chkBankDetailsVerified.Enabled = true;
            }
            else
            {
                txtAccountNo.Enabled = false;
                cmbBankName.Enabled = false;
                cmbBranchName.Enabled = false;
                chkBankDetailsVerified.Enabled = false;
                // In the locked case the verified box is ticked even when the stored value was not
                // YES, overriding what getFarmerDetails loaded.
                chkBankDetailsVerified.Checked = true;

            }

            chkOtherMobile.Enabled = true;
            txtMobileNo.Enabled = true;

            groupBox12.Enabled = true;
            groupBox1.Enabled = true;
            groupBox7.Enabled = true;
            groupBox8.Enabled = true;
            groupBox9.Enabled = true;

            // Only the credit book and declaration scan entries open here. The khasra copy box
            // that clearText empties is switched by neither this method nor disableControls.
            txtCreditBookScanCopy.Enabled = true;
            btnCreditBookBrowse.Enabled = true;
            txtDeclaration.Enabled = true;
            btnDeclarationBrowse.Enabled = true;


            txtLoanAccountNo.Enabled = true;
            txtSinchitBhumi.Enabled = true;
            txtAasinchitBhumi.Enabled = true;
            txtPadatArea.Enabled = true;

            txtKhasraNo.Enabled = true;
            txtSocietyMembershipNo.Enabled = true;
            txtKCCNo.Enabled = true;
            txtEPICNo.Enabled = true;
            txtPanCardNo.Enabled = true;
            txtRSBYNo.Enabled = true;
            txtDrivingLicenceNo.Enabled = true;
        }

        private void enableSomeControls()
        {
        }

        /// <summary>
        /// Locks all entry fields; Aadhaar fields are locked here but not enabled by
        /// enableControls.
        /// </summary>
        private void disableControls()
        {
            txtFarmerName.Enabled = false;
            cmbGender.Enabled = false;
            txtFatherHusbandName.Enabled = false;
            cmbRelation.Enabled = false;
            cmbCaste.Enabled = false;
            cmbSubCaste.Enabled = false;
            txtTotalRakaba.Enabled = false;
            txtRakabaOfPaddy.Enabled = false;
            txtAdhiyaRakba.Enabled = false;
            txtAdhiyaOwnerName.Enabled = false;
            txtAdhiyaVillage.Enabled = false;
            txtAdhiyaAddress.Enabled = false;
            txtAdhiyaOwnerCode.Enabled = false;
            txtAdhiyaCreditBookNo.Enabled = false;

            // The old bank text boxes are locked here, while enableControls works with the bank
            // and branch combo boxes instead.
            txtAccountNo.Enabled = false;
            txtBankName.Enabled = false;
            txtBankBranchName.Enabled = false;

            txtOutStandingLoan.Enabled = false;
            txtJilasahakariBankLoan.Enabled = false;
            // The mobile box is locked along with the address fields; enableControls reopens it
            // together with chkOtherMobile.
            txtMobileNo.Enabled = false;
            txtAddress.Enabled = false;
            ddDistrict.Enabled = false;
            ddTahsil.Enabled = false;
            txtPinCode.Enabled = false;
            btnNewCreditBookNo.Enabled = false;

            txtAppPurchaseQty.Enabled = false;
            txtAppSellingQty.Enabled = false;

            txtRationCardNo.Enabled = false;
            groupBox3.Enabled = false;
            dataGridCreditBookNo.Enabled = false;
            groupBox1.Enabled = false;
            groupBox7.Enabled = false;

            txtCreditBookScanCopy.Enabled = false;
            btnCreditBookBrowse.Enabled = false;
            txtDeclaration.Enabled = false;
            btnDeclarationBrowse.Enabled = false;
            groupBox9.Enabled = false;
            groupBox11.Enabled = false;
            groupBox4.Enabled = false;

            txtLoanAccountNo.Enabled = false;
            txtSinchitBhumi.Enabled = false;
            txtAasinchitBhumi.Enabled = false;
            txtPadatArea.Enabled = false;

            txtKhasraNo.Enabled = false;
            txtSocietyMembershipNo.Enabled = false;
            txtKCCNo.Enabled = false;
            txtEPICNo.Enabled = false;
            txtPanCardNo.Enabled = false;
            txtAdharNo.Enabled = false;
            txtAadharName.Enabled = false;
            txtRSBYNo.Enabled = false;
            txtDrivingLicenceNo.Enabled = false;
            groupBox12.Enabled = false;
            ddlUpdatedVillage.Enabled = false;

            chkOtherMobile.Enabled = false;
        }
    }
}
