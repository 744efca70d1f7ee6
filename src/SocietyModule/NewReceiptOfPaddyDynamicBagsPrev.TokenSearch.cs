/*
 * Handles part of a paddy receipt form: looking up a farmer's token on the server, and keeping the
 * bag-count inputs (jute-bag text boxes and the new and old bag grids) in line with the
 * procurement centre settings held in dtPCStatus. btnTokenSearch_Click clears the form's shared
 * DataTables and runs a chain of socService web calls. Only when every status check passes does it
 * fill the form and leave the token locked. The bag handlers read dtPCStatus.Rows[0] for the
 * BARDANA, FARMERBAGS and SOCIETYBAGS flags, so a token search must have loaded at least one row
 * first. Numeric text boxes and grid editors pass key presses to NumChkClass.OnlyNumcheck and turn
 * blank fields into "0".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Data;
using System.Management;
using SocietyModule.SocietyWebReference;


namespace SocietyModule
{
    public partial class NewReceiptOfPaddyDynamicBagsPrev : Form
    {
        #region BagsShow
        /// <summary>
        /// Sets the jute label and whether txtHDPEBags is enabled, based on which radio button is
        /// checked. The farmer source needs BARDANA and FARMERBAGS both "YES"; the society source
        /// needs BARDANA and SOCIETYBAGS both "YES". When allowed, the box is enabled only if the
        /// user answers Yes, and a No answer leaves its Enabled state unchanged. When not allowed,
        /// the box is disabled, reset to "0" and chkKisanBardana is cleared. It reads
        /// dtPCStatus.Rows[0], so that table must hold a row.
        /// </summary>
        private void rdKisan_CheckedChanged(object sender, EventArgs e)
        {
            if (rdKisan.Checked)
            {
                lblHDPE.Text =  "किसान से (जूट):";
                // The comparisons are exact and case-sensitive, so "yes" or "YES " counts as not
                // allowed.
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES") && dtPCStatus.Rows[0]["FARMERBAGS"].ToString().Equals("YES"))
                {
                    if (MessageBox.Show("क्या चयनित किसान से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        txtHDPEBags.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show("किसान से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    chkKisanBardana.Checked = false;
                }
            }
            else if (rdSociety.Checked)
            {
                lblHDPE.Text = "सोसाइटी से (जूट):";
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES") && dtPCStatus.Rows[0]["SOCIETYBAGS"].ToString().Equals("YES"))
                {
                    if (MessageBox.Show("क्या चयनित प्राप्ति मे सोसाइटी स्वयं का जूट बारदाना का उपयोग करना चाहती है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        txtHDPEBags.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show("सोसाइटी से स्वयं का जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : सोसाइटी से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    chkKisanBardana.Checked = false;
                }
            }
            else
            {
                // With neither button checked, the jute count is disabled and zeroed.
                txtHDPEBags.Enabled = false;
                txtHDPEBags.Text = "0";
            }
        }

        /// <summary>
        /// Runs the same branches as rdKisan_CheckedChanged, so the result depends only on which
        /// button is checked, not on which one raised the event. A change made here has to be made
        /// there too.
        /// </summary>
        private void rdSociety_CheckedChanged(object sender, EventArgs e)
        {
            if (rdKisan.Checked)
            {
                lblHDPE.Text = "किसान से (जूट):";
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES") && dtPCStatus.Rows[0]["FARMERBAGS"].ToString().Equals("YES"))
                {
                    if (MessageBox.Show("क्या चयनित किसान से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        txtHDPEBags.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show("किसान से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    chkKisanBardana.Checked = false;
                }
            }
            else if (rdSociety.Checked)
            {
                lblHDPE.Text = "सोसाइटी से (जूट):";
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES") && dtPCStatus.Rows[0]["SOCIETYBAGS"].ToString().Equals("YES"))
                {
                    if (MessageBox.Show("क्या चयनित प्राप्ति मे सोसाइटी स्वयं का जूट बारदाना का उपयोग करना चाहती है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        txtHDPEBags.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show("सोसाइटी से स्वयं का जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : सोसाइटी से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    chkKisanBardana.Checked = false;
                }
            }
            else
            {
                txtHDPEBags.Enabled = false;
                txtHDPEBags.Text = "0";
            }
        }
        #endregion
        #region HDPECount
        /// <summary>
        /// Replaces an exactly empty box with "0" when focus leaves; the other _Leave handlers
        /// below do the same for their own boxes. Only "" is replaced, not whitespace.
        /// </summary>
        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            if (txtHDPENew.Text == "")
                txtHDPENew.Text = "0";
        }

        private void txtHDPEOLD_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLD.Text == "")
                txtHDPEOLD.Text = "0";
        }

        /// <summary>
        /// Each _KeyPress handler in this region passes the event to NumChkClass.OnlyNumcheck, the
        /// same call the grid cell editors use.
        /// </summary>
        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);

        }

        private void txtHDPEOLD_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJutePrev2_Leave(object sender, EventArgs e)
        {
            if (txtJutePrev2.Text == "")
                txtJutePrev2.Text = "0";
        }

        private void txtJutePrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtjutePrev3_Leave(object sender, EventArgs e)
        {
            if (txtjutePrev3.Text == "")
                txtjutePrev3.Text = "0";
        }

        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEPrev2.Text == "")
                txtHDPEPrev2.Text = "0";
        }

        private void txtHDPEPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEOLDPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLDPrev2.Text == "")
                txtHDPEOLDPrev2.Text = "0";
        }

        private void txtHDPEOLDPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        #endregion
        #region NewGrid#Methods
        /// <summary>
        /// Handles the grid's DataError event with no action. Having a handler attached stops the
        /// DataGridView from showing its default error dialog for bad cell values.
        /// </summary>
        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception er)
            {
            }
        }

        /// <summary>
        /// Checks the quantity typed in column 1 of the new-bags grid against the figure in column
        /// 3 of the same row; column 0 supplies the bag name shown in messages. A quantity above
        /// column 3, for example 50 against 40, shows a shortage message and resets the cell to
        /// "0". Writing "0" raises this event again for column 1, and that pass succeeds because 0
        /// is not above a non-negative column 3.
        /// </summary>
        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header row, which has no cells to check.
            if (e.RowIndex == -1)
                return;

            // When txtNewBags is zero or less, the edited row's column 1 is reset to "0", so no
            // new bags can be entered. Convert.ToInt32 needs txtNewBags to hold a number.
            if ((dataGridViewNewBags.Rows.Count > 0 && (Convert.ToInt32(txtNewBags.Text) > 0)))
            {
                // Edits in column 3 pass this test, but only column 1 edits are checked below.
                if (sender is DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
                {
                    DataGridView dg = (DataGridView)sender;
                    if (dataGridViewNewBags.Equals(dg))
                    {
                        if (e.ColumnIndex == 1)
                        {

                            if ((Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value)) > (Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value)))
                            {
                                MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदाने नहीं हैं । कृपया " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                                // Selecting the reset cell puts the user back on the refused
                                // quantity.
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Selected = true;
                            }
                            // Null and empty both end up as "0": IsNullOrEmpty catches an empty
                            // string, and a null Value makes ToString throw, which the catch
                            // handles.
                            try
                            {
                                if (String.IsNullOrEmpty(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                {
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }
                            }
                            catch (Exception er)
                            {
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                            }
                        }
                    }
                }
            }
            else
            {
                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }
        /// <summary>
        /// Applies the same checks as the new-bags handler to the old-bags grid, where column 2
        /// holds a type code. Rows coded 12 or 13 skip the stock comparison; instead they need a
        /// centre flag and a Yes answer, with 12 using FARMERBAGS and 13 using SOCIETYBAGS.
        /// </summary>
        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            // As in the new-bags grid, this gate reads txtNewBags; a value of zero or less resets
            // column 1 to "0".
            if ((dataGridViewoldBags.Rows.Count > 0 && (Convert.ToInt32(txtNewBags.Text) > 0)))
            {
                if (sender is DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
                {
                    DataGridView dg = (DataGridView)sender;
                    if (dataGridViewoldBags.Equals(dg))
                    {
                        if (e.ColumnIndex == 1)
                        {
                            // For example, 30 typed against 20 in column 3 with type code 5 is
                            // refused. With code 12 or 13 the same entry passes on to the flag
                            // checks below.
                            if ((Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value)) > (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value)) && (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) != 12) && (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) != 13))
                            {
                                MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदाने नहीं हैं । कृपया " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                            }

                            // Runs only for a positive quantity, so the "0" written after a
                            // refusal does not prompt again.
                            if ((Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value)) > 0 && (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) == 12))
                            {
                                // If the flag allows it, a No answer clears the cell. If the flag
                                // is not "YES", the cell is cleared with a message and no prompt.
                                if (dtPCStatus.Rows[0]["FARMERBAGS"].ToString().Equals("YES"))
                                {
                                    if (MessageBox.Show("क्या चयनित " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                    {
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                }
                            }
                            // Follows the same pattern for code 13, gated on SOCIETYBAGS. Unlike
                            // the radio-button handlers, BARDANA is not consulted in either grid
                            // branch.
                            if ((Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value)) > 0 && (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) == 13))
                            {
                                if (dtPCStatus.Rows[0]["SOCIETYBAGS"].ToString().Equals("YES"))
                                {
                                    if (MessageBox.Show("क्या चयनित प्राप्ति मे " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " स्वयं का जूट बारदाना का उपयोग करना चाहती है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                    {
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " से स्वयं का जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : सोसाइटी से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                }
                            }

                            try
                            {
                                if (String.IsNullOrEmpty(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                {
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }
                            }
                            catch (Exception er)
                            {
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                            }
                        }
                    }
                }
            }
            else
            {
                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }
        private void dataGridViewNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void dataGridViewoldBags_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Attaches the digit filter to the text box the grid uses while a cell is being edited.
        /// The cast needs a text box column; any other editing control type throws
        /// InvalidCastException.
        /// </summary>
        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl dataGridViewTextBox = (DataGridViewTextBoxEditingControl)e.Control;
            dataGridViewTextBox.KeyPress += new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }

        /// <summary>
        /// Shared key filter for both grids' cell editors.
        /// </summary>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Does the same attachment for the old-bags grid editor.
        /// </summary>
        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl dataGridViewTextBox = (DataGridViewTextBoxEditingControl)e.Control;
            dataGridViewTextBox.KeyPress += new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }

        /// <summary>
        /// Empty like the new-bags handler; its presence suppresses the default DataError dialog
        /// for this grid.
        /// </summary>
        private void dataGridViewoldBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception er)
            {
            }
        }
        #endregion
        #region TokenLoginDetails
        /// <summary>
        /// Looks up a token by its last five characters and, when every server check passes, loads
        /// the farmer, bags and stock data into the form. The checks run in this order: input
        /// length, internet connection, pending earlier receipts, the purchase end date, the server
        /// date and entry time, then the token status and the centre status. Each failure shows a
        /// message and stops the lookup.
        /// </summary>
        private void btnTokenSearch_Click(object sender, EventArgs e)
         {
             // Only the length is checked here: "12A4B" passes, and the characters are added to
             // the token unchanged.
             if (txtTokenSearch.Text.Length != 5)
            {
                MessageBox.Show(" टोकन क्रमांक के अंतिम पांच अंक की प्रविष्टि करें। ", "सोसायटी सॉफ्टवेयर ");
                txtTokenSearch.Focus();
            }
            else if (chkCommon.fnChkInternetConn())
            {
                // All ten shared tables are emptied first. A web call that throws later leaves its
                // table empty instead of holding rows from the previous search, and the Rows.Count
                // checks below rely on that.
                dtStockAvbl.Clear();
                dtFarmer.Clear();
                dtFarmerToken.Clear();
                dtReceiptofpaddy.Clear();
                dtPCStatus.Clear();
                dtSocietyDetails.Clear();
                dtGetDateTime.Clear();
                dtPrevPaddyReceiptPusti.Clear();
                dtPaddyMaster.Clear();
                dtSocietyBags.Clear();
                #region Webservice
                try
                {
                    // If this call throws, the handler returns at once; nothing has changed yet
                    // apart from the cleared tables.
                    dtPrevPaddyReceiptPusti = socService.getStatusofPrevROPPusti(GlobalValue.getPCID);
                }
                catch (Exception er)
                {
                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                    txtTokenSearch.Focus();
                    return;
                }
                #endregion
                // Any FStatus other than "TRUE" blocks new entry, and the message at the end of
                // this method is shown.
                if (dtPrevPaddyReceiptPusti.Rows[0]["FStatus"].ToString().Equals("TRUE"))
                {
                    // Today's local date must not be later than GlobalValue.getPaddyLastDate,
                    // which Convert.ToDateTime parses using the current culture.
                    if (DateTime.Today <= Convert.ToDateTime(GlobalValue.getPaddyLastDate))
                    {
                        // The label shows the fixed token prefix, and the search controls are
                        // re-enabled before the server calls.
                        lblTokenNo.Text = "TK" + GlobalValue.getPCID + CommonTasks.kmsInitial;
                        txtTokenSearch.ReadOnly = false;
                        btnTokenSearch.Enabled = true;
                        // The full token is "TK" + GlobalValue.getPCID + CommonTasks.kmsInitial +
                        // the five typed characters. For example, "P1", "K" and "00042" give
                        // "TKP1K00042".
                        tokenSearch = "TK" + GlobalValue.getPCID + CommonTasks.kmsInitial + txtTokenSearch.Text;
                        // Lets pending UI messages run so the label change is painted before the
                        // blocking web calls.
                        Application.DoEvents();
                        try
                        {
                            // A failure here leaves dtGetDateTime empty, which sends control to
                            // the server-failure message further down.
                            dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                        }
                        catch (Exception er)
                        {
                        }
                        if (dtGetDateTime.Rows.Count > 0)
                        {
                            if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                // dtt is the local date and dt2 the server date, both formatted
                                // dd/MM/yyyy for the message.
                                DateTime dt1 = DateTime.Today.Date;
                                string dtt = dt1.ToString("dd/MM/yyyy");
                                string dt2 = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");
                                // The server's TodayDate must equal the local date exactly. A PC
                                // clock set to the wrong day blocks entry until it is corrected.
                                if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(dt1))
                                {
                                    MessageBox.Show("किसानों से धान की प्राप्ति के लिए आपके सिस्टम का दिनांक जो की " + dtt + " है , आज के दिनांक " + dt2 + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर धान खरीदी करें|", " सोसायटी साफ्टवेयर");

                                }
                                else if (dtGetDateTime.Rows[0]["getPaddyEntryTime"].ToString().Equals("FALSE"))
                                {
                                    // A getPaddyEntryTime of "FALSE" means the server rejects the
                                    // current time; the allowed window comes from PaddyStartTime
                                    // and PaddyEntryEndTime in the same row.
                                    MessageBox.Show("किसानों से धान की प्राप्ति की प्रविष्टि समय प्रातः " + dtGetDateTime.Rows[0]["PaddyStartTime"].ToString() + " बजे से रात्रि " + dtGetDateTime.Rows[0]["PaddyEntryEndTime"].ToString() + " बजे तक ही किया जायेगा |", " सोसायटी साफ्टवेयर");
                                }
                                else
                                {
                                    // This call is not wrapped in try, so an exception from it
                                    // leaves the handler. The returned FStatus selects one branch:
                                    // SUCCESS loads data; COMPLETE, DATE, NOTVERIFIED, NOTFOUND
                                    // and WSFAIL each show a message; any other value, or an empty
                                    // table, shows nothing.
                                    dtFarmerToken = socService.getSelectedFarmerTokenWiseInsert(tokenSearch, GlobalValue.getPCID);
                                    if (dtFarmerToken.Rows.Count > 0)
                                    {
                                        if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                        {
                                            // From here the token cannot be changed or searched
                                            // again unless a later branch unlocks it.
                                            txtTokenSearch.ReadOnly = true;
                                            btnTokenSearch.Enabled = false;
                                            // The FarmerCode from the token row drives the farmer
                                            // and receipt lookups below.
                                            string getFarmerCode = dtFarmerToken.Rows[0]["FarmerCode"].ToString();
                                            #region Webservice
                                            try
                                            {
                                                dtPaddyMaster = socService.getPaddySubMaster(GlobalValue.getPCID);
                                            }
                                            catch (Exception er)
                                            {
                                            }
                                            try
                                            {
                                                dtSocietyDetails = socService.getSocietyDetails(GlobalValue.getPCID);
                                            }
                                            catch (Exception er)
                                            {
                                            }
                                            #endregion
                                            // loadTokenNumbers runs before cmbParcheeNo is set to
                                            // the server's TokenNo.
                                            loadTokenNumbers();
                                            cmbParcheeNo.SelectedValue = dtFarmerToken.Rows[0]["TokenNo"].ToString();
                                            #region Webservice
                                            try
                                            {
                                                // The next five calls swallow their exceptions; the
                                                // emptiness and status tests that follow decide
                                                // whether their results are usable.
                                                dtFarmer = socService.getSelectedFarmerRegInsert_ROP(getFarmerCode, GlobalValue.getPCID);
                                            }
                                            catch (Exception er)
                                            {
                                            }
                                            try
                                            {
                                                dtSocietyBags = socService.getSocietyBagsTypeEmpty(GlobalValue.getPCID);
                                            }
                                            catch (Exception er)
                                            {
                                            }
                                            try
                                            {
                                                dtReceiptofpaddy = socService.getSelectedFarmerReceiptInsert(getFarmerCode, GlobalValue.getPCID);
                                            }
                                            catch (Exception er)
                                            {
                                            }
                                            try
                                            {
                                                dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                                            }
                                            catch (Exception er)
                                            {
                                            }
                                            try
                                            {
                                                dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                                            }
                                            catch (Exception er)
                                            {
                                            }
                                            #endregion
                                            // Any of these four tables with no rows counts as a
                                            // server failure, whether it came from an exception or
                                            // an empty reply.
                                            if (dtPCStatus.Rows.Count == 0 || dtStockAvbl.Rows.Count == 0 || dtFarmer.Rows.Count == 0 || dtReceiptofpaddy.Rows.Count == 0)
                                            {
                                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                                // The token was locked above; it is unlocked so the search can be tried again.
                                                txtTokenSearch.ReadOnly = false;
                                                btnTokenSearch.Enabled = true;
                                                txtTokenSearch.Focus();
                                            }
                                            else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version"))
                                            {
                                                // "Version" and "Finalize" are centre-level
                                                // refusals, checked before any data reaches the
                                                // form.
                                                MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | ", "सोसायटी सॉफ्टवेयर");
                                            }

                                            else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                                            {
                                                MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                                            }
                                            else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("WSFAIL") && !dtFarmer.Rows[0]["FStatus"].ToString().Equals("FAILED") && dtSocietyBags.Rows.Count > 0)
                                            {
                                                // Only a SUCCESS receipt table is searched for
                                                // earlier rows of this token with opration 3. Other
                                                // statuses that are not WSFAIL go straight to
                                                // filling the form.
                                                if (dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                                {
                                                    string rowFilter = "TokenNo='" + tokenSearch + "' and opration='3'";
                                                    DataView view = new DataView(dtReceiptofpaddy, rowFilter, "TokenNo", DataViewRowState.CurrentRows);
                                                    // ToTable(true, "TokenNo") keeps only distinct
                                                    // TokenNo values, so the result has at most one row,
                                                    // and one row is enough to refuse the token.
                                                    DataTable dtRODeleted = view.ToTable(true, "TokenNo");
                                                    if (dtRODeleted != null && dtRODeleted.Rows.Count > 0)
                                                    {
                                                        MessageBox.Show("चयनित टोकन के पूर्व मे धान की प्राप्ति को निरस्त किया जा चूका है | अतः दोबारा टोकन मे धान की प्राप्ति नहीं किया जा सकेगा | ", "सोसायटी सॉफ्टवेयर");
                                                        // Resets the form to its starting state with btnNew
                                                        // ready, and returns before any fill call runs.
                                                        disableControls();
                                                        clearText();
                                                        btnNew.Enabled = true;
                                                        btnNew.Focus();
                                                        cmbFarmerCode.Enabled = false;
                                                        txtTokenSearch.Text = "";
                                                        cmbVillage.Text = "--चुनिये--";
                                                        cmbFarmerCode.Text = "--चुनिये--";
                                                        lblRecptNo.Text = "";
                                                        chkLoan = "";
                                                        return;
                                                    }

                                                }

                                                // The purchase-count check below reads
                                                // txtFarmerCode.Text only after these fill calls
                                                // have run.
                                                fillVillageNames();
                                                fillTokenDetails();
                                                fillTokenFarmerData();
                                                fillSocietyBags();
                                                getBagsHeader();
                                                if (!checkMaxThreeTimePurchasingForFarmerToken(txtFarmerCode.Text))
                                                {
                                                    // The count in the message is FARMERLIMIT from the
                                                    // centre status row, not a fixed number.
                                                    string farmerlimit = dtPCStatus.Rows[0]["FARMERLIMIT"].ToString();
                                                    MessageBox.Show(" इस किसान ने पूर्व में " + farmerlimit + " बार धान बेचा दिया है |अत : चयनित किसान से और खरीदी नही की जा सकती | ", "सोसायटी सॉफ्टवेयर");
                                                    disableControls();
                                                    clearText();
                                                    btnNew.Enabled = true;
                                                    btnNew.Focus();
                                                    cmbFarmerCode.Enabled = false;
                                                    cmbVillage.Text = "--चुनिये--";
                                                    cmbFarmerCode.Text = "--चुनिये--";
                                                    lblRecptNo.Text = "";
                                                    chkLoan = "";
                                                }
                                            }
                                            else
                                            {

                                                // Reached when the token is SUCCESS but the stock
                                                // status is not SUCCESS, the receipt status is
                                                // WSFAIL, the farmer status is FAILED, or
                                                // dtSocietyBags is empty. The token box and button
                                                // stay locked here.
                                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                                txtTokenSearch.Focus();
                                            }
                                        }
                                        else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("COMPLETE"))
                                        {
                                            MessageBox.Show(" चयनित टोकन मे पूर्ण धान की खरीदी कर लिया  गया  है। ", "सोसायटी सॉफ्टवेयर ");
                                            txtTokenSearch.Focus();
                                        }
                                        else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("DATE"))
                                        {
                                            MessageBox.Show(" चयनित टोकन आज के दिनांक को जारी नहीं किया गया है। ", "सोसायटी सॉफ्टवेयर ");
                                            txtTokenSearch.Focus();
                                        }
                                        else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("NOTVERIFIED"))
                                        {
                                            MessageBox.Show("चयनित टोकन का आधार सत्यापन नहीं किया गया है | ऑनलाइन सोसाइटी मॉड्यूल से आधार सत्यापन की प्रक्रिया कर धान प्राप्ति की प्रवष्टि करे |", "सोसायटी सॉफ्टवेयर ");
                                            txtTokenSearch.Focus();
                                        }
                                        else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                                        {
                                            MessageBox.Show("  प्रविष्टि टोकन क्रमांक जारी नहीं किया गया है । ", "सोसायटी सॉफ्टवेयर ");
                                            txtTokenSearch.Focus();
                                        }
                                        else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                                        {
                                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                            txtTokenSearch.Focus();
                                        }
                                        else
                                        {
                                        }
                                    }
                                }
                            }
                            else
                            {

                                // getDateTime replied with an FStatus other than SUCCESS.
                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                txtTokenSearch.Focus();
                            }
                        }
                        else
                        {

                            // dtGetDateTime has no rows, which includes the case where getDateTime
                            // threw.
                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                            txtTokenSearch.Focus();
                        }
                    }
                    else
                    {
                        // The title adds CommonTasks.versionNo, and the typed characters are
                        // cleared.
                        MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी नहीं की जा सकती हैं", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                        txtTokenSearch.Text = "";

                    }
                }
                else
                {
                    MessageBox.Show(" आज दिनांक के पुर्व के धान खरीदी के भुगतान की पुष्टि शेष है । अत:पुर्व दिनांक के धान खरीदी के भुगतान की पुष्टि उप्रांत नया धान खरीदी की प्रविष्टि करें |", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);

                }

            }
            else
            {
                // chkCommon.fnChkInternetConn found no connection; the notice is shown and no
                // table is cleared.
                chkCommon.MsgInternetConnectivity();
            }
        }

        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the online report form as an MDI child of the active form, then requests the
            // "TODAYTOKENLIST" report after the form is shown.
            WebFormOnlineReport frm = new WebFormOnlineReport();
            frm.MdiParent = ActiveForm;
            frm.Show();
            frm.getReport("TODAYTOKENLIST");
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not when called with
            // disposing false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
