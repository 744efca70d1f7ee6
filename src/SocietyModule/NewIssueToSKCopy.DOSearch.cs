/*
 * Handles the delivery-order search on the form that issues paddy to a storage centre, plus small
 * input handlers for the truck and bag-count text boxes. The search button runs a fixed chain of
 * socService calls: internet check, server date against the local date, pending reconciliation
 * status, the delivery order itself, any unfinished earlier order of the same transporter, and the
 * centre's lock state. It stops with a message at the first failure. Each result lands in a
 * form-level DataTable shared with the rest of the class, and only a full set of SUCCESS statuses
 * leads to the bag headers being built and the form being filled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using SocietyModule.SocietyWebReference;//insert online data
using System.Net.NetworkInformation;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;


namespace SocietyModule
{
    public partial class NewIssueToSKCopy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rejects leaving the truck-number box blank or with fewer than 4 characters after
        /// trimming, so "MP0" is refused and "MP09" passes; the same message is shown for both
        /// cases and focus is sent back to the box.
        /// </summary>
        private void txtTruck4_Leave(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck4.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                txtTruck4.Focus();
            }
            else if (Convert.ToInt16(txtTruck4.Text.Trim().Length) < 4)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                txtTruck4.Focus();
            }
        }



        /// <summary>
        /// Each check depends on the one before it, so the nesting order is the order of the server
        /// calls; a blocking status shows a message and leaves the search box editable for another
        /// try.
        /// </summary>
        private void btnDOSearch_Click(object sender, System.EventArgs e)
        {
            if (chkCommon.fnChkInternetConn())
            {
                // Every table is emptied first so that one left unfilled reads as empty rather
                // than as a previous search. For example, if getDateTime throws, dtGetDateTime
                // keeps zero rows and the handler falls through to the server-failure message at
                // the end.
                dt.Clear();
                dtTransportDeliveryOrder.Clear();
                dtPCStatus.Clear();
                dtStockAvbl.Clear();
                dtBagsStockAvbl.Clear();
                dtIssueBags.Clear();
                dtGetDateTime.Clear();
                dtPrevDO.Clear();
                dtAntarYuktKarwaihStatus.Clear();
                dtGunny.Clear();

                try
                {
                    // Any exception here is caught without a message; the row-count check below
                    // turns that into the server-failure message.
                    dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                }
                catch (Exception ex)
                {

                }


                if (dtGetDateTime.Rows.Count > 0)
                {
                    if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        DateTime today = DateTime.Today.Date;
                        string modifiedDatetoday = today.ToString("dd/MM/yyyy");


                        string TodayDateNew = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");



                        // The server's date is the reference: if the PC's date differs, both dates
                        // are shown in dd/MM/yyyy and nothing is fetched. Both sides are compared
                        // as DateTime values, so the server value must parse under the current
                        // culture.
                        if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(today))
                        {
                            MessageBox.Show("आपके सिस्टम का दिनांक जो की " + modifiedDatetoday + " है , आज के दिनांक " + TodayDateNew + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर संग्रहण केन्द्र को धान जारी करें |", " सोसायटी साफ्टवेयर");
                        }
                        else
                        {
                            dtAntarYuktKarwaihStatus = socService.getAntarYuktkarwaihStatus(GlobalValue.getPCID);

                            // A PENDING status blocks issuing until the reconciliation of
                            // differing paddy between society and storage centre is finished in
                            // the online module.
                            if (dtAntarYuktKarwaihStatus.Rows[0]["FStatus"].ToString().Equals("PENDING"))
                            {
                                MessageBox.Show("सोसायटी-मार्कफेड संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही शेष है | अत: ऑनलाइन सोसाइटी मॉड्यूल से मिलान कार्यवाही->सोसायटी - मार्कफेड संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही करें, उसके बाद संग्रहण केन्द्र को धान जारी करें | ", " सोसायटी साफ्टवेयर");
                            }
                            else
                            {
                                // The typed order number is sent together with the PC and district
                                // IDs; the FStatus of the first row picks the branch below.
                                dtTransportDeliveryOrder = socService.getSelectedTransportDeliveryOrderInsert(txtDOSearch.Text, GlobalValue.getPCID, GlobalValue.getDISTID);


                                if (dtTransportDeliveryOrder.Rows.Count > 0)
                                {
                                    if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                    {
                                        try
                                        {
                                            // PREVTO means an earlier delivery order of the same
                                            // transporter still has lifting left, so this order
                                            // cannot be lifted yet and the handler returns.
                                            dtPrevDO =  socService.ChkPrevTOCompletedStatus(txtDOSearch.Text,GlobalValue.getPCID); 
                                            if (dtPrevDO.Rows[0]["FStatus"].ToString().Equals("PREVTO"))
                                            {
                                                MessageBox.Show("चयनित ट्रांसपोर्टर का पूर्व में जारी डिलीवरी ऑर्डर का उठाव शेष है | अतः पूर्व में जारी डिलीवरी ऑर्डर मे उठाव पूर्ण होने के बाद ही प्रविष्टि ट्रांसपोर्टर डिलीवरी ऑर्डर मे उठाव किया जा सकेगा | ");
                                                return;
                                            }                                           
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                            txtDOSearch.Focus();
                                            return;
                                        }

                                        try
                                        {
                                            // The PC-wise lock row is also read later by
                                            // getBagsHeader for its SKRNEW and SKROLD columns, so
                                            // this call must succeed before the headers are built.
                                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                            txtDOSearch.Focus();
                                            return;
                                        }

                                        // "Version" asks the user to download a newer EXE, and
                                        // "Finalize" means the centre is already finalised; any
                                        // other status goes on to load stock.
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
                                                dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);                                           //Select Data of Stock
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                                txtDOSearch.Focus();
                                                return;
                                            }

                                            try
                                            {
                                                // The issue-bag and gunny lookups below ignore
                                                // failures, so the search can continue with these
                                                // tables left empty.
                                                dtIssueBags = socService.getSelectedIssueNoBagsCalculation(GlobalValue.getPCID, txtDOSearch.Text);
                                            }
                                            catch (Exception ex)
                                            {

                                            }

                                            try
                                            {
                                                dtGunny = socService.getSeepageBagsEntryAlreadyEntered(GlobalValue.getPCID);
                                            }
                                            catch (Exception ex)
                                            {

                                            }

                                            // All three tables must report SUCCESS; if any does
                                            // not, nothing further happens and no message is
                                            // shown.
                                            if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtBagsStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                            {
                                                getBagsHeader();                                //Get Header of Bags

                                                // The search box and button are locked once the data
                                                // is loaded, so the order number cannot change while
                                                // the form holds that order's tables.
                                                txtDOSearch.ReadOnly = true;
                                                btnDOSearch.Enabled = false;

                                                clearWtandBagText();

                                                fillDataOfDOnTransport();

                                                MessageBox.Show("जानकारी प्राप्त हो गयी है । ", "सोसायटी सॉफ्टवेयर ");
                                            }
                                        }
                                        #region if block Transport Not Success
                                    }
                                    else if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCOMPLETE"))
                                    {
                                        // DOCOMPLETE means lifting against this order is already
                                        // complete, and DOCANCEL means the order was cancelled
                                        // earlier.
                                        MessageBox.Show("प्रविष्टि ट्रांसपोर्टर डिलीवरी ऑर्डर में धान उठाव पूर्ण हो चुका है |", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCANCEL"))
                                    {
                                        MessageBox.Show("प्रविष्टि ट्रांसपोर्टर  डिलीवरी ऑर्डर पूर्व मे निरस्त किया जा चुका है। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                                    {
                                        // NOTFOUND asks the user to recheck the order number;
                                        // WSFAIL is shown as a server-contact failure.
                                        MessageBox.Show("प्रविष्टि ट्रांसपोर्टर  डिलीवरी ऑर्डर न पुनः जांचे | ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                                    {
                                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else
                                    {
                                    }
                                }
                                else
                                {
                                    // An empty result from the delivery-order call is treated as a
                                    // failed server contact.
                                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                    txtDOSearch.Focus();
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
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

        /// <summary>
        /// Sets the captions of the new-jute and previous-year bag group boxes from the SKRNEW and
        /// SKROLD values in dtPCStatus, so it needs dtPCStatus loaded with at least one row.
        /// "0.100" is shown as 100%, "OPEN" blanks the caption, and other values go through the
        /// percentage slicing below.
        /// </summary>
        public void getBagsHeader()  // Used for Bags header Display
        {
            string skrNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
            string skrOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
            #region if block
            if (skrNew.Equals("0.100"))
            {
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
            }
            else if (skrNew.Equals("OPEN"))
            {
                groupBox5.Text = " ";
            }
            else
            {
                // For any value other than "0.100" or "OPEN" with at least four characters, the
                // two characters after the leading "0." become the percentage, so "0.75" shows as
                // 75%; a shorter value is shown whole.
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + (skrNew.Length >= 4 ? skrNew.Substring(2, 2) : skrNew) + "%";
            }
            // The same rule applies to the previous-year box: "0.85" shows as 85%, while a value
            // shorter than four characters such as "0.5" is shown whole as "0.5%".
            if (skrOld.Equals("0.100"))
            {
                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
            }
            else if (skrOld.Equals("OPEN"))
            {
                groupBox1.Text = " ";
            }
            else
            {
                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + (skrOld.Length >= 4 ? skrOld.Substring(2, 2) : skrOld) + "% ";
            }
            #endregion
        }

        /// <summary>
        /// Opens the online report form as an MDI child of whichever form is active, then asks it
        /// for the "TOREPORTDETAILS" report once it is shown.
        /// </summary>
        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WebFormOnlineReport frm = new WebFormOnlineReport();
            frm.MdiParent = Form.ActiveForm;
            frm.Show();
            frm.getReport("TOREPORTDETAILS");
        }
        /// <summary>
        /// A blank box is set to "0" on leaving, so later reads of the bag count get a number
        /// instead of an empty string.
        /// </summary>
        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            if (txtHDPENew.Text == "")
                txtHDPENew.Text = "0";
        }
        /// <summary>
        /// Each keypress is handed to Data.NumChkClass.OnlyNumcheck, which decides through the
        /// event args whether the key is accepted.
        /// </summary>
        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Same blank-to-"0" rule for the second previous-year jute bag count.
        /// </summary>
        private void txtJutePrev2_Leave(object sender, EventArgs e)
        {
            if (txtJutePrev2.Text == "")
                txtJutePrev2.Text = "0";
        }

        /// <summary>
        /// Same blank-to-"0" rule for the third previous-year jute bag count.
        /// </summary>
        private void txtjutePrev3_Leave(object sender, EventArgs e)
        {
            if (txtjutePrev3.Text == "")
                txtjutePrev3.Text = "0";
        }

        private void txtJutePrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base Form release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
