/*
 * Fills the gate-pass issue form when the user commits a receipt in cmbReceiptNo, and attaches a
 * key filter to the old-bags grid's cell editor. On a receipt selection, the handler finds the
 * delivery-order number in dtGatePass and resets the form and every shared DataTable. It then
 * checks, in order, that the server date matches the local date, that the delivery order is valid,
 * that no earlier transport order is pending, and that the procurement centre is neither outdated
 * nor finalized. Only then does it load stock, bags, sub-variety and gunny data from socService
 * and populate the form. Any failed check shows a message and stops before the form is filled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using SocietyModule.SocietyWebReference;
using Data;
using CrystalDecisions.Shared;
namespace SocietyModule
{
    public partial class NewIssueToSKSubVariety : Form
    {
        /// <summary>
        /// Runs each time a cell editor appears. The grid reuses its editing control, so the
        /// handler is removed before it is added; otherwise every later edit would attach it again
        /// and it would fire several times per key. The direct cast throws InvalidCastException if
        /// the editor is not a text box.
        /// </summary>
        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
            tb.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);

            // e.Control is the same object as tb, so this adds the handler that was just removed.
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }
        private void dataGridViewoldBags_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void dataGridViewoldBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// SelectionChangeCommitted fires only when the user commits a choice, not when code sets
        /// the selection, so the clearing and loading below never run from programmatic changes.
        /// </summary>
        private void cmbReceiptNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Skips the placeholder item, which has no gate-pass row behind it.
            if (cmbReceiptNo.Text != "--चुनिये--")
            {
                // The combo's SelectedValue is matched against TempGatePassID. The rows returned
                // here later supply the DO number, truck number and driver name.
                var result = dtGatePass.Select("TempGatePassID='" + cmbReceiptNo.SelectedValue.ToString() + "'");

                // Every server call below sits behind this connectivity check; without a
                // connection only the connectivity message is shown.
                if (chkCommon.fnChkInternetConn() == true)
                {
                    #region Myregion

                    // Resets everything before any server call, so a rejected selection leaves an
                    // empty form with Save enabled rather than data from the previous receipt.
                    clearText();
                    getIssueNo();
                    ControlEnableTrue();
                    btnNew.Enabled = false;
                    btnSave.Enabled = true;
                    dt.Clear();
                    dtTransportDeliveryOrder.Clear();
                    dtPCStatus.Clear();
                    dtStockAvbl.Clear();
                    dtBagsStockAvbl.Clear();
                    dtIssueBags.Clear();
                    dtSubVariety.Clear();
                    dtGetDateTime.Clear();
                    dtPrevDO.Clear();
                    dtGunny.Clear();
                    dtSocietyBags.Clear();
                    txtTruckNo.Text = "";
                    txtDriverName.Text = "";
                    dataGridViewNewBags.Rows.Clear();
                    dataGridViewoldBags.Rows.Clear();
                    cmbHamali.SelectedItem = "--चुनिये--";
                    try
                    {
                        // If this call throws, dtGetDateTime keeps the rows cleared above.
                        // Rows.Count is then 0, and the else branch at the end reports a server
                        // failure.
                        dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                    }
                    catch (Exception ex)
                    {

                    }

                    if (dtGetDateTime.Rows.Count > 0)
                    {
                        if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                        {
                            DateTime TodayDate = DateTime.Today.Date;
                            string TodayDate1 = TodayDate.ToString("dd/MM/yyyy");

                            string TodayDate2 = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");
                            // The local date is compared with the server's TodayDate. For example,
                            // if the server returns 05/03/2024 but the PC shows 04/03/2024, the
                            // message shows both dates and nothing further is loaded.
                            if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(TodayDate))
                            {
                                MessageBox.Show("आपके सिस्टम का दिनांक जो की " + TodayDate1 + " है , आज के दिनांक " + TodayDate2 + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर संग्रहण केन्द्र को धान जारी करें |", " सोसायटी साफ्टवेयर");
                                return;
                            }
                            // From here on, txtDOSearch.Text is the delivery-order key passed to
                            // every service call.
                            txtDOSearch.Text = result[0]["DONumber"].ToString();
                            dtTransportDeliveryOrder = socService.getSelectedTransportDeliveryOrderInsert(txtDOSearch.Text, GlobalValue.getPCID, GlobalValue.getDISTID);

                            if (dtTransportDeliveryOrder.Rows.Count > 0)
                            {
                                // Only SUCCESS continues loading; the other statuses are handled
                                // in the else branch below.
                                if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                {
                                    try
                                    {
                                        // A PREVTO status means an earlier transport order still
                                        // has pending lifting, and loading stops. Any exception
                                        // here, including a result with no rows, is ignored and
                                        // loading continues.
                                        dtPrevDO = socService.ChkPrevTOCompletedStatus(txtDOSearch.Text, GlobalValue.getPCID);

                                        if (dtPrevDO.Rows[0]["FStatus"].ToString().Equals("PREVTO"))
                                        {
                                            MessageBox.Show("चयनित ट्रांसपोर्टर का पूर्व में जारी डिलीवरी ऑर्डर : " + dtPrevDO.Rows[0]["TO_ID"].ToString() + " का उठाव शेष है | अतः पूर्व में जारी डिलीवरी ऑर्डर मे उठाव पूर्ण होने के बाद ही प्रविष्टि ट्रांसपोर्टर डिलीवरी ऑर्डर मे उठाव किया जा सकेगा | ");
                                            return;
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {

                                        // The lock status must load; if the call fails, the method
                                        // stops with a server-failure message.
                                        dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                        return;
                                    }
                                    // The Version and Finalize statuses each block loading with
                                    // their own message.
                                    if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version"))
                                    {
                                        MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | ");
                                        return;
                                    }

                                    if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                                    {
                                        MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                                        return;
                                    }

                                    try
                                    {
                                        // Stock availability is required, so a failure here also
                                        // stops the method.
                                        dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                        return;
                                    }
                                    try
                                    {

                                        // A failure here is ignored, and dtIssueBags stays
                                        // cleared.
                                        dtIssueBags = socService.getSelectedIssueNoBagsCalculation(GlobalValue.getPCID, txtDOSearch.Text);
                                    }
                                    catch (Exception ex)
                                    {

                                    }
                                    try
                                    {

                                        // Maps PaddyType to a bag category: 1 or 2 gives MOTA, 3
                                        // to 5 gives PATLA, and 6 gives SARNA. Any other value
                                        // leaves dtSocietyBags empty, so the check at the end
                                        // fails and the form is not filled.
                                        if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                        {
                                            dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK("MOTA", GlobalValue.getPCID);
                                        }
                                        else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                        {
                                            dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK("PATLA", GlobalValue.getPCID);
                                        }
                                        else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                        {
                                            dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK("SARNA", GlobalValue.getPCID);
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {

                                        // Sub-varieties are fetched only for PaddyType 1, 3 or 6.
                                        // For example, PaddyType 2 still gets MOTA bags, but
                                        // dtSubVariety stays empty, so the form is not filled and
                                        // no message is shown.
                                        if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1"))
                                        {
                                            dtSubVariety = socService.GetPriorityPaddyWS("TRANS", GlobalValue.getPCID, 1);
                                        }
                                        else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3"))
                                        {
                                            dtSubVariety = socService.GetPriorityPaddyWS("TRANS", GlobalValue.getPCID, 3);
                                        }
                                        else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                        {
                                            dtSubVariety = socService.GetPriorityPaddyWS("TRANS", GlobalValue.getPCID, 6);
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {

                                        // Gunny data is optional here; on failure dtGunny stays
                                        // cleared.
                                        dtGunny = socService.getSeepageBagsEntryAlreadyEntered(GlobalValue.getPCID);
                                    }
                                    catch (Exception ex)
                                    {

                                    }
                                    // All four results must be present before anything is
                                    // displayed; otherwise the method ends silently with the reset
                                    // form.
                                    if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS")
                                        && dtSocietyBags.Rows.Count > 0 && dtSubVariety.Rows.Count > 0)
                                    {
                                        // The bag headers are built before the fill methods run.
                                        // The DO box is then made read-only and the search button
                                        // disabled, which locks the form to this delivery order.
                                        getBagsHeader();
                                        txtDOSearch.ReadOnly = true;


                                        btnDOSearch.Enabled = false;
                                        clearWtandBagText();
                                        fillDataOfDOnTransport();
                                        fillSocietyBags();
                                        FillPaddyDropdown(dtSubVariety);
                                        // Truck and driver come from the local gate-pass row, not
                                        // from the service result.
                                        txtTruckNo.Text = result[0]["TruckNo"].ToString();
                                        txtDriverName.Text = result[0]["DriverName"].ToString();
                                        MessageBox.Show("जानकारी प्राप्त हो गयी है । ", "सोसायटी सॉफ्टवेयर ");


                                    }

                                }
                                else
                                {
                                    // Each non-SUCCESS status shows its own message and returns
                                    // focus to the DO box. WSFAIL is the last case, so it needs no
                                    // return.
                                    if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOGATEPASS"))
                                    {
                                        MessageBox.Show("गेट पास की प्रविष्टि चयनित ट्रांसपोर्टर डिलीवरी ऑर्डर का उपार्जन केंद्र द्वारा एंड्राइड गेट पास एप्प से जारी नहीं किया गया है |", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                        return;
                                    }
                                    if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCOMPLETE"))
                                    {
                                        MessageBox.Show("प्रविष्टि ट्रांसपोर्टर डिलीवरी ऑर्डर में धान उठाव पूर्ण हो चुका है |", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                        return;
                                    }
                                    if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCANCEL"))
                                    {
                                        MessageBox.Show("प्रविष्टि ट्रांसपोर्टर  डिलीवरी ऑर्डर पूर्व मे निरस्त किया जा चुका है। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                        return;
                                    }
                                    if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                                    {
                                        MessageBox.Show("प्रविष्टि ट्रांसपोर्टर  डिलीवरी ऑर्डर न पुनः जांचे | ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                        return;
                                    }
                                    if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                                    {
                                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else
                                    {

                                    }
                                }
                            }
                            else
                            {
                                // No delivery-order rows came back, which is treated as a server
                                // failure.
                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                txtDOSearch.Focus();
                            }
                        }
                        else
                        {
                            // The date service replied but did not report SUCCESS.
                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                            txtDOSearch.Focus();
                        }
                    }
                    else
                    {
                        // No date rows at all, which includes the case where getDateTime threw and
                        // the table stayed cleared.
                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                        txtDOSearch.Focus();
                    }
                    #endregion
                }
                else
                {
                    chkCommon.MsgInternetConnectivity();

                }

            }




        }


    }
}
