/*
 * Holds the quantity and stock checks behind a form that issues paddy against a delivery order and
 * a gate pass. Typed weights for the mota, patla and sarna groups are turned into bag counts,
 * checked against stock in dtStockAvbl and the delivery-order limits, and summed into txtNewBags
 * by calculateNewBags. btnNew_Click opens the form for entry only after an online date match, two
 * pending-status checks and a gate-pass lookup, and it fills the gate-pass combo through
 * getActiveTokenNumbers. Most stock-check methods read row 0 of dtStockAvbl or dtBagsStockAvbl, so
 * those tables need a row before any weight or bag validation runs. clearText resets the whole
 * form, while clearWtandBagText keeps the issue number and the chosen delivery order.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using Data;
using Microsoft.Win32.SafeHandles;
using System.Data;
using System.Management; 

namespace SocietyModule
{
    public partial class NewIssueToSKSubVariety : Form
    {
        /// <summary>
        /// Returns true when the requested bag count fits the stock in row 0 of dtBagsStockAvbl for
        /// the given bag type. Equal counts pass: with 120 bags in stock, a request for 120 returns
        /// true and 121 returns false.
        /// </summary>
        public bool chkBagsStockVarietyWise(string paddyvariety, string bagstype, decimal bagsval)
        {
            bool retVal = true;
            decimal numOfBags=0;
            // The checks read from a DataSet built with Merge, not from dtBagsStockAvbl directly.
            DataSet ds = new DataSet();
            ds.Merge(dtBagsStockAvbl);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // Each JUTE key reads the column one season earlier, so JUTE1516 reads JUTE1415
                // and JUTE1920 reads JUTE1819. The other keys read the column of the same name,
                // except that HDPEBAGS reads KisanBags and MILLERBAGSOLD reads JuteBagsOld. A
                // DBNull cell becomes an empty string, and Convert.ToDecimal throws on it.
                if (bagstype.Equals("JUTE1516"))
                {
                    numOfBags = Convert.ToDecimal(dr["JUTE1415"].ToString());
                }
                else if (bagstype.Equals("JUTE1617"))
                {
                    numOfBags = Convert.ToDecimal(dr["JUTE1516"].ToString());
                }
                else if (bagstype.Equals("JUTE1718"))
                {
                    numOfBags = Convert.ToDecimal(dr["JUTE1617"].ToString());
                }
                else if (bagstype.Equals("JUTE1819"))
                {
                    numOfBags = Convert.ToDecimal(dr["JUTE1718"].ToString());
                }
                else if (bagstype.Equals("JUTE1920"))
                {
                    numOfBags = Convert.ToDecimal(dr["JUTE1819"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGS"))
                {
                    numOfBags = Convert.ToDecimal(dr["MillerBags"].ToString());
                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    numOfBags = Convert.ToDecimal(dr["PDSBags"].ToString());
                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    numOfBags = Convert.ToDecimal(dr["KisanBags"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    numOfBags = Convert.ToDecimal(dr["JuteBagsOld"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentNew"))
                {
                    numOfBags = Convert.ToDecimal(dr["HDPECurrentNew"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentOLD"))
                {
                    numOfBags = Convert.ToDecimal(dr["HDPECurrentOLD"].ToString());
                }
                else if (bagstype.Equals("JUTELAST2YR"))
                {
                    numOfBags = Convert.ToDecimal(dr["JUTELAST2YR"].ToString());
                }
                else if (bagstype.Equals("JUTELAST3YR"))
                {
                    numOfBags = Convert.ToDecimal(dr["JUTELAST3YR"].ToString());
                }
            }

            // An unmatched bag type or an empty table leaves numOfBags at 0. In that case any
            // positive request fails and a request of zero passes.
            if (bagsval > numOfBags)
            {

                retVal = false;
            }
            return retVal;


        }
        //cleartextbox for SK and DO
        private void clearWtandBagText()
        {
          

            // This keeps txtIssueNo, the delivery-order combo, the four truck-number parts and
            // both bag grids, unlike clearText. That lets cmbDONumber_SelectionChangeCommitted
            // wipe the previous order's figures without losing the order just chosen. Numeric
            // boxes get "0" or "0.00" rather than empty text because calculateNewBags and the
            // Leave handlers parse them with Convert, which throws on empty input.
            txtSKName.Text = "";
            txtSKID.Text = "";
            txtTransporterID.Text = "";
            txtNewBags.Text = "0";
            txtOldBags.Text = "0";
            txtAcceptedPaddyMota.Text = "0.00";
            txtAcceptedPaddyPatla.Text = "0.00";
            txtAcceptedPaddySarna.Text = "0.00";
            txtDriverName.Text = "";
            txtHasGivenMotaBags.Text = "0";
            txtHasGivenPatlaBags.Text = "0";
            txtHasGivenSarnaBags.Text = "0";
            txtHasGivenMotaWt.Text = "0";
            txtHasGivenPatlaWt.Text = "0";
            txtHasGivenSarnaWt.Text = "0";
            txtMotaBags.Text = "0";
            txtPatlaBags.Text = "0";
            txtSarnaBags.Text = "0";
            txtMotaWt.Text = "0";
            txtPatlaWt.Text = "0";
            txtSarnaWt.Text = "0";
            txtTransporterName.Text = "";
            txtTruckNo.Text = "";
            txtTruckOwnerName.Text = "";
            txtHDPEBags.Text = "0";
            txtJUTEBags.Text = "0";
            txtJUTEOLDBags.Text = "0";
            txtPDSBags.Text = "0";
            txtHDPENew.Text = "0";
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";
            txtJutePrev2.Text = "0";
            txtjutePrev3.Text = "0";
           
        }
        /// <summary>
        /// This is the full reset used by btnNew_Click. On top of what clearWtandBagText does, it
        /// empties the issue number, puts the delivery-order combo back to its placeholder, empties
        /// txtTruck1 to txtTruck4, clears both bag grids and unbinds ddlPaddy.
        /// </summary>
        private void clearText()
        {
            txtIssueNo.Text = "";
            // cmbDONumber_SelectionChangeCommitted tests for this same placeholder text, so a
            // reset combo counts as no order selected.
            cmbDONumber.Text = "--चुनिये--";
            txtSKName.Text = "";
            txtSKID.Text = "";
            txtTransporterID.Text = "";
            txtNewBags.Text = "0";
            txtOldBags.Text = "0";
            txtAcceptedPaddyMota.Text = "0.00";
            txtAcceptedPaddyPatla.Text = "0.00";
            txtAcceptedPaddySarna.Text = "0.00";
            txtDriverName.Text = "";
            txtHasGivenMotaBags.Text = "0";
            txtHasGivenPatlaBags.Text = "0";
            txtHasGivenSarnaBags.Text = "0";
            txtHasGivenMotaWt.Text = "0";
            txtHasGivenPatlaWt.Text = "0";
            txtHasGivenSarnaWt.Text = "0";
            txtMotaBags.Text = "0";
            txtPatlaBags.Text = "0";
            txtSarnaBags.Text = "0";
            txtMotaWt.Text = "0";
            txtPatlaWt.Text = "0";
            txtSarnaWt.Text = "0";
            txtTransporterName.Text = "";
            txtTruckNo.Text = "";
            txtTruck1.Text = "";
            txtTruck2.Text = "";
            txtTruck3.Text = "";
            txtTruck4.Text = "";
            txtTruckOwnerName.Text = "";
            txtHDPEBags.Text = "0";
            txtJUTEBags.Text = "0";
            txtJUTEOLDBags.Text = "0";
            txtPDSBags.Text = "0";
            txtHDPENew.Text = "0";
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";
          
            txtJutePrev2.Text = "0";
            txtjutePrev3.Text = "0";
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            ddlPaddy.DataSource = null;
        }

        #region TextEvents
       
        private void txtBagOld_Leave(object sender, EventArgs e)
        {
            // An emptied box goes back to "0" so the Int16 conversions below do not throw.
            if (txtOldBags.Text == "")
                txtOldBags.Text = "0";
            // New bags are the variety bag total minus old bags. For example, a total of 50 and 20
            // old gives 30 new, however often the box is left. Both values must fit in Int16.
            calculateNewBags();
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
        }
        private void txtBagOld_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        #endregion
        //formclosing
        private void NewIssueToMiller_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form closes the shared cCommon connection, the same object
            // checkStockOfRemNewBags hands to STOCK.
            cCommon.CloseConnection();
        }
        //comboselectionchange
        private void cmbDONumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
           
            // Clearing runs before the placeholder test, so going back to the placeholder leaves
            // the fields blank instead of showing the last order's figures. Only a real choice
            // triggers fillDataOfDOnTransport.
            clearWtandBagText();            
            if(cmbDONumber.Text!="--चुनिये--")
            fillDataOfDOnTransport();
        }
        private void txtMotaBags_Leave(object sender, EventArgs e)
        {
            if (txtMotaBags.Text == "")
                txtMotaBags.Text = "0";
            // Editing any bag-count box zeroes txtOldBags, so the new-bag total goes back to the
            // plain sum of the three counts. For example, 30 mota, 20 patla and 0 sarna give 50
            // new bags and 0 old bags, and the old bags must then be typed again.
            txtOldBags.Text = "0";           
            calculateNewBags();            
        }
        private void txtMotaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtTransporterName_Enter(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Starts a new issue. The form is reset, and the entry controls are enabled only if every
        /// server check below passes in turn.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            clearText();
            txtDOSearch.Text = "";
            txtDOSearch.ReadOnly = true;
            btnDOSearch.Enabled = true;
            
            // Every server call in this handler runs only when chkCommon.fnChkInternetConn passes.
            // Otherwise chkCommon shows its own connectivity message.
            if (chkCommon.fnChkInternetConn())
            {
                // The tables are cleared first so that a failed call below leaves them empty
                // instead of holding rows from an earlier click.
                dtGetDateTime.Clear();
              
                dtOnlineSubVarietyChk.Clear();
                dtAntarYuktKarwaihStatus.Clear();
                dtGatePass.Clear();
                try
                {
                    // An exception from getDateTime is swallowed. dtGetDateTime then stays cleared
                    // with zero rows, which leads to the server-failure message in the outer else.
                    dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                }
                catch (Exception Ex)
                {
 
                }                               


                    if (dtGetDateTime.Rows.Count > 0)
                    {
                        if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                        {
                            // systemDt and OnlineDt are used only in the mismatch message. The
                            // real test compares full DateTime values, so the server's TodayDate
                            // must parse to today at midnight. A server value of today at 10:30
                            // would also count as a mismatch.
                            DateTime matchDate = System.DateTime.Today.Date;
                            var systemDt = matchDate.ToString("dd/MM/yyyy");
                            var OnlineDt = System.Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");
                            if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(matchDate))
                            {
 
                                MessageBox.Show("आपके सिस्टम का दिनांक जो की " + systemDt + " है , आज के दिनांक " + OnlineDt + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर संग्रहण केन्द्र को धान जारी करें |", " सोसायटी साफ्टवेयर");
                            }
                            else
                            {
                                //GetanteryuktKarwaihStatus
                                dtAntarYuktKarwaihStatus = socService.getAntarYuktkarwaihStatus(GlobalValue.getPCID);
                                // Only a PENDING status in row 0 stops the issue here. Any other
                                // status moves on to the sub-variety check.
                                if (dtAntarYuktKarwaihStatus.Rows[0]["FStatus"].ToString().Equals("PENDING"))
                                {
                                    MessageBox.Show("सोसायटी-मार्कफेड संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही शेष है | अत: ऑनलाइन सोसाइटी मॉड्यूल से मिलान कार्यवाही->सोसायटी - मार्कफेड संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही करें, उसके बाद संग्रहण केन्द्र को धान जारी करें | ", " सोसायटी साफ्टवेयर");
                                }
                                else
                                {
                                    
                                    ///Subvariety check
                                    dtOnlineSubVarietyChk = socService.getChkSubvarietystockEntry(GlobalValue.getPCID);
                                    // The sub-variety check follows the same rule: PENDING stops
                                    // with a message, and anything else goes on to the gate-pass
                                    // lookup.
                                    if (dtOnlineSubVarietyChk.Rows[0]["FStatus"].ToString().Equals("PENDING"))
                                    {
                                        MessageBox.Show("समिति में उपलब्ध धान की उप-किस्म की प्रविष्टि नहीं हुई है। अतः ऑनलाइन सोसाइटी मॉड्यूल से धान की उप-किस्म की प्रविष्टि करें, उसके पश्चात संग्रहण केन्द्र को धान जारी करें। ", " सोसायटी साफ्टवेयर");
                                    }
                                    else
                                    {
                                        dtGatePass = socService.getSelectedGatePassForSK(GlobalValue.getPCID);
                                        // Having at least one gate pass, not a NOTFOUND or WSFAIL
                                        // status row, is what enables the form for entry. The
                                        // issue number is fetched only on this path.
                                        if (dtGatePass.Rows.Count > 0 && !(dtGatePass.Columns.Contains("FStatus") && (dtGatePass.Rows[0]["FStatus"].ToString().Equals("NOTFOUND") || dtGatePass.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))))
                                        {
                                            // An empty token binds every gate pass without
                                            // filtering. btnNew is then disabled and btnSave
                                            // enabled, so a second New click cannot reset the form
                                            // in the middle of an entry.
                                            getActiveTokenNumbers("");
                                            MessageBox.Show("जानकारी प्राप्त हो गई है |कृपया गेट पास क्रमांक चुने |  ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                            getIssueNo();
                                            ControlEnableTrue();
                                            btnNew.Enabled = false;
                                            btnSave.Enabled = true;
                                            cmbDONumber.Focus();
                                            cmbHamali.SelectedItem = "--चुनिये--";
                                        }
                                        else if (dtGatePass.Rows.Count == 0 || dtGatePass.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                                        {
                                            // This branch is reached with no rows or a NOTFOUND
                                            // status. The Count == 0 test comes first, so Rows[0]
                                            // is read only when a row exists.
                                            MessageBox.Show("कोई भी गेट पास धान जारी करने के लिये उपलब्ध नहीं है | सोसाइटी एंड्राइड गेट पास एप्प से आवक लेकर पुनः प्रयास करें|");
                                        }
                                        else if (dtGatePass.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                                        {
                                            // A WSFAIL status gets the same server-contact failure
                                            // message as a failed date fetch.
                                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                        }
                                    }
                                }
                                
                            }
                        }
                        else
                        {
                            // Any FStatus other than SUCCESS from the date call is reported as a
                            // server contact failure, and focus moves to the delivery-order search
                            // box.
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
        /// Rebinds cmbReceiptNo to the gate passes with a placeholder row on top. A non-empty token
        /// removes the row whose TempGatePassID matches it.
        /// </summary>
        private void getActiveTokenNumbers(string tokeno)
        {
            DataSet ds = new DataSet();
            //comboboxbelanceToken
            if (string.IsNullOrEmpty(tokeno))
            {
                cmbReceiptNo.DataSource = null;
                ds.Merge(dtGatePass);
            }
            else
            {
                // dtGatePass is replaced by the filtered copy, so the removal carries over to
                // later calls. For example, passes with TempGatePassID 5, 7 and 9 and the token
                // "7" leave 5 and 9.
                DataView dv = dtGatePass.DefaultView;
                dv.RowFilter = "TempGatePassID<>'" + tokeno + "'";
                dtGatePass = dv.ToTable();
                ds.Merge(dtGatePass);
            }
            // DisplayMember and ValueMember are set before DataSource, so the combo shows
            // GatePassID and returns TempGatePassID as its value.
            cmbReceiptNo.DisplayMember = "GatePassID";
            cmbReceiptNo.ValueMember = "TempGatePassID";
            // The placeholder row goes into the merged DataSet's table, not into dtGatePass
            // itself. Its values are filled in after binding, and its value "-1" means no gate
            // pass is chosen yet.
            DataRow New = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(New, 0);
            cmbReceiptNo.DataSource = ds.Tables[0];
            New["TempGatePassID"] = "-1";
            New["GatePassID"] = "--चुनिये--";
        }

        /// <summary>
        /// Normalises the mota weight and derives its bag count. It then checks the weight against
        /// stock for the order's paddy type and against the delivery-order balance, and recomputes
        /// the new-bag total.
        /// </summary>
        private void txtMotaWt_Leave(object sender, EventArgs e)
        {
            //Stock Checking
            if (txtMotaWt.Text == "")
            {
                // An empty box becomes 0.00, skips the bag derivation and still goes through the
                // checks below with zero.
                txtMotaWt.Text = "0.00";
            }
            else
            {
                // The Single round trip rewrites the text to two decimals, so "12.5" becomes
                // "12.50".
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");
                // A weight equal to the whole Paddy_Mota_Mota stock, or below 1, skips the 40 kg
                // bag-ratio test. Any other weight must pass CommonTasks.numOfPaddyPer40Bags or
                // both boxes are zeroed.
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text) || Convert.ToDouble(txtMotaWt.Text) < 1)
                {

                }
                else if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtMotaWt.Text)))
                {
                    MessageBox.Show("दिये जा रहे मोटा धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaBags.Text = "0";
                    return;
                }
                // The bag count comes from CommonTasks.numOfGunnyBagsUsed and overwrites whatever
                // was typed in txtMotaBags.
                int noOfBagsMoto = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text));
                txtMotaBags.Text = noOfBagsMoto.ToString();
            }
            // PaddyType "1" is checked against Paddy_Mota_Mota here and "2" against
            // Paddy_Mota_Mahamaya below. On excess the boxes are zeroed, the total is recomputed
            // and the handler returns before the delivery-order check.
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) < Convert.ToDouble(txtMotaWt.Text) && Convert.ToDouble(txtMotaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा धान की मात्रा, स्टॉक के मोटा धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaBags.Text = "0";
                    calculateNewBags();
                    txtMotaWt.Focus();
                    return;
                }
            }
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mahamaya"].ToString()) < Convert.ToDouble(txtMotaWt.Text) && Convert.ToDouble(txtMotaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा (महामाया) धान की मात्रा, स्टॉक के मोटा (महामाया) धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaBags.Text = "0";
                    calculateNewBags();
                    txtMotaWt.Focus();
                    return;
                }
            }

            // Already given plus now given must not exceed the accepted quantity. For example,
            // 120.50 already given plus 30.00 now gives 150.50, which is over 150.00 accepted and
            // raises the message. Rounding to two places keeps floating-point leftovers from
            // tipping an exact total over the limit. The typed value is kept and only focus moves
            // back.
            if (Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtMotaWt.Focus();
            }
            // The total is recomputed before calculatedoddevenbagsNew runs, so txtNewBags already
            // holds the updated sum when that call is made.
            calculateNewBags();
           
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
            }
        }
        private void txtMotaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtPatlaBags_Leave(object sender, EventArgs e)
        {
            if (txtPatlaBags.Text == "")
                txtPatlaBags.Text = "0";
            // This follows the same rule as the mota bag box: old bags drop to 0 and the total
            // becomes the plain sum again.
            txtOldBags.Text = "0";
            calculateNewBags();
        }
        private void txtPatlaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Works the same way as the mota handler, with one difference: a stock excess zeroes the
        /// boxes but does not return. The delivery-order check then runs on 0.00, and
        /// calculateNewBags still runs at the end.
        /// </summary>
        private void txtPatlaWt_Leave(object sender, EventArgs e)
        {
            if (txtPatlaWt.Text == "")
                txtPatlaWt.Text = "0.00";
            else
            {
                txtPatlaWt.Text = Convert.ToSingle(txtPatlaWt.Text).ToString("0.00");
                // The ratio skip compares against Paddy_Patla_Patla whichever patla type the order
                // carries.
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text) || Convert.ToDouble(txtPatlaWt.Text) < 1)
                {

                }
                else if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtPatlaWt.Text)))
                {
                    MessageBox.Show("दिये जा रहे पतला धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaBags.Text = "0";
                    return;
                }
                int noOfBagsPatla = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text));
                txtPatlaBags.Text = noOfBagsPatla.ToString();
            }
            // PaddyType "3" is checked against Paddy_Patla_Patla, "4" against Paddy_Patla_Hmt and
            // "5" against Paddy_Patla_IR36. Any other type skips these stock checks.
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला धान की मात्रा, स्टॉक के पतला धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaBags.Text = "0";
                    txtPatlaWt.Focus();
                }
            }

            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Hmt"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (एच.एम.टी) धान की मात्रा, स्टॉक के पतला (एच.एम.टी) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaBags.Text = "0";
                    txtPatlaWt.Focus();
                }
            }

            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_IR36"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (आई.आर.36) धान की मात्रा, स्टॉक के पतला (आई.आर.36) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaBags.Text = "0";
                    txtPatlaWt.Focus();
                }
            }
            // This is the same rounded test of already given plus now given against the accepted
            // quantity as in the mota handler.
            if (Math.Round(Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddyPatla.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान पतला की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtPatlaWt.Focus();
            }
            calculateNewBags();
           
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
            }

        }
        private void txtPatlaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtSarnaBags_Leave(object sender, EventArgs e)
        {
            if (txtSarnaBags.Text == "")
                txtSarnaBags.Text = "0";
            // Typing a sarna bag count also zeroes old bags before the total is recomputed.
            txtOldBags.Text = "0";
            calculateNewBags();
        }

        /// <summary>
        /// Each box is parsed as UInt16, so it must hold a whole number from 0 to 65535, and empty
        /// or negative text throws. The three values are added as int, so the sum itself cannot
        /// overflow. For example, 30 + 12 + 8 writes "50".
        /// </summary>
        private void calculateNewBags()
        {
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtSarnaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Sarna has one stock check, for PaddyType "6" against Paddy_Sarna_Sarna. As in the patla
        /// handler, an excess zeroes the boxes without returning.
        /// </summary>
        private void txtSarnaWt_Leave(object sender, EventArgs e)
        {
            if (txtSarnaWt.Text == "")
                txtSarnaWt.Text = "0.00";
            else
            {
                // Same two-decimal rewrite as the other weight boxes. The ratio skip then uses the
                // full Paddy_Sarna_Sarna stock.
                txtSarnaWt.Text = Convert.ToSingle(txtSarnaWt.Text).ToString("0.00");
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == Convert.ToDouble(txtSarnaWt.Text) || Convert.ToDouble(txtSarnaWt.Text) < 1)
                {

                }
                else if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtSarnaWt.Text)))
                {
                    MessageBox.Show("दिये जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtSarnaWt.Text = "0.00";
                    txtSarnaBags.Text = "0";
                    return;
                }
                int noOfBagsSarna = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text));
                txtSarnaBags.Text = noOfBagsSarna.ToString();
            }
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) < Convert.ToDouble(txtSarnaWt.Text) && Convert.ToDouble(txtSarnaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे सरना धान की मात्रा, स्टॉक के सरना धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtSarnaWt.Text = "0.00";
                    txtSarnaBags.Text = "0";
                    txtSarnaWt.Focus();
                }
            }
            // Already given plus now given sarna is rounded to two places and compared with
            // txtAcceptedPaddySarna; an excess shows a message but keeps the typed value.
            if (Math.Round(Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddySarna.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान सरना की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSarnaWt.Focus();
            }
            calculateNewBags();
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
            }
            
           
        }
        private void txtSarnaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        #region new mill issue changes

        private void DateOfIssue_CloseUp(object sender, EventArgs e)
        {

        }
        #endregion

        private void txtMotaWt_TextChanged(object sender, EventArgs e)
        {

        }

        #region bagsText
        private void txtHDPEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e); 
        }
        private void txtJUTEOLDBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e); 
        }
        private void txtPDSBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e); 
        }
        /// <summary>
        /// The bag-type Leave handlers only put back "0" for an empty box. None of them checks
        /// stock.
        /// </summary>
        private void txtHDPEBags_Leave(object sender, EventArgs e)
        {            
            if (txtHDPEBags.Text == "")
                txtHDPEBags.Text = "0";
           
        }
        private void txtJUTEBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEBags.Text == "")
                txtJUTEBags.Text = "0";
            
        }
        private void txtJUTEOLDBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEOLDBags.Text == "")
                txtJUTEOLDBags.Text = "0";
           
        }
        private void txtPDSBags_Leave(object sender, EventArgs e)
        {
            if (txtPDSBags.Text == "")
                txtPDSBags.Text = "0";
          
        }
        #endregion
        #region stockChecking
        /// <summary>
        /// Each checkStockOf method in this region reads one *_USED column from row 0 of
        /// dtStockAvbl and returns false only when the request is larger than that value. Equal
        /// passes: 200 in stock with 200 requested returns true, while 201 returns false. A DBNull
        /// cell makes Convert.ToDecimal throw.
        /// </summary>
        public bool checkStockOfHDPEBags(decimal totalNumOfBags)
        { 
            bool returnValue=true;
                if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsHDPEUSED"].ToString()) < totalNumOfBags)
                    returnValue = false;
            return returnValue;
        }
        public bool checkStockOfJUTEBags(decimal totalNumOfBags)
        {
            bool returnValue = true;

                if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEUSED"].ToString()) < totalNumOfBags)
                    returnValue = false;
            return returnValue;
        }
        /// <summary>
        /// Unlike the other checks, this one does not use dtStockAvbl. It sums CurrentStock for
        /// commodity IDs 21, 22, 23 and 25 through a new STOCK object on cCommon.
        /// </summary>
        public bool checkStockOfRemNewBags(int totalNumOfBags, int remnewbags)
        {
            bool returnValue = true;
            STOCK stkock = new STOCK(cCommon);
            string sql = "SELECT sum(STOCK.CurrentStock) as stk FROM STOCK where STOCK.Commodity_ID in('21','22','23','25')";
            DataSet ds = stkock.selectAny(sql);
            // A null DataSet or an empty result leaves the result at true. The summed stock is
            // read as Int16, so it must fit that range.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                {
                    if (!(Convert.ToInt16(row["stk"]) - remnewbags < totalNumOfBags))
                    {
                        returnValue = false; 
                    }
                }
            }
            return returnValue;
        }
        /// <summary>
        /// The year checks read the Year_1213_USED to Year_1617_USED columns of dtStockAvbl. These
        /// are separate from the JUTE1415-style columns that chkBagsStockVarietyWise reads from
        /// dtBagsStockAvbl.
        /// </summary>
        public bool checkStockOfJUTEBags1213(decimal totalNumOfBags)
        {
            bool returnValue = true;        
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213_USED"].ToString()) < totalNumOfBags)
                returnValue = false;           
            return returnValue;
        }
        public bool checkStockOfJUTEBags1314(decimal totalNumOfBags)
        {
            bool returnValue = true;
            
                if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1314_USED"].ToString()) < totalNumOfBags)
                    returnValue = false;
            
            return returnValue;
        }
        public bool checkStockOfJUTEBags1415(decimal totalNumOfBags)
        {
            bool returnValue = true;
            
                if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415_USED"].ToString()) < totalNumOfBags)
                    returnValue = false;
            
            return returnValue;
        }
        public bool checkStockOfJUTEBags1516(decimal totalNumOfBags)
        {
            bool returnValue = true;
            
                if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516_USED"].ToString()) < totalNumOfBags)
                    returnValue = false;
            
            return returnValue;
        }

        /// <summary>
        /// The last-two-year and last-three-year jute checks read JUTELAST2YRUSED and
        /// JUTELAST3YRUSED, with the same rule that equal passes.
        /// </summary>
        public bool checkStockOfJUTEBagsPrevLast2Yr(decimal totalNumOfBags)
        {
            bool returnValue = true;

            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST2YRUSED"].ToString()) < totalNumOfBags)
                returnValue = false;

            return returnValue;
        }

        public bool checkStockOfJUTEBagsPrevLast3yr(decimal totalNumOfBags)
        {
            bool returnValue = true;

            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST3YRUSED"].ToString()) < totalNumOfBags)
                returnValue = false;

            return returnValue;
        }


        public bool checkStockOfJUTEBags1617(decimal totalNumOfBags)
        {
            bool returnValue = true;

            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617_USED"].ToString()) < totalNumOfBags)
                returnValue = false;

            return returnValue;
        }

        /// <summary>
        /// Miller bags use MillerBags_USED, old jute uses GunnyBagsJUTEOLDUSED and PDS uses
        /// GunnyBagsPDSUSED, each under the same rule.
        /// </summary>
        public bool checkStockOfJUTEBagsMill(decimal totalNumOfBags)
        {
            bool returnValue = true;
            
                if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MillerBags_USED"].ToString()) < totalNumOfBags)
                    returnValue = false;
            
            return returnValue;
        }

        public bool checkStockOfJUTEOLDBags(decimal totalNumOfBags)
        {
            bool returnValue = true;
                if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEOLDUSED"].ToString()) < totalNumOfBags)
                    returnValue = false;
            return returnValue;
        }
        public bool checkStockOfPDSBags(decimal totalNumOfBags)
        {
            bool returnValue = true;
                if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDSUSED"].ToString()) < totalNumOfBags)
                    returnValue = false;
            return returnValue;
        }
        /// <summary>
        /// New HDPE bags are checked against HDPECurrentNewUSED.
        /// </summary>
        public bool checkStockOfHDPENEW(decimal totalNumOfBags)
        { 
            bool returnValue=true;
            STOCK stock = new STOCK(cCommon);

                if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNewUSED"].ToString()) < totalNumOfBags)
                    returnValue = false;
            return returnValue;
        }

        /// <summary>
        /// This checks a combined bag count against the single GunnyBagsTotalUSED figure rather
        /// than any one bag type.
        /// </summary>
        public bool checkStockOfGunnyBags(decimal totalNumOfBags)
        {
            bool returnValue = true;
            
                if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsTotalUSED"].ToString()) < totalNumOfBags)
                    returnValue = false;
            
            return returnValue;
        }

        #endregion stockChecking
        
       

        /// <summary>
        /// Returns true when no Parchee row is both not marked Deleted and not locked with '1'. A
        /// null or empty query result also counts as complete.
        /// </summary>
        public bool checkParcheeComplete()
        {
            bool returnValue=true;
            // Under SQL rules a NULL opration or Locked value makes the <> test unknown, so such
            // rows are not counted.
            string sql = "SELECT count(Parchee.ParcheeNo) as totParchee FROM Parchee where Parchee.opration<>'Deleted' and Parchee.Locked<>'1'";
            DataSet ds = parcheeObj.selectAny(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                // The count is compared as trimmed text, so "0" passes and "3" makes the method
                // return false.
                if (row["totParchee"].ToString().Trim() != "0")
                {
                    returnValue = false;
                }
            }
            return returnValue;
        }

        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
    }
}
