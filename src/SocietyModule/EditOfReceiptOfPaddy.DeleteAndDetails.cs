/*
 * Edit-and-delete logic for a paddy receipt on a Windows Forms screen. Deleting a receipt marks
 * its ReceiptOfPaddy and SourceFarmerLoan rows as deleted and takes its weights back out of stock.
 * It then records the bag return, unlocks the linked parchee and resets the form. Loading a
 * receipt copies the stored row into the controls and keeps the loaded quantities in the Prev*
 * fields. Village, credit-book area and already-sold totals are looked up per farmer, with the
 * village list bound before a value is selected in it. Input handlers normalise empty or
 * non-numeric entries, and the validators report failures by message box or through
 * taulPatrakMesg.
 */
namespace SocietyModule
{
    #region NameSpaces Being Included

    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Windows.Forms;

    using Data;

    #endregion NameSpaces Being Included

    /// <summary>
    /// Summary description for EditOfReceiptOfPaddy.
    /// </summary>
    public partial class EditOfReceiptOfPaddy : System.Windows.Forms.Form
    {
        #region Functions

        /// <summary>
        /// Fills the shared gunnyBagObj with a bag receipt for HDPE bags the farmer brought. The
        /// whole count goes to BagNew and NoOfBags, and BagOld is zero. Nothing is saved here, so
        /// the caller must persist gunnyBagObj afterwards.
        /// </summary>
        public void getValuesOfGunnyBagsReceiveFromFarmersInsert()
        {
            // A new receipt number is generated on every call, so calling this twice before saving
            // skips nothing but yields the same next number both times.
            gunnyBagObj.GReceiptNo = getGunnyBagsReceiptNo();
            gunnyBagObj.DMNumber = cmbReceiptNo.SelectedValue.ToString();
            gunnyBagObj.DateOfRecv = DateTime.Today.ToString("dd/MM/yyyy");
            gunnyBagObj.BagNew = txtHDPEBags.Text.ToString();
            gunnyBagObj.BagOld = "0";
            gunnyBagObj.NoOfBags = txtHDPEBags.Text.ToString();
            gunnyBagObj.fromWhereType = "8";
            gunnyBagObj.frmWhereToRecv = txtFarmerCode.Text.ToString();
            gunnyBagObj.BagsType = "HDPEBAGS";
            gunnyBagObj.TruckNo = "ReceiveFromFarmer";
            gunnyBagObj.userid = iniSocObj.pur_centercode;
            gunnyBagObj.datetimestamp = DateTime.Now.ToString();
            gunnyBagObj.opration = "Save";
            gunnyBagObj.SocietyCode = iniSocObj.soccode.ToString();
            gunnyBagObj.District_ID = iniSocObj.distid.ToString();
            gunnyBagObj.Locked = "";
            gunnyBagObj.Transferred = "OnceUsed";
            gunnyBagObj.Years = "";
        }

        /// <summary>
        /// Builds the next GR receipt number from the highest stored one. Rows are ordered by
        /// GReceiptNo as text, so the last row counts as the highest only while the four-digit zero
        /// padding keeps all suffixes the same width.
        /// </summary>
        public string getGunnyBagsReceiptNo()
        {
            string gunnyReceiptNo = "";
            string select = " where GReceiptNo like 'GR%' order by GReceiptNo";
            DataSet gunnyBagReceipt = gunnyBagObj.selectAll(select);
            if (gunnyBagReceipt.Tables[0].Rows.Count > 0)
            {
                DataRow dr = gunnyBagReceipt.Tables[0].Rows[gunnyBagReceipt.Tables[0].Rows.Count - 1];
                string temp = dr["GReceiptNo"].ToString();
                // The numeric part is read from index 14 onward, so the code relies on "GR" plus
                // the centre code plus kmsInitial being exactly 14 characters. For example, a last
                // number ending in 0041 gives 41, then 42, written as "0042".
                int receiptNo = Convert.ToInt32(temp.Substring(14));
                int incrementedReceiptNo = receiptNo + 1;
                gunnyReceiptNo = "GR" + iniSocObj.pur_centercode + CommonTasks.kmsInitial + incrementedReceiptNo.ToString("0000");
            }
            else
            {
                // With no GR rows at all, numbering starts at 0001.
                gunnyReceiptNo = "GR" + iniSocObj.pur_centercode + CommonTasks.kmsInitial + "0001";
            }
            return gunnyReceiptNo;
        }

