/*
 * Loads, edits and deletes a saved paddy receipt on this form, and checks the loan recovery, bag,
 * weighbridge-slip and token figures tied to it. getReceiptOfPaddyDetails fills the controls from
 * the first row of dtReceiptofpaddy and the token figures from dtFarmerToken, so both tables must
 * be loaded before it runs. editRecord validates the edited values, asks for confirmation, and
 * only when chkCommon reports an internet connection sends the two tables built from the grids to
 * the web service; the returned receipt number is shown and the save time is written through
 * RegistryAccess. btnDelete_Click sends a one-row table with operation "3" to
 * socService.setReceiptDeleted, and the quantity helpers leave rows with that operation out of
 * their sums. They also leave out the receipt being edited, so each total covers only the farmer's
 * other receipts.
 */
using Data;
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyDynamicBagsPrev : Form
    {
        #region "Methods"
        /// <summary>
        /// Saves the edited receipt through nested checks: a receipt must be chosen, total weight
        /// and total bags must be above zero, then come the two area checks and the net payment
        /// rule. A failed check shows its message and stops without saving. The receiptNo parameter
        /// is never read; cmbReceiptNo supplies the selection.
        /// </summary>
        private void editRecord(string receiptNo)
        {
            // The placeholder text in the combo box means that no receipt is selected.
            if (cmbReceiptNo.Text != "--चुनिये--")
            {
                // Convert.ToSingle throws on empty or non-numeric text, so all three weight boxes
                // must hold numbers. For example, 10.5 + 0 + 0 = 10.5 passes, while 0 + 0 + 0 goes
                // to the weight message.
                if (Convert.ToSingle(txtPaddyMota.Text) + Convert.ToSingle(txtPaddyPatla.Text) +
                    Convert.ToSingle(txtPaddySarna.Text) > 0)
                {
                    // Bag counts are parsed as Int16, so a decimal such as "3.5" throws a
                    // FormatException. A value above 32767 throws an OverflowException.
                    if (Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) +
                        Convert.ToInt16(txtBagsSarna.Text) > 0)
                    {
                        // Called with the selected receipt before paddyQty is read by the area
                        // check on the next line.
                        calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());
                        // A false result stops the save with no control changed, so the user can
                        // correct the weight and save again.
                        if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                        {
                            MessageBox.Show("खरीदे जा रहे धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ",
                                            "सोसायटी सॉफ्टवेयर ");
                            return;
                        }


                        // This second area check runs only after the first one has passed, and it
                        // fails in the same way.
                        if (!comparePaddySellingWithActualRakba())
                        {
                            MessageBox.Show("दिये जा रहे धान की मात्रा किसान के कुल खरीदी योग्य धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ",
                                            "सोसायटी सॉफ्टवेयर ");
                            return;
                        }

                        // Only a net payment strictly between 0 and 1 is rejected. For example,
                        // 0.50 stops the save, while 0.00 and 1.00 both pass.
                        if (Convert.ToDouble(txtNetPayment.Text) > 0 && Convert.ToDouble(txtNetPayment.Text) < 1)
                        {
                            MessageBox.Show(" शुद्ध भुगतान राशि की प्रवष्टि 1 रूपए से कम की नहीं की जा सकती |अतः 1 रुपये या इससे ज्यादा की प्रविष्टि करें  | ",
                                            "सोसायटी सॉफ्टवेयर");

                            return;
                        }


                        // Only Yes continues; No leaves the form and every button exactly as they
                        // were.
                        if (MessageBox.Show("कृपया सुरक्षित करने से पहले धान खरीदी सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |",
                            "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The save button for the current mode is disabled before the upload,
                            // and paramEditOrParchee equal to 1 selects the parchee button.
                            btnNew.Enabled = true;
                            if (paramEditOrParchee == 1)
                                btnSaveParchee.Enabled = false;
                            else
                                btnSaveEdit.Enabled = false;

                            //webbased

                            DataTable socUpdate = getValuesForUpdation_Grid();
                            // The upload below runs only when both tables are non-null and hold
                            // rows. Otherwise nothing is sent and no message appears, and control
                            // falls through to the reset.
                            DataTable socbagsUpdate = getValuesOfReceiptOfBag_Grid();




                            // Without a connection, the connectivity message is shown and the
                            // method returns before the reset. btnNew then stays enabled and the
                            // save button stays disabled.
                            if (chkCommon.fnChkInternetConn())
                            {
                                if (socUpdate != null && socUpdate.Rows.Count > 0 && socbagsUpdate != null && socbagsUpdate.Rows.Count > 0)
                                {

                                    // SelectedwebdbExport returns the saved receipt number.
                                    // "WSFAIL" or an empty string marks a failure.
                                    string Isvalid = string.Empty;
                                    try
                                    {
                                        Isvalid = chkCommon.SelectedwebdbExport("ROP_UPDATE", socUpdate, socbagsUpdate);
                                    }
                                    catch (Exception ex)
                                    {
                                        // On an exception the controls are reset here and
                                        // execution continues to the check below with Isvalid
                                        // still empty.
                                        MessageBox.Show(" चयनित किसान से धान की प्राप्ति सफलतापूर्वक सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर 2122");
                                        disableControls();
                                        btnSaveEdit.Enabled = true;
                                        chkLoan = "";

                                    }
                                    //webbased
                                    if (Isvalid.Equals("WSFAIL") || string.IsNullOrEmpty(Isvalid))
                                    {
                                        // The empty-string test covers both a returned empty value
                                        // and a thrown call, so after an exception this failure
                                        // message is shown as well.
                                        MessageBox.Show(" चयनित किसान से धान की प्राप्ति सफलतापूर्वक सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else
                                    {
                                        // On success, the value returned by the service is shown
                                        // to the user as the receipt number.
                                        MessageBox.Show(" चयनित किसान से धान की प्राप्ति का क्रमांक : " + Isvalid
                                                        + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ",
                                                        "सोसायटी सॉफ्टवेयर");
                                        // The current time is stored through setDTKey, the same
                                        // step the delete path performs after a success.
                                        RegistryAccess rgObj = new RegistryAccess();
                                        rgObj.setDTKey(DateTime.Now);
                                    }
                                }
                            }
                            else
                            {
                                // Returning here skips disableControls and the button reset that
                                // follow.
                                chkCommon.MsgInternetConnectivity();
                                return;
                            }

                            //webbased
                            disableControls();
                            // After any attempted upload, the controls are locked, the edit save
                            // button is enabled again and chkLoan is cleared.
                            btnSaveEdit.Enabled = true;
                            chkLoan = "";
                        }
                    }
                    else
                        MessageBox.Show("  बोरों की संख्या भरें    |       ", " सोसायटी साफ्टवेयर ");
                    // This call sits outside the inner if/else, so focus moves to the bag box
                    // whichever branch ran, including after a save.
                    txtBagsMota.Focus();
                }
                else
                    MessageBox.Show("   धान की मात्रा भरें  |          ", " सोसायटी साफ्टवेयर ");
                // Likewise outside the inner if/else, so this focus call runs after every path
                // through the weight check.
                txtPaddyMota.Focus();
            }
            else
                MessageBox.Show("प्राप्ति क्रमांक चुनिये |", "सोसायटी सॉफ्टवेयर ");
        }

        /// <summary>
        /// Runs four separate checks, and each one runs even when an earlier one has failed, so
        /// several messages can appear in turn. A failed check resets its field to "0.00" and makes
        /// the result false. For example, with a total of 5000, an outstanding loan of 3000 and a
        /// recovery of 4000, the first check passes and the second resets the field.
        /// </summary>
        public bool validateLoanRecovery()
        {
            bool flag = true;

            // The society recovery may not exceed the paddy total. After the reset, calNetPayment
            // recomputes the net payment with 0.00.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ",
                                " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstCredit.Focus();
                flag = false;
            }
            // This check reads the field after the block above, so a value already reset to "0.00"
            // passes here. calNetPayment runs only in the else branch.
            if ((Convert.ToSingle(txtAmountAgainstCredit.Text) - Convert.ToSingle(txtOutstandingLoan.Text)) > 0)
            {
                MessageBox.Show("  बकाया ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ",
                                " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstCredit.Focus();
                flag = false;
            }
            else
            {
                calNetPayment();
            }
            // The same pair of checks follows for the district cooperative bank recovery, against
            // the total amount and then against txtJilaSahakariBankLoan.
            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) >
                Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   जिला सहकारी बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ",
                                " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";

                calNetPayment();
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                flag = false;
            }
            // A positive difference means the recovery exceeds the outstanding bank loan. For
            // example, 1200 − 1000 = 200 fails.
            if (
                (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) -
                 Convert.ToSingle(txtJilaSahakariBankLoan.Text)) > 0)
            {
                MessageBox.Show("  बकाया जिला सहकारी बैंक ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ",
                                " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                flag = false;
            }
            else
            {
                calNetPayment();
            }
            // The result is true only when none of the four checks failed.
            return flag;
        }

        /// <summary>
        /// Recomputes each bag count from its weight with CommonTasks.numOfGunnyBagsUsed and
        /// overwrites the box only when the text differs. Each weight box must hold a parsable
        /// number.
        /// </summary>
        public void validateGunnyBagsCount()
        {
            string bagsCount;

            bagsCount = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPaddyMota.Text)).ToString();
            if (txtBagsMota.Text != bagsCount)
                txtBagsMota.Text = bagsCount;
            bagsCount = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPaddyPatla.Text)).ToString();
            if (txtBagsPatla.Text != bagsCount)
                txtBagsPatla.Text = bagsCount;
            bagsCount = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPaddySarna.Text)).ToString();
            if (txtBagsSarna.Text != bagsCount)
                txtBagsSarna.Text = bagsCount;
        }

        /// <summary>
        /// Each amount is the weight multiplied by findPrice for that paddy type, formatted to two
        /// decimals. For example, 12.5 × 2000 gives "25000.00".
        /// </summary>
        public void calculatePaddyAmounts()
        {
            txtAmountMota.Text = (Convert.ToDouble(txtPaddyMota.Text) *
                                  findPrice(paddyMota)).ToString("0.00");
            txtAmountPatla.Text = (Convert.ToDouble(txtPaddyPatla.Text) *
                                   findPrice(paddyPatla)).ToString("0.00");
            txtAmountSarna.Text = (Convert.ToDouble(txtPaddySarna.Text) *
                                   findPrice(paddySarna)).ToString("0.00");
        }

        /// <summary>
        /// Returns false when a non-cancelled cheque delivery row exists for the receipt number.
        /// The number is passed through escapeSqlValue before it is placed in the filter.
        /// </summary>
        private bool validateReceiptNumberForDeletion(string receiptNo)
        {
            var flag = true;
            var chequeDeliveryObj = new Data.ChequeDelivery(cCommon);
            var ds = chequeDeliveryObj.select(" ReceiptNo='" + escapeSqlValue(receiptNo) + "' and " +
                                          "Cancelled<>'Y'");
            //validate for receipt number already in cheque delivery time
            if (ds.Tables[0].Rows.Count > 0)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Reads the receipt row for the selected number. If its ParcheeStatus is non-empty, that
        /// value is used as a parchee number, and Locked, InternetUpload and Transferred are
        /// cleared on that Parchee row. Only the first returned row is used, and any exception is
        /// swallowed so the caller carries on.
        /// </summary>
        public void chkPurchaseFromParcheeUpdateLockedField()
        {
            //using this concept parchee No can be resolved
            Data.Parchee parcheeObj = new Data.Parchee(cCommon);
            // The selected receipt number is escaped before it goes into the query text.
            string strq = "select * from ReceiptOfPaddy where ReceiveNo = '" + escapeSqlValue(cmbReceiptNo.SelectedValue.ToString()) + "'";
            try
            {
                DataSet tmpds = recptObj.selectAny(strq);
                if (tmpds != null && tmpds.Tables[0].Rows.Count > 0)
                {
                    DataRow tmpdr = tmpds.Tables[0].Rows[0];
                    // An empty ParcheeStatus means no parchee is linked to the receipt, so nothing
                    // is updated.
                    if (tmpdr["ParcheeStatus"].ToString() != "")
                    {
                        string parchNoToBeFreed = tmpdr["ParcheeStatus"].ToString();
                        // The update statement is run through selectAny, and its returned DataSet
                        // is not used.
                        string freeDeleteParchee = "update Parchee set Locked = '',InternetUpload='',Transferred='' where ParcheeNo = '" + escapeSqlValue(parchNoToBeFreed) + "'";
                        DataSet tmpds1 = parcheeObj.selectAny(freeDeleteParchee);
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        #endregion "Methods"

        #region ControlEvents

        /// <summary>
        /// Deleting needs a connection, a selected receipt and two Yes answers. Both dialogs
        /// default to No through Button2, so pressing Enter cancels.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (chkCommon.fnChkInternetConn())
            {

                if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
                {
                    if (MessageBox.Show(" क्या आप चयनित प्राप्ति क्रमांक को निश्चित रूप से हटाना चाहते हैं ? ",
                                        "सोसायटी सॉफ्टवेयर",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) ==
                        DialogResult.Yes)
                    {
                        if (MessageBox.Show(
                                            " चयनित प्राप्ति क्रमांक के निरस्त होने के बाद , टोकन से दोबारा खरीदी नहीं किया सकेगा | क्या आप चयनित प्राप्ति क्रमांक को निश्चित रूप से निरस्त करना  चाहते हैं ? ",
                                            "सोसायटी सॉफ्टवेयर",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) ==
                            DialogResult.Yes)
                        {
                            // IsDeleted stays 0 whenever building the table or calling the service
                            // throws, which leads to the failure message below.
                            int IsDeleted = 0;
                            try
                            {
                                DataTable rcptDelete = new DataTable();
                                rcptDelete.Columns.Add("ReceiveNo", typeof(string));
                                rcptDelete.Columns.Add("opration", typeof(string));
                                rcptDelete.Columns.Add("datetimestamp", typeof(DateTime));
                                // The table is sent under the name "Society" with the columns
                                // ReceiveNo, opration and datetimestamp.
                                rcptDelete.TableName = "Society";
                                DataRow dr = rcptDelete.NewRow();
                                dr = rcptDelete.NewRow();
                                dr["ReceiveNo"] = cmbReceiptNo.SelectedValue.ToString();
                                // Operation "3" is the value that the sold-quantity queries and
                                // filters in this file exclude with opration <> '3'.
                                dr["opration"] = "3";
                                dr["datetimestamp"] = DateTime.Now.ToString();
                                rcptDelete.Rows.Add(dr);



                                if (rcptDelete != null && rcptDelete.Rows.Count > 0)
                                {
                                    try
                                    {
                                        // The PC identifier from GlobalValue is sent with the
                                        // table, and a return value above zero is read as success.
                                        IsDeleted = socService.setReceiptDeleted(rcptDelete, GlobalValue.getPCID);
                                    }
                                    catch (Exception exrmtPrchao)
                                    {
                                    }

                                }
                            }
                            catch (Exception exWeb)
                            {
                            }

                            // A zero result covers both a service refusal and a swallowed
                            // exception.
                            if (IsDeleted > 0)
                            {
                                // As after a save, the current time is written through setDTKey.
                                RegistryAccess rkObj = new RegistryAccess();
                                rkObj.setDTKey(DateTime.Now);
                                MessageBox.Show(" चयनित धान प्राप्ति क्रमांक सफलतापूर्वक हटा दिया गया है । ", "सोसायटी सॉफ्टवेयर");
                                // After a successful delete, the form is reset so that another
                                // receipt or token can be chosen.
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
                    // This message is shown when the combo box still holds the placeholder.
                    MessageBox.Show(" धान प्राप्ति क्रमांक चुनें | ");
                    cmbReceiptNo.Focus();
                }

            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }
        }

        /// <summary>
        /// Changing the receipt date reloads the list of receipt numbers and clears the loaded
        /// values.
        /// </summary>
        private void DateOfReceipt_ValueChanged(object sender, EventArgs e)
        {
            loadUncommittedReceiptNumbers();
            clearText();
        }

        /// <summary>
        /// In parchee mode, receipt numbers are loaded as parchee and the parchee save button is
        /// shown. In both modes the fields are then cleared and enabled.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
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

        //--------------------------get details from template control event starts---------------

        private void getReceiptOfPaddyDetails(string receiptNo)
        {
            // Fills the form from row 0 of dtReceiptofpaddy, so that table must hold at least one
            // row. Clearing first ensures that no value from a previous receipt is left behind.
            clearText();
            enableControls();

            showFarmerDetails();
            // The stored date is parsed and shown as day/month/year.
            txtDateOfReceipt.Text =
                Convert.ToDateTime(dtReceiptofpaddy.Rows[0]["DateOfReceipt"].ToString()).ToString("dd/MM/yyyy");
            // Each paddy type with a weight above zero enables its weight, bag and moisture boxes
            // and loads its sub-types with the code shown.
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
            // The sub-type is selected after the lists are filled. When more than one weight is
            // positive, the last fillpaddyType call to run decides which list is shown.
            cmbPaddyType.SelectedValue = dtReceiptofpaddy.Rows[0]["SubPaddyType"].ToString();
            txtBagsMota.Text = dtReceiptofpaddy.Rows[0]["BagsMota"].ToString();
            txtBagsPatla.Text = dtReceiptofpaddy.Rows[0]["BagsPatla"].ToString();
            txtBagsSarna.Text = dtReceiptofpaddy.Rows[0]["BagsSarna"].ToString();
            txtPaddyMota.Text = dtReceiptofpaddy.Rows[0]["PaddyMotaW"].ToString();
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
            // Cheque selects the cheque option, and BankScroll or ONLINEPAYMENT selects the bank
            // scroll option. Any other value leaves both options as clearText left them.
            if (dtReceiptofpaddy.Rows[0]["ModeOfPayment"].ToString().Equals("Cheque"))
                rdCheque.Checked = true;
            else if (dtReceiptofpaddy.Rows[0]["ModeOfPayment"].ToString().Equals("BankScroll") || dtReceiptofpaddy.Rows[0]["ModeOfPayment"].ToString().Equals("ONLINEPAYMENT"))
                rdBankScroll.Checked = true;

            // Convert.ToInt32 on the stored NewBags text throws if the value is not a whole
            // number.
            PrevTotalBags = Convert.ToInt32(dtReceiptofpaddy.Rows[0]["NewBags"].ToString());
            txtMoisture_Mota.Text = dtReceiptofpaddy.Rows[0]["Moisture_MotaW"].ToString();
            txtMoisture_Patla.Text = dtReceiptofpaddy.Rows[0]["Moisture_PatlaW"].ToString();
            txtMoisture_Sarna.Text = dtReceiptofpaddy.Rows[0]["Moisture_SarnaW"].ToString();
            // receipttype takes the userid column of the receipt row.
            receipttype = dtReceiptofpaddy.Rows[0]["userid"].ToString();
            lblRateMota.Text = getPriceInLabel(paddyMota);
            lblRatePatla.Text = getPriceInLabel(paddyPatla);
            lblRateSarna.Text = getPriceInLabel(paddySarna);

            // txtNewBags is set to "0" while the society bag grids and token details load, and is
            // then overwritten with the stored NewBags further down.
            txtNewBags.Text = "0";
            fillSocietyBags();
            // fillTokenDetails reads lblTokenNo, so the token number has to be set above before
            // this call.
            fillTokenDetails();
            Double totalnbags = 0, totalobags = 0;
            int i;
            // Column 1 of each bag grid is summed. For example, rows of 50 and 30 give 80.
            for (i = 0; i < dataGridViewNewBags.Rows.Count; i++)
            {
                totalnbags = totalnbags + Convert.ToDouble(dataGridViewNewBags.Rows[i].Cells[1].Value);
            }
            txtnbags.Text = Convert.ToString(totalnbags);

            for (i = 0; i < dataGridViewoldBags.Rows.Count; i++)
            {
                totalobags = totalobags + Convert.ToDouble(dataGridViewoldBags.Rows[i].Cells[1].Value);
            }
            txtOBags.Text = Convert.ToString(totalobags);

            // The loan recovery and DMR amounts are loaded after the grids are filled, straight
            // from the receipt row.
            txtAmountAgainstCredit.Text = dtReceiptofpaddy.Rows[0]["LoanSociety"].ToString();
            txtAmountAgainstJilaSahakariBankCredit.Text =
                dtReceiptofpaddy.Rows[0]["LoanJilaSahakariBank"].ToString();
            txtDMR_CASH_AMT.Text = dtReceiptofpaddy.Rows[0]["DMR_CASH_AMT"].ToString();
            txtDMR_LOAN_AMT.Text = dtReceiptofpaddy.Rows[0]["DMR_LOAN_AMT"].ToString();

            txtNewBags.Text = dtReceiptofpaddy.Rows[0]["NewBags"].ToString();



            //for single purchase
            if (Convert.ToDouble(dtReceiptofpaddy.Rows[0]["PaddyMotaW"].ToString()) > 0)
            {
                // Only the first type with a positive weight, checked in the order Mota, Patla,
                // Sarna, keeps its option enabled. The other two options are disabled, so one type
                // stays per receipt.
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
        /// Shows the token's three weights from row 0 of dtFarmerToken and the balance left on the
        /// token. The balance is their sum minus the paddy already bought on other receipts of that
        /// token. T6 is always 0. For example, 100 + 0 + 20 − 50 = 70.
        /// </summary>
        public void fillTokenDetails()
        {
            txtTokenPaddyM.Text = dtFarmerToken.Rows[0]["PaddyMW"].ToString();

            txtTokenPaddyP.Text = dtFarmerToken.Rows[0]["PaddyPW"].ToString();

            txtTokenPaddyS.Text = dtFarmerToken.Rows[0]["PaddySW"].ToString();

            double T6 = 0;
            // A value of zero or below takes the else branch, so the balance is then the plain sum
            // of the three token weights.
            double ChecheshValue = chkTokenSheshPaddy(lblTokenNo.Text);

            if (ChecheshValue > 0)
            {
                txtTotalTokenShesh.Text = Convert.ToString(Math.Round(Convert.ToDouble(txtTokenPaddyM.Text) +
                                                                     Convert.ToDouble(txtTokenPaddyP.Text) +
                                                                     Convert.ToDouble(txtTokenPaddyS.Text) + T6 -
                                                                     ChecheshValue, 2));
            }
            else
            {
                txtTotalTokenShesh.Text = Convert.ToString(Math.Round(Convert.ToDouble(txtTokenPaddyM.Text) +
                                                                     Convert.ToDouble(txtTokenPaddyP.Text) +
                                                                     Convert.ToDouble(txtTokenPaddyS.Text) + T6, 2));
            }
        }
        /// <summary>
        /// Sums the three weights over rows of dtReceiptofpaddyAll that have the given token,
        /// excluding deleted rows and the receipt being edited. Any exception returns 0.
        /// </summary>
        public double chkTokenSheshPaddy(string tokenno)
        {
            double Checheshpaddy = 0;
            try
            {
                // The check reads dtReceiptofpaddy: when it has no rows, or its first row's
                // FStatus is "NOTFOUND", the result stays 0.
                if (dtReceiptofpaddy.Rows.Count > 0 && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                {
                    string strg = "opration <> '3' and TokenNo='" + tokenno + "' and ReceiveNo<>'" + cmbReceiptNo.SelectedValue.ToString() + "'";
                    var tmposj = dtReceiptofpaddyAll.Compute("sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)", strg);

                    // When no rows match, the computed value prints as an empty string, which is
                    // replaced with zero before conversion.
                    Checheshpaddy = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(tmposj.ToString()));
                }
            }
            catch (Exception exp)
            {

            }
            return Checheshpaddy;
        }

        /// <summary>
        /// Binds the farmer's villages with the summed paddy area of each. The list is a UNION of
        /// villages whose vlocation is longer than 13 characters and villages for this PC id, so a
        /// row found by both appears once.
        /// </summary>
        public void fillFarmerCreditBookVillageNames()
        {
            string strRuralVillages;
            strRuralVillages = " SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name " +
                               " FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation " +
                               "WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSqlValue(txtFarmerCode.Text) + "')) and len(vlocation) > 13 GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name " +
                               " union " +
                               "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name " +
                               "FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation " +
                               "WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSqlValue(txtFarmerCode.Text) + "')) and pc_id='" + GlobalValue.getPCID + "' GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name";
            DataSet tempDS;
            tempDS = recptObj.selectAny(strRuralVillages);
            cmbFarmerVillage.DisplayMember = "village_name";
            cmbFarmerVillage.ValueMember = "VLocationCode";
            DataRow newRow;
            // The placeholder row with value "-1" is inserted at index 0 before binding, so it is
            // listed first.
            newRow = tempDS.Tables[0].NewRow();
            tempDS.Tables[0].Rows.InsertAt(newRow, 0);
            newRow["VLocationCode"] = "-1";
            newRow["village_name"] = "--चुनिये--";
            cmbFarmerVillage.Text = "--चुनिये--";
            cmbFarmerVillage.DataSource = tempDS.Tables[0];
        }

        /// <summary>
        /// Shows the credit-book area for the selected village, or "0.00" when the query returns no
        /// row. It then recomputes the paddy already sold from that village. cmbFarmerVillage must
        /// have a selected value.
        /// </summary>
        public void getFarmerRakbainCreditBook()
        {
            string strRakba;
            strRakba =
                "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy " +
                "FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSqlValue(txtFarmerCode.Text) +
                "') and VLocationCode ='" +
                escapeSqlValue(cmbFarmerVillage.SelectedValue.ToString()) + "') GROUP BY FarmerCreditBookNo.VLocationCode";

            DataSet tmpDs = recptObj.selectAny(strRakba);
            if (tmpDs != null && tmpDs.Tables[0].Rows.Count > 0)
            {
                DataRow rowTemp = tmpDs.Tables[0].Rows[0];
                txtCreditBookRakba.Text = rowTemp["RakbaOfPaddy"].ToString();
            }
            else
            {
                txtCreditBookRakba.Text = "0.00";
            }
            // This call must follow the area update so that both boxes refer to the same village.
            VillageWiseFarmerPaddySold();
        }

        /// <summary>
        /// If the farmer has any receipt that is not deleted, sums the three weights sold from the
        /// selected village on the farmer's other receipts. A farmer with no receipts gets "0.00".
        /// </summary>
        public void VillageWiseFarmerPaddySold()
        {
            DataSet ds = recptObj.select(" FarmerCode = '" + escapeSqlValue(txtFarmerCode.Text) + "' and opration <> '3'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                string DhanPurchase = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where FarmerCode='" + escapeSqlValue(txtFarmerCode.Text) + "' " +
                   "and ReceiveNo<>'" + escapeSqlValue(cmbReceiptNo.SelectedValue.ToString()) + "' and opration <> '3' and VlocationCode='" + escapeSqlValue(cmbFarmerVillage.SelectedValue.ToString()) + "' ";
                DataSet tempRPds = recptObj.selectAny(DhanPurchase);
                if (tempRPds.Tables[0].Rows.Count > 0)
                {
                    DataRow tRow = tempRPds.Tables[0].Rows[0];
                    // SUM over no matching rows gives a single NULL, whose empty text is replaced
                    // with zero. For example, an earlier receipt of 12.5 for the village shows
                    // "12.50".
                    double DhanQty = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(tRow["DhanQty"].ToString()));
                    txtCreditBookWisePaddySold.Text = DhanQty.ToString("0.00");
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

        /// <summary>
        /// Keystrokes are filtered through NumChkClass.Numcheck, while the bag boxes below use
        /// OnlyNumcheck.
        /// </summary>
        private void txtAmountAgainstJilaSahakariBankCredit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// On leaving the field, an empty value becomes "0.00" and other values are normalised to
        /// two decimals. Then come the combined limit, the outstanding-loan limit and a prompt for
        /// amounts under 25 percent of the loan.
        /// </summary>
        private void txtAmountAgainstJilaSahakariBankCredit_Leave(object sender, EventArgs e)
        {
            if (txtAmountAgainstJilaSahakariBankCredit.Text == "")
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
            else
                txtAmountAgainstJilaSahakariBankCredit.Text =
                    Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text).ToString("0.00");

            // The bank recovery together with the society recovery may not pass the total.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) + Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) >
                Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ",
                                " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";

                calNetPayment();
                txtAmountAgainstJilaSahakariBankCredit.Focus();
            }
            else if (
                (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) -
                 Convert.ToSingle(txtJilaSahakariBankLoan.Text)) > 0)
            {
                // A recovery above the outstanding bank loan is reset to "0.00" without
                // recomputing the net payment.
                MessageBox.Show("  बकाया जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ",
                                " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                txtAmountAgainstJilaSahakariBankCredit.Focus();
            }
            else
            {
                calNetPayment();
                // The 25 percent prompt applies only when an outstanding bank loan exists.
                if (Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString()) > 0)
                {
                    // For example, a loan of 10000 gives 2500. Entering 2000 raises the prompt,
                    // while 3000 moves straight to the mobile number.
                    double value = (0.25) * Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString());

                    if (Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text.ToString()) < value)
                    {
                        if (
                            MessageBox.Show("आपके द्वारा प्रविष्ट जिला सहकारी कृषि एवं ग्रामीण विकास बैंक के विरूध वसूली राशि उसके बकाया राशि के 25 प्रतिशत से कम हैं । \n क्या आप यही राशि प्रविष्ट करना चाहते हैं । यदि हाँ तो \"Yes\" और नहीं के लिये \"No\" पर क्लिक करें |",
                                            "सोसायटी सॉफ्टवेयर ",
                                            MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                            calNetPayment();
                            txtAmountAgainstJilaSahakariBankCredit.Focus();
                            // Answering No resets the amount and returns before focus moves to the
                            // mobile number box.
                            return;
                        }
                    }
                }
                else
                {
                    calNetPayment();
                }
                // Reached after an accepted amount, including a low amount confirmed with Yes.
                txtFarmerMobNo.Focus();
            }
        }

        /// <summary>
        /// The HDPE, jute, old jute and PDS bag boxes all pass keystrokes through
        /// NumChkClass.OnlyNumcheck.
        /// </summary>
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
        /// Leaving any of the four bag boxes empty puts "0" back, so the box never stays blank.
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

        /// <summary>
        /// Reads the society settings through a new IniDistSocietyNew. A blank or whitespace-only
        /// LinkingAccount shows the message and returns false.
        /// </summary>
        public bool validateLinkingAccountNoExist()
        {
            var iniDistSocObj = new Data.IniDistSocietyNew();
            var flag = true;
            if (string.IsNullOrEmpty(iniDistSocObj.LinkingAccount.ToString().Trim()))
            {
                MessageBox.Show("सोसायटी का लिंकिंग खाता नंबर प्रविष्ट नहीं किया गया हैं | अत: सोसायटी विवरण परिवर्तन मेनू में जा कर लिंकिंग खाता नंबर क़ी प्रविष्ट करें ।",
                                " सोसायटी साफ्टवेयर");
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Sets taulPatrakMesg and returns false for a blank slip number, or for one already used
        /// on another receipt in dtReceiptofpaddyAll. It shows no message itself; the caller reads
        /// taulPatrakMesg.
        /// </summary>
        private bool validateTaulPatrakNo(string taulPatrakNo)
        {
            var flag = true;

            if (taulPatrakNo.Trim() == "")
            {
                taulPatrakMesg = " कृपया तौल पत्रक क्रमांक डालें । ";
                flag = false;
            }
            else
            {
                // With no rows, or a first row marked "NOTFOUND", no duplicate search is made and
                // a non-blank number passes.
                if (dtReceiptofpaddyAll.Rows.Count > 0 &&
                    !dtReceiptofpaddyAll.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                {
                    string strg = "TaulPatrakNo='" + taulPatrakNo + "' and ReceiveNo <>'" + cmbReceiptNo.SelectedValue.ToString() + "'";
                    // The filter does not exclude operation "3" rows, so a number on a deleted
                    // receipt also counts as used. ToTable with distinct set returns at most one
                    // row for the number.
                    DataView dv = new DataView(dtReceiptofpaddyAll, strg, "TaulPatrakNo", DataViewRowState.CurrentRows);
                    DataTable tmpTbl = dv.ToTable(true, "TaulPatrakNo");

                    if (tmpTbl != null && tmpTbl.Rows.Count > 0)
                    {
                        taulPatrakMesg = " यह तौल पत्रक क्रमांक पहले ही किसी प्राप्ति के लिये प्रविष्ट हो चुका है । कृपया सही तौल पत्रक क्रमांक डालें । ";
                        flag = false;
                    }
                }
            }
            return flag;
        }

        #endregion
    }
}
