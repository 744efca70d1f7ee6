/*
 * Looks up a delivery order on the miller gate-pass form and then guards the bag counts typed in
 * afterwards. A search first clears the shared DataTables and checks that the local date matches
 * the server date. It then fetches the order and runs a chain of service checks: pending
 * transport, an earlier order still open, and the PC lock status. After that it loads mill,
 * representative, bag, stock and bardana data, and it fills the screen and locks the search only
 * when all of these results pass. The two bag grids reset any count in column 1 that exceeds
 * column 3, and the small text boxes and grid editors send key presses through NumChkClass and
 * turn blanks into 0.
 */
#region NameSpaces used in this Panel
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SocietyModule.SocietyWebReference;
using Data;

#endregion

namespace SocietyModule
{
    /// <summary>
    /// Represents the Windows Panel Logic of Register Delivery Order of DOS Application.
    /// </summary>
    public partial class NewIssueToMillerDynamicGatePassSubVariety : Form
    {
        /// <summary>
        /// Runs the whole search as one gated sequence, stopping at the first check that fails.
        /// Most service calls sit in their own try/catch, so a call that throws leaves its table in
        /// the cleared, empty state. The row-count tests further down then treat that empty table
        /// as a failure.
        /// </summary>
        private void btnDOSearch_Click(object sender, EventArgs e)
        {

            // Without connectivity no table is touched, and only the connectivity message at the
            // else branch is shown.
            if (chkCommon.fnChkInternetConn())
            {
                // Every table is cleared before any call is made. Without this, a call that throws
                // would leave rows from the previous search in place, and the later checks could
                // accept data that belongs to another order.
                dt.Clear();
                dtDeliveryOrder.Clear();
                dtMill.Clear();
                dtMillerRepresentative.Clear();
                dtPCStatus.Clear();
                dtStockAvbl.Clear();
                dtMillerBardanaRecv.Clear();
                dtBagsStockAvbl.Clear();
                dtGetDateTime.Clear();
                dtPrevDO.Clear();
                dtAntarYuktKarwaihStatus.Clear();
                dtGunny.Clear();
                dtMiller_Trans_Status.Clear();
                dtSocietyBags.Clear();
                dtGatePass.Clear();


                try
                {
                    // If this call throws, dtGetDateTime stays empty, and the row-count test below
                    // shows the server-failure message.
                    dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                }
                catch (Exception ex) { }

                if (dtGetDateTime.Rows.Count > 0)
                {
                    // Any FStatus other than SUCCESS goes to the server-failure message further
                    // down.
                    if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        DateTime dtSystem = DateTime.Today.Date;

                        // The two formatted strings are used only to build the mismatch message.
                        // The comparison below uses the parsed DateTime values.
                        string dtSys = dtSystem.ToString("dd/MM/yyyy");
                        string dtServer = (System.Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy"));
                        // The server's TodayDate is compared with DateTime.Today, which carries no
                        // time part. For example, a server date of 15/11 against a local date of
                        // 14/11 stops the search, and no order is fetched.
                        if (System.Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != System.Convert.ToDateTime(dtSystem))
                        {
                            MessageBox.Show("आपके सिस्टम का दिनांक जो की " + dtSys + " है , आज के दिनांक " + dtServer + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर मिल को धान जारी करें |", " सोसायटी साफ्टवेयर");
                        }
                        else
                        {
                      // The typed order number and the PC id select the order. This call has no
                      // try/catch of its own.
                      dtDeliveryOrder = socService.getSelectedDeliveryOrderInsert(txtDOSearch.Text,
                                                   GlobalValue.getPCID);

                        if (dtDeliveryOrder.Rows.Count > 0)
                        {
                            // SUCCESS is the only status that continues to the detail lookups. The
                            // other known statuses are handled by the else-if chain below, and an
                            // unlisted status does nothing.
                            if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                            try
                                            {
                                                // The pending-transport check is keyed by the
                                                // order's Mill_ID. A PENDING status stops the search
                                                // here.
                                                dtMiller_Trans_Status = socService.getMiller_Trans_karwaih_Status(dtDeliveryOrder.Rows[0]["Mill_ID"].ToString());
                                                // Rows[0] is read without a row-count test. An empty
                                                // result throws and is caught, so the search
                                                // continues.
                                                if (dtMiller_Trans_Status.Rows[0]["FStatus"].ToString().Equals("PENDING"))
                                                {
                                                    MessageBox.Show("आपके द्वारा मिलर मॉड्यूल से परिवहनकर्ता द्वारा धान परिवहन की कार्यवाही शेष है | अत : परिवहनकर्ता द्वारा जो धान परिवहन किया गया है मिल परिसर तक लाने के लिये उक्त  प्राप्त डी एम की पुष्टि  मिलर मॉड्यूल से करे |", " सोसायटी साफ्टवेयर");
                                                    return;
                                                }
                                            }
                                            catch (Exception ex) { }



                                try
                                {
                                    // PREVDO means an earlier order for the same miller is still
                                    // open. The message quotes that order's DO_ID, and the search
                                    // stops.
                                    dtPrevDO = socService.ChkPrevDOCompletedStatus(txtDOSearch.Text, GlobalValue.getPCID);

                                    if (dtPrevDO.Rows[0]["FStatus"].ToString().Equals("PREVDO"))
                                    {
                                        MessageBox.Show("चयनित मिलर का पूर्व में जारी डिलीवरी ऑर्डर : " + dtPrevDO.Rows[0]["DO_ID"].ToString() + " का उठाव शेष है | अतः पूर्व में जारी डिलीवरी ऑर्डर मे उठाव पूर्ण होने के बाद ही प्रविष्टि डिलीवरी ऑर्डर मे उठाव किया जा सकेगा | ");
                                        return;
                                    }
                                }
                                catch (Exception ex) { }

                                try
                                {
                                    // Mill and representative data are both looked up by PC id and
                                    // order number. The final condition below requires a row from
                                    // each that is not WSFAIL.
                                    dtMill = socService.getSelectedMill(GlobalValue.getPCID, txtDOSearch.Text);
                                }
                                catch (Exception ex) { }

                                try
                                {
                                    dtMillerRepresentative = socService.getSelectedMillerRepresentative
                                                            (GlobalValue.getPCID, txtDOSearch.Text);
                                }
                                catch (Exception ex) { }


                                try
                                {
                                    // PaddyType picks the bag category sent to the service: 1 or 2
                                    // sends "MOTA", 3 to 5 sends "PATLA", and 6 sends "SARNA". For
                                    // any other value dtSocietyBags stays empty, so the final
                                    // condition fails and nothing is filled.
                                    if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                    {
                                        dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety("MOTA", GlobalValue.getPCID);

                                    }
                                    else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                    {
                                        dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety("PATLA", GlobalValue.getPCID);

                                    }
                                    else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                    {
                                        dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety("SARNA", GlobalValue.getPCID);
                                    }
                                }
                                catch (Exception ex) { }



                                try
                                {
                                    dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                                }
                                catch (Exception ex) { }

                                // An empty lock-status result is reported as a server failure.
                                // Focus returns to the search box so the user can retry.
                                if (dtPCStatus.Rows.Count == 0)
                                {
                                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                    txtDOSearch.Focus();
                                    return;
                                }

                                // "Version" and "Finalize" each show their message and skip the
                                // bardana, stock and gunny lookups, so the screen is not filled.
                                if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version"))
                                {
                                    MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | ");
                                }
                                else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                                {
                                    MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                                }
                                else
                                {
                                    try
                                    {
                                        // The bardana lookup takes only the order number. Its
                                        // FStatus decides the SpecialDO 5 branch below.
                                        dtMillerBardanaRecv = socService.getSpecialDOBardanaRecv(txtDOSearch.Text);
                                    }
                                    catch (Exception ex) { }


                                    try
                                    {
                                        // The stock result must have a row reporting SUCCESS, or
                                        // the final condition fails.
                                        dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                                    }
                                    catch (Exception ex) { }

                                    try
                                    {
                                        dtGunny = socService.getSeepageBagsEntryAlreadyEntered(GlobalValue.getPCID);

                                    }
                                    catch (Exception ex) { }


                                    // The screen is filled only when the order and stock lookups
                                    // report SUCCESS, the mill, bardana and representative lookups
                                    // returned a row that does not report WSFAIL, and bags exist for
                                    // the variety. If any of these is not met, no message is shown.
                                    if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtStockAvbl.Rows.Count > 0 && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtMill.Rows.Count > 0 && !dtMill.Rows[0]["FStatus"].ToString().Equals("WSFAIL") && dtMillerBardanaRecv.Rows.Count > 0 && !dtMillerBardanaRecv.Rows[0]["FStatus"].ToString().Equals("WSFAIL") && dtMillerRepresentative.Rows.Count > 0 && !dtMillerRepresentative.Rows[0]["FStatus"].ToString().Equals("WSFAIL") && dtSocietyBags.Rows.Count > 0)
                                    {
                                        // The bag text, the representative list, the mill name and
                                        // the miller code are reset before the new order's data is
                                        // written.
                                        clearWtAndBagsText();

                                        cmbMillerRepName.DataSource = null;
                                        lblMillName.Text = "";
                                        txtMillerCode.Text = "";

                                        // Orders with SpecialDO "5" also need the bardana lookup
                                        // to report SUCCESS, not just a row that isn't WSFAIL.
                                        // Otherwise a message naming the order is shown and the
                                        // screen stays unfilled.
                                        if (dtDeliveryOrder.Rows[0]["SpecialDO"].ToString().Equals("5"))
                                        {
                                            if (dtMillerBardanaRecv.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                            {
                                                // Making the search box read-only and disabling the
                                                // button keeps a second search from replacing the
                                                // tables while the loaded order is being worked on.
                                                txtDOSearch.ReadOnly = true;
                                                btnDOSearch.Enabled = false;
                                                lblSpecialDO.Text = "";
                                                lblSpecialDO.Visible = false;
                                                // The three fill methods run in this order, after
                                                // every table above has been loaded. This branch
                                                // also shows a confirmation message.
                                                getBagsHeader();
                                                fillDataOfDOnMiller();
                                                fillSocietyBags();
                                                MessageBox.Show("जानकारी प्राप्त हो गयी है । ", "सोसायटी सॉफ्टवेयर ");
                                            }
                                            else
                                            {
                                                MessageBox.Show("आपके द्वारा मिलर का डिलीवरी आर्डर : " + txtDOSearch.Text +
                                                   " मे जारी बारदाना प्राप्त नहीं किया गया है  । अत : मिलर का  डिलीवरी आर्डर के साथ जारी किये गये बारदाना प्राप्ति के बाद ही चयनित डिलीवरी आर्डर में धान जारी किया जा सकेगा  । ", "सोसायटी सॉफ्टवेयर");
                                            }

                                        }
                                        else
                                        {
                                            // Orders that are not SpecialDO 5 are filled the same
                                            // way, but without the bardana SUCCESS requirement and
                                            // without a confirmation message.
                                            txtDOSearch.ReadOnly = true;
                                            btnDOSearch.Enabled = false;
                                            lblSpecialDO.Text = "";
                                            lblSpecialDO.Visible = false;
                                            getBagsHeader();
                                            fillDataOfDOnMiller();
                                            fillSocietyBags();

                                        }
                                    }


                                }
                            }
                            else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOGATEPASS"))
                            {
                                MessageBox.Show("गेट पास की प्रविष्टि चयनित डिलीवरी ऑर्डर का उपार्जन केंद्र द्वारा एंड्राइड गेट पास एप्प से जारी नहीं किया गया है |", "सोसायटी सॉफ्टवेयर ");
                                txtDOSearch.Focus();
                            }
                            else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCOMPLETE"))
                            {
                                MessageBox.Show("प्रविष्टि डिलीवरी ऑर्डर में धान उठाव पूर्ण हो चुका है |", "सोसायटी सॉफ्टवेयर ");
                                txtDOSearch.Focus();
                            }

                            else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCANCEL"))
                            {
                                MessageBox.Show("प्रविष्टि डिलीवरी ऑर्डर पूर्व मे निरस्त किया जा चुका है। ", "सोसायटी सॉफ्टवेयर ");
                                txtDOSearch.Focus();
                            }
                            else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                            {
                                MessageBox.Show("प्रविष्टि डिलीवरी ऑर्डर न पुनः जांचे | ", "सोसायटी सॉफ्टवेयर ");
                                txtDOSearch.Focus();
                            }
                            else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                            {
                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                txtDOSearch.Focus();
                            }
                        }
                        else
                        {
                            // This branch is reached when the order lookup returned no rows.
                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                            txtDOSearch.Focus();
                        }
                    }
                    }
                    else
                    {
                        // This branch is reached when the date service returned a row whose
                        // FStatus is not SUCCESS.
                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                        txtDOSearch.Focus();
                    }
                }
                else
                {
                    // This branch is reached when the date service returned no rows, including
                    // when the call threw.
                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                    txtDOSearch.Focus();
                }
            }
            else
            {
                // Without connectivity, the shared connectivity message is shown and no table is
                // touched.
                chkCommon.MsgInternetConnectivity();        // Checking Connectivity
            }
          }

