/*
 * Edits a stored paddy receipt on this form. The user types a five-digit receipt suffix, and the
 * web service is checked for the server date, the entry time window, the centre's lock status and
 * the receipt's own status. If those pass, the farmer, token, bag, stock and paddy tables are
 * loaded into the form's shared DataTable fields. Other handlers read those fields, dtPCStatus and
 * dtPaddyMaster above all, so the bag checkbox, the paddy-type list and the bag headers need a
 * successful search to have run first. Smaller handlers format amount boxes to two decimals, cap
 * quantities typed into the token grid and open the purchasing report.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using SocietyModule.SocietyWebReference;
namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyDynamicBags : Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is only disposed on the managed
            // path; the base call runs in both cases so the form's own handle is released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads dtPCStatus row 0, so it needs a token search to have filled that table. Checking
        /// the box only enables the bag count when the centre's BARDANA flag is YES and the user
        /// answers Yes. Answering No leaves the box checked with the field still disabled.
        /// </summary>
        private void chkKisanBardana_Click(object sender, EventArgs e)
        {
            if (chkKisanBardana.Checked)
            {
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES"))
                {

                    if (MessageBox.Show("क्या चयनित किसान से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        txtHDPEBags.Enabled = true;
                    }
                }
                else
                {
                    // When the centre has no provision for taking jute bags from the farmer, the
                    // count is forced back to "0" and the box is unchecked. Setting Checked in
                    // code does not raise Click again, so this handler does not run a second time.
                    MessageBox.Show("किसान से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    chkKisanBardana.Checked = false;
                }
            }
            else
            {
                // Unchecking always resets the bag count, so a count entered earlier is not kept
                // once the option is turned off.
                txtHDPEBags.Enabled = false;
                txtHDPEBags.Text = "0";
            }
        }

        private void txtDMR_CASH_AMT_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Key filtering is left to the shared numeric checker, and the Leave handler below
            // normalises the result.
            Data.NumChkClass.Numcheck(e);

        }

        private void txtDMR_LOAN_AMT_KeyPress(object sender, KeyPressEventArgs e)
        {

            Data.NumChkClass.Numcheck(e);

        }

        /// <summary>
        /// On leaving, an empty box becomes "0.00" and any other value is reformatted to two
        /// decimals. For example, "12.5" becomes "12.50" and "7" becomes "7.00".
        /// </summary>
        private void txtDMR_CASH_AMT_Leave(object sender, EventArgs e)
        {
            if (txtDMR_CASH_AMT.Text == "")
                txtDMR_CASH_AMT.Text = "0.00";
            else
                txtDMR_CASH_AMT.Text = Convert.ToDouble(txtDMR_CASH_AMT.Text).ToString("0.00");
        }

        /// <summary>
        /// Same normalisation as the cash amount: empty becomes "0.00", otherwise the value is
        /// rounded to two decimal places.
        /// </summary>
        private void txtDMR_LOAN_AMT_Leave(object sender, EventArgs e)
        {
            if (txtDMR_LOAN_AMT.Text == "")
                txtDMR_LOAN_AMT.Text = "0.00";
            else
                txtDMR_LOAN_AMT.Text = Convert.ToDouble(txtDMR_LOAN_AMT.Text).ToString("0.00");
        }

        /// <summary>
        /// Fills the paddy-type combo with only the sub-varieties of one paddy type, taken from
        /// dtPaddyMaster as loaded by the token search. It does nothing when that table is null or
        /// empty.
        /// </summary>
        public void fillpaddyType(string typeofpaddy)
        {
            if (dtPaddyMaster != null && dtPaddyMaster.Rows.Count > 0)
            {
                // The filter is built by concatenating typeofpaddy into the Select expression, so
                // the value must not contain a single quote.
                DataRow[] drPaddySubVariety = dtPaddyMaster.Select("PaddyType='" + typeofpaddy + "'");
                DataSet ds = new DataSet();
                // Merge creates a table only when at least one row matched. With no match the
                // DataSet stays empty, so an empty clone with the same schema is added to keep
                // ds.Tables[0] valid.
                ds.Merge(drPaddySubVariety);
                if (ds.Tables.Count == 0) ds.Tables.Add(dtPaddyMaster.Clone());

                cmbPaddyType.DisplayMember = "PaddySubVarietyName";
                cmbPaddyType.ValueMember = "SubPaddyType";
                DataRow dr = ds.Tables[0].NewRow();
                // A placeholder row is inserted at index 0 so the list opens on the prompt text,
                // with SubPaddyType "0" as the value meaning nothing chosen.
                ds.Tables[0].Rows.InsertAt(dr, 0);
                dr["SubPaddyType"] = "0";
                dr["PaddySubVarietyName"] = "--चुनिये--";
                cmbPaddyType.Text = "--चुनिये--";
                cmbPaddyType.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// Unlike fillpaddyType, this loads every PaddyMaster row through the local data class
        /// rather than the service table. The combo is keyed on PaddyType, and its placeholder
        /// value is "-1" instead of "0".
        /// </summary>
        public void fillpaddyTypeAll()
        {
           Data.PaddyMaster pdMaster=new  Data.PaddyMaster(cCommon);

            string query="SELECT * FROM PaddyMaster";
            DataSet ds= pdMaster.selectAny(query);

            cmbPaddyType.DisplayMember = "PaddySubVarietyName";
            cmbPaddyType.ValueMember = "PaddyType";
            DataRow dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dr, 0);
            dr["PaddyType"] = "-1";
            dr["PaddySubVarietyName"] = "--चुनिये--";
            cmbPaddyType.Text = "--चुनिये--";
            cmbPaddyType.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Sets the captions of the two bag group boxes from the new-bag and old-bag percentages in
        /// dtPCStatus row 0. "0.100" shows 100% and "OPEN" blanks the caption.
        /// </summary>
        public void getBagsHeader()
        {
            string prNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
            string prOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());
            if (prNew.Equals("0.100"))
            {
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
            }
            else if (prNew.Equals("OPEN"))
            {
                groupBox5.Text = " ";
            }
            else
            {
                // Any other value is read as a fraction written "0.NN", and characters 2 and 3
                // give the percentage, so "0.75" shows 75%. A shorter value is padded with zeros,
                // so "0.5" shows 50%. "0.100" is matched separately above because its percentage
                // has three digits.
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + prNew.PadRight(4, '0').Substring(2, 2) + "%";

            }
            // The old-bag caption follows the same three cases as the new-bag caption above, using
            // PROLD.
            if (prOld.Equals("0.100"))
            {
                groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
            }
            else if (prOld.Equals("OPEN"))
            {
                groupBox6.Text = " ";
            }
            else
            {
                groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या " + prOld.PadRight(4, '0').Substring(2, 2) + "% ";
            }
        }


        /// <summary>
        /// Only an input of exactly five characters is accepted; anything else refocuses the box
        /// and stops before any service call.
        /// </summary>
        private void btnTokenSearch_Click(object sender, EventArgs e)
        {


            if (!(txtTokenSearch.Text.Length == 5))
            {
                MessageBox.Show("प्राप्ति क्रमांक के अंतिम पांच अंक की सही प्रविष्ट करे| ", "सोसायटी सॉफ्टवेयर ");
                txtTokenSearch.Focus();
                return;
            }

            if (chkCommon.fnChkInternetConn())
            {


                // Every shared table is cleared before fetching, so nothing from a previous search
                // can satisfy the checks below. If a fetch throws, its field keeps the cleared,
                // empty table, and the row-count checks then reject it.
                dtStockAvbl.Clear();
                dtFarmer.Clear();
                dtFarmerAdhyia.Clear();
                dtFarmerToken.Clear();
                dtReceiptofpaddy.Clear();
                dtPCStatus.Clear();
                dtReceiptofpaddyAll.Clear();
                dtPaddyMaster.Clear();
                dtGetDateTime.Clear();
                dtReceiptofpaddyBags.Clear();
                dtVillageWiseToken.Clear();

                try
                {
                    dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                }
                catch (Exception ex)
                {

                }
                // If getDateTime threw or returned no rows, the table is still empty and the else
                // branch reports the server failure.
                if (dtGetDateTime.Rows.Count > 0)
                {
                    if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        DateTime dt = DateTime.Today.Date;
                        string date1 = dt.ToString("dd/MM/yyyy");

                        string dt1 = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");
                        // The server's TodayDate must equal the local date at midnight. A mismatch
                        // stops the edit, and the message shows both dates.
                        if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(dt))
                        {
                            MessageBox.Show("आपके सिस्टम का दिनांक जो की " + date1 + " है , आज के दिनांक " + dt1 + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर धान खरीदी संसोधन करें|", " सोसायटी साफ्टवेयर");
                            return;
                        }

                        else if (dtGetDateTime.Rows[0]["getPaddyEntryTime"].ToString().Equals("FALSE"))
                        {
                            MessageBox.Show("किसानों से धान की प्राप्ति की प्रविष्टि समय प्रातः " + dtGetDateTime.Rows[0]["PaddyStartTime"].ToString() + " बजे से रात्रि " + dtGetDateTime.Rows[0]["PaddyEntryEndTime"].ToString() + " बजे तक ही किया जायेगा |", " सोसायटी साफ्टवेयर");
                            return;
                        }



                        // The full receipt number is "RP", then the centre id, then the season
                        // initial, then the five typed characters.
                        string PrNo = "RP" + GlobalValue.getPCID + CommonTasks.kmsInitial + txtTokenSearch.Text;


                        // Lets the form repaint before the blocking service call.
                        Application.DoEvents();
                        dtReceiptofpaddy = socService.getSelectedFarmerReceiptForUpdation(PrNo, GlobalValue.getPCID);


                        if (dtReceiptofpaddy.Rows.Count > 0)
                        {
                            if (dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                // The search box and button are locked as soon as the receipt is
                                // found, so the receipt being edited cannot be changed under the
                                // loaded data.
                                txtTokenSearch.ReadOnly = true;
                                btnTokenSearch.Enabled = false;

                                string farmercode = dtReceiptofpaddy.Rows[0]["FarmerCode"].ToString();

                                try
                                {
                                    // The token's PaddyType is converted to Int16 inside the try,
                                    // so a value that does not convert ends up as an empty table
                                    // rather than an error.
                                    dtVillageWiseToken = socService.getSelectedFarmerTokenVillageWiseReceipt_Edit(dtReceiptofpaddy.Rows[0]["TokenNo"].ToString(), Convert.ToInt16(dtReceiptofpaddy.Rows[0]["PaddyType"].ToString()));
                                }
                                catch (Exception ex)
                                {

                                }

                                try
                                {
                                    dtReceiptofpaddyBags = socService.getSocietyBagsType_ROP(GlobalValue.getPCID, PrNo);
                                }
                                catch (Exception ex)
                                {

                                }

                                try
                                {
                                    dtPaddyMaster = socService.getPaddySubMaster(GlobalValue.getPCID);
                                }
                                catch (Exception ex)
                                {


                                }


                                try
                                {
                                    dtReceiptofpaddyAll = socService.getSelectedFarmerReceiptInsert(farmercode, GlobalValue.getPCID);
                                }
                                catch (Exception ex)
                                {


                                }



                                try
                                {
                                    dtFarmer = socService.getSelectedFarmerRegInsert_ROP(farmercode, GlobalValue.getPCID);
                                }
                                catch (Exception ex)
                                {


                                }
                                try
                                {
                                    dtFarmerToken = socService.getSelectedFarmerTokenWiseUpdate(dtReceiptofpaddy.Rows[0]["TokenNo"].ToString(), GlobalValue.getPCID);
                                }
                                catch (Exception ex)
                                {

                                }

                                try
                                {
                                    dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                                }
                                catch (Exception ex)
                                {

                                }
                                try
                                {
                                    // This is the only fetch whose failure shows a message and
                                    // aborts. Its status drives the Version and Finalize checks
                                    // and the bag headers.
                                    dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                    txtTokenSearch.Focus();
                                    return;
                                }

                                // Row 0 is read without a count check, so the service is expected
                                // to always return at least one status row.
                                if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version"))
                                {
                                    MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | ");
                                    return;
                                }
                                else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                                {
                                    MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                                    return;
                                }

                                else if (dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtReceiptofpaddyAll.Rows.Count > 0 && dtReceiptofpaddyAll.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtStockAvbl.Rows.Count > 0 && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtFarmerToken.Rows.Count > 0 && !dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("WSFAIL") && dtFarmer.Rows.Count > 0 && !dtFarmer.Rows[0]["FStatus"].ToString().Equals("FAILED") && dtReceiptofpaddyBags.Rows.Count > 0 && dtVillageWiseToken.Rows.Count > 0)
                                {
                                    loadUncommittedReceiptNumbers();
                                    // clearText runs before the details are filled, so it wipes
                                    // the previous receipt's values and not the ones about to be
                                    // loaded.
                                    clearText();

                                    getBagsHeader();

                                    cmbReceiptNo.Text = dtReceiptofpaddy.Rows[0]["ReceiveNo"].ToString();
                                    // Details are only loaded when the receipt combo did not fall
                                    // back to its placeholder text.
                                    if (cmbReceiptNo.Text != "--चुनिये--")
                                    {

                                        getReceiptOfPaddyDetails(dtReceiptofpaddy.Rows[0]["ReceiveNo"].ToString());
                                        getvillagetokenfill(dtVillageWiseToken);
                                        // paramEditOrParchee selects the mode. A value of 1
                                        // enables only the slip save; 2 enables save-edit and
                                        // delete and starts at the weighing sheet number.
                                        if (paramEditOrParchee == 1)
                                        {
                                            txtPaddyMota.Focus();
                                            btnSaveParchee.Enabled = true;

                                        }

                                        else if (paramEditOrParchee == 2)
                                        {
                                            txtTaulPatrakNo.Focus();
                                            btnSaveEdit.Enabled = true;
                                            btnDelete.Enabled = true;

                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                    txtTokenSearch.Focus();

                                }

                            }
                            else if (dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("DELETED"))
                            {
                                MessageBox.Show("चयनित प्राप्ति क्रमांक पूर्व में निरस्त किया जा चुका है। ", "सोसायटी सॉफ्टवेयर ");
                                txtTokenSearch.Focus();

                            }
                            else if (dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("CHEQUEISSUED"))
                            {
                                MessageBox.Show(" चयनित प्राप्ति क्रमांक का भुगतान बना लिया गया है | अत : प्राप्ति क्रमांक का संसोधन नहीं किया जा सकता | ", "सोसायटी सॉफ्टवेयर ");
                                txtTokenSearch.Focus();

                            }
                            else if (dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                            {
                                MessageBox.Show("  प्रविष्टि प्राप्ति क्रमांक जारी नहीं किया गया है । ", "सोसायटी सॉफ्टवेयर ");
                                txtTokenSearch.Focus();

                            }
                            else if (dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("LINKING"))
                            {
                                MessageBox.Show(" चयनित प्राप्ति क्रमांक में खरीदी पूर्ण ऋण वसूली द्वारा किया गया है।अत : प्राप्ति क्रमांक का संसोधन नहीं किया जा सकता | ", "सोसायटी सॉफ्टवेयर ");
                                txtTokenSearch.Focus();

                            }
                            else if (dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                            {
                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                txtTokenSearch.Focus();

                            }
                            else
                            {
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                        txtTokenSearch.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                    txtTokenSearch.Focus();
                }
            }
            else
            {
                // Without an internet connection no tables are cleared or fetched; only the
                // connectivity message is shown.
                chkCommon.MsgInternetConnectivity();
            }
        }




        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The report form opens as an MDI child of the currently active form and is shown
            // before the report is requested by its key.
            WebFormOnlineReport report = new WebFormOnlineReport();
            report.MdiParent = ActiveForm;
            report.Show();
            report.getReport("PURCHASING_REPORT");
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Validates only the EnterQty column. Cells 1, 2 and 3 are read by position as token
            // quantity, quantity already received and entered quantity, so reordering the grid
            // columns changes what is compared.
            if (dataGridView1.Columns[e.ColumnIndex].DataPropertyName == "EnterQty")
            {
                decimal tok = Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value);
                decimal receipt = Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[2].Value);
                decimal qValue;
                qValue = decimal.Zero;
                // Text that does not parse leaves qValue at zero, which always passes the check
                // below.
                decimal.TryParse(Convert.ToString (dataGridView1.Rows[e.RowIndex].Cells[3].Value), out qValue);


                // The entry may not exceed what remains on the token. For example, token 50 and
                // received 30 leave 20, so entering 25 resets the cell to 0 while entering 20 is
                // kept.
                if (qValue > (tok - receipt))
                {
                    MessageBox.Show("प्रविष्ट की गई मात्रा (टोकन में दर्ज मात्रा - अब तक बेचे गए धान की मात्रा) से अधिक नहीं हो सकती।", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dataGridView1.Rows[e.RowIndex].Cells[3].Value = 0;
                  
                }

            }

        }

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Specific for the column you want to allow only decimals
            if (dataGridView1.CurrentCell != null && dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name == "colEnterQty")
            {
                var textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    // Remove possible previously added handler to avoid duplicates
                    textBox.KeyPress -= EnterQty_KeyPress;
                    textBox.KeyPress += EnterQty_KeyPress;
                }
            }
        }

        /// <summary>
        /// Backspace and other control keys pass through the first test. For example, in "12.5" a
        /// second '.' is blocked by the second test, while digits are still accepted.
        /// </summary>
        private void EnterQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow digits and one decimal separator (.)
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // Only allow one decimal point
            var tb = sender as TextBox;
            if (e.KeyChar == '.' && tb != null && tb.Text.Contains("."))
            {
                e.Handled = true;
            }
        }
    }
}
