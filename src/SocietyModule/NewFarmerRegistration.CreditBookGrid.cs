/*
 * Event handlers and helpers for a farmer registration form: they attach a declaration file under
 * a size cap, filter and normalise keyboard input, check on leaving a field that a mobile, EPIC or
 * society membership number is not already used by another farmer, and keep area figures in the
 * credit book grid consistent with totals held in the database. The duplicate checks and
 * getOldTotalRakba all use lblFarmerCode as the current farmer. Values from those checks are never
 * treated as a match for the current farmer. The grid's CellValueChanged handler calls
 * loadVillageRakba and getOldTotalRakba first and then reads the fields SheshRakbaofPaddy and
 * OldTotFarmerRakbaofPaddy, so that order matters. farmerObj is shared form state that
 * validateFarmerCode reloads as a side effect.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;

namespace SocietyModule
{
    public partial class NewFarmerRegistration : Form
    {
        /// <summary>
        /// Only ".jpeg", ".jpg" and ".pdf" are matched, in any letter case, so other extensions
        /// load nothing while the fields below are still cleared.
        /// </summary>
        private void btnDeclarationBrowse_Click(object sender, EventArgs e)
        {
            // Cleared before the dialog opens, so cancelling the dialog also drops any PDF chosen
            // earlier.
            pdfFileDeclaration = "";
            openFileDialog1.Filter = "jpeg|*.jpg|pdf|*.pdf";
            openFileDialog1.Title = "कृषक का आवेदन पत्र का अभिप्रमाणित प्रतिलिपि अपलोड करें";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                pictureBoxDeclaration.Image = null;
                txtDeclaration.Text = "";

                pdfFileDeclaration = "";

                // For JPEG files the limit is measured on the image re-encoded into ms1, not on
                // the file on disk. For PDF files it is the file's own length. ms1 keeps the
                // re-encoded bytes after this handler returns.
                if (Path.GetExtension(openFileDialog1.FileName).ToLower() == ".jpeg" || Path.GetExtension(openFileDialog1.FileName).ToLower() == ".jpg")
                {
                    pictureBoxDeclaration.Image = Image.FromFile(openFileDialog1.FileName);
                    ms1 = new MemoryStream();
                    pictureBoxDeclaration.Image.Save(ms1, System.Drawing.Imaging.ImageFormat.Jpeg);
                    // 122880 bytes is 120 × 1024, the 120KB named in the message. A 130,000-byte
                    // encoding is rejected and the picture is cleared.
                    if (ms1.Length > 122880)
                    {
                        MessageBox.Show("कृषक घोषणा पत्र फाईल साईज 120KB से कम अपलोड करें");
                        pictureBoxDeclaration.Image = null;
                    }
                    else
                    {
                        txtDeclaration.Text = openFileDialog1.FileName;
                        // The image is loaded again from the file for display, in place of the
                        // copy used only to measure the encoded size.
                        pictureBoxDeclaration.Image = Image.FromFile(openFileDialog1.FileName);
                    }
                }
                else if (Path.GetExtension(openFileDialog1.FileName).ToLower() == ".pdf")
                {

                    // Only the length is read here; a PDF's content is not loaded. Only
                    // pdfFileDeclaration records the path for later use, while a JPEG leaves it
                    // empty and lives in the picture box.
                    FileStream fs = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);
                    if (fs.Length > 122880)
                    {
                        MessageBox.Show("कृषक घोषणा पत्र फाईल साईज 120KB से कम अपलोड करें");
                        pdfFileDeclaration = "";
                    }
                    else
                    {
                        txtDeclaration.Text = openFileDialog1.FileName;
                        pdfFileDeclaration = openFileDialog1.FileName;
                    }
                    fs.Flush();
                    fs.Close();
                }
            }

        }

        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the image at the page origin at its own size. The picture box must hold an
            // image before printing.
            e.Graphics.DrawImage(pictureBoxKhasra.Image, 0, 0);
        }
        private void printDocument3_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.DrawImage(pictureBoxDeclaration.Image, 0, 0);
        }

        private void txtPadatArea_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtPadatArea_Leave(object sender, EventArgs e)
        {
            // An emptied box is put back to zero with three decimals, so later numeric reads of
            // this field do not meet an empty string.
            if (txtPadatArea.Text == "") txtPadatArea.Text = "0.000";
        }

        private void txtLoanAccountNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtSocietyMembershipNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtAdharNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtRSBYNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtKCCNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-casing before the check means the check and the box both see the capital
            // letter.
            e.KeyChar = Char.ToUpper(e.KeyChar);
            Data.NumChkClass.OnlyCharAndNumcheckWithForwadSlash(e);
        }

        private void txtEPICNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Char.ToUpper(e.KeyChar);
            Data.NumChkClass.OnlyCharAndNumcheckWithForwadSlash(e);
        }

        private void txtPanCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Char.ToUpper(e.KeyChar);
            Data.NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void txtDrivingLicenceNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Char.ToUpper(e.KeyChar);
            Data.NumChkClass.OnlyCharAndNumcheckWithForwadSlash(e);
        }

        private void txtMobileNo_Leave(object sender, EventArgs e)
        {
            CommonTasks ct = new CommonTasks();
            // When this setting returns "YES", every mobile check below is skipped.
            if (ct.getPCMobileNoLockOpen().Equals("YES"))
                return;

            // Numbers starting 0 to 5 are all rejected, so of the repeated-digit patterns only
            // 6666666666 to 9999999999 add anything. The length test uses the untrimmed text, so a
            // surrounding space fails it. The message does not clear the box or move focus.
            if (txtMobileNo.Text.Trim() == "1111111111" || txtMobileNo.Text.Trim() == "2222222222" || txtMobileNo.Text.Trim() == "3333333333" || txtMobileNo.Text.Trim() == "4444444444" || txtMobileNo.Text.Trim() == "5555555555" || txtMobileNo.Text.Trim() == "6666666666" || txtMobileNo.Text.Trim() == "7777777777" || txtMobileNo.Text.Trim() == "8888888888" || txtMobileNo.Text.Trim() == "9999999999" || txtMobileNo.Text.Trim() == "0000000000" || txtMobileNo.Text.Trim().StartsWith("0") || txtMobileNo.Text.Trim().StartsWith("1") || txtMobileNo.Text.Trim().StartsWith("2") || txtMobileNo.Text.Trim().StartsWith("3") || txtMobileNo.Text.Trim().StartsWith("4") || txtMobileNo.Text.Trim().StartsWith("5") || txtMobileNo.Text.Length != 10)
            {
                MessageBox.Show("मोबाइल नं की जाँच करें ।" , " सोसायटी साफ्टवेयर");
                return;
            }

            // A number copied from a related farmer is expected to repeat, so the duplicate check
            // is skipped.
            if (chkOtherMobile.Checked)
                return;


            // Only records with UserID 'FARMERREG' count as duplicates; see
            // chkMobileNoAlreadyEntered.
            if (!chkMobileNoAlreadyEntered(txtMobileNo.Text.Trim()))
                return;
            else
            {

                MessageBox.Show("प्रविष्ट मोबाइल नं पहले ही अन्य किसान के लिये प्रविष्ट हो चुका है | मोबाइल नं सही प्रविष्ट करें।", "सोसायटी सॉफ्टवेयर ");
                return;
            }
        }

        private void rdoAdhiyaGiven_CheckedChanged(object sender, EventArgs e)
        {
            checkAdhiyaYesOrNo();
            
        }

        private void txtAdhiyaOwnerCode_Leave(object sender, EventArgs e)
        {
            // validateFarmerCode loads farmerObj with this code. The farmer record farmerObj held
            // is loaded again before leaving, so code that reads farmerObj later, such as the
            // Transferred check in dataGridCreditBookNo_Validated, still sees that farmer.
            string currentFarmerCode = farmerObj.FarmerCode;
            try
            {
                // validateFarmerCode shows its own message when the code is not found. The return
                // statements here still pass through the finally block below.
                if (validateFarmerCode(txtAdhiyaOwnerCode.Text.Trim()) == false)
                    return;

                if (rdoAdhiyaYes.Checked)
                {
                    try
                    {
                        // The owner code is selected again so found and UserID describe that
                        // farmer. A record whose UserID is "BYSETUP" is refused with the same
                        // message as one that does not exist.
                        farmerObj.FarmerCode = txtAdhiyaOwnerCode.Text.Trim();
                        farmerObj.select();

                        if (!farmerObj.found)
                        {
                            MessageBox.Show("इस किसान कोड का कोई किसान समिति द्वारा पंजीकृत नहीं है ।", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                        else
                        {
                            if (farmerObj.UserID == "BYSETUP")
                            {
                                MessageBox.Show("इस किसान कोड का कोई किसान समिति द्वारा पंजीकृत नहीं है ।", "सोसायटी सॉफ्टवेयर ");
                                return;
                            }
                        }
                    }
                    catch { }
                }
            }
            finally
            {
                farmerObj.FarmerCode = currentFarmerCode;
                farmerObj.select();
            }
        }

        private void txtAdhiyaOwnerCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyCharAndNumcheck(e);
        }


        /// <summary>
        /// This is not a pure check: it leaves farmerObj loaded with the given code whether or not
        /// it was found. Callers that need the earlier farmer must reload it, as
        /// txtAdhiyaOwnerCode_Leave does.
        /// </summary>
        public bool validateFarmerCode(string farmercode)
        {
            bool valid = true;
            farmerObj.FarmerCode = farmercode;
            farmerObj.select();

            if (!farmerObj.found)
            {
                MessageBox.Show("किसान कोड सही प्रविष्ट करें।", "सोसायटी सॉफ्टवेयर ");
                valid = false;
            }

            return valid;
        }

        private void cmdReport_Leave(object sender, EventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The shared counter must hit exactly 10 to show both groups and stop the timer. Each
            // tick adds one, so it takes ten ticks from zero.
            timer += 1;
            if (timer == 10)
            {
                groupBoxButtons.Visible = true;
                groupBoxFarmerNamesList.Visible = true;
                timer1.Enabled = false;
            }
        }

        private void txtEPICNo_Leave(object sender, EventArgs e)
        {
            CommonTasks ct = new CommonTasks();
            // When this setting returns "YES", the EPIC duplicate check is skipped.
            if (ct.getPCEPICNoLockOpen().Equals("YES"))
                return;

            if (!chkEpicAlreadyEntered(txtEPICNo.Text.Trim()))
                return;
            else
            {
                
                MessageBox.Show("प्रविष्ट EPIC कार्ड क्रमांक पहले ही अन्य किसान के लिये प्रविष्ट हो चुका है | EPIC कार्ड क्रमांक सही प्रविष्ट करें।", "सोसायटी सॉफ्टवेयर ");
                // On a duplicate, focus returns to the box so the value can be corrected.
                txtEPICNo.Focus();
                return;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside the quoted SQL literal it is
        /// concatenated into; for example O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string escapeSqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Only the first row returned is examined. It counts as a duplicate when its FarmerCode
        /// differs from lblFarmerCode, so the farmer being edited can keep their own number.
        /// </summary>
        public bool chkEpicAlreadyEntered(string EpicNo)
        {
            bool epicalreadyenter = false;

            Data.FarmerReg fr = new Data.FarmerReg(cCommon);
            DataSet ds = fr.select(" EPICNo='" + escapeSqlValue(EpicNo) + "' " );
            
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow rw = ds.Tables[0].Rows[0];
                if (rw["FarmerCode"].ToString() != lblFarmerCode.Text)
                {
                    epicalreadyenter = true;                   
                }                
            }

            return (epicalreadyenter);
        }

        /// <summary>
        /// Same first-row rule as chkEpicAlreadyEntered, but limited to records with UserID
        /// 'FARMERREG'.
        /// </summary>
        public bool chkMobileNoAlreadyEntered(string MobileNo)
        {
            bool epicalreadyenter = false;

            Data.FarmerReg fr = new Data.FarmerReg(cCommon);
            DataSet ds = fr.select(" MobileNo='" + escapeSqlValue(MobileNo) + "' and UserID='FARMERREG'");

            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow rw = ds.Tables[0].Rows[0];
                if (rw["FarmerCode"].ToString() != lblFarmerCode.Text)
                {
                    epicalreadyenter = true;
                }
            }
            return (epicalreadyenter);
        }


        /// <summary>
        /// Same first-row rule as chkEpicAlreadyEntered, matched on SocietyMemberShipNo.
        /// txtSocietyMembershipNo_Leave runs it with no setting to bypass it.
        /// </summary>
        public bool chkSocietyPanjiyanAlreadyEntered(string PanjiyanNo)
        {
            bool Panjiyanalreadyenter = false;

            Data.FarmerReg fr = new Data.FarmerReg(cCommon);
            DataSet ds = fr.select(" SocietyMemberShipNo='" + escapeSqlValue(PanjiyanNo) + "' ");

            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow rw = ds.Tables[0].Rows[0];               
                if (rw["FarmerCode"].ToString() != lblFarmerCode.Text)
                {                    
                    Panjiyanalreadyenter = true;
                }
                
            }
            return (Panjiyanalreadyenter);
        }

        private void txtSocietyMembershipNo_Leave(object sender, EventArgs e)
        {
            if (!chkSocietyPanjiyanAlreadyEntered(txtSocietyMembershipNo.Text.Trim()))
                return;
            else
            {
                MessageBox.Show("प्रविष्ट सोसईटी सदस्यता नं पहले ही अन्य किसान के लिये प्रविष्ट हो चुका है | सोसईटी सदस्यता नं सही प्रविष्ट करें।", "सोसायटी सॉफ्टवेयर ");
                txtSocietyMembershipNo.Focus();
                return;
            }

        }

        private void dataGridCreditBookNo_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which has no data cells to recompute.
            if (e.RowIndex == -1)
                return;

            if (sender is DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
            {
                // check existing new & updated rakba
                DataGridView dgv1 = (DataGridView)sender;
                if (dataGridCreditBookNo.Equals(dgv1))
                {
                    try
                    {
                        decimal totalRakba = 0, TempTotAmt = 0, totalRakbaUpdatedEntry = 0;
                        // Choosing a village (column 3) or crop (column 1) resets the entered
                        // area. Setting this value raises CellValueChanged again for column 4, so
                        // that branch runs for this row before this one continues.
                        dgv1.Rows[e.RowIndex].Cells[4].Value = 0;
                        // A crop label of "धान" selects type "1", and any other label selects "2".
                        // A null cell throws here, and the empty catch ends the handler with the
                        // area already reset.
                        loadVillageRakba(dgv1.Rows[e.RowIndex].Cells[3].Value.ToString(), dgv1.Rows[e.RowIndex].Cells[1].Value.ToString().Equals("धान") ? "1" : "2");
                        getOldTotalRakba(dgv1.Rows[e.RowIndex].Cells[3].Value.ToString(), dgv1.Rows[e.RowIndex].Cells[1].Value.ToString().Equals("धान") ? "1" : "2");
                        TempTotAmt = SheshRakbaofPaddy + OldTotFarmerRakbaofPaddy;

                        // dgv1 is dataGridCreditBookNo, so this compares a cell with itself and
                        // holds for any non-null value.
                        if ((dataGridCreditBookNo.Rows[e.RowIndex].Cells[3].Value).Equals(dgv1.Rows[e.RowIndex].Cells[3].Value))
                        {
                            totalRakbaUpdatedEntry = totalRakbaUpdatedEntry + Convert.ToDecimal(dataGridCreditBookNo.Rows[e.RowIndex].Cells[4].Value);
                        }
                        TempTotAmt = SheshRakbaofPaddy + OldTotFarmerRakbaofPaddy;
                        // With area reset to 0 this is the village balance plus the farmer's
                        // stored total. For example, a balance of 2.5 and a stored 1.0 put "3.500"
                        // in column 5.
                        totalRakba = TempTotAmt - totalRakbaUpdatedEntry;

                        if (totalRakba >= 0)
                        {
                            if ((dataGridCreditBookNo.Rows[e.RowIndex].Cells[3].Value).Equals(dgv1.Rows[e.RowIndex].Cells[3].Value))
                            {
                                dataGridCreditBookNo.Rows[e.RowIndex].Cells[5].Value = totalRakba.ToString("0.000");
                            }
                        }
                        else
                        {
                            dgv1.Rows[e.RowIndex].Cells[4].Value = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }

            if (sender is DataGridView && (e.ColumnIndex == 4))
            {
                // check existing new & updated rakba
                DataGridView dgv1 = (DataGridView)sender;
                if (dataGridCreditBookNo.Equals(dgv1))
                {
                    try
                    {
                        decimal farmertotalrakba = 0,totalRakbaUpdatedEntry = 0, totalRakba = 0, TempTotAmt = 0;

                        loadVillageRakba(dgv1.Rows[e.RowIndex].Cells[3].Value.ToString(), dgv1.Rows[e.RowIndex].Cells[1].Value.ToString().Equals("धान") ? "1" : "2");
                        getOldTotalRakba(dgv1.Rows[e.RowIndex].Cells[3].Value.ToString(), dgv1.Rows[e.RowIndex].Cells[1].Value.ToString().Equals("धान") ? "1" : "2");

                        if ((dataGridCreditBookNo.Rows[e.RowIndex].Cells[3].Value).Equals(dgv1.Rows[e.RowIndex].Cells[3].Value))
                        {
                            totalRakbaUpdatedEntry = totalRakbaUpdatedEntry + Convert.ToDecimal(dataGridCreditBookNo.Rows[e.RowIndex].Cells[4].Value);
                        }

                        // TempTotAmt is the area still open in the village plus what this farmer
                        // already holds there.
                        TempTotAmt = SheshRakbaofPaddy + OldTotFarmerRakbaofPaddy;

                        // When the combined figure is negative, the farmer's stored total is added
                        // back on top of the deficit. For example, a balance of -3 and stored 1
                        // give -2, and entering 0.5 yields 1 − 0.5 − 2 = −1.5.
                        if (TempTotAmt < 0)
                        {
                            totalRakba = OldTotFarmerRakbaofPaddy - totalRakbaUpdatedEntry + TempTotAmt;
                        }
                        else
                        {
                            totalRakba = TempTotAmt - totalRakbaUpdatedEntry;
                        }

                        // Column 5 is still refreshed for a negative result as long as the entry
                        // does not exceed what the farmer already held in that village.
                        if ((totalRakba >= 0) || Convert.ToDouble(totalRakbaUpdatedEntry) <= Convert.ToDouble(OldTotFarmerRakbaofPaddy))
                        {
                            if ((dataGridCreditBookNo.Rows[e.RowIndex].Cells[3].Value).Equals(dgv1.Rows[e.RowIndex].Cells[3].Value))
                            {
                                dataGridCreditBookNo.Rows[e.RowIndex].Cells[5].Value = totalRakba.ToString("0.000");
                            }
                        }
                        farmertotalrakba = Convert.ToDecimal(dgv1.Rows[e.RowIndex].Cells[4].Value);

                        // When TempTotAmt was not negative and totalRakba is not negative, this
                        // leaves TempTotAmt equal to the entered value. The rejection further down
                        // then cannot fire. Example: balance 2, stored 1, entry 1.5 give
                        // totalRakba 1.5 and TempTotAmt 1.5.
                        if (totalRakba < 0)
                        {
                            TempTotAmt = totalRakba;
                        }
                        else
                        {
                            TempTotAmt = TempTotAmt - totalRakba;
                        }

                        // txtTotalRakaba must hold a number; an empty box throws, and the catch
                        // below silently skips the checks. After the message, the row's area is
                        // kept, and the grid is focused back into that cell in edit mode.
                        if (farmertotalrakba > Convert.ToDecimal(txtTotalRakaba.Text))
                        {
                            MessageBox.Show("कुल रकबा से धान/मक्का  का रकबा ज्यादा नहीं हो सकता, सही रकबा टाईप करें ।", " सोसायटी साफ्टवेयर");
                            txtRakabaOfPaddy.Text = "0.000";
                            dgv1.ClearSelection();
                            int rowcount = dgv1.Rows.Count - 1;
                            dgv1.Rows[e.RowIndex].Cells[4].Selected = true;
                            dgv1.Focus();
                            dgv1.BeginEdit(true);
                            return;
                        }
                        // Entries within the farmer's existing holding are accepted whatever the
                        // village balance is.
                        if (Convert.ToDouble(totalRakbaUpdatedEntry) <= Convert.ToDouble(OldTotFarmerRakbaofPaddy))
                        {
                        }
                        else if (farmertotalrakba > TempTotAmt)
                        {
                            MessageBox.Show("प्रविष्\u200dट किये जा रहे धान/मक्का  का रकबा की मात्रा ग्राम में शेष पंजीयन हेतु धान/मक्का के रकबा की माञा से अधिक नहीं की जा सकती ।", " सोसायटी साफ्टवेयर");
                            dgv1.ClearSelection();
                            int rowcount = dgv1.Rows.Count - 1;
                            dgv1.Rows[e.RowIndex].Cells[4].Selected = true;
                            dgv1.Focus();
                            dgv1.BeginEdit(true);

                            // Resetting the area raises this event again for column 4, which
                            // recomputes column 5 with zero entered. Example: balance 0.5, stored
                            // 1, entry 2 give totalRakba −0.5 and TempTotAmt −0.5, so 2 is
                            // refused.
                            dgv1.Rows[e.RowIndex].Cells[4].Value = 0;
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }

            if (sender is DataGridView && e.ColumnIndex == 6)
            {
                DataGridView dgv1 = (DataGridView)sender;
                if (dataGridCreditBookNo.Equals(dgv1))
                {
                    try
                    {
                        // A null cell throws on ToString and lands in the catch, so both null and
                        // empty become one space. Writing the space raises this event once more,
                        // but it is no longer empty, so it stops there.
                        if (string.IsNullOrEmpty(dataGridCreditBookNo.Rows[e.RowIndex].Cells[6].Value.ToString()))
                        {
                            dataGridCreditBookNo.Rows[e.RowIndex].Cells[6].Value = " ";
                        }

                    }
                    catch (Exception ex)
                    {
                        dataGridCreditBookNo.Rows[e.RowIndex].Cells[6].Value = " ";
                    }
                }
            }
        }

        private void dataGridCreditBookNo_Validated(object sender, EventArgs e)
        {
            decimal totalpaddyrakba = 0, totalmaizerakba = 0;
            // Rows are summed by crop label; rows with any other label, or none, are skipped. An
            // empty area cell counts as 0.
            for (int i = 0; i < dataGridCreditBookNo.Rows.Count; i++)
            {
                if ("धान".Equals(dataGridCreditBookNo.Rows[i].Cells[1].Value))
                {
                    totalpaddyrakba = totalpaddyrakba + Convert.ToDecimal(dataGridCreditBookNo.Rows[i].Cells[4].Value);
                }
                else if ("मक्का".Equals(dataGridCreditBookNo.Rows[i].Cells[1].Value))
                {
                    totalmaizerakba = totalmaizerakba + Convert.ToDecimal(dataGridCreditBookNo.Rows[i].Cells[4].Value);
                }
            }
            // The two crop totals together must not exceed the farmer's total area. For example,
            // 1.2 + 0.5 = 1.7 against a total of 1.5 resets both boxes to zero.
            if ((totalpaddyrakba + totalmaizerakba) > Convert.ToDecimal(DataAccess.Common.getNumber(txtTotalRakaba.Text)))
            {
                MessageBox.Show("कुल रकबा से धान+मक्का का रकबा ज्यादा नहीं हो सकता, सही रकबा टाईप करें ।", " सोसायटी साफ्टवेयर");
                txtRakabaOfPaddy.Text = "0.000";
                txtMaizeRakba.Text = "0.000";
            }
            else if (addNewFarmer == true)
            {
                txtRakabaOfPaddy.Text = totalpaddyrakba.ToString("0.000");
                txtMaizeRakba.Text = totalmaizerakba.ToString("0.000");
            }
            else
            {
                // For an existing farmer whose Transferred value is "4", only the paddy box is
                // refreshed from the grid, and the maize box keeps its value.
                if (farmerObj.Transferred == "4")
                {
                    txtRakabaOfPaddy.Text = totalpaddyrakba.ToString("0.000");
                }
                else
                {
                    txtRakabaOfPaddy.Text = totalpaddyrakba.ToString("0.000");
                    txtMaizeRakba.Text = totalmaizerakba.ToString("0.000");
                }
            }
        }
        /// <summary>
        /// Sums the current farmer's stored area for one village and crop type, leaving out farmers
        /// whose registration is marked 'Deleted'. The result goes into OldTotFarmerRakbaofPaddy,
        /// which the grid handler reads straight after.
        /// </summary>
        public void getOldTotalRakba(string villCode,string type)
        {
            // Reset first so that a query returning nothing leaves zero instead of the previous
            // village's total.
            OldTotFarmerRakbaofPaddy = 0;
            string sql = "";
            if(type.Equals("1"))
            sql = "SELECT sum(RakbaOfPaddy) as RakbaOfPaddy  FROM FarmerCreditBookNo where FarmerCreditBookNo.FarmerCode ='" + escapeSqlValue(lblFarmerCode.Text.Trim()) + "' and  FarmerCreditBookNo.VLocationCode ='" + escapeSqlValue(villCode) + "' and TypeofCreditBook=1" +
                       " and Farmercode  in(Select Farmercode from FarmerReg where Opration<>'Deleted')";

            else if (type.Equals("2"))
                sql = "SELECT sum(RakbaOfPaddy) as RakbaOfPaddy  FROM FarmerCreditBookNo where FarmerCreditBookNo.FarmerCode ='" + escapeSqlValue(lblFarmerCode.Text.Trim()) + "' and  FarmerCreditBookNo.VLocationCode ='" + escapeSqlValue(villCode) + "' and TypeofCreditBook=2" +
                      " and Farmercode  in(Select Farmercode from FarmerReg where Opration<>'Deleted')";

            DataSet totoldRakbaFarmer = frmCreditBookObj.selectAny(sql);
            if (totoldRakbaFarmer != null && totoldRakbaFarmer.Tables[0].Rows.Count > 0)
            {
                DataRow id = (totoldRakbaFarmer.Tables[0].Rows[0]);
                // SUM over no matching rows still returns one row holding DBNull, whose ToString
                // is an empty string; that string is passed through
                // replaceIfEmptyStringWithZeroDecimal before conversion.
                OldTotFarmerRakbaofPaddy = Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZeroDecimal(id["RakbaOfPaddy"].ToString()));
            }
            
        }


        private void dataGridCreditBookNo_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridCreditBookNo_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// This handler and rdoVillageChangeNo_CheckedChanged have the same body, so a change on
        /// either radio button updates the village list from whichever button is checked.
        /// </summary>
        private void rdoVillageChangeYes_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoVillageChangeYes.Checked)
            {
                ddlUpdatedVillage.Enabled = true;
            }
            else if (rdoVillageChangeNo.Checked)
            {
                ddlUpdatedVillage.Enabled = false;
            }
        }

        private void rdoVillageChangeNo_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoVillageChangeYes.Checked)
            {
                ddlUpdatedVillage.Enabled = true;
            }
            else if (rdoVillageChangeNo.Checked)
            {
                ddlUpdatedVillage.Enabled = false;
            }
        }

        private void txtRelFarmerCode_Leave(object sender, EventArgs e)
        {
            if (txtRelFarmerCode.Text.Trim() == "")
            {
                MessageBox.Show("किसान कोड टाईप करें ।", "सोसायटी सॉफ्टवेयर ");
                return;
            }

            Data.FarmerReg fr = new Data.FarmerReg(cCommon);
            // The related farmer must be one registered with UserID 'FARMERREG'. That farmer's
            // mobile number is copied into this form, which txtMobileNo_Leave then skips checking
            // for duplicates.
            DataSet ds = fr.select(" FarmerCode='" + escapeSqlValue(txtRelFarmerCode.Text.Trim()) + "' and UserID='FARMERREG'");

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow rw = (ds.Tables[0].Rows[0]);

                txtMobileNo.Text = rw["MobileNo"].ToString();
            }
            else
            {
                // On a miss both boxes are cleared, so a bad code leaves no stale number behind.
                MessageBox.Show("इस किसान कोड का कोई किसान समिति द्वारा पंजीकृत नहीं है ।", "सोसायटी सॉफ्टवेयर ");
                txtMobileNo.Text = "";
                txtRelFarmerCode.Text = "";
                return;
            }

        }

        private void chkOtherMobile_CheckedChanged(object sender, EventArgs e)
        {
            // Only one source of the mobile number is editable at a time. Unchecking clears the
            // related code but keeps any number already copied in.
            if (chkOtherMobile.Checked)
            {
                txtRelFarmerCode.Enabled = true;
                txtMobileNo.Enabled = false;
                txtRelFarmerCode.Focus();

            }
            else if (!chkOtherMobile.Checked)
            {
                txtRelFarmerCode.Enabled = false;
                txtMobileNo.Enabled = true;
                txtRelFarmerCode.Text = "";
            }
        }

        public bool databaseFileExists()
        {
            // Looks for an XML file named after the centre code in the folder of the running
            // executable.
            string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + iniSoc.pur_centercode + ".xml";
            if (File.Exists(path))
                return true;
            else
                return false;
        }

        private void txtOtherRakba_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtParatRakba_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtOtherRakba_Leave(object sender, EventArgs e)
        {
            if (txtOtherRakba.Text != "")
            {
                // Reformats to three decimals through a float, so "2.5" becomes "2.500". Text that
                // is not a number throws here.
                txtOtherRakba.Text = Convert.ToSingle(txtOtherRakba.Text).ToString("0.000");
            }
        }

        private void txtParatRakba_Leave(object sender, EventArgs e)
        {
            if (txtParatRakba.Text != "")
            {
                txtParatRakba.Text = Convert.ToSingle(txtParatRakba.Text).ToString("0.000");
            }
        }

        private void txtAadharName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Char.ToUpper(e.KeyChar);

                Data.NumChkClass.OnlyChar(e);
        }

        private void txtAadharName_Leave(object sender, EventArgs e)
        {
            if (txtAadharName.Text.Trim() != "")
            {
                // The pattern only anchors the first character, so "1ABC" is cleared while "A1"
                // passes. Characters after the first are left to the key filter.
                bool flag = System.Text.RegularExpressions.Regex.IsMatch(txtAadharName.Text, "^[a-zA-Z]");

                if (flag == false)
                {
                    MessageBox.Show("आधार कार्ड में अंकित पूरा नाम एवं उपनाम (अंग्रेजी में भरें)");
                    txtAadharName.Text = "";
                }
                else
                {
                    return;
                }

            }
        }

        private void dataGridCreditBookNo_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // As the grid's DataError handler, it keeps DataGridView from showing its default
            // error dialog and ignores the error.
            try
            { }
            catch (Exception ex)
            { }
        }
        //start maize field

        private void txtMaizeRakba_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtMaizeRakba_Leave(object sender, EventArgs e)
        {
            if (txtMaizeRakba.Text != "")
            {
                txtMaizeRakba.Text = Convert.ToSingle(txtMaizeRakba.Text).ToString("0.000");
            }
        }
        //end maize field

        private void btnAdhyiaExtra_Click(object sender, EventArgs e)
        {
            // Both a crop radio and one of the two adhiya radios must be checked. If neither
            // adhiya radio is checked, nothing is added and no message is shown.
            if (rdPaddy.Checked == true || rdMaize.Checked == true)
            {
                if (rdoAdhiyaGiven.Checked == true || rdoAdhiyaYes.Checked == true)
                {
                    if (!string.IsNullOrEmpty(txtAdhiyaOwnerCode.Text) && !string.IsNullOrEmpty(txtAdhiyaRakba.Text))
                    {
                        int rowsCount = 0;
                        if (datagirdAdhyia.Rows.Count == 0)
                        {
                            datagirdAdhyia.Rows.Add();
                            // Column 0 is a 1-based serial number taken from the row count just
                            // after the add, so the first row gets 1.
                            datagirdAdhyia.Rows[datagirdAdhyia.Rows.Count - 1].Cells[0].Value = datagirdAdhyia.Rows.Count;
                            datagirdAdhyia.Rows[0].Cells[1].Value = txtAdhiyaOwnerCode.Text;
                            datagirdAdhyia.Rows[0].Cells[2].Value = txtAdhiyaRakba.Text;
                            if (rdPaddy.Checked == true)
                            {
                                datagirdAdhyia.Rows[0].Cells[3].Value = "धान";
                            }
                            else if (rdMaize.Checked == true)
                            {
                                datagirdAdhyia.Rows[0].Cells[3].Value = "मक्का";
                            }
                            if (rdoAdhiyaGiven.Checked == true)
                            {
                                // "YESG" marks land given on adhiya and "YES" land taken, matching
                                // rdoAdhiyaGiven and rdoAdhiyaYes.
                                datagirdAdhyia.Rows[0].Cells[4].Value = "YESG";
                            }
                            else if (rdoAdhiyaYes.Checked == true)
                            {
                                datagirdAdhyia.Rows[0].Cells[4].Value = "YES";
                            }
                        }
                        else
                        {
                            datagirdAdhyia.Rows.Add();
                            rowsCount = datagirdAdhyia.Rows.Count;
                            datagirdAdhyia.Rows[rowsCount - 1].Cells[0].Value = rowsCount;
                            datagirdAdhyia.Rows[rowsCount - 1].Cells[1].Value = txtAdhiyaOwnerCode.Text;
                            datagirdAdhyia.Rows[rowsCount - 1].Cells[2].Value = txtAdhiyaRakba.Text;
                            if (rdPaddy.Checked == true)
                            {
                                datagirdAdhyia.Rows[rowsCount - 1].Cells[3].Value = "धान";
                            }
                            else if (rdMaize.Checked == true)
                            {
                                datagirdAdhyia.Rows[rowsCount - 1].Cells[3].Value = "मक्का";
                            }

                            if (rdoAdhiyaGiven.Checked == true)
                            {
                                datagirdAdhyia.Rows[rowsCount - 1].Cells[4].Value = "YESG";
                            }
                            else if (rdoAdhiyaYes.Checked == true)
                            {
                                datagirdAdhyia.Rows[rowsCount - 1].Cells[4].Value = "YES";
                            }

                        }

                        // The inputs are cleared after each add, so the same entry is not appended
                        // twice by a second click.
                        txtAdhiyaOwnerCode.Text = "";
                        txtAdhiyaRakba.Text = "";
                    }
                    else
                    {
                        MessageBox.Show("कृषक कोड नं.एवं रेगहा/अधिया में ली गई भूमि का रकबा की प्रविष्टि करें|");
                    }
                }

            }
            else
            {
                MessageBox.Show("धान / मक्का  चयनित करे|");
            }

        }

        private void txtIFSCCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        private void btndeleteCreditBookNo_Click(object sender, EventArgs e)
        {
            // SelectedRows holds only whole selected rows, and only the first of them is removed.
            // Selecting a single cell shows the message instead.
            if (dataGridCreditBookNo.SelectedRows.Count > 0 && Convert.ToInt16(dataGridCreditBookNo.SelectedRows[0].Index) >= 0)
            {
                dataGridCreditBookNo.Rows.RemoveAt(dataGridCreditBookNo.SelectedRows[0].Index);
            }
            else
            {
                MessageBox.Show("ऋण पुस्तिका क्रमांक का चयन करे|");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on an explicit
            // dispose, not during finalisation.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