        /// <summary>
        /// Opens the online report as a child of the form that is active at the click. getReport
        /// runs after Show, so the form is already visible when the "DOREPORT" report is requested.
        /// </summary>
        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            WebFormOnlineReport frmOnlineRpt = new WebFormOnlineReport();
            frmOnlineRpt.MdiParent = Form.ActiveForm;
            frmOnlineRpt.Show();
            frmOnlineRpt.getReport("DOREPORT");
        }

        private void txtDOSearch_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving this box blank turns the text into "0", so later numeric conversion of the field
        /// gets a number instead of an empty string.
        /// </summary>
        private void txtHDPENew_Leave(object sender, EventArgs e)
        {

            if (txtHDPENew.Text == "") txtHDPENew.Text = "0";
        }

        private void txtHDPEOLD_Leave(object sender, EventArgs e)
        {

            if (txtHDPEOLD.Text == "") txtHDPEOLD.Text = "0";
        }

        /// <summary>
        /// Each key press is handed to NumChkClass.OnlyNumcheck, the same filter used by the other
        /// bag-count boxes and the grid editors.
        /// </summary>
        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEOLD_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);

        }

        /// <summary>
        /// Follows the same blank-to-"0" rule as the HDPE boxes, here for a jute box.
        /// </summary>
        private void txtJutePrev2_Leave(object sender, EventArgs e)
        {
            if (txtJutePrev2.Text == "") txtJutePrev2.Text = "0";
        }

        private void txtjutePrev3_Leave(object sender, EventArgs e)
        {
            if (txtjutePrev3.Text == "") txtjutePrev3.Text = "0";
        }

        /// <summary>
        /// Follows the same blank-to-"0" rule for an HDPE box.
        /// </summary>
        private void txtHDPEPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEPrev2.Text == "") txtHDPEPrev2.Text = "0";
        }

        private void txtHDPEOLDPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLDPrev2.Text == "") txtHDPEOLDPrev2.Text = "0";
        }

        /// <summary>
        /// Uses the same key filter as the other count boxes.
        /// </summary>
        private void txtJutePrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEOLDPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// With this handler attached, the grid raises its data errors here and does not show its
        /// default error dialog. The empty body lets the error pass without any message.
        /// </summary>
        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Column 1 holds the count being issued and column 3 the limit it is checked against. An
        /// entry in column 1 that exceeds column 3 is reset to "0". An empty string in either cell
        /// counts as 0, so for example 120 against an empty limit is reset.
        /// </summary>
        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            // RowIndex -1 is the header row, which has no cells to check.
            if (e.RowIndex == -1) return;


            // When the grid has no rows or txtNewBags holds 0, the edited cell is forced back to
            // "0". txtNewBags must hold an integer here, or Convert.ToInt32 throws.
            if (dataGridViewNewBags.Rows.Count > 0 && Convert.ToInt32(txtNewBags.Text) > 0)
            {
                if (sender is DataGridView)
                {
                    // Only edits to column 1 are validated. Column 3 passes this test but has no
                    // branch below, so changing a limit does not recheck the count already
                    // entered.
                    if ((e.ColumnIndex == 3) || (e.ColumnIndex == 1))
                    {
                        DataGridView dataGrid = (DataGridView)sender;

                        if (dataGridViewNewBags.Equals(dataGrid))
                        {
                            if (e.ColumnIndex == 1)
                            {
                                // Example: Cells[1] "150" and Cells[3] "100" give 150 > 100, so
                                // the message is shown and the cell is reset.
                                if ((Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value) == "" ? 0 : Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value)) > (Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value) == "" ? 0 : Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value)))
                                {

                                    // The message wording depends on the same PaddyType groups
                                    // used to pick the bag category. Cells[0] is the value
                                    // inserted into the text.
                                    if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                    {
                                        MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                    {
                                        MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                    {
                                        MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }

                                    

                                    // Writing "0" raises CellValueChanged again, but 0 is never
                                    // greater than the limit, so the second pass only runs the
                                    // blank check. Selecting the cell puts the user back on the
                                    // corrected entry.
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                   
                                }

                                try
                                {
                                    // A null value makes ToString throw, and the catch stores "0".
                                    // A null cell and an empty cell therefore both end up as "0".
                                    if (string.IsNullOrEmpty(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                    {
                                        dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }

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
        /// Each time a cell editor appears, its KeyPress is wired to the numeric filter. The cast
        /// requires the grid's editable cells to use a text-box editor.
        /// </summary>
        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl control = (DataGridViewTextBoxEditingControl)e.Control;

            control.KeyPress += dataGridViewTextBox_KeyPress;
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }

        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void dataGridViewNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Applies the same rules as the new-bags handler to the old-bags grid. Column 1 is checked
        /// against column 3, blanks become "0", and txtNewBags also gates this grid.
        /// </summary>
        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex == -1) return;


            // The gate reads txtNewBags, not a field for old bags. A zero or empty new-bag count
            // therefore forces the edited old-bag cell to "0" as well.
            if (dataGridViewoldBags.Rows.Count > 0 && Convert.ToInt32(txtNewBags.Text) > 0)
            {
                if (sender is DataGridView)
                {
                    if ((e.ColumnIndex == 3) || (e.ColumnIndex == 1))
                    {
                        DataGridView dataGrid = (DataGridView)sender;

                        if (dataGridViewoldBags.Equals(dataGrid))
                        {
                            if (e.ColumnIndex == 1)
                            {
                                // Empty strings count as 0 on both sides. For example, "80"
                                // against "60" is reset to "0".
                                if ((Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) == "" ? 0 : Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value)) > (Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value) == "" ? 0 : Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value)))
                                {
                                    

                                    if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                    {
                                        MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                    {
                                        MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                    {
                                        MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                   

                                    // The reset raises CellValueChanged again. That second pass
                                    // finds 0 within any limit and stops.
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;

                                }

                                try
                                {
                                    // The catch covers a null cell, which is stored as "0" like an
                                    // empty one.
                                    if (string.IsNullOrEmpty(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                    {
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }

                            }

                        }

                    }
                }
            }
            else
            {
                // This branch is reached when the grid is empty or txtNewBags holds 0.
                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }

        

        /// <summary>
        /// Wires the old-bags cell editor to the same numeric key filter as the new-bags grid.
        /// </summary>
        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl control = (DataGridViewTextBoxEditingControl)e.Control;

            control.KeyPress += dataGridViewTextBox_KeyPress;
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }

        

        private void dataGridViewoldBags_KeyPress(object sender, KeyPressEventArgs e)
        {
    }

        /// <summary>
        /// Like the new-bags grid, this handler takes the grid's data errors without showing a
        /// message.
        /// </summary>
        private void dataGridViewoldBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {

            }
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }
    }
}
