/*
 * Handles the token search and the numeric bag-count boxes of the paddy receipt form. Each
 * bag-count box gets a key filter and a Leave handler that turns an empty entry into "0". The
 * search button runs a gated sequence against the society web service: connectivity, the previous
 * days' confirmation status, the purchase end date, the server date and entry hours, and then the
 * token itself. Only after the token lookup succeeds does it load the farmer, receipt, stock and
 * centre-status tables into the form's shared DataTable fields. It then checks that the token was
 * never cancelled and that the farmer is under the purchase limit before filling the entry screen.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
using System.Runtime;
using Data;
using System.Security.Cryptography;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using SocietyModule.SocietyWebReference;
using System.Data.SqlClient;


namespace SocietyModule
{
    public partial class NewReceiptOfPaddyTokenWise : Form
    {

        /// <summary>
        /// Leaving the box empty puts "0" back, so the field never stays blank after focus moves
        /// on. The same pattern repeats for each bag-count box below.
        /// </summary>
        private void txtHDPEOLD_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLD.Text == "")
                txtHDPEOLD.Text = "0";
            
        }
        
        /// <summary>
        /// Keystroke filtering is handed to NumChkClass.OnlyNumcheck, the shared helper that every
        /// bag-count box in this file uses.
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
        /// Same empty-to-"0" rule as the other Leave handlers, here for this jute box.
        /// </summary>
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
        
        /// <summary>
        /// Same empty-to-"0" rule as the other Leave handlers, here for this HDPE box.
        /// </summary>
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
        
        /// <summary>
        /// Each failing gate shows its message and stops, so no later web call runs. The order is:
        /// five-digit input, internet connection, previous-day confirmation, purchase end date,
        /// server date match, entry-time window, token status, then the supporting lookups.
        /// </summary>
        private void btnTokenSearch_Click(object sender, EventArgs e)
        {
            // Only the last five digits of the token are typed; the prefix is built from the
            // centre's values further down.
            if (! (txtTokenSearch.Text.Length ==5))
            {
                MessageBox.Show(" टोकन क्रमांक के अंतिम पांच अंक की प्रविष्टि करें। ", "सोसायटी सॉफ्टवेयर ");
                txtTokenSearch.Focus();
                return;
            }
            else if (chkCommon.fnChkInternetConn())
            {
                // All shared tables are emptied first. A lookup whose exception is swallowed below
                // then leaves an empty table rather than one from an earlier search. The empty
                // table then fails the Rows.Count checks and falls into the retry branch.
                dtStockAvbl.Clear();
                dtFarmer.Clear();
                dtFarmerToken.Clear();
                dtReceiptofpaddy.Clear();
                dtPCStatus.Clear();
                dtSocietyDetails.Clear();
                dtGetDateTime.Clear();
                dtPrevPaddyReceiptPusti.Clear();
                dtPaddyMaster.Clear();
            try
            {
                // The first row's FStatus must be "TRUE" to go on. Any other value shows the
                // pending-confirmation message in the outer else.
                dtPrevPaddyReceiptPusti = socService.getStatusofPrevROPPusti(GlobalValue.getPCID);
            }
            catch (Exception )
            {
                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                txtTokenSearch.Focus();
                return;
                
            }
            
            if (dtPrevPaddyReceiptPusti.Rows[0]["FStatus"].ToString().Equals("TRUE"))
            {
               
                // The comparison is inclusive, so purchases are still allowed on the last date
                // itself.
                if (System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getPaddyLastDate))                    
                    {
                        lblTokenNo.Text = "TK" + GlobalValue.getPCID + CommonTasks.kmsInitial;
                        txtTokenSearch.ReadOnly = false;
                        btnTokenSearch.Enabled = true;
                        // The full token is "TK" + PC id + kmsInitial + the five typed digits. For
                        // example, with PC id "P01", kmsInitial "K" and input "00042", the result
                        // is "TKP01K00042".
                        string strTokenNo = "TK" + GlobalValue.getPCID + CommonTasks.kmsInitial + txtTokenSearch.Text;

                        // Pending UI messages are processed before the blocking web calls, so the
                        // form repaints first.
                        Application.DoEvents();
                        try
                        {
                            // A failure here is swallowed. dtGetDateTime then stays empty and the
                            // Rows.Count check shows the server message.
                            dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                        }
                        catch (Exception )
                        {
                        }

                        if (dtGetDateTime.Rows.Count > 0)
                        {
                            if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                // The local date is only used for display and comparison.
                                // strTodaysDt is the server's date, formatted the same way for the
                                // message.
                                DateTime dtWebDate = DateTime.Today.Date;
                                string strSystemDt = dtWebDate.ToString("dd/MM/yyyy");
                                string strTodaysDt = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");
                                // The DateTime comparison is exact. The server's TodayDate must
                                // parse to midnight of the local date, or entry is refused.
                                if ((Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString())) != Convert.ToDateTime(dtWebDate))
                                {
                                    MessageBox.Show("किसानों से धान की प्राप्ति के लिए आपके सिस्टम का दिनांक जो की " + strSystemDt + " है , आज के दिनांक " + strTodaysDt + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर धान खरीदी करें|", " सोसायटी साफ्टवेयर");
                                }
                                else if (dtGetDateTime.Rows[0]["getPaddyEntryTime"].ToString().Equals("FALSE"))
                                {
                                    // The allowed window's start and end times come from the
                                    // server row, not from local settings.
                                    MessageBox.Show("किसानों से धान की प्राप्ति की प्रविष्टि समय प्रातः " + dtGetDateTime.Rows[0]["startTime"].ToString() + " बजे से रात्रि " + dtGetDateTime.Rows[0]["PaddyEntryEndTime"].ToString() + " बजे तक ही किया जायेगा |", " सोसायटी साफ्टवेयर");
                                }
                                else
                                {
                                    try
                                    {
                                        // An exception on the token lookup aborts the search. The
                                        // other statuses are handled after the Rows.Count check.
                                        dtFarmerToken = socService.getSelectedFarmerTokenWiseInsert(strTokenNo, GlobalValue.getPCID);
                                    }
                                    catch (Exception )
                                    {
                                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                        txtTokenSearch.Focus();
                                        return;
                                    }
                                    if (dtFarmerToken.Rows.Count > 0)
                                    {
                                        if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                        {
                                            // The search box and button are locked so the loaded
                                            // token cannot change during entry. The PC-status
                                            // failure branch and the final retry branch unlock
                                            // them again.
                                            txtTokenSearch.ReadOnly = true;
                                            btnTokenSearch.Enabled = false;
                                            // The farmer code from the token row is the key for
                                            // the registration and receipt lookups that follow.
                                            string strFCode = dtFarmerToken.Rows[0]["FarmerCode"].ToString();

                                            try
                                            {
                                                // Failures of these two lookups are swallowed. The
                                                // later condition checks neither table, so they can
                                                // stay empty.
                                                dtPaddyMaster = socService.getPaddySubMaster(GlobalValue.getPCID);
                                            }
                                            catch (Exception )
                                            { }
                                          try
                                            {
                                                dtSocietyDetails = socService.getSocietyDetails(GlobalValue.getPCID);
                                            }
                                            catch (Exception )
                                            {}

                                            // The token list is loaded before SelectedValue is
                                            // set, so the combo can find the token among its
                                            // items.
                                            loadTokenNumbers();                                            
                                            cmbParcheeNo.SelectedValue = dtFarmerToken.Rows[0]["TokenNo"].ToString();
                                            
                                            try
                                            {
                                                // A failure leaves dtFarmer empty, which fails the
                                                // dtFarmer.Rows.Count test in the condition below.
                                                dtFarmer = socService.getSelectedFarmerRegInsert(strFCode, GlobalValue.getPCID);
                                            }
                                            catch (Exception )
                                            {
                                            }
                                            
                                            try
                                            {
                                                // A failure leaves dtReceiptofpaddy empty, which
                                                // fails its Rows.Count test below.
                                                dtReceiptofpaddy = socService.getSelectedFarmerReceiptInsert(strFCode, GlobalValue.getPCID);
                                            }
                                            catch (Exception )
                                            {
                                            }
                                            
                                            try
                                            {
                                                // A failure leaves dtStockAvbl empty, which fails
                                                // its Rows.Count test below.
                                                dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                                            }
                                            catch (Exception )
                                            {
                                            }
                                            
                                            try
                                            {
                                                // Unlike the lookups above, a failure here reopens
                                                // the search and returns, because the FStatus checks
                                                // that follow read row 0 of this table.
                                                dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                                            }
                                            catch (Exception )
                                            {
                                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                                txtTokenSearch.ReadOnly = false;
                                                btnTokenSearch.Enabled = true;
                                                txtTokenSearch.Focus();
                                                return;
                                            }
                                            // A "Version" or "Finalize" status blocks entry and
                                            // shows its message. The search box stays locked in
                                            // both branches.
                                            if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version"))
                                            {
                                                MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | ", "सोसायटी सॉफ्टवेयर");
                                            }
                                            else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                                            {
                                                MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                                            }
                                            else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtStockAvbl.Rows.Count > 0 && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtReceiptofpaddy.Rows.Count > 0 && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("WSFAIL") && dtFarmer.Rows.Count > 0 && !dtFarmer.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                                            {
                                                    
                                                    // The cancelled-receipt check runs only when the
                                                    // receipt lookup returned rows.
                                                    if (dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                                    {
                                                        // Single quotes in the token are doubled to escape
                                                        // them for the DataView row filter. The column name
                                                        // "opration" is matched exactly as written.
                                                        string strReceiptpaddy = "TokenNo='" + strTokenNo.Replace("'", "''") + "' and opration='Deleted'";
                                                        DataView dvdtReceiptofpaddy = new DataView(dtReceiptofpaddy, strReceiptpaddy, "TokenNo", DataViewRowState.CurrentRows);
                                                        // ToTable(true, ...) gives distinct TokenNo values.
                                                        // Any resulting row means an earlier receipt on this
                                                        // token was deleted.
                                                        DataTable dtFinalFarmerData = dvdtReceiptofpaddy.ToTable(true, new string[] { "TokenNo"});
                                                        if (dtFinalFarmerData != null && dtFinalFarmerData.Rows.Count > 0)
                                                        {
                                                            // Receipt on a cancelled token is refused. The form
                                                            // is reset to its starting state with New enabled,
                                                            // and the method returns.
                                                            MessageBox.Show("चयनित टोकन के पूर्व मे धान की प्राप्ति को निरस्त किया जा चूका है | अतः दोबारा टोकन मे धान की प्राप्ति नहीं किया जा सकेगा | ", "सोसायटी सॉफ्टवेयर");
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
                                                    // The screen is filled in this order: villages,
                                                    // token details, farmer data, then bag headers.
                                                    fillVillageNames();
                                                    fillTokenDetails();
                                                    fillTokenFarmerData();
                                                    getBagsHeader();
                                                    // The limit check reads txtFarmerCode.Text, so it
                                                    // runs after the fill calls above.
                                                    if (!checkMaxThreeTimePurchasingForFarmerToken(txtFarmerCode.Text))
                                                    {
                                                        // The count shown comes from FARMERLIMIT in the
                                                        // centre-status row, not from a value in this form.
                                                        string strMaxToken = dtPCStatus.Rows[0]["FARMERLIMIT"].ToString();
                                                        MessageBox.Show(" इस किसान ने पूर्व में " + strMaxToken + " बार धान बेचा दिया है |अत : चयनित किसान से और खरीदी नही की जा सकती | ", "सोसायटी सॉफ्टवेयर");
                                                        disableControls();
                                                        clearText();
                                                        btnNew.Enabled = true;
                                                        btnNew.Focus();
                                                        cmbFarmerCode.Enabled = false;
                                                        cmbVillage.Text = "--चुनिये--";
                                                        cmbFarmerCode.Text = "--चुनिये--";
                                                        lblRecptNo.Text = "";
                                                        // Unlike the cancelled-token branch, this reset
                                                        // keeps txtTokenSearch.Text and does not return, but
                                                        // nothing follows in the method.
                                                        chkLoan = "";
                                                    }
                                            }
                                            else
                                            {
                                                // This is reached when the stock lookup did not
                                                // succeed, or when the farmer or receipt lookup
                                                // reported WSFAIL. The token search is opened again for a retry.
                                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                                // The search is reopened so the user can retry the
                                                // same token.
                                                txtTokenSearch.ReadOnly = false;
                                                btnTokenSearch.Enabled = true;
                                                txtTokenSearch.Focus();
                                            }
                                        }
                                        else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("COMPLETE"))
                                        {
                                            // COMPLETE means the token's purchase is already fully
                                            // recorded. The search stays open for another token.
                                            MessageBox.Show(" चयनित टोकन मे पूर्ण धान की खरीदी कर लिया  गया  है। ", "सोसायटी सॉफ्टवेयर ");
                                            txtTokenSearch.Focus();
                                        }
                                        else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("DATE"))
                                        {
                                            // DATE means the token was not issued for today's
                                            // date.
                                            MessageBox.Show(" चयनित टोकन आज के दिनांक को जारी नहीं किया गया है। ", "सोसायटी सॉफ्टवेयर ");
                                            txtTokenSearch.Focus();
                                        }
                                        else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                                        {
                                            // NOTFOUND means no token was issued with the entered
                                            // number.
                                            MessageBox.Show("  प्रविष्टि टोकन क्रमांक जारी नहीं किया गया है । ", "सोसायटी सॉफ्टवेयर ");
                                            txtTokenSearch.Focus();
                                        }
                                        else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                                        {
                                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                            txtTokenSearch.Focus();
                                        }
                                        else { }
                                    }
                                }
                            }
                            else
                            {
                                    // Reached when the date lookup returned a row whose FStatus is
                                    // not SUCCESS.
                                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                    txtTokenSearch.Focus();
                            }
                        }
                        else
                        {
                            // Reached when the date lookup failed, leaving dtGetDateTime empty.
                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                            txtTokenSearch.Focus();
                        }
                    }
                    else
                    {
                        // Once the purchase end date has passed, the typed digits are cleared. The
                        // caption carries CommonTasks.versionNo.
                        MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी नहीं की जा सकती हैं", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                        txtTokenSearch.Text = "";
                    }
                }
                else
                {
                    // Reached when the previous-day status is not "TRUE". New entries wait until
                    // earlier purchases' payments are confirmed.
                    MessageBox.Show(" आज दिनांक के पुर्व के धान खरीदी के भुगतान की पुष्टि शेष है । अत:पुर्व दिनांक के धान खरीदी के भुगतान की पुष्टि उप्रांत नया धान खरीदी की प्रविष्टि करें |", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                }
            
            }
            else
            {
                // Without a connection, none of the tables are cleared and no web call is made.
                chkCommon.MsgInternetConnectivity();
              }      
        }
        
        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the online report as an MDI child of whichever form is active and requests the
            // "TODAYTOKENLIST" report.
            WebFormOnlineReport frmOnlineRpt = new WebFormOnlineReport();
            frmOnlineRpt.MdiParent = Form.ActiveForm;
            frmOnlineRpt.Show();
            frmOnlineRpt.getReport("TODAYTOKENLIST");     
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
