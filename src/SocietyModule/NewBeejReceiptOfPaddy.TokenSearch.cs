/*
 * Drives the farmer-code lookup for receiving failed paddy seed, and checks bag counts and
 * moisture readings on the same form. btnTokenSearch_Click runs a chain of gates in this order: a
 * 15-character code, an internet check, the GlobalValue date window, and the server's date,
 * weekday and entry-time status. Only then does it fetch the farmer and, on success, the society,
 * holiday, bag, receipt, stock and lock tables before filling the form. The form's DataTable
 * fields are shared state: the search clears and reloads them. The grid handlers and getBagsHeader
 * read dtPCStatus, so they rely on a search having loaded at least one row into it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SocietyModule.SocietyWebReference;
using Data;
using CrystalDecisions.CrystalReports.Engine;

namespace SocietyModule
{
    public partial class NewBeejReceiptOfPaddy : Form
    {
        private void btnTokenSearch_Click(object sender, EventArgs e)
        {
            // Only the length is checked, so any 15 characters pass this gate. A 14-character
            // entry shows the prompt and puts focus back on the code box.
            if (txtFarmerCode.Text.Length != 15)
            {
                MessageBox.Show("15 अंको का किसान कोड की प्रविष्टि करें। ", "सोसायटी सॉफ्टवेयर ");
                txtFarmerCode.Focus();
            }
            else
            {
                if (chkCommon.fnChkInternetConn())
                {
                    // Every table is emptied first. A service call below that throws leaves its
                    // field untouched, so the field stays empty, and the zero-row checks at 47, 76
                    // and 124 turn that into a connection-failure message.
                    dtStockAvbl.Clear();
                    dtFarmer.Clear();
                    dtFarmerToken.Clear();
                    dtReceiptofpaddy.Clear();
                    dtPCStatus.Clear();
                    dtSocietyDetails.Clear();
                    dtHolidaydate.Clear();
                    dtGetDateTime.Clear();
                    dtPrevPaddyReceiptPusti.Clear();
                    dtPaddyMaster.Clear();
                    dtSocietyBags.Clear();

                    // Both bounds are inclusive and compared with the local date. On the end date
                    // itself the search is still allowed.
                    if (DateTime.Today >= Convert.ToDateTime(GlobalValue.getBeejNigamStartDate) && DateTime.Today <= Convert.ToDateTime(GlobalValue.getBeejNigamEndDate))
                    {
                        txtFarmerCode.ReadOnly = false;
                        btnTokenSearch.Enabled = true;
                        try
                        {
                            dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                        }
                        catch (Exception)
                        {
                        }
                        if (dtGetDateTime.Rows.Count > 0)
                        {
                            if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                // tday is the local date and cday is the server's date, both as
                                // dd/MM/yyyy, for the mismatch message.
                                DateTime dt = (DateTime.Today).Date;
                                string tday = dt.ToString("dd/MM/yyyy");
                                string cday = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");
                                // The server date must equal the local date. For example, a PC
                                // clock one day behind the server shows both dates and stops the
                                // search.
                                if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(dt))
                                {
                                    MessageBox.Show("किसानों से फेल धान बीज की प्राप्ति के लिए आपके सिस्टम का दिनांक जो की " + tday + " है , आज के दिनांक " + cday + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर धान खरीदी करें|", " सोसायटी साफ्टवेयर");
                                }
                                else if (dtGetDateTime.Rows[0]["dayofweek"].ToString().Equals("7") || dtGetDateTime.Rows[0]["dayofweek"].ToString().Equals("1"))
                                {
                                    // The server's day-of-week codes 7 and 1 are rejected, and the
                                    // message names Saturday and Sunday.
                                    MessageBox.Show("किसान से फेल धान बीज की खरीदी शनिवार और रविवार के दिन प्राप्त नही किया जा सकता|", " सोसायटी साफ्टवेयर");
                                }
                                else if (dtGetDateTime.Rows[0]["getPaddyEntryTime"].ToString().Equals("FALSE"))
                                {
                                    // When the server reports getPaddyEntryTime as FALSE, the
                                    // message quotes the server's startTime and PaddyEntryEndTime.
                                    MessageBox.Show("किसानों से फेल धान बीज की प्राप्ति की प्रविष्टि समय प्रातः " + dtGetDateTime.Rows[0]["startTime"].ToString() + " बजे से रात्रि " + dtGetDateTime.Rows[0]["PaddyEntryEndTime"].ToString() + " बजे तक ही किया जायेगा |", " सोसायटी साफ्टवेयर");
                                }
                                else
                                {
                                    try
                                    {
                                        // Looks up the farmer by code and PC id. Its FStatus picks
                                        // which branch below runs.
                                        dtFarmer = socService.getSelectedFarmerRegInsertBeejNigam(txtFarmerCode.Text, GlobalValue.getPCID);
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    if (dtFarmer != null && dtFarmer.Rows.Count > 0)
                                    {
                                        if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                        {
                                            // The code is locked and search disabled so the tables
                                            // loaded next stay tied to this farmer code.
                                            txtFarmerCode.ReadOnly = true;
                                            btnTokenSearch.Enabled = false;
                                            try
                                            {
                                                // The next six calls each have their own try block,
                                                // so one failing call does not stop the rest from
                                                // loading.
                                                dtSocietyDetails = socService.getSocietyDetails(GlobalValue.getPCID);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                            try
                                            {
                                                dtHolidaydate = socService.getGovtHolidayDate(GlobalValue.getPCID);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                            try
                                            {
                                                dtSocietyBags = socService.getSocietyBagsTypeEmpty(GlobalValue.getPCID);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                            try
                                            {
                                                dtReceiptofpaddy = socService.getSelectedFarmerReceiptInsert(txtFarmerCode.Text, GlobalValue.getPCID);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                            try
                                            {
                                                dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                            try
                                            {
                                                dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                            // Stock, lock status and receipt data are required. If
                                            // any of them came back empty, the code reports a
                                            // connection failure instead of reading Rows[0].
                                            if (dtPCStatus.Rows.Count == 0 || dtStockAvbl.Rows.Count == 0 || dtReceiptofpaddy.Rows.Count == 0)
                                            {
                                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                                txtFarmerCode.Focus();
                                            }
                                            else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version"))
                                            {
                                                MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | ", "सोसायटी सॉफ्टवेयर");
                                            }
                                            else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                                            {
                                                MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                                            }
                                            else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("WSFAIL")
                                                 && dtSocietyBags.Rows.Count > 0)
                                            {
                                                // Fills the village names, then the token and farmer
                                                // data, then the society bags, in that order.
                                                fillVillageNames();
                                                fillTokenFarmerData();
                                                fillSocietyBags();
                                            }
                                            else
                                            {
                                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                                txtFarmerCode.Focus();
                                            }
                                        }
                                        else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("NOCARRYFWD"))
                                        {
                                            MessageBox.Show("प्रविष्टि किसान कोड का एकीकृत किसान पोर्टल से कैर्री फॉरवर्ड नहीं किया गया है| अत : किसान से फेल धान बीज की खरीदी नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                        }
                                        else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("FACK"))
                                        {
                                            MessageBox.Show("किसान से धान नहीं बेचने का सहमति पत्र प्राप्त किया जा चुका है| अत : किसान से फेल धान बीज की खरीदी नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                        }
                                        else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("SOCMEMB"))
                                        {
                                            MessageBox.Show("किसान का समिति सदस्यता क्रमांक दर्ज नहीं है| अत : किसान से फेल धान बीज की खरीदी नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                        }
                                        else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("PFMS"))
                                        {
                                            MessageBox.Show("प्रविष्टि किसान कोड का अकाउंट सत्यापन नहीं हुआ है | अकाउंट सत्यापन के बाद ही किसान से फेल धान बीज की खरीदी किया जा सकेगा । ", "सोसायटी सॉफ्टवेयर ");
                                        }
                                        else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("COMPLETE"))
                                        {
                                            MessageBox.Show(" चयनित किसान से फेल धान बीज की खरीदी पूर्व मे कर लिया  गया  है। ", "सोसायटी सॉफ्टवेयर ");
                                            txtFarmerCode.Focus();

                                        }
                                        else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("DATE"))
                                        {
                                            MessageBox.Show(" चयनित टोकन आज के दिनांक को जारी नहीं किया गया है। ", "सोसायटी सॉफ्टवेयर ");
                                            txtFarmerCode.Focus();
                                        }
                                        else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                                        {
                                            MessageBox.Show(" प्रविष्टि किसान कोड बीज निगम के लिए पंजीकृत नहीं है । ", "सोसायटी सॉफ्टवेयर ");
                                            txtFarmerCode.Focus();
                                        }
                                        else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                                        {
                                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                            txtFarmerCode.Focus();
                                        }
                                    }

                                    else
                                    {

                                        // A missing result is shown as the same not-registered
                                        // message as the NOTFOUND status.
                                        MessageBox.Show("  प्रविष्टि किसान कोड बीज निगम के लिए पंजीकृत नहीं है । ", "सोसायटी सॉफ्टवेयर ");

                                        txtFarmerCode.Focus();
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                txtFarmerCode.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                            txtFarmerCode.Focus();
                        }
                    }
                    else
                    {
                        // Outside the date window, the window is shown as dd/MM/yyyy and the
                        // entered code is cleared.
                        MessageBox.Show("बीज निगम से फेल धान बीज खरीदी की दिनांक " + Convert.ToDateTime(GlobalValue.getBeejNigamStartDate).ToString("dd/MM/yyyy") + " से " + Convert.ToDateTime(GlobalValue.getBeejNigamEndDate).ToString("dd/MM/yyyy") + " तक ही की जा सकती हैं |", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                        txtFarmerCode.Text = "";
                    }
                }
                else
                {
                    chkCommon.MsgInternetConnectivity();
                }
            }
        }

        /// <summary>
        /// Sets the two bag group headers from the PRNEW and PROLD columns of the first dtPCStatus
        /// row. It throws if dtPCStatus has no rows.
        /// </summary>
        public void getBagsHeader()
        {
            string prnew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
            string prold = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());

            // "0.100" is matched first because the substring rule below would read it as 10%. Its
            // characters 2 and 3 are "10".
            if (prnew.Equals("0.100"))
            {
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
            }
            else if (prnew.Equals("OPEN"))
            {
                groupBox5.Text = " ";
            }
            else
            {
                // Characters 2 and 3 are taken as the percentage, so "0.75" shows 75% and "0.25"
                // shows 25%. Shorter values are padded with zeros to four characters first.
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + prnew.PadRight(4, '0').Substring(2, 2) + "%";
            }

            // The old-bag header follows the same rules as the new-bag header above.
            if (prold.Equals("0.100"))
            {
                groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
            }
            else if (prold.Equals("OPEN"))
            {
                groupBox6.Text = " ";
            }
            else
            {
                groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या " + prold.PadRight(4, '0').Substring(2, 2) + "% ";
            }
        }
        /// <summary>
        /// Opens the online report form as an MDI child of the active form and asks it for the
        /// BEEJNIGAMFARMER report after it is shown.
        /// </summary>
        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WebFormOnlineReport bb = new WebFormOnlineReport();
            bb.MdiParent = Form.ActiveForm;
            bb.Show();
            bb.getReport("BEEJNIGAMFARMER");
        }

        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters keystrokes through NumChkClass.OnlyNumcheck.
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            // Leaving the box empty turns it into "0".
            if (txtHDPENew.Text == "") txtHDPENew.Text = "0";
        }

        /// <summary>
        /// Keeps the entered new-bag count in column 1 within the available count in column 3.
        /// Column 0 holds the bag name used in the message.
        /// </summary>
        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row changes carry RowIndex -1 and are skipped before any row is indexed.
            if (e.RowIndex == -1) return;
            if (dataGridViewNewBags.Rows.Count > 0 && Convert.ToInt32(txtNewBags.Text) > 0)
            {
                if (sender is DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
                {
                    DataGridView senderGrid = (DataGridView)sender;
                    if (dataGridViewNewBags.Equals(senderGrid))
                    {
                        if (e.ColumnIndex == 1)
                        {
                            // Convert.ToInt32 turns a null cell into 0. For example, 50 entered
                            // against 40 available shows the shortage message and resets the cell
                            // to "0".
                            if (Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value) > Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value))
                            {
                                MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदाने नहीं हैं । कृपया " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");

                                // Setting the value raises this handler again. The new "0" is not
                                // above the available count, so the shortage message does not
                                // repeat.
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Selected = true;
                            }

                            try
                            {
                                // A null cell throws on ToString and is caught below. Null and
                                // empty both end up as "0".
                                if (string.IsNullOrEmpty(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                {
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }
                            }
                            catch (Exception)
                            {
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                            }
                        }
                    }
                }
            }
            else
            {
                // When no new bags are set in txtNewBags, the edited row's count is forced to "0".
                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }

        /// <summary>
        /// Works like the new-bag handler, but column 2 holds a bag type code, and codes 12 and 13
        /// follow their own rules.
        /// </summary>
        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            // This grid is also gated on txtNewBags, not on a field of its own.
            if (dataGridViewoldBags.Rows.Count > 0 && Convert.ToInt32(txtNewBags.Text) > 0)
            {
                if (sender is DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
                {
                    DataGridView senderGrid = (DataGridView)sender;
                    if (dataGridViewoldBags.Equals(senderGrid))
                    {
                        if (e.ColumnIndex == 1)
                        {
                            // Types 12 and 13 are exempt from the availability check. A count
                            // above column 3 for them is instead handled by the flag checks below.
                            if (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) > Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value) && Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) != 12 && Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) != 13)
                            {
                                MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदाने नहीं हैं । कृपया " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");

                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                            }

                            // For type 12, a positive count is kept only if dtPCStatus FARMERBAGS
                            // is "YES" and the user answers Yes. Otherwise it is reset to "0".
                            if (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) > 0 && Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) == 12)
                            {
                                if (dtPCStatus.Rows[0]["FARMERBAGS"].ToString().Equals("YES"))
                                {
                                    if (MessageBox.Show("क्या चयनित " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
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


                            // For type 13, the same rule uses the SOCIETYBAGS flag. A No answer or
                            // a flag other than "YES" resets the count.
                            if (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) > 0 && Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) == 13)
                            {
                                if (dtPCStatus.Rows[0]["SOCIETYBAGS"].ToString().Equals("YES"))
                                {
                                    if (MessageBox.Show("क्या चयनित प्राप्ति मे " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " स्वयं का जूट बारदाना का उपयोग करना चाहती है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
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
                            // A null value throws on ToString and is caught. Null and empty both
                            // become "0".
                            try
                            {
                                if (string.IsNullOrEmpty(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                {
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }
                            }
                            catch (Exception)
                            {
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                            }


                        }
                    }
                }
            }
            else
            {
                // With txtNewBags at zero or less, any count typed into the old-bag grid is reset
                // to "0".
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
        /// Casts the editing control to a text box, so the grid's edited columns are expected to be
        /// text-box columns. It attaches the digits-only key filter.
        /// </summary>
        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var tb = (DataGridViewTextBoxEditingControl)e.Control;
            tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }

        /// <summary>
        /// Shared by both grids' editing controls so that cell typing follows the same numeric rule
        /// as the text boxes.
        /// </summary>
        void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Attaches the same numeric key filter to the old-bag grid's editing text box.
        /// </summary>
        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var tb = (DataGridViewTextBoxEditingControl)e.Control;
            tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }

        /// <summary>
        /// Handling DataError keeps the grid's default data-error dialog from appearing.
        /// </summary>
        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            { }
            catch (Exception)
            { }
        }

        private void dataGridViewoldBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            { }
            catch (Exception)
            { }

        }

        /// <summary>
        /// An empty box becomes "0.00", and reading stays 0, so no warning is shown. Other text is
        /// parsed with the current culture and shown to two decimals.
        /// </summary>
        private void txtMoisture_Patla_Leave(object sender, EventArgs e)
        {
            double reading = 0;
            if (txtMoisture_Patla.Text == "") txtMoisture_Patla.Text = "0.00";
            else
            {
                reading = Convert.ToDouble(txtMoisture_Patla.Text);
                txtMoisture_Patla.Text = Convert.ToString(reading.ToString("0.00"));
            }
            // The limit is strict: 17.00 passes and 17.50 warns. The warning does not clear or
            // block the value.
            if (reading > 17)
            {
                MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }

        /// <summary>
        /// Works the same way as the Patla moisture box, with the same 17 percent limit.
        /// </summary>
        private void txtMoisture_Sarna_Leave(object sender, EventArgs e)
        {
            double reading1 = 0;
            if (txtMoisture_Sarna.Text == "") txtMoisture_Sarna.Text = "0.00";
            else
            {
                reading1 = Convert.ToDouble(txtMoisture_Sarna.Text);
                txtMoisture_Sarna.Text = Convert.ToString(reading1.ToString("0.00"));
            }
            if (reading1 > 17)
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