        /// <summary>
        /// Runs all four checks without returning early, so the user can see several messages in
        /// one call. Any failure makes the result false.
        /// </summary>
        public bool validateLoanRecovery()
        {
            bool isValid = true;

            if (Convert.ToSingle(txtAmountAgainstCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                // The field is reset before the next check reads it. For example, credit 500
                // against a total of 400 fails here, then 0.00 passes the outstanding-loan check
                // below and calNetPayment runs again.
                txtAmountAgainstCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstCredit.Focus();
                isValid = false;
            }

            // A subtraction greater than zero means the recovery exceeds the outstanding society
            // loan. Equal amounts pass.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) - Convert.ToSingle(txtOutstandingLoan.Text) > 0)
            {
                MessageBox.Show("  बकाया ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstCredit.Focus();
                isValid = false;
            }
            else
            {
                calNetPayment();
            }

            // Same pair of checks for the district cooperative bank recovery, against the same
            // paddy total but its own outstanding loan.
            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   जिला सहकारी बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                isValid = false;
            }

            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) - Convert.ToSingle(txtJilaSahakariBankLoan.Text) > 0)
            {
                MessageBox.Show("  बकाया जिला सहकारी बैंक ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                isValid = false;
            }
            else
            {
                calNetPayment();
            }

            return isValid;
        }

