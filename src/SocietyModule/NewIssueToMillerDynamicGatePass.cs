/*
 * Loads a delivery order into a Windows Forms screen and validates the bag counts entered against
 * it. The search button clears every cached result table, checks the internet connection and
 * compares the server's date with the local date. It then fetches the delivery order and runs a
 * chain of service lookups, and only fills the form when every required lookup has succeeded. The
 * loaded tables stay in fields, so later handlers depend on the search having run first; the grid
 * handlers, for example, read PaddyType from dtDeliveryOrder. The grid and text-box handlers keep
 * bag counts numeric and non-empty, and they keep each issued count in column 1 at or below the
 * limit in column 3.
 */
using System;
using System.ComponentModel;
using System.Management;
using System.Net.NetworkInformation;

using System.Windows.Forms;
using SocietyModule.SocietyWebReference;


namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicGatePass : Form
    {
        /// <summary>
        /// Runs when the delivery-order search button is clicked. The checks run in this order:
        /// connection, then server date, then order status, transport status, earlier order and PC
        /// status. Each one can stop the load with a message before any control is filled.
        /// </summary>
        private void btnDOSearch_Click(object sender, EventArgs e)
        {
            // If this returns false, only chkCommon.MsgInternetConnectivity is shown and no
            // service is called.
            if (chkCommon.fnChkInternetConn() == true)
            {
                // Every result table is emptied before the service calls. Most calls below sit in
                // try blocks whose catch does nothing, so a call that throws leaves its table
                // empty. The Rows.Count checks later then treat that table as a failure rather
                // than reading stale rows from an earlier search.
                dt.Clear(); dtDeliveryOrder.Clear(); dtMill.Clear(); dtMillerRepresentative.Clear(); dtPCStatus.Clear(); dtStockAvbl.Clear();
                dtMillerBardanaRecv.Clear();  dtBagsStockAvbl.Clear(); dtGetDateTime.Clear();
                
                dtPrevDO.Clear();

                dtAntarYuktKarwaihStatus.Clear();
                dtGunny.Clear();
                dtMiller_Trans_Status.Clear();
                dtSocietyBags.Clear();
                dtGatePass.Clear();

                try
                {
                    // If this call throws, dtGetDateTime stays empty and the branch below falls
                    // through to the server-failure message.
                    dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                }
                catch (Exception)
                { }

                if (dtGetDateTime.Rows.Count > 0)
                {
                    if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS") == true)
                    {
                        // format and dateSocietyCEODate are used only to build the mismatch
                        // message. The comparison itself is between DateTime values, and the local
                        // side is Today, whose time part is midnight.
                        DateTime dateLocalSys = System.DateTime.Today.Date;
                        string format = dateLocalSys.ToString("dd/MM/yyyy");

                        string dateSocietyCEODate = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");

                        // When the server date and the local date differ, the user only sees the
                        // date-mismatch message, and no delivery order is fetched.
                        if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(dateLocalSys))
                        {
                            MessageBox.Show("आपके सिस्टम का दिनांक जो की " + @format + " है , आज के दिनांक " + @dateSocietyCEODate + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर मिल को धान जारी करें |", " सोसायटी साफ्टवेयर");

                        }
                        else
                        {
                            #region "Get Deliver Order _AllMill"

                            // The typed text is sent as the order ID. FStatus SUCCESS continues
                            // the load. NOGATEPASS, DOCOMPLETE, DOCANCEL, NOTFOUND and WSFAIL each
                            // show a message and return focus to the search box. Any other status
                            // falls into the empty else and does nothing.
                            dtDeliveryOrder = socService.getSelectedDeliveryOrderInsert(txtDOSearch.Text, GlobalValue.getPCID);
                            if (dtDeliveryOrder.Rows.Count > 0)
                            {
                                if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS") == true)
                                {
                                    #region "Miller Module Transporting Status"
                                    try
                                    {
                                        // This status is looked up by the Mill_ID in the first row
                                        // of the delivery order. When the result has no rows,
                                        // Rows[0] throws, the empty catch absorbs it, and the
                                        // check is skipped instead of blocking.
                                        dtMiller_Trans_Status = socService.getMiller_Trans_karwaih_Status(dtDeliveryOrder.Rows[0]["Mill_ID"].ToString());

                                        // PENDING stops the whole load with return. Any other
                                        // status lets the search continue.
                                        if (dtMiller_Trans_Status.Rows[0]["FStatus"].ToString().Equals("PENDING") == true)
                                        {
                                            MessageBox.Show("आपके द्वारा मिलर मॉड्यूल से परिवहनकर्ता द्वारा धान परिवहन की कार्यवाही शेष है | अत : परिवहनकर्ता द्वारा जो धान परिवहन किया गया है मिल परिसर तक लाने के लिये उक्त  प्राप्त डी एम की पुष्टि  मिलर मॉड्यूल से करे |", " सोसायटी साफ्टवेयर");
                                            return;
                                        }
                                    }
                                    catch (Exception)
                                    { }
                                    #endregion

                                    #region "Special DO-Previous DO Status"
                                    try
                                    {
                                        // When the status is PREVDO, the message names the earlier
                                        // order from DO_ID and the method returns. An empty or
                                        // throwing result is ignored in the same way as the
                                        // transport check.
                                        dtPrevDO = socService.ChkPrevDOCompletedStatus(txtDOSearch.Text, GlobalValue.getPCID);

                                        if (dtPrevDO.Rows[0]["FStatus"].ToString().Equals("PREVDO"))
                                        {
                                            MessageBox.Show("चयनित मिलर का पूर्व में जारी डिलीवरी ऑर्डर : " + dtPrevDO.Rows[0]["DO_ID"].ToString() + " का उठाव शेष है | अतः पूर्व में जारी डिलीवरी ऑर्डर मे उठाव पूर्ण होने के बाद ही प्रविष्टि डिलीवरी ऑर्डर मे उठाव किया जा सकेगा | ");
                                            return;
                                        }
                                    }
                                    catch (Exception)
                                    { }
                                    #endregion

                                    #region "is mill mapped"
                                    try
                                    {
                                        // Failures from this lookup and the next one are not
                                        // reported here. They only block the load at the combined
                                        // check below, which needs rows and an FStatus other than
                                        // WSFAIL.
                                        dtMill = socService.getSelectedMill(GlobalValue.getPCID, txtDOSearch.Text);
                                    }
                                    catch (System.Exception ex)
                                    { }
                                    #endregion

                                    #region "is miller representative mapped"
                                    try
                                    {
                                        dtMillerRepresentative = socService.getSelectedMillerRepresentative(GlobalValue.getPCID, txtDOSearch.Text);
                                    }
                                    catch (System.Exception ex)
                                    { }
                                    #endregion

                                    // Maps PaddyType to a bag category: "1" or "2" gives "MOTA",
                                    // "3", "4" or "5" gives "PATLA", and "6" gives "SARNA". Any
                                    // other value leaves dtSocietyBags empty, so the combined
                                    // check below fails and nothing is loaded, with no message.
                                    try
                                    {
                                        if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") == true || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2") == true)
                                        { dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety("MOTA", GlobalValue.getPCID); }
                                        else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") == true || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") == true || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5") == true)
                                        { dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety("PATLA", GlobalValue.getPCID); }
                                        else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6") == true)
                                        { dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety("SARNA", GlobalValue.getPCID); }
                                    }
                                    catch (Exception)
                                    { }

                                    #region "Check PC Status Open || Fininalized || Need to Update"
                                    try
                                    {
                                        // Only the first row's FStatus is read. An empty table,
                                        // including one left empty when this call throws, shows
                                        // the server-failure message.
                                        dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                                    }
                                    catch (Exception ex)
                                    { }
                                    // "Version" and "Finalize" each stop the load with their own
                                    // message. Any other status goes on to the stock and bag
                                    // lookups.
                                    if (dtPCStatus.Rows.Count == 0)
                                    { MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर "); }
                                    else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version") == true)
                                    { MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | "); }
                                    else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize") == true)
                                    { MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | "); }
                                    else
                                    {
                                        #region "is special DO---Gunny Recev"
                                        try
                                        {
                                            // This bag-receipt result is used twice: in the
                                            // combined check below, and to decide whether a
                                            // SpecialDO "5" order may be loaded.
                                            dtMillerBardanaRecv = socService.getSpecialDOBardanaRecv(txtDOSearch.Text);
                                        }
                                        catch (Exception)
                                        { }
                                        #endregion

                                        #region "Check Paddy & Gunny Stock2" 
                                        try
                                        {
                                            // The stock result must have rows and FStatus SUCCESS
                                            // for the form to load.
                                            dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                                        }
                                        catch (Exception ex)
                                        { }
                                        try
                                        {
                                            dtGunny = socService.getSeepageBagsEntryAlreadyEntered(GlobalValue.getPCID);
                                        }
                                        catch (Exception ex)
                                        { }
                                        #endregion

                                        // Every condition must hold together for the form to be
                                        // filled. If any one fails, the method ends without
                                        // showing a message. Example: the stock lookup returns a
                                        // non-SUCCESS status while all others succeed, so nothing
                                        // visible happens.
                                        if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS")
                                            && dtStockAvbl.Rows.Count > 0 && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") == true
                                            && dtMill.Rows.Count > 0 && !dtMill.Rows[0]["FStatus"].ToString().Equals("WSFAIL")
                                            && dtMillerBardanaRecv.Rows.Count > 0 && !dtMillerBardanaRecv.Rows[0]["FStatus"].ToString().Equals("WSFAIL")
                                            && dtMillerRepresentative.Rows.Count > 0 && !dtMillerRepresentative.Rows[0]["FStatus"].ToString().Equals("WSFAIL")
                                            && dtSocietyBags.Rows.Count > 0)
                                        {
                                            // Clears the previous weight and bag entries before
                                            // any new order data is bound.
                                            clearWtAndBagsText();
                                            string selMillerRepName = string.Empty;

                                            //reset
                                            #region "set controlEnable & DataBinding"
                                            cmbMillerRepName.DataSource = null;
                                            // Clears the combo source and the mill labels, so a
                                            // branch that does not reload them cannot leave
                                            // another order's mill showing.
                                            lblMillName.Text = ""; txtMillerCode.Text = "";

                                            //if is special DO==5 then can be issued only when he returned the bags which recviiced in that special DO
                                            if (dtDeliveryOrder.Rows[0]["SpecialDO"].ToString().Equals("5") == true)
                                            {
                                                // A SpecialDO "5" order loads only when the
                                                // bag-receipt lookup reports SUCCESS. Otherwise the
                                                // user gets the bags-not-received message and the
                                                // search box stays editable.
                                                if (dtMillerBardanaRecv.Rows[0]["FStatus"].ToString().Equals("SUCCESS") == true)
                                                {
                                                    //reset Controls
                                                    txtDOSearch.ReadOnly = true; btnDOSearch.Enabled = false;
                                                    // Locks the search box and disables the button, so
                                                    // the order now loaded cannot be swapped while
                                                    // counts are being entered.
                                                    lblSpecialDO.Text = ""; lblSpecialDO.Visible = false;

                                                    // Bag headers are read first, then the order and
                                                    // miller data, then the society bags. Both branches
                                                    // call them in this same order.
                                                    getBagsHeader();

                                                    fillDataOfDOnMiller();
                                                    fillSocietyBags();

                                                    // Only the SpecialDO "5" branch shows this
                                                    // confirmation. The ordinary branch below loads
                                                    // silently.
                                                    MessageBox.Show("जानकारी प्राप्त हो गयी है । ", "सोसायटी सॉफ्टवेयर ");
                                                }
                                                else
                                                {
                                                    MessageBox.Show("आपके द्वारा मिलर का डिलीवरी आर्डर : " + txtDOSearch.Text + " मे जारी बारदाना प्राप्त नहीं किया गया है  । अत : मिलर का  डिलीवरी आर्डर के साथ जारी किये गये बारदाना प्राप्ति के बाद ही चयनित डिलीवरी आर्डर में धान जारी किया जा सकेगा  । ", "सोसायटी सॉफ्टवेयर");
                                                }
                                            }
                                            else
                                            {
                                                //reset controls
                                                txtDOSearch.ReadOnly = true; btnDOSearch.Enabled = false;
                                                // Applies the same lock and reset as the
                                                // special-order branch.
                                                lblSpecialDO.Text = ""; lblSpecialDO.Visible = false;

                                                getBagsHeader();

                                                fillDataOfDOnMiller();
                                                fillSocietyBags();
                                            }


                                            #endregion
                                        }
                                    }
                                    #endregion
                                }
                                else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOGATEPASS"))
                                {
                                    // NOGATEPASS and the statuses below it end the search with a
                                    // message and return focus to the search box, so another order
                                    // can be typed.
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
                                else
                                { }
                            }
                            else
                            {
                                // The delivery-order lookup returned no rows, which is treated as
                                // a failure to reach the server.
                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                txtDOSearch.Focus();
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        // The date lookup returned a row whose FStatus is not SUCCESS.
                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                        txtDOSearch.Focus();
                    }
                }
                else
                {
                    // The date lookup returned no rows, which includes the case where the call
                    // threw and the table stayed empty.
                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                    txtDOSearch.Focus();
                }
            }
            else
            { chkCommon.MsgInternetConnectivity(); }
        }

        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The report form opens as an MDI child of whichever form is active when the link is
            // clicked. It is shown before getReport is called with "DOREPORT".
            WebFormOnlineReport webFrm = new WebFormOnlineReport() { MdiParent = Form.ActiveForm };
            webFrm.Show();
            webFrm.getReport("DOREPORT");
        }

        private void txtDOSearch_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            // Turns an empty box into "0" when focus leaves, so later numeric conversions of this
            // count see a number. The other Leave handlers below do the same for their boxes.
            if (txtHDPENew.Text == "") txtHDPENew.Text = "0";
        }

        private void txtHDPEOLD_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLD.Text == "") txtHDPEOLD.Text = "0";
        }

        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the key event to Data.NumChkClass.OnlyNumcheck, the same filter used by the
            // other count boxes and by the grid cell editors.
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEOLD_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJutePrev2_Leave(object sender, EventArgs e)
        {
            if (txtJutePrev2.Text == "") txtJutePrev2.Text = "0";
        }

        private void txtjutePrev3_Leave(object sender, EventArgs e)
        {
            if (txtjutePrev3.Text == "") txtjutePrev3.Text = "0";
        }

        private void txtHDPEPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEPrev2.Text == "") txtHDPEPrev2.Text = "0";
        }

        private void txtHDPEOLDPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLDPrev2.Text == "") txtHDPEOLDPrev2.Text = "0";
        }

        private void txtJutePrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEOLDPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
       

        /// <summary>
        /// The body is empty and the try has nothing inside it. The method therefore handles the
        /// grid's DataError event without doing any work of its own.
        /// </summary>
        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Checks an edited issued count in column 1 of the new-bags grid against the limit in
        /// column 3 of the same row. Counts that are too high are reset to "0".
        /// </summary>
        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, which has no cells to check.
            if (e.RowIndex == -1) return;  //here e.rowindex indicates the row where cell is entered

            // Checking only happens when the grid has rows and txtNewBags parses to more than 0.
            // Otherwise the else branch forces column 1 of the changed row to "0".
            if (dataGridViewNewBags.Rows.Count > 0 && Convert.ToInt32(txtNewBags.Text) > 0)
            {

                // Changes in both column 1 and column 3 get past this filter, but only a change in
                // column 1 is acted on. Editing the limit in column 3 does not re-check the count
                // already entered.
                if (sender is DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
                {
                    DataGridView dgv = (DataGridView)sender;
                    if (dataGridViewNewBags.Equals(dgv))
                    {
                        if (e.ColumnIndex == 1)
                        {
                            // An empty cell counts as 0 on both sides. Example: column 1 = 120 and
                            // column 3 = 100 gives 120 > 100, so the message is shown and the cell
                            // is reset. Column 1 = 100 against 100 is accepted.
                            if ((Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value) == "" ? 0 : Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value)) > (Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value) == "" ? 0 : Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value)))
                            {
                                // The message wording follows the same PaddyType groups used when
                                // the society bags were loaded. A PaddyType outside 1 to 6 shows
                                // no message, but the cell is still reset below.
                                if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") == true || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2") == true)
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") == true || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") == true || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5") == true)
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6") == true)
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }  

                                // Resetting to "0" and selecting the cell puts the user back on
                                // the rejected entry. The assignment changes the cell value again,
                                // and that second change to column 1 passes the comparison when
                                // the limit is 0 or more.
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Selected = true; 
                            }
                           
                            try
                            {
                                // A null value makes ToString throw, and the catch also writes
                                // "0". So both null and empty counts end up as "0".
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
            else
            {
                // With no rows or no new-bag total, any edited cell has its column 1 forced back
                // to "0".
                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }

        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes the editing control is a text box. A column with another kind of
            // editor would throw here.
            DataGridViewTextBoxEditingControl txt = (DataGridViewTextBoxEditingControl)e.Control;
            // Sends the editing text box's key presses to dataGridViewTextBox_KeyPress, so grid
            // cells get the same key filter as the count text boxes.
            txt.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);

            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }

        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared key filter for the editing controls of both the new-bags and old-bags grids.
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void dataGridViewNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {

        }


        /// <summary>
        /// Applies the same column 1 versus column 3 check to the old-bags grid, with the same
        /// blank-as-zero rule and the same reset to "0".
        /// </summary>
        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return; 

            // This grid is also gated on txtNewBags parsing to more than 0, the same text box the
            // new-bags grid checks.
            if (dataGridViewoldBags.Rows.Count > 0 && Convert.ToInt32(txtNewBags.Text) > 0)
            {
                if (sender is DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
                {
                    DataGridView dgv = (DataGridView)sender;
                    if (dataGridViewoldBags.Equals(dgv))
                    {
                        if (e.ColumnIndex == 1)
                        {
                            // Example: column 1 = 50 and column 3 = 40 gives 50 > 40, so the
                            // paddy-type message is shown and column 1 goes back to "0".
                            if ((Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) == "" ? 0 : Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value)) > (Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value) == "" ? 0 : Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value)))
                            {
                                if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") == true || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2") == true)
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") == true || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") == true || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5") == true)
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6") == true)
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }  

                                // The reset value and selection work the same way as in the
                                // new-bags grid.
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                            }

                            try
                            {
                                // A null count throws on ToString, and the catch writes "0" in the
                                // same way as an empty count.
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
            else
            { 
                // With no rows or no new-bag total, column 1 of the changed row is forced to "0".
                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }

        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The same text-box cast and key-filter wiring as the new-bags grid, so old-bag counts
            // accept only the keys that Data.NumChkClass.OnlyNumcheck allows.
            DataGridViewTextBoxEditingControl txt = (DataGridViewTextBoxEditingControl)e.Control;
            txt.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);

           e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }

        private void dataGridViewoldBags_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// The handler body is empty, so DataError events from the old-bags grid are handled
        /// without any action, just as in the new-bags grid.
        /// </summary>
        private void dataGridViewoldBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception)
            { }
        }
       
         
        private void label2_Click(object sender, EventArgs e)
        {

        }


    }
}
