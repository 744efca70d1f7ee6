/*
 * Guards the issue form's text boxes and bag grids, and loads a transporter delivery order into
 * the form through a chain of web service checks. The search button empties the shared DataTable
 * fields, then stops at the first failed check: server date against the local date, pending
 * reconciliation status, the order's own status, an earlier open order, the PC lock and version
 * state, and stock. Only when the order, the stock and the paddy-type bag list all succeed does it
 * set the bag headers, lock the search and fill both grids. getBagsHeader and the grid handlers
 * read dtPCStatus and dtTransportDeliveryOrder, so they depend on that search having run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Data;

namespace SocietyModule
{
    public partial class NewIssueToSKSubVariety : Form
    {
        /// <summary>
        /// Jute Bags Text Box number keypress check
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtJute1314_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Each jute bag count box passes its keypress to NumChkClass.OnlyNumcheck; the four
            // handlers here differ only in the box they serve.
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1415_KeyPress(object sender, KeyPressEventArgs e)
        {

            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1516_KeyPress(object sender, KeyPressEventArgs e)
        {

            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1617_KeyPress(object sender, KeyPressEventArgs e)
        {

            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1213_Leave(object sender, EventArgs e)
        {
            // An emptied box is set back to "0" when focus leaves, so the count is never left
            // blank; text made only of spaces is not "" and is kept as typed.
            if (txtJute1213.Text == "")
                txtJute1213.Text = "0";
        }
        private void txtJute1314_Leave(object sender, EventArgs e)
        {
            if (txtJute1314.Text == "")
                txtJute1314.Text = "0";
        }
        private void txtJute1415_Leave(object sender, EventArgs e)
        {
            if (txtJute1415.Text == "")
                txtJute1415.Text = "0";
        }
        private void txtJute1516_Leave(object sender, EventArgs e)
        {
            if (txtJute1516.Text == "")
                txtJute1516.Text = "0";
        }
        private void txtJute1617_Leave(object sender, EventArgs e)
        {
            if (txtJute1617.Text == "")
                txtJute1617.Text = "0";
        }
        /// <summary>
        /// Truck and driver text boxes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTruckNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Truck number, driver name and owner name share the OnlyCharAndNumcheck filter,
            // unlike the bag count boxes, which use OnlyNumcheck.
            NumChkClass.OnlyCharAndNumcheck(e);
        }
        private void txtDriverName_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyCharAndNumcheck(e);
        }
        private void txtTruckOwnerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyCharAndNumcheck(e);
        }
        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJuteMillBags_Leave(object sender, EventArgs e)
        {
            // Same empty-to-"0" rule as the jute boxes above.
            if (txtJuteMillBags.Text == "")
                txtJuteMillBags.Text = "0";

        }


        private void txtTruck1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The truck number is split over four boxes: the first and third use the OnlyChar
            // filter, the second and fourth OnlyNumcheck, and each box's length is checked when
            // focus leaves it.
            NumChkClass.OnlyChar(e);
        }
        private void txtTruck2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtTruck3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyChar(e);
        }
        private void txtTruck4_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtTruck1_Leave(object sender, EventArgs e)
        {
            // The trimmed text must have at least two characters; on failure the message is shown
            // and focus is sent back to the box. For example "M" fails, while "mp" passes and is
            // stored as "MP".
            if (string.IsNullOrEmpty(txtTruck1.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                txtTruck1.Focus();
            }
            else if (Convert.ToInt16(txtTruck1.Text.Trim().Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                txtTruck1.Focus();
            }
            else
            {
                // Only a value that passes both checks is upper-cased; the stored text keeps any
                // spaces that the trim ignored.
                txtTruck1.Text = txtTruck1.Text.ToUpper();
            }

        }
        private void txtTruck2_Leave(object sender, EventArgs e)
        {
            // The second part also needs at least two characters after trimming but, unlike the
            // first and third parts, is not upper-cased.
            if (string.IsNullOrEmpty(txtTruck2.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
            }
            else if (Convert.ToInt16(txtTruck2.Text.Trim().Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
            }
        }
        private void txtTruck3_Leave(object sender, EventArgs e)
        {
            // Unlike the other three parts, the length here is measured without trimming, so
            // leading or trailing spaces count toward the two-character minimum.
            if (string.IsNullOrEmpty(txtTruck3.Text))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                txtTruck3.Focus();
            }
            else if (Convert.ToInt16(txtTruck3.Text.Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                txtTruck3.Focus();
            }
            else
            {
                txtTruck3.Text = txtTruck3.Text.ToUpper();
            }

        }
        private void txtTruck4_Leave(object sender, EventArgs e)
        {
            // The last part needs at least four characters after trimming; for example "123" fails
            // and "1234" passes.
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
        private void btnDOSearch_Click(object sender, EventArgs e)
        {
            // Nothing is fetched without a connection; the final else hands that case to
            // chkCommon.MsgInternetConnectivity.
            if (chkCommon.fnChkInternetConn() == true)
            {
                // Every result table is emptied first, so a call below that throws or is skipped
                // leaves an empty table rather than rows from an earlier search.
                dt.Clear();
                dtTransportDeliveryOrder.Clear();
                dtPCStatus.Clear();
                dtStockAvbl.Clear();
                dtBagsStockAvbl.Clear();
                dtIssueBags.Clear();
                dtGetDateTime.Clear();
                dtPrevDO.Clear(); dtAntarYuktKarwaihStatus.Clear();
                dtGunny.Clear(); dtSocietyBags.Clear();


                //Web Service Call Get System Date and Time
                try
                {
                    // An exception here is swallowed; dtGetDateTime then keeps the zero rows left
                    // by the Clear above, and the Rows.Count test sends control to the server
                    // failure message.
                    dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                }
                catch (Exception ex1)
                { ex1.ToString(); }
                if (dtGetDateTime.Rows.Count > 0)
                {
                    if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        // strToday and sqldate are dd/MM/yyyy strings used only in the mismatch
                        // message; the check itself compares DateTime values, so the server's
                        // TodayDate must equal today's local midnight, time part included.
                        DateTime dtToday = DateTime.Today.Date;
                        string strToday = dtToday.ToString("dd/MM/yyyy");
                        string sqldate = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");
                        //If Date Mismatch (Current Date Time stemp OS Time Stemp)
                        if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(dtToday))
                        {
                            MessageBox.Show("आपके सिस्टम का दिनांक जो की " + strToday + " है , आज के दिनांक " + sqldate + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर संग्रहण केन्द्र को धान जारी करें |", " सोसायटी साफ्टवेयर");
                        }
                        //Web Service Call Check Antar Yukt karwaih Status
                        else
                        {
                            
                            // This call has no try block and its row 0 is read directly; only a
                            // "PENDING" status blocks the issue, and any other value goes on to
                            // the order lookup.
                            dtAntarYuktKarwaihStatus = socService.getAntarYuktkarwaihStatus(GlobalValue.getPCID);
                            if (dtAntarYuktKarwaihStatus.Rows[0]["FStatus"].ToString().Equals("PENDING"))
                            {
                                MessageBox.Show("सोसायटी-मार्कफेड संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही शेष है | अत: ऑनलाइन सोसाइटी मॉड्यूल से मिलान कार्यवाही->सोसायटी - मार्कफेड संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही करें, उसके बाद संग्रहण केन्द्र को धान जारी करें | ", " सोसायटी साफ्टवेयर");
                            }
                            else { 

                                //Get selected Transporter Delivery Order based on user input              
                                dtTransportDeliveryOrder = socService.getSelectedTransportDeliveryOrderInsert(txtDOSearch.Text, GlobalValue.getPCID, GlobalValue.getDISTID);
                                // The order is looked up by the typed number together with the PC
                                // and district IDs; a result with no rows is treated as a server
                                // failure.
                                if (dtTransportDeliveryOrder.Rows.Count > 0)
                                {
                                    // FStatus "SUCCESS" continues loading; "NOGATEPASS",
                                    // "DOCOMPLETE", "DOCANCEL", "NOTFOUND" and "WSFAIL" each show
                                    // their own message and return focus to the search box, and
                                    // any other status shows nothing.
                                    if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                    {
                                       //Check Previous TO Status
                                        try
                                        {
                                            // An earlier order still open returns "PREVTO" and its
                                            // TO_ID is shown; if this call throws, the check is
                                            // skipped and loading goes on.
                                            dtPrevDO = socService.ChkPrevTOCompletedStatus(txtDOSearch.Text, GlobalValue.getPCID);
                                            if (dtPrevDO.Rows[0]["FStatus"].ToString().Equals("PREVTO"))
                                            {
                                                MessageBox.Show("चयनित ट्रांसपोर्टर का पूर्व में जारी डिलीवरी ऑर्डर : " + dtPrevDO.Rows[0]["TO_ID"].ToString() + " का उठाव शेष है | अतः पूर्व में जारी डिलीवरी ऑर्डर मे उठाव पूर्ण होने के बाद ही प्रविष्टि ट्रांसपोर्टर डिलीवरी ऑर्डर मे उठाव किया जा सकेगा | ");
                                                // The return skips the PC status, stock and bag
                                                // calls, so the form stays unchanged and the search
                                                // box stays editable for another order.
                                                return;
                                            }
                                        }
                                        catch (Exception ex6) { ex6.ToString(); }
                                        //Check PC Status to Get Version Live Check
                                        try
                                        {
                                            // dtPCStatus is kept for getBagsHeader, which reads
                                            // its SKRNEW and SKROLD columns; unlike the
                                            // previous-order check, a failure here ends the
                                            // search.
                                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                            txtDOSearch.Focus();
                                            return;
                                        }


                                        // "Version" and "Finalize" each stop the load with a
                                        // message; any other status lets loading continue.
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
                                            //Get Stock Available at PC
                                            try
                                            {
                                                // Stock, already issued bags and seepage bags are
                                                // fetched independently; a stock failure stops the
                                                // load, any other that throws is left empty.
                                                dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                                            }
                                            catch (Exception ex11)
                                            {
                                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                                txtDOSearch.Focus();
                                                return;
                                            }
                                            //Get Already Issue No of Bags for a Select TO
                                            try
                                            {
                                                dtIssueBags = socService.getSelectedIssueNoBagsCalculation(GlobalValue.getPCID, txtDOSearch.Text);
                                            }
                                            catch (Exception ex12)
                                            { ex12.ToString(); }

                                            //Get Societies Bags Types Used For Paddy Type Wise
                                            try
                                            {
                                                // PaddyType picks which bag list is requested: 1 or
                                                // 2 asks for "MOTA", 3, 4 or 5 for "PATLA", and 6
                                                // for "SARNA". Any other code makes no call, so
                                                // dtSocietyBags stays empty and the load ends below
                                                // without a message.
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
                                            catch (Exception ex13)
                                            { ex13.ToString(); }
                                                //Get Seepage Bags Already Entered
                                            try
                                            {
                                                dtGunny = socService.getSeepageBagsEntryAlreadyEntered(GlobalValue.getPCID);
                                            }
                                             catch (Exception ex13)
                                            { ex13.ToString(); }
                                            // All three conditions must hold for the form to be
                                            // filled; if any fails, no message is shown and the
                                            // search box and button stay usable. Row 0 of
                                            // dtStockAvbl is read directly, so the stock call must
                                            // have returned at least one row.
                                            if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS")&&dtSocietyBags.Rows.Count > 0)
                                            {
                                                //Get Bags Text Header
                                                getBagsHeader();
                                                //Enable and Disable Contorls
                                                txtDOSearch.ReadOnly = true;
                                                // Making the search box read-only and disabling the
                                                // button keeps the loaded order fixed for the rest
                                                // of the issue; the text boxes and grids are filled
                                                // only after clearWtandBagText has run.
                                                btnDOSearch.Enabled = false;
                                                //Clear Bags
                                                clearWtandBagText();
                                                //Fill Data of DO on Transport in Text Box
                                                fillDataOfDOnTransport();
                                                //Fill Societies Grid Based on Paddy Type
                                                fillSocietyBags();
                                                // The confirmation appears only after the headers,
                                                // text boxes and both grids have been filled.
                                                MessageBox.Show("जानकारी प्राप्त हो गयी है । ", "सोसायटी सॉफ्टवेयर ");
                                            }
                                        }
                                    }
                                    else if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOGATEPASS"))
                                    {
                                        MessageBox.Show("गेट पास की प्रविष्टि चयनित ट्रांसपोर्टर डिलीवरी ऑर्डर का उपार्जन केंद्र द्वारा एंड्राइड गेट पास एप्प से जारी नहीं किया गया है |", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCOMPLETE"))
                                    {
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
                                        MessageBox.Show("प्रविष्टि ट्रांसपोर्टर  डिलीवरी ऑर्डर न पुनः जांचे | ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                                    {
                                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                }
                                else
                                {
                                    // Zero rows from the order lookup gets the same server failure
                                    // message as a failed date call.
                                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                    txtDOSearch.Focus();
                                }
                            }
                        }
                    }
                    else
                    {
                        // A date response whose FStatus is anything other than "SUCCESS" is
                        // handled as a server failure.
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
        /// Fill Societies Bags
        /// </summary>
        public void fillSocietyBags()
        {
            // Rows are split by BagType into the new-bags grid ("NEW") and the old-bags grid
            // ("OLD"); rows with any other BagType are shown in neither grid.
            string strFilter = "BagType='NEW'";
            if (dtSocietyBags != null && dtSocietyBags.Rows.Count > 0)
            {
                DataRow[] newRows = dtSocietyBags.Select(strFilter);
                // CopyToDataTable throws on an empty row set, so when nothing matches, the code
                // falls back to Clone, which gives the same columns with no rows and makes the
                // loop run zero times.
                DataTable resTable = newRows.Length > 0 ? newRows.CopyToDataTable() : dtSocietyBags.Clone();
                for (int i = 0; i < resTable.Rows.Count; i++)
                {
                    if (resTable.Rows[i]["BagType"].ToString() == "NEW")
                    {
                        // Row i of the grid is written right after Rows.Add, so the grid must
                        // start with no rows for positions to line up; with two NEW rows, grid
                        // rows 0 and 1 take them. Column 1 is the count to issue, starting at "0",
                        // and column 3 holds UsedBags, the cap that CellValueChanged checks column
                        // 1 against.
                        dataGridViewNewBags.Rows.Add();
                        // Column 0 shows BagNameHindi in blue, column 2 keeps BagID and column 4
                        // keeps stkcolumnName beside the bag, while the red column 3 shows the
                        // cap.
                        dataGridViewNewBags.Rows[i].Cells[0].Value = resTable.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[0].Style.ForeColor = Color.Blue;
                        dataGridViewNewBags.Rows[i].Cells[1].Value = "0";
                        dataGridViewNewBags.Rows[i].Cells[2].Value = resTable.Rows[i]["BagID"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[3].Value = resTable.Rows[i]["UsedBags"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[3].Style.ForeColor =Color.Red;                        
                        dataGridViewNewBags.Rows[i].Cells[4].Value = resTable.Rows[i]["stkcolumnName"].ToString();
                    }
                }
                // The old-bags grid is filled the same way, with its own empty fallback and row
                // positions starting from 0.
                strFilter = "BagType='OLD'";
                DataRow[] oldRows = dtSocietyBags.Select(strFilter);
                DataTable resjuteprevTable = oldRows.Length > 0 ? oldRows.CopyToDataTable() : dtSocietyBags.Clone();
                for (int i = 0; i < resjuteprevTable.Rows.Count; i++)
                {
                    if (resjuteprevTable.Rows[i]["BagType"].ToString() == "OLD")
                    {
                        dataGridViewoldBags.Rows.Add();
                        dataGridViewoldBags.Rows[i].Cells[0].Value = resjuteprevTable.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[0].Style.ForeColor = Color.Blue;
                        dataGridViewoldBags.Rows[i].Cells[1].Value = "0";
                        dataGridViewoldBags.Rows[i].Cells[2].Value = resjuteprevTable.Rows[i]["BagID"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[3].Value = resjuteprevTable.Rows[i]["UsedBags"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[3].Style.ForeColor = Color.Red;
                        dataGridViewoldBags.Rows[i].Cells[4].Value = resjuteprevTable.Rows[i]["stkcolumnName"].ToString();

                    }
                }
            }
        }

        /// <summary>
        /// DataGrid Details
        /// </summary>
        /// <returns></returns>
       private DataTable getValuesOForIssueBag_Grid()
        {
            // Both grids are packed into one table, dtBags, which is returned as the single value
            // of a one-row table named "SocietyBG"; its only column, "dtSocietyBags", is typed
            // DataTable so the whole bag table fits in one cell.
            DataTable dtSeep = new DataTable();
            dtSeep.TableName = "SocietyBG";
            dtSeep.Columns.Add("dtSocietyBags", typeof(DataTable));
            DataRow dr = dtSeep.NewRow();
            dr = dtSeep.NewRow();
            DataTable dtBags = new DataTable();
            dtBags.TableName = "dtBags";

            // Column names come from the new-bags grid only; the loop variable's type means every
            // column must be a DataGridViewTextBoxColumn, or the cast throws InvalidCastException.
            foreach (DataGridViewTextBoxColumn column in dataGridViewNewBags.Columns)
            {
                dtBags.Columns.Add(column.Name);
            }
            foreach (DataGridViewRow row in dataGridViewNewBags.Rows)
            {
                DataRow drrow = dtBags.NewRow();
                for (int i = 0; i < dataGridViewNewBags.Columns.Count; i++)
                {
                    drrow[i] = row.Cells[i].Value;
                }
                dtBags.Rows.Add(drrow);
            }
            // Old-bag rows are appended after the new ones and copied by column position into the
            // same columns, so the old grid needs the same column order and no more columns than
            // the new one. With three new and two old rows, dtBags holds five rows, the old ones
            // last.
            foreach (DataGridViewRow row in dataGridViewoldBags.Rows)
            {
                DataRow drrow = dtBags.NewRow();
                for (int i = 0; i < dataGridViewoldBags.Columns.Count; i++)
                {
                    drrow[i] = row.Cells[i].Value;
                }
                dtBags.Rows.Add(drrow);
            }
            
            // Callers read the bag table from row 0, column "dtSocietyBags" of the returned table.
            dr["dtSocietyBags"] = dtBags;
            dtSeep.Rows.Add(dr);
            return dtSeep;
        }
        /// <summary>
        /// Bags Group Heading NEW and OLD
        /// </summary>
       public void getBagsHeader()
       {
           // Both ratios come from row 0 of dtPCStatus, so this can only run after the search has
           // filled that table; each value first passes through
           // CommonTasks.replaceIfEmptyStringWithZero.
           string sK_New = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
           string sk_old = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
           // "0.100" is matched whole because Substring(2, 2) would give "10" from it; "OPEN"
           // leaves the group title blank.
           if (sK_New.Equals("0.100"))
           {
               groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
           }
           else if (sK_New.Equals("OPEN"))
           {
               groupBox5.Text = " ";
           }
           else
           {
               // Characters 2 and 3 of the ratio are the percentage, e.g. "0.75" gives "75%". A
               // value shorter than four characters is shown whole.
               groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + (sK_New.Length >= 4 ? sK_New.Substring(2, 2) : sK_New) + "%";
           }
           //Old BAgs
           if (sk_old.Equals("0.100"))
           {
               groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
           }
           else if (sk_old.Equals("OPEN"))
           {
               groupBox1.Text = " ";
           }
           else
           {
               // The old-bags title follows the same rule: "0.100" shows 100, "OPEN" gives a blank
               // title, and "0.50" shows "50%".
               groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + (sk_old.Length >= 4 ? sk_old.Substring(2, 2) : sk_old) + "% ";
           }
       }
        /// <summary>
        /// Transporter DO Details Report
        /// </summary>
        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The report form becomes a child of whichever form is active, is shown, and is then
            // asked for the "TOREPORTDETAILS" report.
            WebFormOnlineReport wfReport = new WebFormOnlineReport();
            wfReport.MdiParent = Form.ActiveForm;
            wfReport.Show();
            wfReport.getReport("TOREPORTDETAILS");

        }

        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            // The HDPE and previous-year jute boxes use the same pairing of empty-to-"0" on leave
            // and OnlyNumcheck on keypress as the other bag boxes.
            if (txtHDPENew.Text == "")
                txtHDPENew.Text = "0";
        }

        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJutePrev2_Leave(object sender, EventArgs e)
        {
            if (txtJutePrev2.Text == "")
                txtJutePrev2.Text = "0";
        }

        private void txtjutePrev3_Leave(object sender, EventArgs e)
        {
            if (txtjutePrev3.Text == "")
                txtjutePrev3.Text = "0";
        }

        private void txtJutePrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // An attached DataError handler, even an empty one, keeps the grid from showing its
            // default error dialog when a cell value cannot be formatted or parsed.
            try
            {
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// New Bags Grid Value Changed
        /// </summary>
        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // ignore if it's a column header
            if (e.RowIndex == -1)
                return;
            // The cap check runs only while the grid has rows and txtNewBags holds a number above
            // zero; otherwise the edited row's column 1 is put back to "0", whichever column
            // changed.
            if (dataGridViewNewBags.Rows.Count > 0 && Convert.ToInt32(txtNewBags.Text) > 0)
            {
                if (sender is DataGridView)
                {
                    // Column 3 passes this test, but only edits in column 1 are acted on below.
                    if (e.ColumnIndex == 3 || e.ColumnIndex == 1)
                    {
                        DataGridView d = (DataGridView)sender;
                        if (dataGridViewNewBags.Equals(d))
                        {
                            if (e.ColumnIndex == 1)
                            {

                                // A null or empty cell reads as 0. For example, typing 120
                                // against 100 used shows the message and resets the cell.
                                if ((Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value) == "" ? 0 : Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value)) > (Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value) == "" ? 0 : Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value)))
                                   {
                                    // The message names the bag from column 0 and takes its
                                    // wording from PaddyType, using the same 1–2, 3–5 and 6
                                    // grouping as the search; any other code shows no message, but
                                    // the count is still reset.
                                    if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                    {
                                         MessageBox.Show(" जारी किए जा रहे  "  + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                      else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4")|| dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                    {
                                         MessageBox.Show(" जारी किए जा रहे  "  + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                      else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6") )
                                    {
                                         MessageBox.Show(" जारी किए जा रहे  "  + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                   // Resetting to "0" raises this handler again, but 0 never
                                   // exceeds a cap of zero or more, so the reset does not repeat.
                                   dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                   dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                }
                                try
                                {
                                    // A null value makes ToString throw, and the catch also stores
                                    // "0", so column 1 is never left null or empty after an edit.
                                    if (string.IsNullOrEmpty(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                    {
                                        dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    }
                                }
                                catch (Exception) { dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0"; };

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
        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // e.Control is cast to a text box editing control, so every editable column of this
            // grid must use text box cells; the OnlyNumcheck filter is then attached to that
            // control.
            DataGridViewTextBoxEditingControl textbox = (DataGridViewTextBoxEditingControl)e.Control;
            textbox.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
         e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing in the grid's cells passes through the same OnlyNumcheck filter as the bag
            // count boxes.
            NumChkClass.OnlyNumcheck(e);
        }
        private void dataGridViewNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

       
        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // ignore if it's a column header
            if (e.RowIndex == -1)
                return;
            // This mirrors the new-bags handler for the old-bags grid, including the gate on
            // txtNewBags being above zero; an entry over the cap gets the PaddyType message and is
            // reset to "0".
            if (dataGridViewoldBags.Rows.Count > 0 && Convert.ToInt32(txtNewBags.Text) > 0)
            {
                if (sender is DataGridView)
                {
                    if (e.ColumnIndex == 3 || e.ColumnIndex == 1)
                    {
                        DataGridView d = (DataGridView)sender;
                        if (dataGridViewoldBags.Equals(d))
                        {
                            if (e.ColumnIndex == 1)
                            {

                                // For example, typing 50 where column 3 shows 30 triggers the
                                // message and the reset, while 30 or less is kept.
                                if ((Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) == "" ? 0 : Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value)) > (Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value) == "" ? 0 : Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value)))
                                   {
                                    if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                    {
                                         MessageBox.Show(" जारी किए जा रहे  "  + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                      else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4")||dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                    {
                                         MessageBox.Show(" जारी किए जा रहे  "  + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                      else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6") )
                                    {
                                         MessageBox.Show(" जारी किए जा रहे  "  + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                   dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                   dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                }
                                try
                                {
                                    // Same null-or-empty-to-"0" rule as the new-bags grid.
                                    if (string.IsNullOrEmpty(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                    {
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    }
                                }
                                catch (Exception) { dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0"; };

                            }



                        }
                    }

                }
            }
            else
            {
                // Without rows or a positive txtNewBags, the edited row's count goes back to "0".
                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }

       
    }

}
