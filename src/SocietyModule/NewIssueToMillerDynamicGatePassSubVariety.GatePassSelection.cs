/*
 * Loads a delivery order into the miller issue form once a gate pass is picked in cmbReceiptNo,
 * and releases the form's components on dispose. The selection handler finds the gate pass row in
 * dtGatePass and checks connectivity. It then resets the form and its shared DataTable fields and
 * makes a fixed chain of socService calls: server date, delivery order, miller transport status,
 * previous order, mill, representative, bag types, sub-varieties, centre lock status, bardana
 * receipt, stock and seepage bags. Each check can show a message and return early. Only when the
 * delivery order and every required table are present are the fill helpers called and the gate
 * pass truck and driver copied in.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;
using Data;
using SocietyModule.SocietyWebReference;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicGatePassSubVariety : Form
    {
        /// <summary>
        /// Runs when the user commits a choice in cmbReceiptNo. The combo's SelectedValue is used
        /// as the TempGatePassID to look up the gate pass row, and from that row the DO number,
        /// truck number and driver name. Every later step reads or replaces the form-level
        /// DataTables, so the order of calls here matters.
        /// </summary>
        private void cmbReceiptNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The prompt entry is the same text the handler later puts back into cmbHamali;
            // choosing it does nothing at all.
            if (cmbReceiptNo.Text != "--चुनिये--")
            {
                // The later lines that read dr[0] need at least one gate pass row to match; they
                // are not inside a try block.
                DataRow[] dr = dtGatePass.Select("TempGatePassID='" + cmbReceiptNo.SelectedValue.ToString() + "'");

                // When there is no connection, nothing on the form is reset and only the
                // connectivity message from chkCommon is shown.
                if (chkCommon.fnChkInternetConn())
                {
                    clearText();
                    // A new issue number is generated and Save is enabled before any server check
                    // runs, so these stay set even when a later check returns early.
                    txtIssueNo.Text = generateNewIssueToMillNo();
                    ControlEnableTrue();
                    btnNew.Enabled = false;
                    btnSave.Enabled = true;

                    // Every table is cleared first so rows left from an earlier selection cannot
                    // satisfy the row-count checks below. A service call whose exception is
                    // swallowed therefore leaves its table empty, not stale.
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
                    dtGunny.Clear();
                    dtSubVariety.Clear();
                    dtMiller_Trans_Status.Clear();
                    dtSocietyBags.Clear();
                    txtTruckNo.Text = "";
                    txtDriverName.Text = "";
                    dataGridViewNewBags.Rows.Clear();
                    dataGridViewoldBags.Rows.Clear();
                    cmbHamali.SelectedItem = "--चुनिये--";
                    try
                    {
                        // If this call throws, dtGetDateTime stays empty, and the row-count test
                        // below sends the user to the connection-failure message.
                        dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                    }
                    catch (Exception ex)
                    {
                    }

                    if (dtGetDateTime.Rows.Count > 0)
                    {
                        if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                        {
                            DateTime myDate = DateTime.Today.Date;
                            string str2 = myDate.ToString("dd/MM/yyyy");
                            // This formatted server date is used only in the mismatch message; the
                            // comparison below parses the value again.
                            string _strServerDate = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");

                            // Server date check

                            if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(myDate))
                            {
                                MessageBox.Show("आपके सिस्टम का दिनांक जो की " + str2 + " है , आज के दिनांक " + _strServerDate + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर मिल को धान जारी करें |", " सोसायटी साफ्टवेयर");
                                return;
                            }

                            // The DO number comes from the chosen gate pass row, not from anything
                            // the user typed; the service calls below key off txtDOSearch.Text.
                            txtDOSearch.Text = dr[0]["DONumber"].ToString();    

                            // This call is not wrapped in a try block. The FStatus of its first
                            // row decides between the load path and the status messages in the
                            // else branch further down.
                            dtDeliveryOrder = socService.getSelectedDeliveryOrderInsert(txtDOSearch.Text, GlobalValue.getPCID);
                            string _StrError;

                            if (dtDeliveryOrder.Rows.Count > 0)
                            {
                                if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                {
                                    try
                                    {
                                        // A PENDING status for the order's Mill_ID stops the issue
                                        // until the transport is confirmed in the miller module.
                                        // If the result has no rows, indexing throws, the empty
                                        // catch absorbs it, and the flow continues.
                                        dtMiller_Trans_Status = socService.getMiller_Trans_karwaih_Status(dtDeliveryOrder.Rows[0]["Mill_ID"].ToString());
                                        if (dtMiller_Trans_Status.Rows[0]["FStatus"].ToString().Equals("PENDING"))
                                        {
                                            MessageBox.Show("आपके द्वारा मिलर मॉड्यूल से परिवहनकर्ता द्वारा धान परिवहन की कार्यवाही शेष है | अत : परिवहनकर्ता द्वारा जो धान परिवहन किया गया है मिल परिसर तक लाने के लिये उक्त  प्राप्त डी एम की पुष्टि  मिलर मॉड्यूल से करे |", " सोसायटी साफ्टवेयर");
                                            return;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    try
                                    {
                                        // A PREVDO status means an earlier order for this miller
                                        // is still open; its DO_ID is shown and the handler
                                        // returns. An empty result falls through the catch the
                                        // same way as above.
                                        dtPrevDO = socService.ChkPrevDOCompletedStatus(txtDOSearch.Text, GlobalValue.getPCID);
                                        if (dtPrevDO.Rows[0]["FStatus"].ToString().Equals("PREVDO"))
                                        {
                                            MessageBox.Show("चयनित मिलर का पूर्व में जारी डिलीवरी ऑर्डर : " + dtPrevDO.Rows[0]["DO_ID"].ToString() + " का उठाव शेष है | अतः पूर्व में जारी डिलीवरी ऑर्डर मे उठाव पूर्ण होने के बाद ही प्रविष्टि डिलीवरी ऑर्डर मे उठाव किया जा सकेगा | ");
                                            return;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    try
                                    {
                                        // The mill and representative tables must end up non-empty
                                        // and not WSFAIL for the combined check below to pass.
                                        dtMill = socService.getSelectedMill(GlobalValue.getPCID, txtDOSearch.Text);
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                    try
                                    {
                                        dtMillerRepresentative = socService.getSelectedMillerRepresentative(GlobalValue.getPCID, txtDOSearch.Text);
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    try
                                    {
                                        // PaddyType picks the bag-type category passed to the
                                        // service: 1 or 2 gives "MOTA", 3 to 5 gives "PATLA", 6
                                        // gives "SARNA". Any other value leaves dtSocietyBags
                                        // empty, so the combined check below fails.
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
                                    catch (Exception ex)
                                    {

                                    }

                                    try
                                    {
                                        // Sub-varieties are requested only for PaddyType 1, 3 and
                                        // 6, passing the type number itself. The combined check
                                        // below needs at least one sub-variety row.
                                        if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1"))
                                        {
                                            dtSubVariety = socService.GetPriorityPaddyWS("MILL", GlobalValue.getPCID,1);
                                        }
                                        else if(dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3"))
                                        {
                                            dtSubVariety = socService.GetPriorityPaddyWS("MILL", GlobalValue.getPCID, 3);
                                        }
                                        else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                        {
                                            dtSubVariety = socService.GetPriorityPaddyWS("MILL", GlobalValue.getPCID, 6);
                                        }
                                    }
                                    catch (Exception ex)
                                    {

                                    }


                                    try
                                    {
                                        // The centre status is checked in order: no rows gives the
                                        // connection-failure message, "Version" asks for the newer
                                        // application to be downloaded, and "Finalize" reports the
                                        // centre as finalised. Each of these returns.
                                        dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    if (dtPCStatus.Rows.Count == 0)
                                    {
                                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                        return;
                                    }

                                    if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version"))
                                    {
                                        MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया"
                               + " नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | "); 
                                        return;
                                    }


                                    if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                                    {
                                        MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                                        return;
                                    }

                                    try
                                    {
                                        // Bardana receipt is looked up by DO number alone, unlike
                                        // most calls here, which pass the centre ID.
                                        dtMillerBardanaRecv = socService.getSpecialDOBardanaRecv(txtDOSearch.Text);
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    try
                                    {
                                        // An empty stock table is treated as a failed server
                                        // connection and stops the handler.
                                        dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    if (dtStockAvbl.Rows.Count == 0)
                                    {
                                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                        return;
                                    }

                                    try
                                    {
                                        dtGunny = socService.getSeepageBagsEntryAlreadyEntered(GlobalValue.getPCID);
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    // dtDeliveryOrder and dtStockAvbl already have rows at this
                                    // point. The test also requires stock SUCCESS and non-empty,
                                    // non-WSFAIL mill, bardana and representative tables, plus at
                                    // least one bag-type and one sub-variety row. When it fails,
                                    // the handler ends with no message and the DO search box still
                                    // editable.
                                    if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS") &&
                                    dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") &&
                                     dtMill.Rows.Count > 0 && !dtMill.Rows[0]["FStatus"].ToString().Equals("WSFAIL") &&
                                       dtMillerBardanaRecv.Rows.Count > 0 && !dtMillerBardanaRecv.Rows[0]["FStatus"].ToString().Equals("WSFAIL") &&
                                          dtMillerRepresentative.Rows.Count > 0 && !dtMillerRepresentative.Rows[0]["FStatus"].ToString().Equals("WSFAIL")
                                   && dtSocietyBags.Rows.Count > 0 && dtSubVariety.Rows.Count > 0)
                                    {
                                        clearWtAndBagsText();

                                        _StrError = string.Empty;
                                        // The representative combo's data source and the mill
                                        // fields are emptied before the fill helpers repopulate
                                        // them from the new tables.
                                        cmbMillerRepName.DataSource = null;
                                        lblMillName.Text = "";
                                        txtMillerCode.Text = "";

                                        // When SpecialDO is "5", the bardana receipt for this
                                        // order must have FStatus SUCCESS before anything is
                                        // filled. Otherwise a message says the bardana issued with
                                        // the order has to be received first.
                                        if (dtDeliveryOrder.Rows[0]["SpecialDO"].ToString().Equals("5"))
                                        {
                                            if (dtMillerBardanaRecv.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                            {
                                                // The DO search box and button are locked so the
                                                // loaded order cannot be swapped out while an issue
                                                // is being entered.
                                                txtDOSearch.ReadOnly = true;
                                                btnDOSearch.Enabled = false;
                                                lblSpecialDO.Text = "";
                                                lblSpecialDO.Visible = false;
                                                getBagsHeader();
                                                fillDataOfDOnMiller();
                                                fillSocietyBags();
                                                FillPaddyDropdown(dtSubVariety);

                                                // Truck and driver are copied from the gate pass row
                                                // after the fill helpers have run.
                                                txtTruckNo.Text = dr[0]["TruckNo"].ToString();
                                                txtDriverName.Text = dr[0]["DriverName"].ToString();

                                                // Only this SpecialDO branch confirms to the user
                                                // that the data was received; the other branch fills
                                                // the form silently.
                                                MessageBox.Show("जानकारी प्राप्त हो गयी है । ", "सोसायटी सॉफ्टवेयर ");
                                            }
                                            else
                                            {
                                                MessageBox.Show("आपके द्वारा मिलर का डिलीवरी आर्डर : " + txtDOSearch.Text +
                               " मे जारी बारदाना प्राप्त नहीं किया गया है  । अत : मिलर का  डिलीवरी आर्डर के साथ जारी किये गये बारदाना प्राप्ति के बाद ही चयनित डिलीवरी आर्डर में धान जारी किया जा सकेगा  । ",
                               "सोसायटी सॉफ्टवेयर");
                                            }
                                        }
                                        else
                                        {
                                            // For any SpecialDO value other than "5", the bardana
                                            // status is not consulted and the same fill sequence
                                            // runs directly.
                                            txtDOSearch.ReadOnly = true;
                                            btnDOSearch.Enabled = false;
                                            lblSpecialDO.Text = "";
                                            lblSpecialDO.Visible = false;
                                            getBagsHeader();
                                            fillDataOfDOnMiller();
                                            fillSocietyBags();
                                            FillPaddyDropdown(dtSubVariety);

                                            txtTruckNo.Text = dr[0]["TruckNo"].ToString();
                                            txtDriverName.Text = dr[0]["DriverName"].ToString();
                                        }

                                    }

                                }
                                else
                                {
                                    // The non-SUCCESS statuses are checked one by one: NOGATEPASS,
                                    // DOCOMPLETE, DOCANCEL and NOTFOUND each show their message,
                                    // focus the DO box and return. WSFAIL shows the
                                    // connection-failure message. Any other status shows nothing.
                                    if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOGATEPASS"))
                                    {
                                        MessageBox.Show("गेट पास की प्रविष्टि चयनित डिलीवरी ऑर्डर का उपार्जन केंद्र द्वारा एंड्राइड गेट पास एप्प से जारी नहीं किया गया है |", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                        return;
                                    }

                                    if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCOMPLETE"))
                                    {
                                        MessageBox.Show("प्रविष्टि डिलीवरी ऑर्डर में धान उठाव पूर्ण हो चुका है |", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                        return;
                                    }


                                    if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCANCEL"))
                                    {
                                        MessageBox.Show("प्रविष्टि डिलीवरी ऑर्डर पूर्व मे निरस्त किया जा चुका है। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                        return;
                                    }

                                    if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                                    {
                                        MessageBox.Show("प्रविष्टि डिलीवरी ऑर्डर न पुनः जांचे | ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                        return;
                                    }

                                    if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                                    {
                                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                }
                            }
                            else
                            {
                                // An empty delivery order result is reported as a failed server
                                // connection.
                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                txtDOSearch.Focus();
                            }
                        }
                        else
                        {
                            // A date response whose FStatus is not SUCCESS is reported the same
                            // way as a missing response.
                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                            txtDOSearch.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                        txtDOSearch.Focus();
                    }
                }
                else
                {
                    chkCommon.MsgInternetConnectivity();
                }
            }
        }

        /// <summary>
        /// Standard form disposal: the components container is disposed only on an explicit dispose
        /// with a container present, and base disposal always runs afterwards.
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
