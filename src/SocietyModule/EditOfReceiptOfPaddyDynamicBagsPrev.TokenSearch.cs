/*
 * Looks up a paddy receipt for editing on a Windows Forms screen and opens an online purchasing
 * report. The search handler checks the five-digit entry and internet access, then asks the
 * service for the server date and the allowed entry hours. It builds the full receipt token,
 * fetches the receipt and then the farmer, token, bag, stock and centre-status tables into the
 * form's DataTable fields. Only when all required tables report success does it fill the form and
 * enable the save or delete buttons chosen by paramEditOrParchee. The rest opens the report window
 * and disposes designer components.
 */
using System;
using System.Windows.Forms;
namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyDynamicBagsPrev : System.Windows.Forms.Form
    {
        #region RESENT_FARMER_DETAILS

    private void btnTokenSearch_Click(object sender, System.EventArgs e)
    {
        // Only the last five characters of the receipt number are typed; the length is checked,
        // not whether they are digits. The rest of the token is built below.
        if (txtTokenSearch.Text.Length == 5)
        {
            if (chkCommon.fnChkInternetConn() == true)
            {
                // The shared tables are emptied first. If a later service call throws inside an
                // empty catch, its variable keeps this emptied table, so its Rows.Count stays 0
                // and the success checks further down fail.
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
                try
                {
                    // If this call fails, dtGetDateTime stays empty and control falls to the
                    // server-failure message in the outer else.
                    dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                }
                catch (Exception){}
                if (dtGetDateTime.Rows.Count > 0)
                {
                    if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        DateTime dtToday = System.DateTime.Today.Date;
                        string strToday = dtToday.ToString("dd/MM/yyyy");
                        //dt formatted column value obtained from web service              
                        string strGetPCDate = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");


                        // The server's TodayDate is compared with the local date at midnight. Any
                        // mismatch blocks the edit and shows both dates as dd/MM/yyyy. For
                        // example, a local 05/12 against a server 06/12 stops the edit here.
                        if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(dtToday))
                        {
                            MessageBox.Show("आपके सिस्टम का दिनांक जो की " + strToday + " है , आज के दिनांक " + strGetPCDate + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर धान खरीदी संसोधन करें|", " सोसायटी साफ्टवेयर");
                        }
                        else if (dtGetDateTime.Rows[0]["getPaddyEntryTime"].ToString().Equals("FALSE"))
                        {
                            // The server reports getPaddyEntryTime as FALSE outside the allowed
                            // window. The message shows the start and end times from the same row.
                            MessageBox.Show("किसानों से धान की प्राप्ति की प्रविष्टि समय प्रातः " + dtGetDateTime.Rows[0]["PaddyStartTime"].ToString() + " बजे से रात्रि " + dtGetDateTime.Rows[0]["PaddyEntryEndTime"].ToString() + " बजे तक ही किया जायेगा |", " सोसायटी साफ्टवेयर");
                        }
                        else
                        {
                            string strToken = "";
                            // The full token is "RP", then the centre ID, then
                            // CommonTasks.kmsInitial, then the five typed characters. With input
                            // 00123, it ends in "00123" after the other three parts.
                            strToken = "RP" + GlobalValue.getPCID + CommonTasks.kmsInitial + txtTokenSearch.Text;
                            // Lets pending UI messages run before the blocking service call.
                            // Unlike the calls that follow, this call has no try/catch, so an
                            // exception here leaves the handler.
                            System.Windows.Forms.Application.DoEvents();
                            dtReceiptofpaddy = socService.getSelectedFarmerReceiptForUpdation(strToken, GlobalValue.getPCID);
                            // If no row comes back, no message is shown and the search box stays
                            // editable.
                            if (dtReceiptofpaddy.Rows.Count > 0)
                            {
                                if (dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                {
                                    // The search box is locked and the search button disabled as
                                    // soon as the receipt itself is found. They stay locked even
                                    // if the later loads or checks below fail.
                                    txtTokenSearch.ReadOnly = true;
                                    btnTokenSearch.Enabled = false;

                                    // The farmer code from the receipt row is the key for the
                                    // receipt-list and registration lookups below.
                                    string strFarmerCode = dtReceiptofpaddy.Rows[0]["FarmerCode"].ToString();
                                    try
                                    {
                                        dtReceiptofpaddyBags = socService.getSocietyBagsType_ROP(GlobalValue.getPCID, strToken);
                                    }
                                    catch (Exception) { }

                                    try
                                    {
                                        dtPaddyMaster = socService.getPaddySubMaster(GlobalValue.getPCID);
                                    }
                                    catch (Exception) { }
                                    try
                                    {
                                        dtReceiptofpaddyAll = socService.getSelectedFarmerReceiptInsert(strFarmerCode, GlobalValue.getPCID);
                                    }
                                    catch (Exception) { }
                                    try
                                    {
                                        dtFarmer = socService.getSelectedFarmerRegInsert_ROP(strFarmerCode, GlobalValue.getPCID);
                                    }
                                    catch (Exception) { }
                                    try
                                    {
                                        // This lookup is keyed by the TokenNo column of the
                                        // receipt row, not by the token string built above.
                                        dtFarmerToken = socService.getSelectedFarmerTokenWiseUpdate(dtReceiptofpaddy.Rows[0]["TokenNo"].ToString(), GlobalValue.getPCID);
                                    }
                                    catch (Exception) { }
                                    try
                                    {
                                        dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                                    }
                                    catch (Exception) { }
                                    try
                                    {
                                        dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                                    }
                                    catch (Exception) { }

                                    // A Version or Finalize status blocks loading, whatever the
                                    // other tables hold. Those two branches only show a message
                                    // and leave the search controls locked.
                                    if (dtPCStatus.Rows.Count > 0 && dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version"))
                                    {
                                        MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | ");

                                    }
                                    else if (dtPCStatus.Rows.Count > 0 && dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                                    {
                                        MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                                    }
                                    else if (dtPCStatus.Rows.Count > 0 && dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtReceiptofpaddyAll.Rows.Count > 0 && dtReceiptofpaddyAll.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtStockAvbl.Rows.Count > 0 && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtFarmerToken.Rows.Count > 0 && !dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("WSFAIL") && dtFarmer.Rows.Count > 0 && !dtFarmer.Rows[0]["FStatus"].ToString().Equals("FAILED") && dtReceiptofpaddyBags.Rows.Count > 0)
                                    {

                                        // The steps run in this order: the receipt-number list is
                                        // reloaded, the fields are cleared and the bag headers are
                                        // built. Only then are the receipt number and its details
                                        // written, so the cleared fields do not wipe the loaded
                                        // values.
                                        loadUncommittedReceiptNumbers();
                                        clearText();
                                        getBagsHeader();
                                        cmbReceiptNo.Text = dtReceiptofpaddy.Rows[0]["ReceiveNo"].ToString();
                                        // If setting the text leaves the combo showing its
                                        // placeholder item, no details are loaded and no buttons
                                        // are enabled.
                                        if (cmbReceiptNo.Text != "--चुनिये--")
                                        {
                                            getReceiptOfPaddyDetails(dtReceiptofpaddy.Rows[0]["ReceiveNo"].ToString());


                                            // Mode 1 focuses the paddy entry and enables only the
                                            // parchee save. Mode 2 focuses the weighing-slip
                                            // number and enables both edit-save and delete. Any
                                            // other value loads the details but enables neither.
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
                // Without a connection, no table is cleared and no service call is made.
                chkCommon.MsgInternetConnectivity();
            }
        }
        else
        {
            // Any length other than five is rejected before the internet check.
            MessageBox.Show("प्राप्ति क्रमांक के अंतिम पांच अंक की सही प्रविष्ट करे| ", "सोसायटी सॉफ्टवेयर ");
            txtTokenSearch.Focus();
        }
    }

        #endregion

        

        #region ONLINE_REPORT

        private void linkRpt_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The report form becomes a child of whichever form is active when the link is
            // clicked. getReport is called only after Show, with the fixed report key
            // PURCHASING_REPORT.
            WebFormOnlineReport y = new WebFormOnlineReport();
            y.MdiParent = Form.ActiveForm;
            y.Show();
            y.getReport("PURCHASING_REPORT");
        }
        #endregion
        #region COMMON

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization. Base disposal runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
       
    }

}
