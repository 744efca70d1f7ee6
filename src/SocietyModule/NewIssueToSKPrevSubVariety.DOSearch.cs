/*
 * Looks up the order typed in txtDOSearch through the society web service, then lets the user
 * enter bag counts against it. btnDOSearch_Click checks connectivity and the server date, then
 * runs a chain of service checks: pending difference action, order status, an earlier unfinished
 * order, the centre lock and stock. Only when stock, bag types and sub-varieties all come back
 * does it fill the form and lock the order field. The results are kept in form-level DataTables,
 * so the search must run before getBagsHeader, fillSocietyBags and the grid handlers that read
 * them. getValuesOForIssueBag_Grid packs both bag grids into one nested table.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Data;
using Data;
using System.Web.Services.Protocols;
using System.Net.NetworkInformation;

namespace SocietyModule
{
    public partial class NewIssueToSKPrevSubVariety : System.Windows.Forms.Form
    {
        /* transporter truck number leave method*/
        private void txtTruck4_Leave(object sender, EventArgs e)
        {
            // A blank or whitespace-only truck number fails this test, because it is trimmed
            // before the check.
            if (string.IsNullOrEmpty(txtTruck4.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                // Focus is sent back to the box, so the user stays on the truck number until it
                // passes both checks.
                txtTruck4.Focus();
            }
            else if (Convert.ToInt16(txtTruck4.Text.Trim().Length) < 4)
            {
                // A trimmed entry of fewer than four characters gets the same message and focus as
                // a blank one. For example, "MP0" has length 3 and is rejected, while "MP09"
                // passes.
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                txtTruck4.Focus();
            }
        }

        /// <summary>
        /// Each step below must succeed before the next one runs. A failed step shows a message and
        /// leaves the order field editable so the search can be repeated.
        /// </summary>
        private void btnDOSearch_Click(object sender, EventArgs e)
        {
            // Nothing is cleared or requested without a connection. The else branch only reports
            // the connectivity problem.
            if (chkCommon.fnChkInternetConn())
            {
                // The previous search's rows are cleared first. When a service call below throws
                // and its error is ignored, its table then stays empty and stale data from an
                // earlier order cannot pass the later row checks.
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
                dtSubVariety.Clear();
                try
                {
                    // A failure here is ignored. The cleared table then has no rows, and the
                    // row-count test below shows the server failure message instead.
                    dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                }
                catch (Exception ex)
                { }
                if (dtGetDateTime.Rows.Count > 0)
                {
                    if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        // The local date is taken without a time part and is compared with the
                        // server's TodayDate. The two dd/MM/yyyy strings are used only in the
                        // mismatch message.
                        DateTime currentDt = DateTime.Today.Date;
                        string systmDt = currentDt.ToString("dd/MM/yyyy");
                        string serverDt = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");
                        // A server date that differs from the local date stops the issue. The
                        // message asks the user to correct the system date first.
                        if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(currentDt))
                        {
                            MessageBox.Show("आपके सिस्टम का दिनांक जो की " + systmDt + " है , आज के दिनांक " + serverDt + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर संग्रहण केन्द्र को धान जारी करें |", " सोसायटी साफ्टवेयर");
                        }
                        else
                        {
                            // A PENDING status from this check blocks the search until that action
                            // is finished in the online module. Any other status lets the search
                            // continue.
                            dtAntarYuktKarwaihStatus = socService.getAntarYuktkarwaihStatus(GlobalValue.getPCID);
                            if (dtAntarYuktKarwaihStatus.Rows[0]["FStatus"].ToString().Equals("PENDING"))
                            {
                                MessageBox.Show("सोसायटी-मार्कफेड संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही शेष है | अत: ऑनलाइन सोसाइटी मॉड्यूल से मिलान कार्यवाही->सोसायटी - मार्कफेड संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही करें, उसके बाद संग्रहण केन्द्र को धान जारी करें | ", " सोसायटी साफ्टवेयर");
                            }
                            else
                            {
                                // The order is fetched by the typed order number together with the
                                // centre and district from GlobalValue. An empty result is treated
                                // as a server failure in the final else branch below.
                                dtTransportDeliveryOrder = socService.getSelectedTransportDeliveryOrderInsert(txtDOSearch.Text, GlobalValue.getPCID, GlobalValue.getDISTID);
                                if (dtTransportDeliveryOrder.Rows.Count > 0)
                                {
                                    // Only SUCCESS continues to the loading steps. NOGATEPASS,
                                    // DOCOMPLETE, DOCANCEL, NOTFOUND and WSFAIL each show their
                                    // own message, and any other status does nothing.
                                    if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                    {
                                        // An error in this check is ignored and the search
                                        // continues. Only a PREVTO status stops the search here.
                                        try
                                        {
                                            dtPrevDO = socService.ChkPrevTOCompletedStatus(txtDOSearch.Text, GlobalValue.getPCID);
                                            if (dtPrevDO.Rows[0]["FStatus"].ToString().Equals("PREVTO"))
                                            {
                                                MessageBox.Show("चयनित ट्रांसपोर्टर का पूर्व में जारी डिलीवरी ऑर्डर : " + dtPrevDO.Rows[0]["TO_ID"].ToString() + " का उठाव शेष है | अतः पूर्व में जारी डिलीवरी ऑर्डर मे उठाव पूर्ण होने के बाद ही प्रविष्टि ट्रांसपोर्टर डिलीवरी ऑर्डर मे उठाव किया जा सकेगा | ");
                                                // Returning here leaves the order field and button
                                                // unlocked. The message includes TO_ID, the earlier
                                                // order that must be finished first.
                                                return;
                                            }
                                        }
                                        catch (Exception ex)
                                        { }
                                        try
                                        {
                                            // The centre's lock status is loaded here.
                                            // getBagsHeader later reads its SKRNEW and SKROLD
                                            // columns, so this call must succeed before that
                                            // method runs.
                                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                            txtDOSearch.Focus();
                                            return;
                                        }
                                        // A "Version" or "Finalize" status stops the search after
                                        // its message. Any other status goes on to load stock.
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
                                                // A failed stock call returns with a message. A
                                                // successful one must report SUCCESS in its first
                                                // row for the form to be filled below.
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
                                                // Any error loading the issue bag calculation is
                                                // ignored.
                                                dtIssueBags = socService.getSelectedIssueNoBagsCalculation(GlobalValue.getPCID, txtDOSearch.Text.ToString());
                                            }
                                            catch (Exception ex)
                                            { }
                                            try
                                            {
                                                // The order's PaddyType code picks the bag-type
                                                // group: 1 or 2 use MOTA, 3 to 5 use PATLA and 6
                                                // uses SARNA. Any other code leaves dtSocietyBags
                                                // empty, so the final check below fails.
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
                                            catch (Exception ex)
                                            { }

                                            try
                                            {
                                                // Sub-varieties are requested only for codes 1, 3
                                                // and 6, with the code passed through as the number.
                                                // For codes 2, 4 and 5, dtSubVariety stays cleared
                                                // and the form is not filled.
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
                                            catch (Exception ex)
                                            { }
                                            try
                                            {
                                                // Any error loading the seepage bag entries is
                                                // ignored.
                                                dtGunny = socService.getSeepageBagsEntryAlreadyEntered(GlobalValue.getPCID);
                                            }
                                            catch (Exception ex)
                                            { }

                                            // The form is filled only when all four conditions
                                            // hold. Otherwise the method ends here without a
                                            // further message.
                                            if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS")
                                                && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS")
                                                && dtSocietyBags.Rows.Count > 0
                                                && dtSubVariety.Rows.Count > 0)
                                            {
                                                // The header must come first, because it reads
                                                // dtPCStatus loaded above. The order field and
                                                // button are then locked, so the loaded order cannot
                                                // change while bags are entered.
                                                getBagsHeader();
                                                txtDOSearch.ReadOnly = true;
                                                btnDOSearch.Enabled = false;
                                                // The weight and bag fields are reset before the
                                                // order, bag grids and sub-variety dropdown are
                                                // filled from the tables loaded above.
                                                clearWtandBagText();
                                                fillDataOfDOnTransport();
                                                fillSocietyBags();
                                                FillPaddyDropdown(dtSubVariety);

                                                MessageBox.Show("जानकारी प्राप्त हो गयी है । ", "सोसायटी सॉफ्टवेयर ");
                                            }



                                        }

                                    }
                                    else if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOGATEPASS"))
                                    {
                                        // The gate pass has not been issued for this order, so the
                                        // user is returned to the order field.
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
                                    else
                                    { }
                                }
                                else
                                {
                                    // A service call that returned no rows at all is reported as a
                                    // server failure.
                                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                    txtDOSearch.Focus();
                                }
                            }
                        }
                    }
                    else
                    {
                        // A date call that answered with a status other than SUCCESS is reported
                        // as a server failure.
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
        /// Splits dtSocietyBags by BagType into the new-bag and old-bag grids. Grid row i is
        /// written right after Rows.Add, so each grid must be empty when this runs, or values land
        /// in rows that already exist.
        /// </summary>
        public void fillSocietyBags()
        {
            // Each row's values are placed by column position: 0 name (blue), 1 issue count
            // starting at "0", 2 BagID, 3 UsedBags (red), 4 stkcolumnName. The CellValueChanged
            // handlers compare column 1 with column 3.
            string stmt = "BagType='NEW'";
            // A null or empty table leaves both grids untouched.
            if (dtSocietyBags != null)
            {
                if (dtSocietyBags.Rows.Count > 0)
                {
                    // CopyToDataTable throws when Select matches no rows, so an empty selection
                    // uses an empty copy of the table's schema here and in the OLD step below.
                    DataRow[] rowsNew = dtSocietyBags.Select(stmt);
                    DataTable selectDT = rowsNew.Length > 0 ? rowsNew.CopyToDataTable() : dtSocietyBags.Clone();
                    for (int i = 0; i < selectDT.Rows.Count; i++)
                    {
                        if (selectDT.Rows[i]["BagType"].ToString() == "NEW")
                        {
                            dataGridViewNewBags.Rows.Add();
                            dataGridViewNewBags.Rows[i].Cells[0].Value = selectDT.Rows[i]["BagNameHindi"].ToString();
                            dataGridViewNewBags.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Blue;
                            dataGridViewNewBags.Rows[i].Cells[1].Value = "0";
                            dataGridViewNewBags.Rows[i].Cells[2].Value = selectDT.Rows[i]["BagID"].ToString();
                            dataGridViewNewBags.Rows[i].Cells[3].Value = selectDT.Rows[i]["UsedBags"].ToString();
                            dataGridViewNewBags.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                            dataGridViewNewBags.Rows[i].Cells[4].Value = selectDT.Rows[i]["stkcolumnName"].ToString();
                        }

                    }
                    // The same filter string is reused for the old bags. It fills
                    // dataGridViewoldBags with the same column layout.
                    stmt = "BagType='OLD'";
                    DataRow[] rowsOld = dtSocietyBags.Select(stmt);
                    DataTable selectOldDT = rowsOld.Length > 0 ? rowsOld.CopyToDataTable() : dtSocietyBags.Clone();
                    for (int j = 0; j < selectOldDT.Rows.Count; j++)
                    {
                        if (selectOldDT.Rows[j]["BagType"].ToString() == "OLD")
                        {
                            dataGridViewoldBags.Rows.Add();
                            dataGridViewoldBags.Rows[j].Cells[0].Value = selectOldDT.Rows[j]["BagNameHindi"].ToString();
                            dataGridViewoldBags.Rows[j].Cells[0].Style.ForeColor = System.Drawing.Color.Blue;
                            dataGridViewoldBags.Rows[j].Cells[1].Value = "0";
                            dataGridViewoldBags.Rows[j].Cells[2].Value = selectOldDT.Rows[j]["BagID"].ToString();
                            dataGridViewoldBags.Rows[j].Cells[3].Value = selectOldDT.Rows[j]["UsedBags"].ToString();
                            dataGridViewoldBags.Rows[j].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                            dataGridViewoldBags.Rows[j].Cells[4].Value = selectOldDT.Rows[j]["stkcolumnName"].ToString();
                        }

                    }

                }
            }

        }


        /// <summary>
        /// Returns a one-row table named SocietyBG whose single column, dtSocietyBags, holds a
        /// nested table named dtBags. The nested table holds the rows of both bag grids.
        /// </summary>
        DataTable getValuesOForIssueBag_Grid()
        {
            DataTable bagsNewSoc = new DataTable();
            bagsNewSoc.TableName = "SocietyBG";
            bagsNewSoc.Columns.Add("dtSocietyBags", typeof(DataTable));

            DataRow drNewSoc = bagsNewSoc.NewRow();
            drNewSoc = bagsNewSoc.NewRow();
            DataTable bagsNewSocData = new DataTable();
            bagsNewSocData.TableName = "dtBags";
            // The nested table's columns are named after the new-bag grid's columns. Each column
            // must be a DataGridViewTextBoxColumn, because the foreach cast throws for any other
            // column type.
            foreach (DataGridViewTextBoxColumn col in dataGridViewNewBags.Columns)
            {
                bagsNewSocData.Columns.Add(col.Name);
            }

            // Cells are copied by position, so the values keep the grid's column order: name,
            // issue count, BagID, used count and stock column name.
            foreach (DataGridViewRow row in dataGridViewNewBags.Rows)
            {
                DataRow dRow = bagsNewSocData.NewRow();
                for (int i = 0; i < dataGridViewNewBags.Columns.Count; i++)
                {
                    dRow[i] = row.Cells[i].Value;
                }
                bagsNewSocData.Rows.Add(dRow);
            }

            // Old-bag rows go into the same table, using the new-bag grid's columns by index. The
            // old grid therefore needs no more columns than the new grid, in the same order, or
            // dRow[i] throws.
            foreach (DataGridViewRow row in dataGridViewoldBags.Rows)
            {
                DataRow dRow = bagsNewSocData.NewRow();
                for (int i = 0; i < dataGridViewoldBags.Columns.Count; i++)
                {
                    dRow[i] = row.Cells[i].Value;
                }
                bagsNewSocData.Rows.Add(dRow);
            }



            // Storing a DataTable as one cell's value returns both grids as a single row.
            drNewSoc["dtSocietyBags"] = bagsNewSocData;
            bagsNewSoc.Rows.Add(drNewSoc);

            return bagsNewSoc;
        }

        /// <summary>
        /// Requires dtPCStatus to have been filled by btnDOSearch_Click first, since it reads
        /// SKRNEW and SKROLD from its first row. It sets the captions of the new-bag and old-bag
        /// group boxes.
        /// </summary>
        public void getBagsHeader()
        {
            string newBagsIssueCount = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
            string oldBagsIssueCount = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
            // "0.100" is checked by exact string match and shown as 100 %. "OPEN" blanks the
            // caption.
            if (newBagsIssueCount.Equals("0.100"))
            {
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
            }
            else if (newBagsIssueCount.Equals("OPEN"))
            {
                groupBox5.Text = " ";
            }
            else
            {
                // Takes the two digits after "0.". For example, "0.25" becomes "25%". "0.100" is
                // caught above because this slice would give "10". A shorter value is shown whole.
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + (newBagsIssueCount.Length >= 4 ? newBagsIssueCount.Substring(2, 2) : newBagsIssueCount) + "%";
            }
            // The old-bag caption follows the same three cases as the new-bag caption, using
            // SKROLD.
            if (oldBagsIssueCount.Equals("0.100"))
            {
                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
            }
            else if (oldBagsIssueCount.Equals("OPEN"))
            {
                groupBox1.Text = " ";
            }
            else
            {
                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + (oldBagsIssueCount.Length >= 4 ? oldBagsIssueCount.Substring(2, 2) : oldBagsIssueCount) + "% ";
            }
        }


        /// <summary>
        /// The report form becomes an MDI child of whichever form is active at click time.
        /// getReport is called only after Show.
        /// </summary>
        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WebFormOnlineReport frm = new WebFormOnlineReport();
            frm.MdiParent = Form.ActiveForm;
            frm.Show();
            frm.getReport("TOREPORTDETAILS");
        }

        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            // An emptied box is set back to "0", so later numeric reads of these boxes do not find
            // an empty string. The same applies to the two jute boxes below.
            if (txtHDPENew.Text == "")
                txtHDPENew.Text = "0";
        }

        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press in this box goes through the shared Data.NumChkClass.OnlyNumcheck
            // filter, which the grid cell editors use as well.
            Data.NumChkClass.OnlyNumcheck(e);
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
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Checks an edited issue count (column 1) against the used count (column 3) in the same
        /// row. A count above the used count is replaced with "0".
        /// </summary>
        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which has no cells to check.
            if (e.RowIndex == -1) return;
            if (dataGridViewNewBags.Rows.Count > 0)
            {
                // The check runs only when txtNewBags holds a number above zero. Otherwise the
                // edited cell is forced to "0". A non-numeric txtNewBags makes Convert.ToInt32
                // throw here.
                if (Convert.ToInt32(this.txtNewBags.Text) > 0)
                {

                    if (sender is DataGridView)
                    {
                        if (e.ColumnIndex == 3 || e.ColumnIndex == 1)
                        {
                            DataGridView dgvSender = (DataGridView)sender; //Get the DataGrid View making the event
                            if (dataGridViewNewBags.Equals(dgvSender))
                            {

                                if (e.ColumnIndex == 1)
                                {

                                    // Blank cells count as 0. For example, typing 120 against a
                                    // used count of 100 gives 120 > 100, so the message is shown
                                    // and the cell is reset.
                                    if ((Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value) == "" ? 0 : Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value)) >
                                        (Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value) == "" ? 0 : Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value)))
                                    {
                                        // The wording of the message depends on the order's
                                        // PaddyType, grouped as in btnDOSearch_Click (1 and 2, 3
                                        // to 5, and 6). Any other code shows no message but still
                                        // resets the cell.
                                        if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        }
                                        else
                                         if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        }
                                        else
                                        if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        }
                                        // Writing "0" raises CellValueChanged again for the same
                                        // cell. On that pass 0 is not above a non-negative used
                                        // count, so it stops there.
                                        dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                        dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                    }
                                    try
                                    {
                                        // A null cell value makes ToString throw, and the catch
                                        // below turns that into "0" as well. Column 1 is therefore
                                        // never left blank or null after an edit.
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
                }
                else
                {
                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                }
            }

            else
            {
                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }
        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes the editing control is a text box, so this grid's editable columns
            // must be text columns.
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
            tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }

        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void dataGridViewNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {
        }


        /// <summary>
        /// Applies the same row check to the old-bag grid: the issue count in column 1 is reset to
        /// "0" when it exceeds the used count in column 3.
        /// </summary>
        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            if (dataGridViewoldBags.Rows.Count > 0)
            {
                // As in the new-bag handler, this grid's check is also gated on txtNewBags holding
                // a number above zero.
                if (Convert.ToInt32(this.txtNewBags.Text) > 0)
                {

                    if (sender is DataGridView)
                    {
                        if (e.ColumnIndex == 3 || e.ColumnIndex == 1)
                        {
                            DataGridView dgvSender = (DataGridView)sender; //Get the DataGrid View making the event
                            if (dataGridViewoldBags.Equals(dgvSender))
                            {

                                if (e.ColumnIndex == 1)
                                {

                                    // Blank cells count as 0. For example, 50 issued against 40
                                    // used is rejected and the cell is reset to "0".
                                    if ((Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) == "" ? 0 : Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value)) >
                                        (Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value) == "" ? 0 : Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value)))
                                    {
                                        if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        }
                                        else
                                         if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        }
                                        else
                                        if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        }
                                        // The reset raises CellValueChanged again. That second
                                        // pass compares 0 with the used count and ends without a
                                        // further reset.
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                    }
                                    try
                                    {
                                        // A null value throws in ToString, and the catch below
                                        // handles that case the same way as an empty string.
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
                }
                else
                {
                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                }
            }

            else
            {
                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }
        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The old-bag grid's editor gets the same key filter as the new-bag grid's editor. The
            // cast likewise assumes a text box editor.
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
            tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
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
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container's components are disposed only on an explicit Dispose, not during
            // finalization. The base form then releases its own resources in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