        public void validateGunnyBagsCount()
        {
            string numOfBags = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPaddyMota.Text)));
            if (txtBagsMota.Text != numOfBags)
                txtBagsMota.Text = numOfBags;

            numOfBags = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPaddyPatla.Text)));
            if (txtBagsPatla.Text != numOfBags)
                txtBagsPatla.Text = numOfBags;

            numOfBags = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPaddySarna.Text)));
            if (txtBagsSarna.Text != numOfBags)
                txtBagsSarna.Text = numOfBags;
        }

        /// <summary>
        /// Amount per variety is weight times findPrice for that variety, rounded to two decimals.
        /// For example, 10.5 at a price of 2000 gives "21000.00".
        /// </summary>
        public void calculatePaddyAmounts()
        {
            txtAmountMota.Text = Convert.ToDouble(Convert.ToDouble(txtPaddyMota.Text) * findPrice(paddyMota)).ToString("0.00");
            txtAmountPatla.Text = Convert.ToDouble(Convert.ToDouble(txtPaddyPatla.Text) * findPrice(paddyPatla)).ToString("0.00");
            txtAmountSarna.Text = Convert.ToDouble(Convert.ToDouble(txtPaddySarna.Text) * findPrice(paddySarna)).ToString("0.00");
        }

        /// <summary>
        /// Runs a query with OleDb positional parameters. Each "?" in the query is bound in the
        /// order the values are passed, so the parameter name is ignored and the argument order
        /// must match the placeholders. The DataAdapter opens the shared connection if it is closed
        /// and returns it to that state.
        /// </summary>
        private DataSet selectWithParameters(string query, params string[] values)
        {
            DataSet result = new DataSet();
            using (OleDbCommand cmd = new OleDbCommand(query, (OleDbConnection)cCommon.Connection))
            {
                foreach (string value in values)
                    cmd.Parameters.AddWithValue("?", value);
                using (OleDbDataAdapter adapter = new OleDbDataAdapter(cmd))
                    adapter.Fill(result);
            }
            return result;
        }

        /// <summary>
        /// A receipt can be deleted only when no ChequeDelivery row for it exists with Cancelled
        /// other than 'Y'. A cancelled cheque does not block deletion.
        /// </summary>
        private bool validateReceiptNumberForDeletion(string receiptNo)
        {
            bool okay = true;
            ChequeDelivery objChequeDelivery = new ChequeDelivery(cCommon);
            DataSet chequeReceiptNumber = objChequeDelivery.select(" ReceiptNo='" + receiptNo + "' and Cancelled<>'Y'");
            if (chequeReceiptNumber.Tables[0].Rows.Count > 0)
                okay = false;
            return okay;
        }

        /// <summary>
        /// Looks up the selected receipt's ParcheeStatus, which holds a parchee number. It clears
        /// Locked, InternetUpload and Transferred on that parchee, and the update statement is run
        /// through selectAny. A blank ParcheeStatus leaves parchees untouched, and any exception is
        /// swallowed so the caller continues.
        /// </summary>
        public void chkPurchaseFromParcheeUpdateLockedField()
        {
            Parchee parcheeObj = new Parchee(cCommon);
            string query = "select * from ReceiptOfPaddy where ReceiveNo = '" + cmbReceiptNo.SelectedValue.ToString() + "'";
            try
            {
                DataSet receiptOfPaddy = recptObj.selectAny(query);
                if (receiptOfPaddy != null && receiptOfPaddy.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = receiptOfPaddy.Tables[0].Rows[0];
                    if (dr["ParcheeStatus"].ToString() != "")
                    {
                        string parcheeNo = dr["ParcheeStatus"].ToString();
                        string update = "update Parchee set Locked = '',InternetUpload='',Transferred='' where ParcheeNo = '" + parcheeNo + "'";
                        DataSet parchee = parcheeObj.selectAny(update);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion Functions

        #region Events

        /// <summary>
        /// The button is disabled at the start and stays disabled on every path here. The steps run
        /// in order: block if the farmer's bonus cheque exists, require a selection, confirm, block
        /// if a cheque exists, soft-delete, reverse stock, return bags, unlock the parchee and
        /// reset the form.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            btnDelete.Enabled = false;

            if (chkBonusCheqPrintedOfFarmer())
            {
                MessageBox.Show("यह किसान का बोनस चेक बनाया जा चुका हैं तथा यह किसान की खरीदी में संशोधन करने के लिए पहले बोनस चेक निरस्त करें । ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
                {
                    // Button2 makes "No" the default, so pressing Enter does not delete.
                    if (MessageBox.Show(" क्या आप चयनित प्राप्ति क्रमांक को निश्चित रूप से हटाना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        if (validateReceiptNumberForDeletion(cmbReceiptNo.SelectedValue.ToString()))
                        {
                            // The row is kept and only marked DELETED with a fresh timestamp.
                            // Other queries here exclude it by filtering on opration.
                            string query = "update ReceiptOfPaddy set opration='DELETED',datetimestamp=?,InternetUpload='' where ReceiveNo=? ";
                            OleDbCommand cmd = new OleDbCommand(query, (OleDbConnection)cCommon.Connection);
                            cmd.Parameters.AddWithValue("@datetimestamp", System.DateTime.Now.ToString());
                            cmd.Parameters.AddWithValue("@ReceiveNo", cmbReceiptNo.SelectedValue.ToString());
                            int recordAffected = cmd.ExecuteNonQuery();
                            if (recordAffected > 0)
                            {
                                srcFarmerLoanObj.ReceiveNo = cmbReceiptNo.SelectedValue.ToString();
                                srcFarmerLoanObj.select();
                                // Only receipts that have a SourceFarmerLoan row get that row
                                // marked Deleted too. A result below zero shows a partial-deletion
                                // message, while zero rows passes silently.
                                if (srcFarmerLoanObj.found)
                                {
                                    string queryDeleteSrcFarmer = "update SourceFarmerLoan set Operation = 'Deleted', DateTimeStamp = ?,InternetUpload='' where ReceiveNo = ?";
                                    OleDbCommand commPd = new OleDbCommand(queryDeleteSrcFarmer, (OleDbConnection)cCommon.Connection);
                                    commPd.Parameters.AddWithValue("@DateTimeStamp", System.DateTime.Now.ToString());
                                    commPd.Parameters.AddWithValue("@ReceiveNo", cmbReceiptNo.SelectedValue.ToString());
                                    int recordAffectedPD = commPd.ExecuteNonQuery();
                                    if (recordAffectedPD < 0)
                                        MessageBox.Show(" चयनित धान प्राप्ति क्रमांक पूर्णतः नहीं हट पाया है । ", "सोसायटी सॉफ्टवेयर");
                                }

                                //update DateTimecheck key in registry
                                new RegistryAccess().setDTKey(System.DateTime.Now);

                                // The receipt is read again after the soft delete. This works
                                // because the row still exists, and its stored weights are passed
                                // negated to updateStock_Add so each variety's stock drops by what
                                // this receipt added.
                                ReceiptOfPaddy deletedReceiptObj = new ReceiptOfPaddy(cCommon);
                                deletedReceiptObj.ReceiveNo = cmbReceiptNo.SelectedValue.ToString();
                                deletedReceiptObj.select();
                                updateStock_Add(this.paddyMota, -Convert.ToDouble(deletedReceiptObj.PaddyMotaW));
                                updateStock_Add(this.paddyPatla, -Convert.ToDouble(deletedReceiptObj.PaddyPatlaW));
                                updateStock_Add(this.paddySarna, -Convert.ToDouble(deletedReceiptObj.PaddySarnaW));
                                MessageBox.Show(" चयनित धान प्राप्ति क्रमांक सफलतापूर्वक हटा दिया गया है । ", "सोसायटी सॉफ्टवेयर");

                                // Records the bags against the farmer with operation "Deleted".
                                // Failures are ignored, so the deletion counts as done even if
                                // this step throws.
                                try
                                {
                                    getValuesOfGunnyBagsReceiveFromFarmers();
                                    gunnyBagObj.opration = "Deleted";
                                    gunnyBagObj.updateFarmerBags();
                                }
                                catch (Exception)
                                {
                                }

                                chkPurchaseFromParcheeUpdateLockedField();

                                // Reloads the receipt list, which no longer offers this receipt,
                                // then returns the form to its initial state with New enabled.
                                loadUncommittedReceiptNumbers();
                                cmbReceiptNo.Text = "--चुनिये--";
                                clearText();
                                btnNew.Enabled = true;
                                btnSaveEdit.Enabled = false;
                                btnNew.Focus();
                            }
                            else
                                MessageBox.Show(" चयनित धान प्राप्ति क्रमांक नहीं हट पाया है । ", "सोसायटी सॉफ्टवेयर");
                        }
                        else
                        {
                            // Reached when validateReceiptNumberForDeletion finds an active cheque
                            // for the receipt.
                            MessageBox.Show(" चयनित प्राप्ति क्रमांक के लिये चेक बन चुका है । अतः इस प्राप्ति क्रमांक की जानकारी संशोधित नहीं की जा सकती । ");
                            cmbReceiptNo.Focus();
                        }
                    }
                }
                else
                {
                    MessageBox.Show(" धान प्राप्ति क्रमांक चुनें | ");
                    cmbReceiptNo.Focus();
                }

                //to update the stock position
                try
                {
                    // Stock is recalculated whenever the bonus-cheque check passes, even if the
                    // user cancelled or the deletion failed. Errors are ignored.
                    new CommonTasks().updateStock();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Changing the date invalidates the current selection, so the receipt list is rebuilt and
        /// the fields are emptied.
        /// </summary>
        private void DateOfReceipt_ValueChanged(object sender, System.EventArgs e)
        {
            loadUncommittedReceiptNumbers();
            clearText();
        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            // In parchee mode (paramEditOrParchee equal to 1) the list is filled with parchee
            // receipts and the parchee save button is shown.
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
        /// Loads one receipt into the form. The form is cleared and enabled first, so a receipt
        /// that is not found leaves empty fields. The loan lookup at the end still runs in that
        /// case.
        /// </summary>
        private void getReceiptOfPaddyDetails(string receiptNo)
        {
            recptObj.ReceiveNo = receiptNo;
            recptObj.select();
            clearText();
            enableControls();

            if (recptObj.found)
            {
                showFarmerDetails();

                if (rdBtnShowAllRecptNos.Checked)
                    txtDateOfReceipt.Text = Convert.ToDateTime(recptObj.DateOfReceipt).ToString("dd/MM/yyyy");

                // These blocks run in sequence, so when more than one variety has weight, the last
                // one with weight above zero stays checked and enabled. For example, mota and
                // sarna both above zero leave rdSarna checked and rdMota disabled, though the mota
                // text boxes stay enabled.
                if (Convert.ToDouble(recptObj.PaddyMotaW.ToString()) > 0)
                {
                    rdMota.Checked = true;
                    rdMota.Enabled = true;
                    rdPatla.Enabled = false;
                    rdSarna.Enabled = false;
                    txtPaddyMota.Enabled = true;
                    txtBagsMota.Enabled = true;
                    txtMoisture_Mota.Enabled = true;
                }
                if (Convert.ToDouble(recptObj.PaddyPatlaW.ToString()) > 0)
                {
                    rdPatla.Checked = true;
                    rdPatla.Enabled = true;
                    rdMota.Enabled = false;
                    rdSarna.Enabled = false;
                    txtPaddyPatla.Enabled = true;
                    txtBagsPatla.Enabled = true;
                    txtMoisture_Patla.Enabled = true;
                }
                if (Convert.ToDouble(recptObj.PaddySarnaW.ToString()) > 0)
                {
                    rdSarna.Checked = true;
                    rdSarna.Enabled = true;
                    rdPatla.Enabled = false;
                    rdMota.Enabled = false;
                    txtPaddySarna.Enabled = true;
                    txtBagsSarna.Enabled = true;
                    txtMoisture_Sarna.Enabled = true;
                }

                txtBagsMota.Text = recptObj.BagsMota;
                txtBagsPatla.Text = recptObj.BagsPatla;
                txtBagsSarna.Text = recptObj.BagsSarna;
                txtPaddyMota.Text = recptObj.PaddyMotaW.ToString();
                // The Prev* fields keep the quantities as loaded, before any edit on screen.
                PrevMota = Convert.ToDouble(txtPaddyMota.Text);
                txtAmountMota.Text = recptObj.PaddyMotaRs.ToString();
                txtPaddyPatla.Text = recptObj.PaddyPatlaW.ToString();
                PrevPatla = Convert.ToDouble(txtPaddyPatla.Text);
                txtAmountPatla.Text = recptObj.PaddyPatlaRs.ToString();
                txtPaddySarna.Text = recptObj.PaddySarnaW.ToString();
                PrevSarna = Convert.ToDouble(txtPaddySarna.Text);
                txtAmountSarna.Text = recptObj.PaddySarnaRs.ToString();
                txtTotalAmount.Text = recptObj.TotalAmount.ToString();
                txtNetPayment.Text = recptObj.NetPayment.ToString();
                txtNewBags.Text = recptObj.NewBags.ToString();
                txtOldBags.Text = recptObj.OldBags.ToString();
                txtTaulPatrakNo.Text = recptObj.TaulPatrakNo;
                // A non-zero HDPE count means the farmer brought his own bags, so the checkbox is
                // set and the count box is enabled.
                if (Convert.ToInt16(recptObj.HDPEBags.ToString()) > 0)
                {
                    chkKisanBardana.Checked = true;
                    txtHDPEBags.Enabled = true;
                }
                else
                {
                    chkKisanBardana.Checked = false;
                    txtHDPEBags.Enabled = false;
                }
                txtHDPEBags.Text = recptObj.HDPEBags.ToString();

                txtJUTEBags.Text = recptObj.JuteBags.ToString();
                txtJUTEOLDBags.Text = recptObj.JuteBagsOld.ToString();
                txtPDSBags.Text = recptObj.PDSBags.ToString();
                // BankScroll and ONLINEPAYMENT both select rdBankScroll. Any other value leaves
                // both payment buttons as clearText left them.
                if (recptObj.ModeOfPayment.ToString().Trim() == "Cheque")
                    rdCheque.Checked = true;
                else if (recptObj.ModeOfPayment.ToString().Trim() == "BankScroll" || recptObj.ModeOfPayment.ToString().Trim() == "ONLINEPAYMENT")
                    rdBankScroll.Checked = true;

                PrevTotalBags = Convert.ToInt32(recptObj.NewBags);
                PrevHDPEBAGS = Convert.ToInt32(recptObj.HDPEBags);
                PrevJUTEBAGS = Convert.ToInt32(recptObj.JuteBags);
                PrevJUTEOLDBAGS = Convert.ToInt32(recptObj.JuteBagsOld);
                PrevPDSBAGS = Convert.ToInt32(recptObj.PDSBags);
                lblTokenNo.Text = recptObj.TokenNo.ToString();

                txtJute1213.Text = recptObj.Year_1213.ToString();
                txtJute1314.Text = recptObj.Year_1314.ToString();
                txtJute1415.Text = recptObj.Year_1415.ToString();
                txtJute1516.Text = recptObj.Year_1516.ToString();
                txtJute1617.Text = recptObj.Year_1617.ToString();
                txtJuteMillBags.Text = recptObj.MillerOnceUsed.ToString();

                PrevJute1213 = Convert.ToInt32(recptObj.Year_1213);
                PrevJute1314 = Convert.ToInt32(recptObj.Year_1314);
                PrevJute1415 = Convert.ToInt32(recptObj.Year_1415);
                PrevJute1516 = Convert.ToInt32(recptObj.Year_1516);
                PrevJute1617 = Convert.ToInt32(recptObj.Year_1617);
                PrevJuteMill = Convert.ToInt32(recptObj.MillerOnceUsed);

                txtMoisture_Mota.Text = recptObj.Moisture_MotaW.ToString();
                txtMoisture_Patla.Text = recptObj.Moisture_PatlaW.ToString();
                txtMoisture_Sarna.Text = recptObj.Moisture_SarnaW.ToString();
                receipttype = recptObj.userid.ToString().Trim();
            }

            // Loan recoveries come from the receipt's non-deleted SourceFarmerLoan row. When there
            // is none, both recoveries show 0.00.
            string selectAny = "SELECT * FROM SourceFarmerLoan where ReceiveNo = '" + receiptNo + "' and Operation <> 'Deleted'";
            DataSet srcFarmerLoan = srcFarmerLoanObj.selectAny(selectAny);
            if (srcFarmerLoan != null && srcFarmerLoan.Tables[0].Rows.Count > 0)
            {
                DataRow drSFL = srcFarmerLoan.Tables[0].Rows[0];
                txtAmountAgainstCredit.Text = drSFL["LoanSociety"].ToString();
                txtAmountAgainstJilaSahakariBankCredit.Text = drSFL["LoanJilaSahakariBank"].ToString();
            }
            else
            {
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
            }
        }

        /// <summary>
        /// Fills the village list for the current farmer code before assigning SelectedValue, so
        /// the token's village can match an item in the bound list. The token quantities and
        /// credit-book area load only when both the token and its farmer are found.
        /// </summary>
        public void fillTokenDetails()
        {
            fillFarmerCreditBookVillageNames();

            frmTokenObj.TokenNo = lblTokenNo.Text.Trim();
            frmTokenObj.select();
            if (frmTokenObj.found)
            {
                farmerObj.FarmerCode = frmTokenObj.FarmerCode;
                farmerObj.select();
                if (farmerObj.found)
                {
                    txtTokenPaddyM.Text = frmTokenObj.PaddyMW;
                    txtTokenPaddyP.Text = frmTokenObj.PaddyPW;
                    txtTokenPaddyS.Text = frmTokenObj.PaddySW;
                    cmbFarmerVillage.SelectedValue = frmTokenObj.VLocationCode;
                    getFarmerRakbainCreditBook();
                }
            }
        }

        /// <summary>
        /// Binds the farmer's villages with their summed credit-book area. It unions villages whose
        /// vlocation is longer than 13 characters with those whose pc_id equals the purchase
        /// centre. The three parameters fill the placeholders in order: farmer code, farmer code
        /// again, centre code.
        /// </summary>
        public void fillFarmerCreditBookVillageNames()
        {
            string query = " SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name " +
                           " FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation " +
                           " WHERE (((FarmerCreditBookNo.FarmerCode)=?)) and len(vlocation) > 13 " +
                           " GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name " +
                           " union " +
                           " SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name " +
                           " FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation " +
                           " WHERE (((FarmerCreditBookNo.FarmerCode)=?)) and pc_id=? " +
                           " GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name";
            DataSet DsFarmerRakba = selectWithParameters(query, txtFarmerCode.Text, txtFarmerCode.Text, Convert.ToString(iniSocObj.pur_centercode));
            cmbFarmerVillage.DisplayMember = "village_name";
            cmbFarmerVillage.ValueMember = "VLocationCode";
            // A placeholder row with value "-1" is inserted at index 0 before binding, so the list
            // opens on the prompt text.
            DataRow dr = DsFarmerRakba.Tables[0].NewRow();
            DsFarmerRakba.Tables[0].Rows.InsertAt(dr, 0);
            dr["VLocationCode"] = "-1";
            dr["village_name"] = "--चुनिये--";
            cmbFarmerVillage.Text = "--चुनिये--";
            cmbFarmerVillage.DataSource = DsFarmerRakba.Tables[0];
        }

        /// <summary>
        /// Shows the credit-book area for the farmer in the selected village, or 0.00 if none, then
        /// refreshes that village's sold quantity.
        /// </summary>
        public void getFarmerRakbainCreditBook()
        {
            string query = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)=?) and VLocationCode =?) GROUP BY FarmerCreditBookNo.VLocationCode";
            DataSet receiptOfPaddy = selectWithParameters(query, txtFarmerCode.Text, cmbFarmerVillage.SelectedValue.ToString());

            if (receiptOfPaddy != null && receiptOfPaddy.Tables[0].Rows.Count > 0)
            {
                DataRow dr = receiptOfPaddy.Tables[0].Rows[0];
                txtCreditBookRakba.Text = dr["RakbaOfPaddy"].ToString();
            }
            else
            {
                txtCreditBookRakba.Text = "0.00";
            }

            VillageWiseFarmerPaddySold();
        }

        /// <summary>
        /// Totals the farmer's mota, patla and sarna weight already received in the selected
        /// village, leaving out the receipt being edited and deleted receipts. The text is set to
        /// 0.00 only when the farmer has no active receipts at all.
        /// </summary>
        public void VillageWiseFarmerPaddySold()
        {
            DataSet dsRecept = recptObj.select(" FarmerCode = '" + txtFarmerCode.Text.Replace("'", "''") + "' and opration <> 'DELETED'");
            if (dsRecept.Tables[0].Rows.Count > 0)
            {
                string query = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where FarmerCode=? and ReceiveNo<>? and opration <> 'DELETED' and VlocationCode=? ";
                DataSet cashMemoDs = selectWithParameters(query, txtFarmerCode.Text, cmbReceiptNo.SelectedValue.ToString(), cmbFarmerVillage.SelectedValue.ToString());
                if (cashMemoDs.Tables[0].Rows.Count > 0)
                {
                    DataRow dr1 = cashMemoDs.Tables[0].Rows[0];
                    // SUM over no matching rows gives an empty value, which
                    // replaceIfEmptyStringWithZeroDecimal turns into zero before conversion.
                    double vilWisePaddySold = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr1["DhanQty"].ToString()));
                    txtCreditBookWisePaddySold.Text = vilWisePaddySold.ToString("0.00");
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
            NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Normalises the district bank recovery to two decimals, with empty text becoming 0.00.
        /// Its checks run in order and the first failure resets the amount and stops.
        /// </summary>
        private void txtAmountAgainstJilaSahakariBankCredit_Leave(object sender, EventArgs e)
        {
            if (txtAmountAgainstJilaSahakariBankCredit.Text == "")
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
            else
                txtAmountAgainstJilaSahakariBankCredit.Text = Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text).ToString("0.00");

            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstJilaSahakariBankCredit.Focus();
            }
            else if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) - Convert.ToSingle(txtJilaSahakariBankLoan.Text) > 0)
            {
                MessageBox.Show("  बकाया जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                txtAmountAgainstJilaSahakariBankCredit.Focus();
            }
            else
            {
                calNetPayment();

                //check for 25% rule for JilaSahakariBank Recovery
                if (Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString()) > 0)
                {
                    // A recovery below a quarter of the outstanding bank loan asks for
                    // confirmation. For example, a loan of 10000 gives a threshold of 2500, so
                    // entering 2000 prompts and "No" resets the amount to 0.00. With no
                    // outstanding loan the 25% rule is skipped.
                    double jilaBankRecoveryBy25Per = 0.25 * Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString());
                    if (Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text.ToString()) < jilaBankRecoveryBy25Per)
                    {
                        if (MessageBox.Show("आपके द्वारा प्रविष्ट जिला सहकारी कृषि एवं ग्रामीण विकास बैंक के विरूध वसूली राशि उसके बकाया राशि के 25 प्रतिशत से कम हैं । \n क्या आप यही राशि प्रविष्ट करना चाहते हैं । यदि हाँ तो \"Yes\" और नहीं के लिये \"No\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                            calNetPayment();
                            txtAmountAgainstJilaSahakariBankCredit.Focus();
                            return;
                        }
                    }
                }
                else
                {
                    calNetPayment();
                }

                // Reached only when the amount is accepted, moving input on to the mobile number.
                txtFarmerMobNo.Focus();
            }
        }

        private void txtHDPEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEOLDBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtPDSBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// An empty bag count becomes "0" on leaving the field, so later integer conversions get a
        /// number. The other bag fields below do the same.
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
        /// Reads settings from a new IniDistSocietyNew. It returns false and warns when the
        /// society's linking account number is blank.
        /// </summary>
        public bool validateLinkingAccountNoExist()
        {
            IniDistSocietyNew objIniDistSocietyNew = new IniDistSocietyNew();
            bool okay = true;
            if (string.IsNullOrEmpty(objIniDistSocietyNew.LinkingAccount.ToString().Trim()))
            {
                MessageBox.Show("सोसायटी का लिंकिंग खाता नंबर प्रविष्ट नहीं किया गया हैं | अत: सोसायटी विवरण परिवर्तन मेनू में जा कर लिंकिंग खाता नंबर क़ी प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                okay = false;
            }

            return okay;
        }

        /// <summary>
        /// Fails on a blank number or on one already used by another non-deleted receipt. The
        /// receipt being edited is excluded, so it can keep its own number. The message goes into
        /// taulPatrakMesg for the caller to show rather than being shown here.
        /// </summary>
        private bool validateTaulPatrakNo(string taulPatrakNo)
        {
            bool valid = true;
            if (taulPatrakNo.Trim() == "")
            {
                taulPatrakMesg = " कृपया तौल पत्रक क्रमांक डालें । ";
                valid = false;
            }
            else
            {
                ReceiptOfPaddy objReceiptOfPaddy = new ReceiptOfPaddy(cCommon);
                DataSet taulPatrakNos = recptObj.select(" TaulPatrakNo='" + taulPatrakNo.Replace("'", "''") + "' and ReceiveNo <>'" + cmbReceiptNo.SelectedValue.ToString() + "' and opration <> 'DELETED' ");
                if (taulPatrakNos.Tables[0].Rows.Count > 0)
                {
                    taulPatrakMesg = " यह तौल पत्रक क्रमांक पहले ही किसी प्राप्ति के लिये प्रविष्ट हो चुका है । कृपया सही तौल पत्रक क्रमांक डालें । ";
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Total paddy received in the selected village from all farmers, excluding deleted
        /// receipts and the current one. It returns 0 when the query yields nothing or an empty
        /// sum.
        /// </summary>
        public double VillageWisePaddySold()
        {
            double vilWisePaddySold = 0;
            string query = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where opration <> 'DELETED' and VlocationCode='" + cmbFarmerVillage.SelectedValue.ToString() + "' and ReceiveNo<>'" + cmbReceiptNo.SelectedValue.ToString() + "' ";

            DataSet cashMemoDs = recptObj.selectAny(query);
            if (cashMemoDs != null && cashMemoDs.Tables[0].Rows.Count > 0)
            {
                DataRow dr1 = cashMemoDs.Tables[0].Rows[0];
                vilWisePaddySold = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr1["DhanQty"].ToString()));
            }
            return vilWisePaddySold;
        }

        /// <summary>
        /// Handles a user-committed village change. It refreshes the credit-book area, using the
        /// empty-to-zero guard on the sum, then the village average and the farmer's sold quantity
        /// in that village.
        /// </summary>
        private void cmbFarmerVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string query = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)=?) and VLocationCode =?) GROUP BY FarmerCreditBookNo.VLocationCode";
            DataSet receiptOfPaddy = selectWithParameters(query, txtFarmerCode.Text, cmbFarmerVillage.SelectedValue.ToString());

            if (receiptOfPaddy != null && receiptOfPaddy.Tables[0].Rows.Count > 0)
            {
                DataRow dr = receiptOfPaddy.Tables[0].Rows[0];
                txtCreditBookRakba.Text = CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["RakbaOfPaddy"].ToString());
            }
            else
            {
                txtCreditBookRakba.Text = "0.00";
            }
            getAvgPaddyInVillage();
            VillageWiseFarmerPaddySold();
        }

        /// <summary>
        /// True when a file named after the purchase centre code with an .xml extension sits in the
        /// executable's folder.
        /// </summary>
        public bool databaseFileExists()
        {
            string dbPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\" + iniSocObj.pur_centercode + ".xml";

            if (File.Exists(dbPath))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Each jute-by-year count box passes its keystrokes to NumChkClass.OnlyNumcheck, the same
        /// filter used for the other bag counts.
        /// </summary>
        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1314_KeyPress(object sender, KeyPressEventArgs e)
        {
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

        #endregion Events
    }
}
