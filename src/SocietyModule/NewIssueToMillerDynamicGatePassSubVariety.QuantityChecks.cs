/*
 * Checks bag stock and paddy quantities before paddy is issued to a miller against a delivery
 * order and gate pass, as one part of a partial Windows Forms class. The two bag-stock methods
 * read row 0 of dtBagsStockAvbl, map a bag-type code to a column and compare that count with a
 * request; the HDPE variant also adjusts its answer by the counts in the txtJute1415 and
 * txtJute1213 boxes. btnNew_Click starts a new issue only after connectivity, server-date and
 * pending-status checks pass and gate passes are returned, then enables Save. The Mota, Patla and
 * Sarna weight Leave handlers normalise the typed weight, derive its bag count and rebuild the
 * total in txtNewBags. They also check the weight against stock in dtStockAvbl and the delivery
 * order's accepted quantity, which needs dtStockAvbl and dtDeliveryOrder to already hold a row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
using System.IO.Ports;
using System.Management;
using Data;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicGatePassSubVariety : Form
    {
        /// <summary>
        /// Returns the number of bags of the given type that may be issued for the
        /// requested bag count, or "ZERO" if none may be issued.
        /// </summary>
        public string chkBagsStockVarietyWiseHDPE(string paddyvariety, string bagstype, decimal bagsVal)
        {
            // Returns the request when stock covers it, the available count when stock covers only
            // part of it, and "ZERO" otherwise. The count in txtJute1213 is then subtracted.
            // Example: available 200, request 150 and txtJute1213 40 gives "110"; with 160 in
            // txtJute1213 it gives "ZERO".
            string result = string.Empty;
            decimal available = 0;
            // dtBagsStockAvbl is merged into a fresh DataSet and only row 0 of its first table is
            // read, so the stock snapshot is one row with one column per bag type.
            DataSet stock = new DataSet();
            stock.Merge(dtBagsStockAvbl);
            if (stock.Tables[0].Rows.Count > 0)
            {
                DataRow row = stock.Tables[0].Rows[0];
                string column = null;
                // Maps the bag-type code to its stock column. The five JUTE codes read the column
                // one season earlier: JUTE1516 reads JUTE1415, and so on up to JUTE1920, which
                // reads JUTE1819. An unlisted code leaves column null and available at 0, so the
                // result is "ZERO".
                switch (bagstype)
                {
                    case "JUTE1516":        column = "JUTE1415";        break;
                    case "JUTE1617":        column = "JUTE1516";        break;
                    case "JUTE1718":        column = "JUTE1617";        break;
                    case "JUTE1819":        column = "JUTE1718";        break;
                    case "JUTE1920":        column = "JUTE1819";        break;
                    case "MILLERBAGS":      column = "MillerBags";      break;
                    case "PDSBAGS":         column = "PDSBags";         break;
                    case "HDPEBAGS":        column = "KisanBags";       break;
                    case "MILLERBAGSOLD":   column = "JuteBagsOld";     break;
                    case "HDPECurrentNew":  column = "HDPECurrentNew";  break;
                    case "HDPECurrentOLD":  column = "HDPECurrentOLD";  break;
                    case "JUTELAST2YR":     column = "JUTELAST2YR";     break;
                    case "JUTELAST3YR":     column = "JUTELAST3YR";     break;
                    case "HDPELAST2YR":     column = "HDPELAST2YR";     break;
                    case "HDPEUSEDLAST2YR": column = "HDPEUSEDLAST2YR"; break;
                }
                if (column != null)
                {
                    // The cell is converted through its string form, so a DBNull or empty cell
                    // raises a FormatException instead of counting as zero.
                    available = Convert.ToDecimal(row[column].ToString());
                }
            }

            // available > 0 is tested in both branches, so zero or negative stock gives "ZERO"
            // even for a request of 0.
            if (available > 0 && available >= bagsVal)
            {
                result = Convert.ToString(bagsVal);
            }
            else if (available > 0 && available < bagsVal)
            {
                // Partial cover offers what is available. Example: available 100 and request 150
                // gives "100", unless txtJute1415 also holds 100, in which case the result is
                // "ZERO".
                result = Convert.ToString(available);
                // txtJute1415 must hold a number. Since available is positive here, a box holding
                // "0" (as the clear methods leave it) never triggers the "ZERO" override.
                if (available == Convert.ToDecimal(txtJute1415.Text)) result = "ZERO";
            }
            else
            {
                result = "ZERO";
            }

            // The count in txtJute1213 is taken off the result. When nothing is left, the result
            // becomes "ZERO".
            if (!result.Equals("ZERO"))
            {
                decimal alreadyTaken = Convert.ToDecimal(txtJute1213.Text);
                // txtJute1213 holding 0 skips the subtraction. In that case a request of 0 with
                // positive stock returns "0", not "ZERO"; any positive count in the box turns that
                // "0" into "ZERO".
                if (alreadyTaken > 0)
                {
                    result = Convert.ToString(Convert.ToDecimal(result) - alreadyTaken);
                    if (Convert.ToDecimal(result) <= 0) result = "ZERO";
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true if issuance of the requested number of bags is permitted
        /// given the current availability snapshot.
        /// </summary>
        public bool chkBagsStockVarietyWise(string paddyvariety, string bagstype, decimal bagsval)
        {
            // Allows the request unless it exceeds the stock column for the bag type. The column
            // lookup matches chkBagsStockVarietyWiseHDPE, including the one-season shift for JUTE
            // codes. Example: with 50 bags available, a request of 50 is allowed and 51 is
            // refused.
            bool allowed = true;
            decimal available = 0;
            DataSet stock = new DataSet();
            stock.Merge(dtBagsStockAvbl);
            // If the stock table has no rows, or the bag type is not listed, available stays 0 and
            // only requests of 0 or less are allowed.
            if (stock.Tables[0].Rows.Count > 0)
            {
                DataRow row = stock.Tables[0].Rows[0];
                string column = null;
                switch (bagstype)
                {
                    case "JUTE1516":        column = "JUTE1415";        break;
                    case "JUTE1617":        column = "JUTE1516";        break;
                    case "JUTE1718":        column = "JUTE1617";        break;
                    case "JUTE1819":        column = "JUTE1718";        break;
                    case "JUTE1920":        column = "JUTE1819";        break;
                    case "MILLERBAGS":      column = "MillerBags";      break;
                    case "PDSBAGS":         column = "PDSBags";         break;
                    case "HDPEBAGS":        column = "KisanBags";       break;
                    case "MILLERBAGSOLD":   column = "JuteBagsOld";     break;
                    case "HDPECurrentNew":  column = "HDPECurrentNew";  break;
                    case "HDPECurrentOLD":  column = "HDPECurrentOLD";  break;
                    case "JUTELAST2YR":     column = "JUTELAST2YR";     break;
                    case "JUTELAST3YR":     column = "JUTELAST3YR";     break;
                    case "HDPELAST2YR":     column = "HDPELAST2YR";     break;
                    case "HDPEUSEDLAST2YR": column = "HDPEUSEDLAST2YR"; break;
                }
                if (column != null)
                {
                    available = Convert.ToDecimal(row[column].ToString());
                }
            }
            if (bagsval > available) allowed = false;
            return allowed;
        }

        #region Form Controls — Clear Methods
        /// <summary>
        /// Resets the weight, bag-count, truck, driver and bag-type boxes to "0", "0.00" or empty.
        /// It leaves the issue number, delivery-order and miller fields, and both grids, untouched.
        /// It runs first whenever a delivery order is picked.
        /// </summary>
        private void clearWtAndBagsText()
        {
            this.txtNewBags.Text = "0"; this.txtOldBags.Text = "0";
            this.txtAcceptedPaddyMota.Text = "0.00";
            this.txtAcceptedPaddyPatla.Text = "0.00"; this.txtAcceptedPaddySarna.Text = "0.00";
            this.txtDriverName.Text = ""; this.txtHasGivenMotaBags.Text = "0";
            this.txtHasGivenPatlaBags.Text = "0"; this.txtHasGivenSarnaBags.Text = "0";
            this.txtHasGivenMotaWt.Text = "0"; this.txtHasGivenPatlaWt.Text = "0";
            this.txtHasGivenSarnaWt.Text = "0"; this.txtMotaBags.Text = "0";
            this.txtPatlaBags.Text = "0"; this.txtSarnaBags.Text = "0";
            this.txtMotaWt.Text = "0"; this.txtPatlaWt.Text = "0"; this.txtSarnaWt.Text = "0";
            this.txtTransporterName.Text = ""; this.txtTruckNo.Text = "";
            this.txtTruck1.Text = ""; this.txtTruck2.Text = "";
            this.txtTruck3.Text = ""; this.txtTruck4.Text = "";
            this.txtTruckOwnerName.Text = ""; this.txtHDPEBags.Text = "0";
            this.txtJUTEBags.Text = "0"; this.txtJUTEOLDBags.Text = "0";
            // Returning txtJute1213 and txtJute1415 to "0" turns off both adjustments in
            // chkBagsStockVarietyWiseHDPE until the boxes are set again.
            this.txtPDSBags.Text = "0"; this.txtJute1213.Text = "0"; this.txtJute1314.Text = "0";
            this.txtJute1415.Text = "0"; this.txtHDPENew.Text = "0"; this.txtHDPEOLD.Text = "0";
            this.txtJute1516.Text = "0"; this.txtJute1617.Text = "0"; this.txtJuteMillBags.Text = "0";
            this.txtJutePrev2.Text = "0"; this.txtjutePrev3.Text = "0";
            this.txtHDPEPrev2.Text = "0"; this.txtHDPEOLDPrev2.Text = "0";
        }

        /// <summary>
        /// Resets everything clearWtAndBagsText resets, plus the issue number, miller code, both
        /// bag grids and the paddy list's data source. The two selection boxes go back to the
        /// "--चुनिये--" prompt text, which cmbDONumber_SelectionChangeCommitted compares against.
        /// btnNew_Click calls this before starting a new issue.
        /// </summary>
        private void clearText()
        {
            this.txtIssueNo.Text = ""; this.cmbDONumber.Text = "--चुनिये--";
            this.txtMillerCode.Text = ""; this.cmbMillerRepName.Text = "--चुनिये--";
            this.txtNewBags.Text = "0"; this.txtOldBags.Text = "0";
            this.txtAcceptedPaddyMota.Text = "0.00"; this.txtAcceptedPaddyPatla.Text = "0.00";
            this.txtAcceptedPaddySarna.Text = "0.00"; this.txtDriverName.Text = "";
            this.txtHasGivenMotaBags.Text = "0"; this.txtHasGivenPatlaBags.Text = "0";
            this.txtHasGivenSarnaBags.Text = "0"; this.txtHasGivenMotaWt.Text = "0";
            this.txtHasGivenPatlaWt.Text = "0"; this.txtHasGivenSarnaWt.Text = "0";
            this.txtMotaBags.Text = "0"; this.txtPatlaBags.Text = "0"; this.txtSarnaBags.Text = "0";
            this.txtMotaWt.Text = "0"; this.txtPatlaWt.Text = "0"; this.txtSarnaWt.Text = "0";
            this.txtTransporterName.Text = ""; this.txtTruckNo.Text = "";
            this.txtTruckOwnerName.Text = ""; this.txtHDPEBags.Text = "0";
            this.txtJUTEBags.Text = "0"; this.txtJUTEOLDBags.Text = "0";
            this.txtPDSBags.Text = "0"; this.txtJute1213.Text = "0"; this.txtJute1314.Text = "0";
            this.txtJute1415.Text = "0"; this.txtHDPENew.Text = "0"; this.txtHDPEOLD.Text = "0";
            this.txtJute1516.Text = "0"; this.txtJute1617.Text = "0"; this.txtJuteMillBags.Text = "0";
            this.txtTruck1.Text = ""; this.txtTruck2.Text = ""; this.txtTruck3.Text = ""; this.txtTruck4.Text = "";
            this.txtJutePrev2.Text = "0"; this.txtjutePrev3.Text = "0";
            this.txtHDPEPrev2.Text = "0"; this.txtHDPEOLDPrev2.Text = "0";
            this.dataGridViewNewBags.Rows.Clear(); this.dataGridViewoldBags.Rows.Clear();
            this.ddlPaddy.DataSource = null;
        }
        #endregion

        #region Form Controls — Event Handlers
        /// <summary>
        /// Subtracts the old-bag count from whatever txtNewBags holds now, using Int16, so both
        /// boxes must hold whole numbers in the Int16 range. The bag-count Leave handlers rebuild
        /// txtNewBags as the Mota+Patla+Sarna sum and set old bags to 0, so the subtraction starts
        /// from that sum. Example: sum 100 and old bags 30 leave 70.
        /// </summary>
        private void txtBagOld_Leave(object sender, EventArgs e)
        {
            // Only the old-bag box has its empty text replaced; txtNewBags is read as it stands.
            if (txtOldBags.Text == "") txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
        }

        private void txtBagOld_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void NewIssueToMiller_FormClosing(object sender, FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
        }

        private void cmbDONumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The weights and bags are cleared before anything else, even when the prompt text is
            // picked, so quantities typed for one order never carry over to another.
            clearWtAndBagsText();
            string dnCHKMillerLagatBookani_MsgType = string.Empty;
            if (cmbDONumber.Text != "--चुनिये--")
            {
                // The miller representative list, mill name and miller code are emptied before the
                // selected order is checked and loaded.
                cmbMillerRepName.DataSource = null;
                lblMillName.Text = "";
                txtMillerCode.Text = "";

                // Message type "5" adds a condition: chkMillerBardanaRecvSpecialDO must confirm
                // that the bags issued with the order were received before fillDataOfDOnMiller is
                // called. Otherwise a message is shown and the order is not loaded. Any other
                // message type hides lblSpecialDO and loads the order at once.
                dnCHKMillerLagatBookani_MsgType = chkMillerSpecialDO(cmbDONumber.SelectedValue.ToString());
                if (dnCHKMillerLagatBookani_MsgType.Equals("5"))
                {
                    if (chkMillerBardanaRecvSpecialDO(cmbDONumber.SelectedValue.ToString()))
                    {
                        lblSpecialDO.Text = ""; lblSpecialDO.Visible = false;
                        fillDataOfDOnMiller();
                    }
                    else
                    {
                        MessageBox.Show("आपके द्वारा मिलर का डिलीवरी आर्डर के साथ जारी बारदाना प्राप्त नहीं किया गया है  । अत : मिलर का  डिलीवरी आर्डर के साथ जारी किये गये बारदाना प्राप्ति के बाद ही चयनित डिलीवरी आर्डर में धान जारी किया जा सकेगा  । ", "सोसायटी सॉफ्टवेयर");
                    }
                }
                else { lblSpecialDO.Text = ""; lblSpecialDO.Visible = false; fillDataOfDOnMiller(); }
            }
        }

        private void cmbMillerRepName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try { }
            catch (Exception) { }
        }

        /// <summary>
        /// Rebuilds txtNewBags as the sum of the three bag boxes and zeroes old bags, so a later
        /// txtBagOld_Leave subtracts from a fresh total. Only this box's empty text becomes "0";
        /// the Patla and Sarna boxes must already hold whole numbers from 0 to 65535, which the
        /// clear methods ensure. The UInt16 values add as int, so the sum does not wrap.
        /// </summary>
        private void txtMotaBags_Leave(object sender, EventArgs e)
        {
            if (txtMotaBags.Text == "") txtMotaBags.Text = "0";
            this.txtOldBags.Text = "0";
            this.txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text)
                                                  + Convert.ToUInt16(txtPatlaBags.Text)
                                                  + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtMotaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtTransporterName_Enter(object sender, EventArgs e) { }

        /// <summary>
        /// Starts a new issue only after a chain of checks, each of which stops with a message on
        /// failure. The checks are connectivity, a SUCCESS date reply from the server, a server
        /// date equal to the PC's date, no PENDING difference action, no PENDING sub-variety entry,
        /// and at least one gate pass returned.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            clearText();
            if (chkCommon.fnChkInternetConn())
            {
                // The tables are cleared first, so a date call that throws leaves dtGetDateTime
                // empty, and the empty table falls through to the server-failure message at the
                // end.
                dtGetDateTime.Clear(); dtAntarYuktKarwaihStatus.Clear();
                dtOnlineSubVarietyChk.Clear(); dtGatePass.Clear();

                // Exceptions from the date call are swallowed on purpose; the empty table then
                // stands for failure.
                try { dtGetDateTime = socService.getDateTime(GlobalValue.getPCID); }
                catch (Exception) { }

                if (dtGetDateTime.Rows.Count > 0)
                {
                    if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        DateTime dtNowDate = System.DateTime.Today.Date;
                        string dtToDate = dtNowDate.ToString("dd/MM/yyyy");
                        string getLicDate = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");

                        // The comparison is exact on parsed DateTime values in the current
                        // culture. A server value carrying a time of day other than midnight
                        // counts as a mismatch. On a mismatch the message shows the PC date and
                        // the server date in dd/MM/yyyy form.
                        if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(dtNowDate))
                        {
                            MessageBox.Show("आपके सिस्टम का दिनांक जो की " + dtToDate + " है , आज के दिनांक " + getLicDate + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर मिल को धान जारी करें |", " सोसायटी साफ्टवेयर");
                        }
                        else
                        {
                            // This call and the sub-variety call are outside the try, and their
                            // row 0 is read directly, so each service must return at least one
                            // status row.
                            dtAntarYuktKarwaihStatus = socService.getAntarYuktkarwaihStatus(GlobalValue.getPCID);
                            if (dtAntarYuktKarwaihStatus.Rows[0]["FStatus"].ToString().Equals("PENDING"))
                            {
                                MessageBox.Show("सोसायटी-एक्मे संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही शेष है | अत: ऑनलाइन सोसाइटी मॉड्यूल से मिलान कार्यवाही->सोसायटी - एक्मे संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही करें, उसके बाद मिलर को धान जारी करें | ", " सोसायटी साफ्टवेयर");
                            }
                            else
                            {
                                dtOnlineSubVarietyChk = socService.getChkSubvarietystockEntry(GlobalValue.getPCID);
                                if (dtOnlineSubVarietyChk.Rows[0]["FStatus"].ToString().Equals("PENDING"))
                                {
                                    MessageBox.Show("समिति में उपलब्ध धान की उप-किस्म की प्रविष्टि नहीं हुई है। अतः ऑनलाइन सोसाइटी मॉड्यूल से धान की उप-किस्म की प्रविष्टि करें, उसके पश्चात मिलर को धान जारी करें। ", " सोसायटी साफ्टवेयर");
                                }
                                else
                                {
                                    dtGatePass = socService.getSelectedGatePassForMiller(GlobalValue.getPCID);
                                    // The issue number is generated and Save enabled only when at
                                    // least one gate pass is returned, not a NOTFOUND or WSFAIL
                                    // status row.
                                    if (dtGatePass.Rows.Count > 0 && !(dtGatePass.Columns.Contains("FStatus") && (dtGatePass.Rows[0]["FStatus"].ToString().Equals("NOTFOUND") || dtGatePass.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))))
                                    {
                                        // On success the handler loads the active token numbers,
                                        // asks the user to pick a gate-pass number and generates
                                        // the issue number. It then enables the controls, disables
                                        // New, enables Save, focuses the delivery-order box and
                                        // resets the hamali box to the prompt text.
                                        getActiveTokenNumbers("");
                                        MessageBox.Show("जानकारी प्राप्त हो गई है |कृपया गेट पास क्रमांक चुने |  ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                        txtIssueNo.Text = generateNewIssueToMillNo();
                                        ControlEnableTrue(); btnNew.Enabled = false; btnSave.Enabled = true;
                                        cmbDONumber.Focus();
                                        cmbHamali.SelectedItem = "--चुनिये--";
                                    }
                                    else if (dtGatePass.Rows.Count == 0 || dtGatePass.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                                    {
                                        // Reached when no rows come back or the status row is
                                        // NOTFOUND; the message tells the user no gate pass is
                                        // available for issuing paddy.
                                        MessageBox.Show("कोई भी गेट पास धान जारी करने के लिये उपलब्ध नहीं है | सोसाइटी एंड्राइड गेट पास एप्प से आवक लेकर पुनः प्रयास करें|");
                                    }
                                    else if (dtGatePass.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                                    {
                                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                    }
                                    else { }
                                }
                            }
                        }
                    }
                    else { MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर "); txtDOSearch.Focus(); }
                }
                else { MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर "); txtDOSearch.Focus(); }
            }
            else { chkCommon.MsgInternetConnectivity(); }
        }

        /// <summary>
        /// Normalises the Mota weight, derives its bag count and validates it.
        /// </summary>
        private void txtMotaWt_Leave(object sender, EventArgs e)
        {
            // An empty box becomes "0.00" and skips the bag calculation. It still runs the stock
            // and order checks below with zero, and those fire only if the already-given weight
            // alone exceeds the accepted quantity.
            if (txtMotaWt.Text == "") { txtMotaWt.Text = "0.00"; }
            else
            {
                // The value passes through float and is formatted with two decimals, so later
                // comparisons see a value such as "12.50".
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");
                // The 40-kilo bag ratio check is skipped when the weight is below 1 or exactly
                // equals the Paddy_Mota_Mota stock, whatever the order's PaddyType. A ratio
                // failure resets the weight and bags and returns before txtNewBags or any later
                // check is updated.
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text)
                     || Convert.ToDouble(txtMotaWt.Text) < 1) { }
                else if (!CommonTasks.numOfPaddyPer40Bags(System.Convert.ToDouble(txtMotaWt.Text)))
                {
                    MessageBox.Show("दिये जा रहे मोटा धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00"; txtMotaBags.Text = "0"; return;
                }
                // numOfGunnyBagsUsed converts the weight into a bag count. The total is then
                // rebuilt, with empty bag boxes read as zero.
                int numBags = CommonTasks.numOfGunnyBagsUsed(System.Convert.ToDouble(txtMotaWt.Text));
                txtMotaBags.Text = numBags.ToString();
                txtNewBags.Text = Convert.ToString(
                    Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text))
                  + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text))
                  + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // PaddyType "1" is checked against Paddy_Mota_Mota and "2" against
            // Paddy_Mota_Mahamaya; other types skip the stock check in this handler. On excess the
            // fields reset, txtMotaBags_Leave recomputes the total with zero Mota bags, and the
            // handler returns before the order-limit check.
            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) < Convert.ToDouble(txtMotaWt.Text)
                    && Convert.ToDouble(txtMotaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा धान की मात्रा, स्टॉक के मोटा धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00"; txtMotaBags.Text = "0"; txtMotaBags_Leave(sender, e); txtMotaWt.Focus(); return;
                }
            }
            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mahamaya"].ToString()) < Convert.ToDouble(txtMotaWt.Text)
                    && Convert.ToDouble(txtMotaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा (महामाया) धान की मात्रा, स्टॉक के मोटा (महामाया) धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00"; txtMotaBags.Text = "0"; txtMotaBags_Leave(sender, e); txtMotaWt.Focus(); return;
                }
            }
            // Already-given plus current weight, rounded to two decimals, must not exceed the
            // order's accepted Mota quantity. Example: 120.50 given + 30.00 = 150.50 against
            // 150.00 accepted shows the message. Unlike the stock check, nothing is reset here and
            // the handler carries on.
            if (Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text), 2)
                  > Convert.ToDouble(txtAcceptedPaddyMota.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtMotaWt.Focus();
            }
            // When calculatedoddevenbagsNew returns false, the titles of groupBox5 and groupBox1
            // are blanked to a single space.
            if (!calculatedoddevenbagsNew()) { groupBox5.Text = " "; groupBox1.Text = " "; }
        }

        private void txtMotaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Same as txtMotaBags_Leave: fills an empty Patla box with "0", zeroes old bags and
        /// rebuilds the three-box total.
        /// </summary>
        private void txtPatlaBags_Leave(object sender, EventArgs e)
        {
            if (txtPatlaBags.Text == "") txtPatlaBags.Text = "0";
            this.txtOldBags.Text = "0";
            this.txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text)
                                                  + Convert.ToUInt16(txtPatlaBags.Text)
                                                  + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtPatlaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Mirrors txtMotaWt_Leave for Patla. Here the ratio-check exemption compares the weight
        /// with Paddy_Patla_Patla, whatever the PaddyType.
        /// </summary>
        private void txtPatlaWt_Leave(object sender, EventArgs e)
        {
            if (txtPatlaWt.Text == "") txtPatlaWt.Text = "0.00";
            else
            {
                txtPatlaWt.Text = Convert.ToSingle(txtPatlaWt.Text).ToString("0.00");
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text)
                    || Convert.ToDouble(txtPatlaWt.Text) < 1) { }
                else if (!CommonTasks.numOfPaddyPer40Bags(System.Convert.ToDouble(txtPatlaWt.Text)))
                {
                    MessageBox.Show("दिये जा रहे पतला धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00"; txtPatlaBags.Text = "0"; return;
                }
                int numBags = CommonTasks.numOfGunnyBagsUsed(System.Convert.ToDouble(txtPatlaWt.Text));
                txtPatlaBags.Text = numBags.ToString();
                txtNewBags.Text = Convert.ToString(
                    Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text))
                  + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text))
                  + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // PaddyType "3", "4" and "5" are checked against Paddy_Patla_Patla, Paddy_Patla_Hmt
            // and Paddy_Patla_IR36 respectively. On excess, txtPatlaBags_Leave rebuilds the total
            // with zero Patla bags before the handler returns.
            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) < Convert.ToDouble(txtPatlaWt.Text)
                    && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला धान की मात्रा, स्टॉक के पतला धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00"; txtPatlaBags.Text = "0"; txtPatlaBags_Leave(sender, e); txtPatlaWt.Focus(); return;
                }
            }
            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Hmt"].ToString()) < Convert.ToDouble(txtPatlaWt.Text)
                    && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (एच.एम.टी) धान की मात्रा, स्टॉक के पतला (एच.एम.टी) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00"; txtPatlaBags.Text = "0"; txtPatlaBags_Leave(sender, e); txtPatlaWt.Focus(); return;
                }
            }
            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_IR36"].ToString()) < Convert.ToDouble(txtPatlaWt.Text)
                    && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (आई.आर.36) धान की मात्रा, स्टॉक के पतला (आई.आर.36) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00"; txtPatlaBags.Text = "0"; txtPatlaBags_Leave(sender, e); txtPatlaWt.Focus(); return;
                }
            }
            // The same rounded cumulative limit as for Mota, here against txtAcceptedPaddyPatla;
            // it only warns and refocuses.
            if (Math.Round(Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text), 2)
                  > Convert.ToDouble(txtAcceptedPaddyPatla.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान पतला की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtPatlaWt.Focus();
            }
            if (!calculatedoddevenbagsNew()) { groupBox5.Text = " "; groupBox1.Text = " "; }
        }

        private void txtPatlaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Same as txtMotaBags_Leave for the Sarna box.
        /// </summary>
        private void txtSarnaBags_Leave(object sender, EventArgs e)
        {
            if (txtSarnaBags.Text == "") txtSarnaBags.Text = "0";
            this.txtOldBags.Text = "0";
            this.txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text)
                                                  + Convert.ToUInt16(txtPatlaBags.Text)
                                                  + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtSarnaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Mirrors txtMotaWt_Leave for Sarna. The single column Paddy_Sarna_Sarna serves both for
        /// the ratio-check exemption and, when PaddyType is "6", for the stock check.
        /// </summary>
        private void txtSarnaWt_Leave(object sender, EventArgs e)
        {
            if (txtSarnaWt.Text == "") txtSarnaWt.Text = "0.00";
            else
            {
                txtSarnaWt.Text = Convert.ToSingle(txtSarnaWt.Text).ToString("0.00");
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == Convert.ToDouble(txtSarnaWt.Text)
                     || Convert.ToDouble(txtSarnaWt.Text) < 1) { }
                else if (!CommonTasks.numOfPaddyPer40Bags(System.Convert.ToDouble(txtSarnaWt.Text)))
                {
                    MessageBox.Show("दिये जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtSarnaWt.Text = "0.00"; txtSarnaBags.Text = "0"; return;
                }
                int numBags = CommonTasks.numOfGunnyBagsUsed(System.Convert.ToDouble(txtSarnaWt.Text));
                txtSarnaBags.Text = numBags.ToString();
                txtNewBags.Text = Convert.ToString(
                    Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text))
                  + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text))
                  + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) < Convert.ToDouble(txtSarnaWt.Text)
                    && Convert.ToDouble(txtSarnaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे सरना धान की मात्रा, स्टॉक के सरना धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtSarnaWt.Text = "0.00"; txtSarnaBags.Text = "0"; txtSarnaBags_Leave(sender, e); txtSarnaWt.Focus(); return;
                }
            }
            // The same rounded cumulative limit, here against txtAcceptedPaddySarna; it only
            // warns, and the odd/even bag check still runs after it.
            if (Math.Round(Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text), 2)
                  > Convert.ToDouble(txtAcceptedPaddySarna.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान सरना की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSarnaWt.Focus();
            }
            if (!calculatedoddevenbagsNew()) { groupBox5.Text = " "; groupBox1.Text = " "; }
        }

        private void txtSarnaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void DateOfIssue_CloseUp(object sender, EventArgs e) { }
        private void txtMotaWt_TextChanged(object sender, EventArgs e) { }

        private void txtHDPEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEBags_KeyPress(object sender, KeyPressEventArgs e) { }

        private void txtJUTEOLDBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtPDSBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Only fills an empty box with "0"; unlike the paddy bag-count handlers, it does not
        /// change txtNewBags.
        /// </summary>
        private void txtHDPEBags_Leave(object sender, EventArgs e)
        {
            if (this.txtHDPEBags.Text == "") this.txtHDPEBags.Text = "0";
        }

        private void txtJUTEBags_Leave(object sender, EventArgs e) { }
        #endregion
    }
}
