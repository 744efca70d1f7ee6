/*
 * A partial WinForms form that loads a stored paddy receipt into its controls, checks an edited
 * receipt against token, rakba, loan and payment limits, and sends edits or deletions to
 * socService. The selected receipt number, the farmer code and the selected village drive most of
 * the lookups. Those lookups share recptObj and the loaded tables dtReceiptofpaddy,
 * dtReceiptofpaddyAll and dtFarmerToken. getReceiptOfPaddyDetails needs dtReceiptofpaddy and
 * dtFarmerToken to already hold rows, because it reads row 0 of each. Receipts marked with
 * opration '3' are the deleted ones, and the quantity sums leave them out.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Data;
using DataAccess;

namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyDynamicBags : Form
    { 
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL or DataColumn filter
        /// literal; for example a'b becomes a''b. A null value becomes an empty string, so the
        /// literal is ''.
        /// </summary>
        private static string escapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets VillageAvgPaddy, VillageRakbaofPaddy and MinavgPaddyPerHectare for the village
        /// chosen in cmbFarmerVillage. Both averages are reset to 0 first, so any path that finds
        /// no data leaves them at 0. VillageRakbaofPaddy is not reset and keeps its earlier value
        /// when no row comes back. An unselected combo makes SelectedValue null and throws on
        /// ToString.
        /// </summary>
        public void getAvgPaddyInVillage()
        {
            MinavgPaddyPerHectare = 0;
            VillageAvgPaddy = 0;
            string query = "";
            Data.VillageProductionStatus objVPS = new Data.VillageProductionStatus(cCommon);
            objVPS.vlocation = cmbFarmerVillage.SelectedValue.ToString();
            objVPS.selectVillage();
            if (objVPS.found)
            {
                string getParcheeCenterID = CommonTasks.replaceIfEmptyStringWithBlank(objVPS.PC_ID);
                // With no PC_ID on the village record, only the village filter is used. Otherwise
                // the row must also match the current PC_ID from GlobalValue, so a village tied to
                // another centre returns no row and the averages stay 0.
                if (string.IsNullOrEmpty(getParcheeCenterID))
                {
                    query = @"SELECT vlocation, RakbaOfPaddy, village_name,AverageProduction
                        FROM VillageProductionStatus WHERE vlocation='" + escapeSqlText(cmbFarmerVillage.SelectedValue.ToString()) + "'";
                }
                else
                {
                    query = @"SELECT vlocation, RakbaOfPaddy, village_name,AverageProduction
                        FROM VillageProductionStatus WHERE vlocation='" + escapeSqlText(cmbFarmerVillage.SelectedValue.ToString()) + "' and PC_ID='" + escapeSqlText(GlobalValue.getPCID) + "'";
                }
                DataSet dsvplcOwnPC = recptObj.selectAny(query);
                if (dsvplcOwnPC != null && dsvplcOwnPC.Tables[0].Rows.Count > 0)
                {
                    DataRow row = dsvplcOwnPC.Tables[0].Rows[0];
                    // Empty column text becomes the zero string before conversion, so a null
                    // AverageProduction or RakbaOfPaddy gives 0 rather than an exception.
                    VillageAvgPaddy = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["AverageProduction"].ToString()));
                    VillageRakbaofPaddy = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["RakbaOfPaddy"].ToString()));
                }
                // The per-hectare ceiling is the lower of the global average and this village's
                // average. Example: global 20, village 18 gives 18; if the village row is missing,
                // VillageAvgPaddy stays 0, so the ceiling is 0.
                MinavgPaddyPerHectare = DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) < VillageAvgPaddy ? DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) : VillageAvgPaddy;
            }
            else
            {
                // The ceiling stays at the 0 set above, and rakbamsg carries the not-found text
                // for later display.
                rakbamsg = "चयनीत ऋण पुस्तिका ग्राम is not found ।";
            }
        }

        /// <summary>
        /// Sets ReceiveNo on the shared recptObj and reloads it, so recptObj reflects this receipt
        /// after the call. The result is true only when ParcheeStatus is exactly "1"; any other
        /// value, including empty, gives false.
        /// </summary>
        private Boolean isParchee(String receiptNo)
        {
            Boolean test = false;
            recptObj.ReceiveNo = receiptNo;
            recptObj.select();
            if (recptObj.ParcheeStatus == "1")
                test = true;
            else
                test = false;

            return test;
        }
        
        /// <summary>
        /// Checks run in order: receipt chosen, total weight above 0, total bags above 0, the two
        /// rakba limits, then a net payment not between 0 and 1. The first failure shows a message
        /// and stops. All text boxes must hold numbers, because Convert throws on empty or
        /// non-numeric text. Returns false only when a confirmed change is not sent because an
        /// upload table is empty, so the caller keeps the entry; every other path returns true.
        /// </summary>
        private bool editRecord(String receiptNo)
        {
            // Compared against the placeholder text of the receipt combo, so the placeholder
            // counts as no receipt chosen.
            if (cmbReceiptNo.Text != "--चुनिये--")
            {
                if ((Convert.ToSingle(txtPaddyMota.Text)) + (Convert.ToSingle(txtPaddyPatla.Text)) + (Convert.ToSingle(txtPaddySarna.Text)) > 0)
                {
                    // Convert.ToInt16 throws OverflowException when a bag box holds more than
                    // 32767, and also when it holds a fraction.
                    if (((Convert.ToInt16(txtBagsMota.Text)) + (Convert.ToInt16(txtBagsPatla.Text)) + (Convert.ToInt16(txtBagsSarna.Text))) > 0)
                    {
                        calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());
                        if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                        {
                            MessageBox.Show("खरीदे जा रहे धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ", "सोसायटी सॉफ्टवेयर ");
                            return true;
                        }
                        if (!comparePaddySellingWithActualRakba())
                        {
                            MessageBox.Show("दिये जा रहे धान की मात्रा किसान के कुल खरीदी योग्य धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                            return true;
                        }

                        // Only amounts strictly between 0 and 1 are rejected. For example, 0.50
                        // stops the save, while 0 and 1.00 both pass.
                        if ((Convert.ToDouble(txtNetPayment.Text)) > 0 && (Convert.ToDouble(txtNetPayment.Text)) < 1)
                        {
                            MessageBox.Show(" शुद्ध भुगतान राशि की प्रवष्टि 1 रूपए से कम की नहीं की जा सकती |अतः 1 रुपये या इससे ज्यादा की प्रविष्टि करें  | ", "सोसायटी सॉफ्टवेयर");
                            return true;
                        }

                        if (MessageBox.Show("कृपया सुरक्षित करने से पहले धान खरीदी सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The save button for the current mode is disabled while the save
                            // runs. Mode 1 uses btnSaveParchee and any other mode uses
                            // btnSaveEdit. The empty-table path below re-enables it.
                            btnNew.Enabled = true;
                            if (paramEditOrParchee == 1)
                                btnSaveParchee.Enabled = false;
                            else
                                btnSaveEdit.Enabled = false;

                            // All three tables are built before the connection check. They are
                            // built even when the save will not be sent.
                            DataTable dt = getValuesForUpdation_Grid();
                            DataTable dtReceiptNo = getValuesOfReceiptOfBag_Grid();
                            DataTable dtVillageToken = GetSelectedVillageData();

                            if (chkCommon.fnChkInternetConn())
                            {
                                // All three tables must have rows, or nothing is sent, a failure
                                // message is shown and the entry is kept for another try. Only the
                                // first cell of dtReceiptNo is passed, and it must hold a DataTable.
                                if (dt != null && dt.Rows.Count > 0 && dtReceiptNo != null && dtReceiptNo.Rows.Count > 0 && dtVillageToken.Rows.Count > 0)
                                {
                                    string strmsg = string.Empty;
                                    try
                                    {
                                        strmsg = socService.setReceiptofPaddyUpdate22_Grid_Village(dt, GlobalValue.getPCID, (DataTable)dtReceiptNo.Rows[0][0], dtVillageToken);
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show(" चयनित किसान से धान की प्राप्ति सफलतापूर्वक सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर 2122");
                                        // Resets the form after the service call throws. strmsg is
                                        // still empty here, so the check that follows also treats
                                        // the attempt as failed.
                                        disableControls();
                                        btnSaveEdit.Enabled = true;
                                        chkLoan = "";
                                    }
                                    // "WSFAIL" or an empty reply counts as failure. Any other
                                    // reply is taken as the saved receipt number and shown to the
                                    // user.
                                    if (strmsg.Equals("WSFAIL") || string.IsNullOrEmpty(strmsg))
                                    {
                                        MessageBox.Show(" चयनित किसान से धान की प्राप्ति सफलतापूर्वक सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else
                                    {
                                        MessageBox.Show(" चयनित किसान से धान की प्राप्ति का क्रमांक : " + strmsg + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                        RegistryAccess regAccess = new RegistryAccess();
                                        // Records the current time through RegistryAccess after a
                                        // successful save. The delete handler does the same after
                                        // a successful deletion.
                                        regAccess.setDTKey(DateTime.Now);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(" चयनित किसान से धान की प्राप्ति सफलतापूर्वक सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                    if (paramEditOrParchee == 1)
                                        btnSaveParchee.Enabled = true;
                                    else
                                        btnSaveEdit.Enabled = true;
                                    return false;
                                }
                            }
                            else
                            {
                                chkCommon.MsgInternetConnectivity();
                                // With no connection, the method returns before controls are
                                // reset; the caller still clears the form.
                                return true;
                            }
                            // Reached after a reply from the service, whether that reply reports
                            // success or failure. The form is locked again, btnSaveEdit is
                            // re-enabled in either mode and chkLoan is cleared.
                            disableControls();
                            btnSaveEdit.Enabled = true;
                            chkLoan = "";
                        }
                    }
                    else
                        MessageBox.Show("  बोरों की संख्या भरें    |       ", " सोसायटी साफ्टवेयर ");
                    txtBagsMota.Focus();
                }
                else
                    MessageBox.Show("   धान की मात्रा भरें  |          ", " सोसायटी साफ्टवेयर ");
                txtPaddyMota.Focus();
            }
            else
                MessageBox.Show("प्राप्ति क्रमांक चुनिये |", "सोसायटी सॉफ्टवेयर ");
            return true;
        }

        /// <summary>
        /// Runs four checks in order: society recovery against the total amount, society recovery
        /// against the outstanding society loan, and the same two checks for the district bank
        /// fields. A failing check resets its box to "0.00", focuses it and makes the result false.
        /// The later checks still run on the reset values.
        /// </summary>
        public Boolean validateLoanRecovery()
        {
            Boolean result = true;
            // Example: a recovery of 500 against a total of 400 fails and resets the box to 0. The
            // next check then sees 0 minus the outstanding loan, which is not above 0, so net
            // payment is recalculated.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                 txtAmountAgainstCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstCredit.Focus();
                result = false;
            }

            // The recovery may equal the outstanding loan but not exceed it. For example, 300
            // against 300 passes and 301 fails. The net payment is recalculated only when this
            // check passes.
            if ((Convert.ToSingle(txtAmountAgainstCredit.Text)) - (Convert.ToSingle(txtOutstandingLoan.Text)) > 0)
            {
                MessageBox.Show("  बकाया ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstCredit.Focus();
                result = false;
            }
            else
            {
                calNetPayment();
            }

            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   जिला सहकारी बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                result = false;
            }

            // The district bank pair follows the same rules as the society pair above, using
            // txtJilaSahakariBankLoan as the outstanding amount.
            if ((Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text)) - (Convert.ToSingle(txtJilaSahakariBankLoan.Text)) > 0)
            {
                MessageBox.Show("  बकाया जिला सहकारी बैंक ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                result = false;
            }
            else
            {
                calNetPayment();
            }
            
            return result;
        }

        public void validateGunnyBagsCount()
        {
            string newVal = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPaddyMota.Text)));
            if (txtBagsMota.Text != newVal)
                txtBagsMota.Text = newVal;

            newVal = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPaddyPatla.Text)));
            if (txtBagsPatla.Text != newVal)
                txtBagsPatla.Text = newVal;

            newVal = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPaddySarna.Text)));
            if (txtBagsSarna.Text != newVal)
                txtBagsSarna.Text = newVal;
        }

        /// <summary>
        /// Sums the colEnterQty cells of dataGridView1 using the current culture. Null, DBNull and
        /// unparseable cells are skipped; for example, cells 10, "abc" and 5.5 give 15.5. An empty
        /// grid returns 0.
        /// </summary>
        private decimal CalculateTotalQty()
        {
            decimal total = 0;

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Cells["colEnterQty"].Value != null && row.Cells["colEnterQty"].Value != DBNull.Value)
                {
                    decimal val;
                    if (decimal.TryParse(row.Cells["colEnterQty"].Value.ToString(), out val))
                    {
                        total += val;
                    }
                }
            }

            return total;
        }

        /// <summary>
        /// Each amount is that type's weight times findPrice for the type, written with two
        /// decimals. For example, 10 quintals at 2000 gives "2000.00" per quintal times 10, shown
        /// as "20000.00".
        /// </summary>
        public void calculatePaddyAmounts()
        {
            txtAmountMota.Text = Convert.ToDouble((Convert.ToDouble(txtPaddyMota.Text) * findPrice(paddyMota))).ToString("0.00");
            txtAmountPatla.Text = Convert.ToDouble((Convert.ToDouble(txtPaddyPatla.Text) * findPrice(paddyPatla))).ToString("0.00");
            txtAmountSarna.Text = Convert.ToDouble((Convert.ToDouble(txtPaddySarna.Text) * findPrice(paddySarna))).ToString("0.00");
        }

        /// <summary>
        /// Returns false when ChequeDelivery has any row for this receipt whose Cancelled value is
        /// not 'Y'. Under SQL comparison rules, a row with a NULL Cancelled does not match
        /// &lt;&gt;'Y', so it does not block.
        /// </summary>
        private Boolean validateReceiptNumberForDeletion(String receiptNo)
        {
            Boolean result = true;
            Data.ChequeDelivery delivery = new Data.ChequeDelivery(cCommon);
            DataSet ds = delivery.select(" ReceiptNo='" + escapeSqlText(receiptNo) + "' and Cancelled<>'Y'");
            if (ds.Tables[0].Rows.Count > 0)
                result = false;
            return result;
        }

        /// <summary>
        /// Looks up the selected receipt and, when its ParcheeStatus is non-empty, uses that value
        /// as the ParcheeNo. It then clears Locked, InternetUpload and Transferred on that Parchee
        /// row. The update is sent through selectAny. Any exception, including a missing selection,
        /// is caught and the method returns quietly.
        /// </summary>
        public void chkPurchaseFromParcheeUpdateLockedField()
        {
            Data.Parchee pa = new Data.Parchee(cCommon);
            string query = "select * from ReceiptOfPaddy where ReceiveNo = '" + escapeSqlText(cmbReceiptNo.SelectedValue.ToString()) + "'";
            try
            {
                DataSet ds = recptObj.selectAny(query);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow row = ds.Tables[0].Rows[0];
                    if (row["ParcheeStatus"].ToString() != "")
                    {
                        string cond = row["ParcheeStatus"].ToString();
                        string query2 = "update Parchee set Locked = '',InternetUpload='',Transferred='' where ParcheeNo = '" + escapeSqlText(cond) + "'";
                        DataSet ds1 = pa.selectAny(query2);
                    }
                }               
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletion needs a connection, a chosen receipt and two confirmations. Both confirmation
        /// dialogs default to No through Button2. The service receives a one-row table named
        /// "Society" with opration "3", which is the marker that the quantity sums exclude.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (chkCommon.fnChkInternetConn())
            {
                if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
                {
                    if (MessageBox.Show(" क्या आप चयनित प्राप्ति क्रमांक को निश्चित रूप से हटाना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        if (MessageBox.Show(" चयनित प्राप्ति क्रमांक के निरस्त होने के बाद , टोकन से दोबारा खरीदी नहीं किया सकेगा | क्या आप चयनित प्राप्ति क्रमांक को निश्चित रूप से निरस्त करना  चाहते हैं ? ", "सोसायटी सॉफ्टवेयर", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            int s = 0;
                            try
                            {
                                DataTable dt = new DataTable();
                                dt.Columns.Add("ReceiveNo", typeof(string));
                                dt.Columns.Add("opration", typeof(string));
                                dt.Columns.Add("datetimestamp", typeof(DateTime));
                                dt.Columns.Add("PaddyType", typeof(string));
                                dt.TableName = "Society";

                                DataRow dr = dt.NewRow();
                                dr = dt.NewRow();
                                dr["ReceiveNo"] = cmbReceiptNo.SelectedValue.ToString();
                                dr["opration"] = "3";
                                dr["datetimestamp"] = DateTime.Now.ToString();
                                // PaddyType comes from row 0 of the loaded receipt. If that table
                                // is empty, the exception is caught and s stays 0, so the failure
                                // message is shown.
                                dr["PaddyType"] = dtReceiptofpaddy.Rows[0]["PaddyType"].ToString();
                                dt.Rows.Add(dr);

                                DataTable dtVillageToken = GetSelectedVillageData();

                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    try
                                    {
                                        // An exception from the service also leaves s at 0. Only a
                                        // positive return value counts as a successful deletion.
                                        s = socService.setReceiptDeleted_VillageWise(dt, GlobalValue.getPCID,dtVillageToken);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                            if (s > 0)
                            {
                                RegistryAccess regAccess = new RegistryAccess();
                                regAccess.setDTKey(DateTime.Now);
                                MessageBox.Show(" चयनित धान प्राप्ति क्रमांक सफलतापूर्वक हटा दिया गया है । ", "सोसायटी सॉफ्टवेयर");
                                // On success the form returns to its starting state. The receipt
                                // combo goes back to the placeholder, the fields are cleared and
                                // token search is reopened for input.
                                cmbReceiptNo.Text = "--चुनिये--";
                                clearText();
                                btnNew.Enabled = true;
                                txtTokenSearch.Text = "";
                                txtTokenSearch.ReadOnly = false;
                                btnTokenSearch.Enabled = true;
                                btnNew.Focus();
                            }
                            else
                                MessageBox.Show(" चयनित धान प्राप्ति क्रमांक नहीं हट पाया है । ", "सोसायटी सॉफ्टवेयर");
                        }
                    }
                }
                else
                {                   
                    MessageBox.Show(" धान प्राप्ति क्रमांक चुनें | ");
                    cmbReceiptNo.Focus();
                }
            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }
        }

        private void DateOfReceipt_ValueChanged(object sender, EventArgs e)
        {
            // Changing the date reloads the receipt list before clearing the fields, so the form
            // never shows a receipt from the previous date's list.
            loadUncommittedReceiptNumbers();
            clearText();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {

            // In parchee mode the receipt list is reloaded with parchee receipts and the parchee
            // save button is shown. In both modes the fields are then cleared, New is disabled and
            // input controls are enabled.
            if (paramEditOrParchee == 1)
            {
                loadReceiptNumbersAsParchee();
                cmbReceiptNo.Focus();
                btnSaveParchee.Visible = true;
            }
            clearText();
            btnNew.Enabled = false;
            enableControls();
            cmbReceiptNo.Focus();
        }

        /// <summary>
        /// Binds dt1 to dataGridView1 with AutoGenerateColumns off, so only the four columns added
        /// here appear. Only colEnterQty is editable, and CalculateTotalQty reads it by that name.
        /// </summary>
        public void getvillagetokenfill(DataTable dt1)
        {
            DataTable dt = dt1;

            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = dt;

            // Create a DataGridViewComboBoxColumn
            DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
            combo.HeaderText = "गांव का नाम";
            combo.DataPropertyName = "VillageID";
            combo.ValueMember = "VillageID";
            combo.DisplayMember = "VillageName";
            combo.Name = "colVillageName";
            combo.ReadOnly = true;
            // The combo list holds the distinct VillageID and VillageName pairs from the same
            // table, so each bound VillageID finds its display name.
            combo.DataSource = dt.DefaultView.ToTable(true, "VillageID", "VillageName");
            dataGridView1.Columns.Add(combo);

            // Create a TextBox column
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = "TokenQty";
            col2.HeaderText = "टोकन में दर्ज मात्रा";
            col2.ReadOnly = true;
            col2.Name = "colTokenQty";
            col2.DefaultCellStyle.Format = "N2";
            dataGridView1.Columns.Add(col2);

            // Create a TextBox column
            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.DataPropertyName = "PaddySold";
            col3.HeaderText = "अभी तक कुल बेचा गया धान";
            col3.ReadOnly = true;
            col3.Name = "colPaddyQty";
            col3.DefaultCellStyle.Format = "N2";
            dataGridView1.Columns.Add(col3);

            // Create a TextBox column
            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.DataPropertyName = "EnterQty";
            col4.HeaderText = "मात्रा (किं. में)";
            col4.Name = "colEnterQty";
            dataGridView1.Columns.Add(col4);

            dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(dataGridView1_CellEndEdit);
        }

        /// <summary>
        /// Fills the form from row 0 of dtReceiptofpaddy and row 0 of dtFarmerToken. Both tables
        /// must hold a row, and weight and bag columns must convert to numbers. Controls are
        /// cleared and enabled first so that values from an earlier receipt do not remain.
        /// </summary>
        private void getReceiptOfPaddyDetails(String receiptNo)
        {
            clearText();
            enableControls();

            showFarmerDetails();

            txtDateOfReceipt.Text = Convert.ToDateTime(dtReceiptofpaddy.Rows[0]["DateOfReceipt"].ToString()).ToString("dd/MM/yyyy");

            // Each type with a weight above 0 enables its boxes and fills the sub-type list. The
            // sub-type SelectedValue below can only match once the list is filled.
            if (Convert.ToDouble(dtReceiptofpaddy.Rows[0]["PaddyMotaW"].ToString()) > 0)
            {
                rdMota.Checked = true;
                txtPaddyMota.Enabled = true;
                txtBagsMota.Enabled = true;
                txtMoisture_Mota.Enabled = true;
                fillpaddyType("1");
            }

            if (Convert.ToDouble(dtReceiptofpaddy.Rows[0]["PaddyPatlaW"].ToString()) > 0)
            {
                rdPatla.Checked = true;
                txtPaddyPatla.Enabled = true;
                txtBagsPatla.Enabled = true;
                txtMoisture_Patla.Enabled = true;
                fillpaddyType("3");
            }
            if (Convert.ToDouble(dtReceiptofpaddy.Rows[0]["PaddySarnaW"].ToString()) > 0)
            {
                rdSarna.Checked = true;
                txtPaddySarna.Enabled = true;
                txtBagsSarna.Enabled = true;
                txtMoisture_Sarna.Enabled = true;
                fillpaddyType("6");
            }

            cmbPaddyType.SelectedValue = dtReceiptofpaddy.Rows[0]["SubPaddyType"].ToString();

            txtBagsMota.Text = dtReceiptofpaddy.Rows[0]["BagsMota"].ToString();
            txtBagsPatla.Text = dtReceiptofpaddy.Rows[0]["BagsPatla"].ToString();
            txtBagsSarna.Text = dtReceiptofpaddy.Rows[0]["BagsSarna"].ToString();

            txtPaddyMota.Text = dtReceiptofpaddy.Rows[0]["PaddyMotaW"].ToString();
            // The loaded weights are kept in PrevMota, PrevPatla and PrevSarna as the values
            // before editing.
            PrevMota = Convert.ToDouble(txtPaddyMota.Text);
            txtAmountMota.Text = dtReceiptofpaddy.Rows[0]["PaddyMotaRs"].ToString();

            txtPaddyPatla.Text = dtReceiptofpaddy.Rows[0]["PaddyPatlaW"].ToString();
            PrevPatla = Convert.ToDouble(txtPaddyPatla.Text);
            txtAmountPatla.Text = dtReceiptofpaddy.Rows[0]["PaddyPatlaRs"].ToString();

            txtPaddySarna.Text = dtReceiptofpaddy.Rows[0]["PaddySarnaW"].ToString();
            PrevSarna = Convert.ToDouble(txtPaddySarna.Text);
            txtAmountSarna.Text = dtReceiptofpaddy.Rows[0]["PaddySarnaRs"].ToString();

            txtTotalAmount.Text = dtReceiptofpaddy.Rows[0]["TotalAmount"].ToString();

            txtNetPayment.Text = dtReceiptofpaddy.Rows[0]["NetPayment"].ToString();

            txtOldBags.Text = dtReceiptofpaddy.Rows[0]["OldBags"].ToString();

            txtTaulPatrakNo.Text = dtReceiptofpaddy.Rows[0]["TaulPatrakNo"].ToString();

            lblTokenNo.Text = dtReceiptofpaddy.Rows[0]["TokenNo"].ToString();
            // "Cheque" selects the cheque option, and "BankScroll" or "ONLINEPAYMENT" selects the
            // bank option. Any other value leaves both as clearText left them.
            if (dtReceiptofpaddy.Rows[0]["ModeOfPayment"].ToString().Equals("Cheque"))
                rdCheque.Checked = true;
            else if (dtReceiptofpaddy.Rows[0]["ModeOfPayment"].ToString().Equals("BankScroll") || dtReceiptofpaddy.Rows[0]["ModeOfPayment"].ToString().Equals("ONLINEPAYMENT"))
                rdBankScroll.Checked = true;

            PrevTotalBags = Convert.ToInt32(dtReceiptofpaddy.Rows[0]["NewBags"].ToString());


            txtMoisture_Mota.Text = dtReceiptofpaddy.Rows[0]["Moisture_MotaW"].ToString();
            txtMoisture_Patla.Text = dtReceiptofpaddy.Rows[0]["Moisture_PatlaW"].ToString();
            txtMoisture_Sarna.Text = dtReceiptofpaddy.Rows[0]["Moisture_SarnaW"].ToString();

            receipttype = dtReceiptofpaddy.Rows[0]["userid"].ToString();

            lblRateMota.Text = getPriceInLabel(paddyMota);
            lblRatePatla.Text = getPriceInLabel(paddyPatla);
            lblRateSarna.Text = getPriceInLabel(paddySarna);
            txtNewBags.Text = "0";
            fillSocietyBags();
            fillTokenDetails();

            double totalnewbags = 0;
            int b;
            for (b = 0; b < dataGridViewNewBags.Rows.Count; b++)
            {
                totalnewbags = totalnewbags + Convert.ToDouble(dataGridViewNewBags.Rows[b].Cells[1].Value);
            }
            txtnbags.Text = Convert.ToString(totalnewbags);

            double totaloldbags = 0;
            for (b = 0; b < dataGridViewoldBags.Rows.Count; b++)
            {
                totaloldbags = totaloldbags + Convert.ToDouble(dataGridViewoldBags.Rows[b].Cells[1].Value);
            }
            txtOBags.Text = Convert.ToString(totaloldbags);


            txtAmountAgainstCredit.Text = dtReceiptofpaddy.Rows[0]["LoanSociety"].ToString();
            txtAmountAgainstJilaSahakariBankCredit.Text = dtReceiptofpaddy.Rows[0]["LoanJilaSahakariBank"].ToString();
            txtDMR_CASH_AMT.Text = dtReceiptofpaddy.Rows[0]["DMR_CASH_AMT"].ToString();
            txtDMR_LOAN_AMT.Text = dtReceiptofpaddy.Rows[0]["DMR_LOAN_AMT"].ToString();
            txtNewBags.Text = dtReceiptofpaddy.Rows[0]["NewBags"].ToString();

            // Only the first type with a weight above 0 stays selectable, checked in the order
            // Mota, Patla, Sarna. For example, Mota 0 and Patla 15 leaves only Patla enabled and
            // checked.
            if (Convert.ToDouble(dtReceiptofpaddy.Rows[0]["PaddyMotaW"].ToString()) > 0)
            {
                rdMota.Checked = true;
                rdMota.Enabled = true;
                rdPatla.Enabled = false;
                rdSarna.Enabled = false;
            }
            else if (Convert.ToDouble(dtReceiptofpaddy.Rows[0]["PaddyPatlaW"].ToString()) > 0)
            {
                rdPatla.Checked = true;
                rdPatla.Enabled = true;
                rdMota.Enabled = false;
                rdSarna.Enabled = false;
            }
            else if (Convert.ToDouble(dtReceiptofpaddy.Rows[0]["PaddySarnaW"].ToString()) > 0)
            {
                rdSarna.Checked = true;
                rdSarna.Enabled = true;
                rdMota.Enabled = false;
                rdPatla.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the token's three weights and the quantity still left on it. The remainder is
        /// their sum minus what other live receipts already took on the same token. For example, 50
        /// + 0 + 20 with 30 already taken gives 40. previousShesh is always 0 here.
        /// </summary>
        public void fillTokenDetails()
        {
            txtTokenPaddyM.Text = dtFarmerToken.Rows[0]["PaddyMW"].ToString();
            txtTokenPaddyP.Text = dtFarmerToken.Rows[0]["PaddyPW"].ToString();
            txtTokenPaddyS.Text = dtFarmerToken.Rows[0]["PaddySW"].ToString();
            double previousShesh = 0;
            double chksheshamount = chkTokenSheshPaddy(lblTokenNo.Text);
            if (chksheshamount > 0)
            {
                // Math.Round with two digits uses round-half-to-even by default. For example,
                // 12.345 is held as a binary double, so the stored value can round either way.
                txtTotalTokenShesh.Text = Convert.ToString(Math.Round((Convert.ToDouble(txtTokenPaddyM.Text) + Convert.ToDouble(txtTokenPaddyP.Text) + Convert.ToDouble(txtTokenPaddyS.Text) + previousShesh) - chksheshamount, 2));
            }
            else
            {
                txtTotalTokenShesh.Text = Convert.ToString(Math.Round((Convert.ToDouble(txtTokenPaddyM.Text) + Convert.ToDouble(txtTokenPaddyP.Text) + Convert.ToDouble(txtTokenPaddyS.Text) + previousShesh), 2));
            }
        }

        /// <summary>
        /// Adds up the three weights over dtReceiptofpaddyAll for this token. Deleted receipts and
        /// the currently selected receipt are left out, so the receipt being edited does not count
        /// against its own token.
        /// </summary>
        public double chkTokenSheshPaddy(string tokenno)
        {
            double totalqty = 0;
            try
            {
                // The sum is skipped, and 0 is returned, when no receipt is loaded or the loaded
                // row has FStatus "NOTFOUND".
                if (dtReceiptofpaddy.Rows.Count > 0 && (!dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND")))
                {                    
                    string filter = "opration <> '3' and TokenNo='" + escapeSqlText(tokenno) + "' and ReceiveNo<>'" + escapeSqlText(cmbReceiptNo.SelectedValue.ToString()) + "'";                   
                    object qty = dtReceiptofpaddyAll.Compute("sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)", filter);
                    // With no matching rows Compute gives DBNull, whose text is empty and becomes
                    // 0. Any exception also returns 0.
                    totalqty = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(qty.ToString()));
                }
            }
            catch (Exception)
            {
            }
            return totalqty;
        }

        /// <summary>
        /// Fills the village combo with the farmer's credit book villages and each village's summed
        /// rakba. The rows come from two branches, one for vlocation longer than 13 characters and
        /// one for the current PC_ID. UNION drops rows that both branches return.
        /// </summary>
        public void fillFarmerCreditBookVillageNames()
        {
            string query = @" SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name 
            FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation 
            WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSqlText(txtFarmerCode.Text) + "')) and len(vlocation) > 13 "
            + @"GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name 
            union
            SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name
            FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation 
            WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSqlText(txtFarmerCode.Text) + "')) and pc_id='" + escapeSqlText(GlobalValue.getPCID) + "'"
            + " GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name";
            DataSet ds = recptObj.selectAny(query);
            cmbFarmerVillage.DisplayMember = "village_name";
            cmbFarmerVillage.ValueMember = "VLocationCode";
            // The placeholder row is inserted at index 0 before binding, so it is the first item
            // and carries "-1" as its value.
            DataRow row = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(row, 0);
            row["VLocationCode"] = "-1";
            row["village_name"] = "--चुनिये--";
            cmbFarmerVillage.Text = "--चुनिये--";
            cmbFarmerVillage.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Shows the farmer's summed credit book rakba for the selected village, or "0.00" when
        /// there is no row, which includes the "-1" placeholder. It then refreshes the paddy
        /// already sold in that village.
        /// </summary>
        public void getFarmerRakbainCreditBook()
        {
            string query = @"SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy
                                FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSqlText(txtFarmerCode.Text) + "') and VLocationCode ='" + escapeSqlText(cmbFarmerVillage.SelectedValue.ToString()) + "') GROUP BY FarmerCreditBookNo.VLocationCode";
            DataSet ds = recptObj.selectAny(query);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                txtCreditBookRakba.Text = row["RakbaOfPaddy"].ToString();
            }
            else
            {
                txtCreditBookRakba.Text = "0.00";
            }
            VillageWiseFarmerPaddySold();
        }
        
        public void VillageWiseFarmerPaddySold()
        {
            // When the farmer has no live receipt at all, the sold figure is "0.00" without the
            // second query.
            DataSet ds1 = recptObj.select(" FarmerCode = '" + escapeSqlText(txtFarmerCode.Text) + "' and opration <> '3'");
            if (ds1.Tables[0].Rows.Count > 0)
            {
                // Sums live receipts for this farmer and village, excluding the receipt being
                // edited. When none match, SUM returns NULL, which becomes 0 and is shown as
                // "0.00".
                string query = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where FarmerCode='" + escapeSqlText(txtFarmerCode.Text) + "' and ReceiveNo<>'" + escapeSqlText(cmbReceiptNo.SelectedValue.ToString()) + "' and opration <> '3' and VlocationCode='" + escapeSqlText(cmbFarmerVillage.SelectedValue.ToString()) + "' ";
                DataSet dshh = recptObj.selectAny(query);
                if (dshh.Tables[0].Rows.Count > 0)
                {
                    DataRow row = dshh.Tables[0].Rows[0];
                    Double PaddyPurchased = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["DhanQty"].ToString()));
                    txtCreditBookWisePaddySold.Text = PaddyPurchased.ToString("0.00");
                }
            }
            else
            {
                txtCreditBookWisePaddySold.Text = "0.00";
            }
        }

        private void txtOutstandingLoan_TextChanged(object sender, EventArgs e)
        {

        }


        private void txtAmountAgainstJilaSahakariBankCredit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press in this box is passed to NumChkClass.Numcheck with its event
            // arguments.
            NumChkClass.Numcheck(e);
        }
    }
}
