/*
 * Validates the truck-number boxes and handles the delivery-order search for the NewIssueToSK
 * form. The search click runs a fixed chain of socService calls and fills form-level DataTables.
 * getBagsHeader and fillSocietyBags then turn those tables into the group-box headers and the NEW
 * and OLD bag grids. The grids' CellValueChanged handlers check each typed issue count against the
 * used count in the same row, and choose the message wording from the PaddyType of
 * dtTransportDeliveryOrder, so they depend on a search having loaded that table.
 * getValuesOForIssueBag_Grid reads both grids back into one nested DataTable.
 */
using Data;
using SocietyModule.SocietyWebReference;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToSK : Form
    {
        #region Event
        private void txtTruck3_Leave(object sender, EventArgs e)
        {
            // An empty box shows a message and takes the focus back. A box of spaces is not empty
            // here, because this box is not trimmed, unlike txtTruck4.
            if (string.IsNullOrEmpty(txtTruck3.Text))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                txtTruck3.Focus();
            }
            else
            {
                // The empty case is handled above, so only a one-character entry reaches the
                // message. Spaces count toward the length, so two spaces pass this test.
                if (Convert.ToInt16(txtTruck3.Text.Length) < 2)
                {
                    MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                    txtTruck3.Focus();
                }
                else
                {
                    // The text is upper-cased only once it passes both checks. Invalid input is
                    // left as typed.
                    txtTruck3.Text = txtTruck3.Text.ToUpper();
                }
            }
        }

        private void txtTruck4_Leave(object sender, EventArgs e)
        {
            // The text is trimmed before both tests, so a box holding only spaces counts as empty.
            if (string.IsNullOrEmpty(txtTruck4.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                txtTruck4.Focus();
            }
            else
            {
                // The minimum is four characters after trimming. For example, " AB12 " trims to
                // "AB12" (length 4) and passes, while "AB1" fails. Unlike txtTruck3, this box is
                // not upper-cased.
                if (Convert.ToInt16(txtTruck4.Text.Trim().Length) < 4)
                {
                    MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                    txtTruck4.Focus();
                }
            }
        }

        private void btnDOSearch_Click(object sender, EventArgs e)
        {
            // Every server call below sits inside this check. Without a connection, only the
            // connectivity message is shown.
            if (chkCommon.fnChkInternetConn())
            {
                #region Cleat DataTable
                // Clearing keeps each table's schema but drops rows from an earlier search. When a
                // later lookup throws and its catch swallows the error, the table is left empty
                // rather than holding stale rows, so the Rows.Count and status checks further down
                // see nothing.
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
                dtSocietyBags.Clear();

                #endregion

                try
                {
                    // If this call throws, dtGetDateTime stays cleared with zero rows. The flow
                    // then ends at the server-failure message in the outer else branch.
                    dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);

                }
                catch (Exception ex) { }
                if (dtGetDateTime.Rows.Count > 0)
                {
                    if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        // DateTime.Today has a midnight time part, so the check below passes only
                        // when the server's TodayDate parses to midnight of the same day.
                        DateTime todaydatetime = DateTime.Today.Date;
                        string todaydate = todaydatetime.ToString("dd/MM/yyyy");
                        // The server value is parsed with Convert.ToDateTime, so it follows the
                        // current culture's date format. Both dates are reformatted as dd/MM/yyyy
                        // only for the message text.
                        string serverdate = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");


                        // A local date that differs from the server date stops the search with a
                        // message, and nothing else is fetched.
                        if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(todaydatetime))
                        {
                            MessageBox.Show("आपके सिस्टम का दिनांक जो की " + todaydate + " है , आज के दिनांक " + serverdate + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर संग्रहण केन्द्र को धान जारी करें |", " सोसायटी साफ्टवेयर");

                        }
                        else
                        {

                            // Only the status PENDING blocks the search at this step. Any other
                            // status moves on to the delivery-order lookup.
                            dtAntarYuktKarwaihStatus = socService.getAntarYuktkarwaihStatus(GlobalValue.getPCID);


                            if (dtAntarYuktKarwaihStatus.Rows[0]["FStatus"].ToString().Equals("PENDING"))
                            {

                                MessageBox.Show("सोसायटी-मार्कफेड संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही शेष है | अत: ऑनलाइन सोसाइटी मॉड्यूल से मिलान कार्यवाही->सोसायटी - मार्कफेड संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही करें, उसके बाद संग्रहण केन्द्र को धान जारी करें | ", " सोसायटी साफ्टवेयर");
                            }
                            else
                            {
                                // The delivery order is looked up from the raw text of txtDOSearch
                                // together with the PC and district IDs. FStatus in row 0 decides
                                // which branch runs below.
                                dtTransportDeliveryOrder = socService.getSelectedTransportDeliveryOrderInsert(txtDOSearch.Text, GlobalValue.getPCID, GlobalValue.getDISTID);

                                if (dtTransportDeliveryOrder.Rows.Count > 0)
                                {
                                    if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                    {
                                        try
                                        {
                                            // A PREVTO status ends the click with the pending
                                            // earlier order's TO_ID in the message. If this call
                                            // throws, the catch below skips the check and the flow
                                            // continues.
                                            dtPrevDO = socService.ChkPrevTOCompletedStatus(txtDOSearch.Text, GlobalValue.getPCID);

                                            if (dtPrevDO.Rows[0]["FStatus"].ToString().Equals("PREVTO"))
                                            {
                                                MessageBox.Show("चयनित ट्रांसपोर्टर का पूर्व में जारी डिलीवरी ऑर्डर : " + dtPrevDO.Rows[0]["TO_ID"].ToString() + " का उठाव शेष है | अतः पूर्व में जारी डिलीवरी ऑर्डर मे उठाव पूर्ण होने के बाद ही प्रविष्टि ट्रांसपोर्टर डिलीवरी ऑर्डर मे उठाव किया जा सकेगा | ");
                                                return;
                                            }


                                        }
                                        catch (Exception ex)
                                        {

                                        }

                                        try
                                        {
                                            // Unlike the previous-order check, a failure here
                                            // aborts the search. dtPCStatus is also the source of
                                            // the SKRNEW and SKROLD values that getBagsHeader
                                            // reads later, so it must be loaded before that call.
                                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);

                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                            txtDOSearch.Focus();
                                            return;
                                        }

                                        // The statuses Version and Finalize each stop the flow
                                        // with a message. Any other status goes on to load stock
                                        // and bag data.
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
                                                // A failure here aborts the search. The FStatus of
                                                // this table is also part of the final gate before
                                                // the grids are filled.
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
                                                // An exception here is swallowed, leaving
                                                // dtIssueBags cleared.
                                                dtIssueBags = socService.getSelectedIssueNoBagsCalculation(GlobalValue.getPCID, txtDOSearch.Text);

                                            }
                                            catch (Exception ex) { }

                                            try
                                            {
                                                // PaddyType picks the bag category: 1 or 2 gives
                                                // MOTA, 3 to 5 give PATLA, and 6 gives SARNA. Any
                                                // other value fetches nothing, which leaves
                                                // dtSocietyBags empty, so the gate below fails and
                                                // no grid is filled.
                                                if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                                {

                                                    dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK("MOTA", GlobalValue.getPCID);

                                                }
                                                else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3")
                                                    || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4")
                                                    || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                                {

                                              
                                                    dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK("PATLA", GlobalValue.getPCID);

                                                }
                                                else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                                {

                                                    dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK("SARNA", GlobalValue.getPCID);
                                                }
                                            }
                                            catch (Exception ex)
                                            {

                                            }

                                            try
                                            {
                                                // An exception here is swallowed, leaving dtGunny
                                                // cleared.
                                                dtGunny = socService.getSeepageBagsEntryAlreadyEntered(GlobalValue.getPCID);

                                            }
                                            catch (Exception ex) { }

                                            // The bag lookups above swallow their exceptions and leave
                                            // their tables cleared, so this gate is what keeps the
                                            // grids from being filled on partial data. The stock
                                            // status must be SUCCESS and at least one bag-usage
                                            // row must exist. Otherwise nothing is shown to the
                                            // user.
                                            if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtSocietyBags.Rows.Count>0  )
                                            {

                                                // The header text is built from dtPCStatus, which
                                                // was loaded earlier in this method.
                                                getBagsHeader();

                                                #region Fill The DataTable
                                                // The search box and button are locked once data is
                                                // shown, so the grids stay tied to the delivery
                                                // order that was searched.
                                                txtDOSearch.ReadOnly = true;
                                                btnDOSearch.Enabled = false;

                                                clearWtandBagText();
                                                fillDataOfDOnTransport();


                                                // The bag grids are filled last, from the
                                                // dtSocietyBags rows chosen by PaddyType above.
                                                fillSocietyBags();


                                                MessageBox.Show("जानकारी प्राप्त हो गयी है । ",
                                                            "सोसायटी सॉफ्टवेयर ");



                                                #endregion

                                            }
                                        }
                                    }
                                    else if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOGATEPASS"))
                                    {
                                        // NOGATEPASS, DOCOMPLETE, DOCANCEL, NOTFOUND and WSFAIL
                                        // each show their own message and return the focus to the
                                        // search box.
                                        MessageBox.Show("गेट पास की प्रविष्टि चयनित ट्रांसपोर्टर डिलीवरी ऑर्डर का उपार्जन केंद्र द्वारा एंड्राइड गेट पास एप्प से जारी नहीं किया गया है |",
                                                "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCOMPLETE"))
                                    {
                                        MessageBox.Show("प्रविष्टि ट्रांसपोर्टर डिलीवरी ऑर्डर में धान उठाव पूर्ण हो चुका है |",
                                               "सोसायटी सॉफ्टवेयर ");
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
                                    else
                                    {

                                    }
                                }
                                else
                                {
                                    // A delivery-order lookup that returns zero rows gets the same
                                    // server-failure message as a failed call.
                                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                    txtDOSearch.Focus();
                                }
                            }



                        }

                    }
                    else
                    {
                        // The date service replied, but its FStatus was not SUCCESS.
                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                        txtDOSearch.Focus();
                    }

                }
                else
                {
                    // This is reached when the date call threw or returned no rows, because
                    // dtGetDateTime was cleared beforehand.
                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                    txtDOSearch.Focus();
                }


            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }
        }
        #endregion

        /// <summary>
        /// Copies dtSocietyBags into the two grids, rows with BagType NEW into dataGridViewNewBags
        /// and OLD into dataGridViewoldBags; rows of any other BagType are not shown. Grid columns
        /// are: 0 the Hindi bag name, 1 the issue count starting at "0", 2 BagID, 3 UsedBags, and 4
        /// stkcolumnName. The CellValueChanged handlers compare column 1 against column 3.
        /// </summary>
        public void fillSocietyBags()
        {
            // Conditions Created for filtering the data 
            var conditionBagType = "BagType='NEW'";



            // A null or empty table fills neither grid.
            if (dtSocietyBags != null && dtSocietyBags.Rows.Count > 0)
            {

                #region   New Bags
                // CopyToDataTable throws InvalidOperationException when Select matches no row, so
                // an empty selection falls back to an empty copy of the table's schema.
                var bagsDataNew = dtSocietyBags.Select(conditionBagType);
                DataTable griddtNewbags = bagsDataNew.Length > 0 ? bagsDataNew.CopyToDataTable() : dtSocietyBags.Clone();
                for (int i = 0; i < griddtNewbags.Rows.Count; i++)
                {
                    if (griddtNewbags.Rows[i]["BagType"].ToString() == "NEW")
                    {
                        // The new row is then addressed as Rows[i], which matches the row just
                        // added only while the grid started with no rows.
                        dataGridViewNewBags.Rows.Add();
                        dataGridViewNewBags.Rows[i].Cells[0].Value = griddtNewbags.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[0].Style.ForeColor = Color.Blue;

                        // Column 1 is the count the user edits. It starts at zero so the
                        // used-count check has a number to compare.
                        dataGridViewNewBags.Rows[i].Cells[1].Value = "0";
                        dataGridViewNewBags.Rows[i].Cells[2].Value = griddtNewbags.Rows[i]["BagID"].ToString();

                        dataGridViewNewBags.Rows[i].Cells[3].Value = griddtNewbags.Rows[i]["UsedBags"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[3].Style.ForeColor = Color.Red;
                        dataGridViewNewBags.Rows[i].Cells[4].Value = griddtNewbags.Rows[i]["stkcolumnName"].ToString();


                    }
                }
                #endregion

                #region Old Bags
                conditionBagType = "BagType='OLD'";
                var bagsDataOld = dtSocietyBags.Select(conditionBagType);
                // As with the NEW rows, an empty OLD selection leaves the old-bag grid unfilled.
                DataTable griddtOldbags = bagsDataOld.Length > 0 ? bagsDataOld.CopyToDataTable() : dtSocietyBags.Clone();
                for (int i = 0; i < griddtOldbags.Rows.Count; i++)
                {

                    if (griddtOldbags.Rows[i]["BagType"].ToString() == "OLD")
                    {
                        // The OLD grid follows the same column layout and the same empty-grid
                        // expectation as the NEW grid.
                        dataGridViewoldBags.Rows.Add();
                        dataGridViewoldBags.Rows[i].Cells[0].Value = griddtOldbags.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[0].Style.ForeColor = Color.Blue;
                        dataGridViewoldBags.Rows[i].Cells[1].Value = "0";
                        dataGridViewoldBags.Rows[i].Cells[2].Value = griddtOldbags.Rows[i]["BagID"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[3].Value = griddtOldbags.Rows[i]["UsedBags"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[3].Style.ForeColor = Color.Red;
                        dataGridViewoldBags.Rows[i].Cells[4].Value = griddtOldbags.Rows[i]["stkcolumnName"].ToString();


                    }
                }
                #endregion
            }



        }


        #region  getvalueForSaveData
        /// <summary>
        /// Packs both bag grids into one table named dtBags, whose columns take their names from
        /// dataGridViewNewBags. NEW rows come first, then OLD rows. The result is a one-row table
        /// named SocietyBG with a single column of type DataTable, and dtBags is the value of that
        /// cell. The local dtSocietyBags and dt hide the form fields of the same names, so those
        /// fields are not touched.
        /// </summary>
        private DataTable getValuesOForIssueBag_Grid()
        {
            DataTable dtSocietyBags = new DataTable();
            dtSocietyBags.TableName = "SocietyBG";
            dtSocietyBags.Columns.Add("dtSocietyBags", typeof(DataTable));
            DataRow dtrSBG = dtSocietyBags.NewRow();

            dtrSBG = dtSocietyBags.NewRow();
            DataTable dt = new DataTable();
            dt.TableName = "dtBags";
            foreach (DataGridViewColumn dc in dataGridViewNewBags.Columns)
            {
                dt.Columns.Add(dc.Name);
            }

            foreach (DataGridViewRow row in dataGridViewNewBags.Rows)
            {
                DataRow dr = dt.NewRow();

                for (int i = 0; i < dataGridViewNewBags.Columns.Count; i++)
                {

                    dr[i] = row.Cells[i].Value;
                }
                dt.Rows.Add(dr);
            }

            // OLD rows are written by column position into columns named after the new-bags grid,
            // so the old-bags grid must not have more columns than the new-bags grid.
            foreach (DataGridViewRow row in dataGridViewoldBags.Rows)
            {
                DataRow dr = dt.NewRow();

                for (int i = 0; i < dataGridViewoldBags.Columns.Count; i++)
                {

                    dr[i] = row.Cells[i].Value;
                }
                dt.Rows.Add(dr);
            }

            dtrSBG["dtSocietyBags"] = dt;
            dtSocietyBags.Rows.Add(dtrSBG);
            return dtSocietyBags;
        }

        #endregion

        #region Header Message
        /// <summary>
        /// Sets the header text of groupBox5 (NEW bags) and groupBox1 (OLD bags) from the SKRNEW
        /// and SKROLD values in row 0 of dtPCStatus. The value "0.100" is shown as 100 %, and
        /// "OPEN" blanks the header to a single space.
        /// </summary>
        public void getBagsHeader()
        {

            // This reads row 0 of dtPCStatus, so it needs the lock-status lookup in
            // btnDOSearch_Click to have succeeded first.
            string val1 = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
            string val2 = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());

            if (val1.Equals("0.100"))
            {

                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
            }
            else if (val1.Equals("OPEN"))
            {
                groupBox5.Text = " ";
            }
            else
            {
                // The rate comes back as a decimal string, and characters 2 and 3 are shown as the
                // percentage. For example, "0.75" becomes "75" and the header reads 75%. A value
                // shorter than four characters is shown whole. "0.100" is matched above because it
                // has three digits after the point.
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + (val1.Length >= 4 ? val1.Substring(2, 2) : val1) + "%";
            }

            if (val2.Equals("0.100"))
            {

                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
            }
            else if (val2.Equals("OPEN"))
            {
                groupBox1.Text = " ";
            }
            else
            {
                // The same rule as for NEW bags applies. For example, "0.60" shows 60%, while
                // "0.5" is shorter than four characters and is shown whole as 0.5%.
                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + (val2.Length >= 4 ? val2.Substring(2, 2) : val2) + "% ";
            }


        }

        #endregion



        #region Online Report
        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The report form becomes an MDI child of whichever form is active at the click. The
            // report key is passed after the form is shown.
            WebFormOnlineReport webFormOnlineReport = new WebFormOnlineReport();
            webFormOnlineReport.MdiParent = ActiveForm;
            webFormOnlineReport.Show();
            webFormOnlineReport.getReport("TOREPORTDETAILS");
        }
        #endregion

        #region Event

        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            // Only exactly empty text is replaced with "0". Whitespace is left as it is.
            if (txtHDPENew.Text == "") txtHDPENew.Text = "0";
        }

        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key event is passed to Data.NumChkClass.OnlyNumcheck, which decides on e what is
            // accepted. The other KeyPress handlers in this file do the same.
            Data.NumChkClass.OnlyNumcheck(e);
        }








        private void txtJutePrev2_Leave(object sender, EventArgs e)
        {
            // Only exactly empty text becomes "0", as in the other Leave handlers of this region.
            if (txtJutePrev2.Text == "") txtJutePrev2.Text = "0";
        }

        private void txtjutePrev3_Leave(object sender, EventArgs e)
        {
            if (txtjutePrev3.Text == "") txtjutePrev3.Text = "0";
        }

        private void txtJutePrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        #endregion

        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                // Do nothing, stop the grid's exception dialog
            }
            catch (Exception ex) { }
        }

        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which holds no count.
            if (e.RowIndex == -1)
                return;
            // txtNewBags must hold an integer, because Convert.ToInt32 throws on empty or
            // non-numeric text. When the grid has no rows or the total is zero or less, the else
            // branch below resets column 1 of the changed row to "0".
            if (dataGridViewNewBags.Rows.Count > 0 && (Convert.ToInt32(txtNewBags.Text)) > 0)
            {
                // Changes in column 3 pass this test, but the inner test acts only on column 1.
                if (sender is DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
                {
                    DataGridView que = (DataGridView)sender;
                    if (dataGridViewNewBags.Equals(que))
                    {
                        if (e.ColumnIndex == 1)
                        {

                            // An empty cell reads as zero on both sides. For example, an issue
                            // count of "120" against a used count of "100" gives 120 > 100, so the
                            // message is shown and the count is reset to "0". "100" against "100"
                            // is allowed.
                            if ((Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value) == "" ? 0 : Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value)) > (Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value) == "" ? 0 : Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value)))
                            {
                                // The message wording follows the same PaddyType grouping used in
                                // the search: 1 or 2, 3 to 5, or 6. Any other type resets the
                                // count without a message.
                                if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                // The count is reset to zero and the cell is selected so the user
                                // can type a valid number again.
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Selected = true;
                            }

                            // When the cell value is null, ToString throws, and the catch below
                            // stores "0" as well.
                            try
                            {
                                // Set value 0 here if entered null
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

                // Any change to this row while the total box is zero or the grid is empty forces
                // its issue count back to "0".
                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }

        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes the editing control is a text box. The key filter is attached each
            // time editing starts, so typed counts go through NumChkClass.OnlyNumcheck.
            DataGridViewTextBoxEditingControl control = (DataGridViewTextBoxEditingControl)e.Control;

            // Add the event handler. 
            control.KeyPress += dataGridViewTextBox_KeyPress;

            // Add the event handler. 
            e.Control.KeyPress += dataGridViewTextBox_KeyPress;
        }

        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void dataGridViewNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            // This gate also reads txtNewBags, so the old-bags grid accepts counts only while that
            // box holds a positive integer.
            if (dataGridViewoldBags.Rows.Count > 0 && (Convert.ToInt32(txtNewBags.Text)) > 0)
            {
                if (sender is DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
                {
                    DataGridView que = (DataGridView)sender;
                    if (dataGridViewoldBags.Equals(que))
                    {
                        // Only column 1, the issue count, is checked against column 3, the used
                        // count, as in the new-bags grid.
                        if (e.ColumnIndex == 1)
                        {

                            // A null or empty cell value reads as zero. A non-numeric
                            // string throws FormatException.
                            if ((Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) == "" ? 0 : Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value)) > (Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value) == "" ? 0 : Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value)))
                            {
                                // The message wording follows PaddyType. The count is reset even
                                // when the type matches no branch.
                                if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                // The count is reset to zero and the cell is selected so a valid
                                // number can be typed again.
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                            }

                            try
                            {
                                // Set value 0 here if entered null
                                if (string.IsNullOrEmpty(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                {
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }
                            }
                            catch (Exception ex)
                            {
                                // This catch handles a null cell value, whose ToString throws, by
                                // storing "0".
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                            }

                        }
                    }
                }
            }
            else
            {

                // With a zero or non-positive total, or an empty grid, the changed row's issue
                // count is forced back to "0".
                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }

        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // As with the new-bags grid, the editing control is treated as a text box and given
            // the numeric key filter each time editing starts.
            DataGridViewTextBoxEditingControl control = (DataGridViewTextBoxEditingControl)e.Control;

            // Add the event handler. 
            control.KeyPress += dataGridViewTextBox_KeyPress;

            // Add the event handler. 
            e.Control.KeyPress += dataGridViewTextBox_KeyPress;
        }

        private void dataGridViewoldBags_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void dataGridViewoldBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                // Do nothing, stop the grid's exception dialog
            }
            catch (Exception ex) { }
        }
    }
}
