/*
 * Edits and deletes a saved paddy receipt on the form: it loads the receipt, its loan recovery and
 * its token quantities into the text boxes, checks recovery amounts and weighing slip numbers,
 * recomputes bag counts and amounts from weights, and soft-deletes a receipt. Loading goes through
 * getReceiptOfPaddyDetails, which fills the boxes from the shared recptObj, keeps Prev* copies of
 * the loaded weights and bag counts, reads SourceFarmerLoan, and then lets the token's quantities
 * decide which paddy kind stays selectable. Deletion marks the ReceiptOfPaddy and SourceFarmerLoan
 * rows through the OLE DB connection held by cCommon, takes the receipt's weights back out of
 * stock, and unlocks any linked Parchee row. Choosing a village ties the farmer's credit-book area
 * to the paddy already sold from that village. Key and leave handlers limit what the numeric boxes
 * accept and turn empty bag boxes into "0".
 */
#region                                         USING DIRECTIVES
using System;

using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using System.Management;


using System.Drawing.Printing;

#endregion

namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyTokenWiseBackup : System.Windows.Forms.Form
    {

        # region wheresentence

        /// <summary>
        /// Runs four separate checks, first on the society loan recovery and then on the Jila
        /// Sahakari Bank recovery. A failing check shows a message, resets its box to "0.00",
        /// focuses it and makes the result false, but the later checks still run on the reset
        /// value. Example: total 5000, recovery 6000, outstanding 8000: the first check fails and
        /// resets the box to 0.00, so the second sees 0 against 8000, passes and calls
        /// calNetPayment. The boxes are parsed with Convert.ToSingle, so empty or non-numeric text
        /// throws FormatException.
        /// </summary>
        public bool validateLoanRecovery()
        {
            // Starts true and is only ever set to false, so any one failed check makes the whole
            // result false.
            bool isValid = true;
            // to clear the field if recovery is greater than total amount

            if (System.Convert.ToSingle(txtAmountAgainstCredit.Text) > System.Convert.ToSingle(txtTotalAmount.Text))
            {
                System.Windows.Forms.MessageBox.Show("   ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर "); txtAmountAgainstCredit.Text = "0.00"; calNetPayment(); txtAmountAgainstCredit.Focus(); isValid = false;
            }

           
            // The difference is above zero only when recovery exceeds the outstanding loan: 1200 −
            // 1000 = 200 fails, while 1000 − 1000 = 0 passes and goes on to calNetPayment.
            if ((float) (System.Convert.ToSingle(txtAmountAgainstCredit.Text) - System.Convert.ToSingle(txtOutstandingLoan.Text)) > 0f)
            {
                System.Windows.Forms.MessageBox.Show("  बकाया ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर "); txtAmountAgainstCredit.Text = "0.00"; txtAmountAgainstCredit.Focus(); isValid = false;
            }
            else { calNetPayment(); }

            // Same pair of checks for the bank recovery; it runs whatever happened to the society
            // recovery above.
            if (System.Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) > System.Convert.ToSingle(txtTotalAmount.Text))
            {
                System.Windows.Forms.MessageBox.Show("   जिला सहकारी बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर "); txtAmountAgainstJilaSahakariBankCredit.Text = "0.00"; calNetPayment(); txtAmountAgainstJilaSahakariBankCredit.Focus(); isValid = false;
            }
            if ((float)(System.Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) - System.Convert.ToSingle(txtJilaSahakariBankLoan.Text)) > 0f)
            {
                System.Windows.Forms.MessageBox.Show("  बकाया जिला सहकारी बैंक ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर "); txtAmountAgainstJilaSahakariBankCredit.Text = "0.00"; txtAmountAgainstJilaSahakariBankCredit.Focus(); isValid = false;
            }
            else
            {
                calNetPayment();
                 
            }
   
            return isValid;
        }


        public void validateGunnyBagsCount()
        {
            string bagsmota, bagspatla, bagssarna;
            bagsmota = System.Convert.ToString(CommonTasks.numOfGunnyBagsUsed(System.Convert.ToDouble(txtPaddyMota.Text)));
            if (txtBagsMota.Text != bagsmota)
                txtBagsMota.Text = bagsmota;
            bagspatla = System.Convert.ToString(CommonTasks.numOfGunnyBagsUsed(System.Convert.ToDouble(txtPaddyPatla.Text)));
            if (txtBagsPatla.Text != bagspatla)
                txtBagsPatla.Text = bagspatla;
            bagssarna = System.Convert.ToString(CommonTasks.numOfGunnyBagsUsed(System.Convert.ToDouble(txtPaddySarna.Text)));
            if (txtBagsSarna.Text != bagssarna)
                txtBagsSarna.Text = bagssarna;
        }


        public void calculatePaddyAmounts()
        {
            txtAmountMota.Text = System.Convert.ToDouble(System.Convert.ToDouble(txtPaddyMota.Text) * findPrice(paddyMota)).ToString("0.00");
            txtAmountPatla.Text = System.Convert.ToDouble(System.Convert.ToDouble(txtPaddyPatla.Text) * findPrice(paddyPatla)).ToString("0.00");
            txtAmountSarna.Text = System.Convert.ToDouble(System.Convert.ToDouble(txtPaddySarna.Text) * findPrice(paddySarna)).ToString("0.00");

        }

        /// <summary>
        /// Returns false when ChequeDelivery has any row for this receipt number whose Cancelled is
        /// not 'Y', meaning a cheque exists for it; a cancelled cheque does not block deletion. A
        /// null receipt number is searched as an empty string, and single quotes are doubled so the
        /// number can sit inside the SQL literal.
        /// </summary>
        private bool validateReceiptNumberForDeletion(string receiptNo)
        {
            bool ret = true;
            Data.ChequeDelivery chkDlvryObj = new Data.ChequeDelivery(cCommon);
            System.Data.DataSet ds;
            ds = chkDlvryObj.select(" ReceiptNo='" + (receiptNo ?? "").Replace("'", "''") + "' and Cancelled<>'Y'");
            if (ds.Tables[0].Rows.Count > 0)
                ret = false;
            return ret;
        }

        

        /// <summary>
        /// Reads the ReceiptOfPaddy row of the selected receipt and, when its ParcheeStatus holds a
        /// parchee number, blanks Locked, InternetUpload and Transferred on that Parchee row. The
        /// query does not filter on opration, so it still finds a receipt that was just marked
        /// DELETED, which is how the delete handler uses it. The update is sent through selectAny
        /// and its returned DataSet is not read. Any exception is swallowed, so a failure leaves
        /// the Parchee row as it was and shows no message.
        /// </summary>
        public void chkPurchaseFromParcheeUpdateLockedField()
        {
            Data.Parchee ParcheeObj = new Data.Parchee(cCommon);
            string selectQuery = "select * from ReceiptOfPaddy where ReceiveNo = '" + cmbReceiptNo.SelectedValue.ToString().Replace("'", "''") + "'";
            try
            {
                DataSet rst = recptObj.selectAny(selectQuery);
                if (rst != null)
                {
                    if (rst.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = rst.Tables[0].Rows[0];

                        if (dr["ParcheeStatus"].ToString() != "")
                        {
                            string parchee;
                            parchee = dr["ParcheeStatus"].ToString();
                            string updateQuery = "update Parchee set Locked = '',InternetUpload='',Transferred='' where ParcheeNo = '" + parchee.Replace("'", "''") + "'";
                            System.Data.DataSet rst1 = ParcheeObj.selectAny(updateQuery);
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }



        #endregion

        #region events
        /// <summary>
        /// Runs the delete in a fixed order: bonus-cheque check, receipt chosen, confirmation, no
        /// active cheque, soft delete of the receipt, then the loan row, a registry timestamp,
        /// stock reversal, parchee unlock and a reset of the form. The button is disabled at the
        /// start, and this handler does not enable it again.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            btnDelete.Enabled = false;

            // When the farmer's bonus cheque is already made, nothing is deleted; the stock
            // refresh at the end sits inside the else branch, so it is skipped as well.
            if (chkBonusCheqPrintedOfFarmer() == true)
            {
                MessageBox.Show("यह किसान का बोनस चेक बनाया जा चुका हैं तथा यह किसान की खरीदी में संशोधन करने के लिए पहले बोनस चेक निरस्त करें । ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            else
            {
            // The placeholder entry "--चुनिये--" means no receipt is chosen, so the user is asked
            // to choose one.
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter on the
                // prompt does not delete.
                if (MessageBox.Show(" क्या आप चयनित प्राप्ति क्रमांक को निश्चित रूप से हटाना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (validateReceiptNumberForDeletion(cmbReceiptNo.SelectedValue.ToString()))
                    {
                        // A soft delete: the row stays and opration becomes 'DELETED', a value
                        // that the other queries in this form leave out with opration <>
                        // 'DELETED'. InternetUpload is blanked, and the timestamp is
                        // DateTime.Now.ToString(), so its text follows the current culture.
                        string delCheque = "update ReceiptOfPaddy set opration='DELETED',datetimestamp='" + System.DateTime.Now.ToString() + "',InternetUpload='' where ReceiveNo=? ";
                        System.Data.OleDb.OleDbCommand cmdUpdate = new System.Data.OleDb.OleDbCommand(delCheque, (System.Data.OleDb.OleDbConnection)cCommon.Connection);
                        cmdUpdate.Parameters.AddWithValue("?", cmbReceiptNo.SelectedValue.ToString());
                        // ExecuteNonQuery gives the number of rows changed; zero means no receipt
                        // matched, and the else branch shows that the receipt was not deleted,
                        // with no further steps.
                        int ret = cmdUpdate.ExecuteNonQuery();
                        if (ret > 0)
                        {
                            // The loan row is looked up by the same receipt number and is marked
                            // only when it is found. Its value 'Deleted' is the one
                            // getReceiptOfPaddyDetails leaves out with Operation <> 'Deleted'.
                            srcFarmerLoanObj.ReceiveNo = cmbReceiptNo.SelectedValue.ToString();
                            srcFarmerLoanObj.select();
                            if(srcFarmerLoanObj.found)
                            {
                                string delLoan = "update SourceFarmerLoan set Operation = 'Deleted', DateTimeStamp = '" + System.DateTime.Now.ToString() + "',InternetUpload='' where ReceiveNo = ?";
                                System.Data.OleDb.OleDbCommand cmdUpdateLoanBorrower = new System.Data.OleDb.OleDbCommand(delLoan, (System.Data.OleDb.OleDbConnection)cCommon.Connection);
                                cmdUpdateLoanBorrower.Parameters.AddWithValue("?", cmbReceiptNo.SelectedValue.ToString());
                                int updateSrcLoan = cmdUpdateLoanBorrower.ExecuteNonQuery();
                                if (updateSrcLoan < 0)
                                    MessageBox.Show(" चयनित धान प्राप्ति क्रमांक पूर्णतः नहीं हट पाया है । ", "सोसायटी सॉफ्टवेयर");
                            }



                            // Stores the current time through RegistryAccess.setDTKey once the
                            // receipt has been marked.
                            new RegistryAccess().setDTKey(System.DateTime.Now);

                            // A separate ReceiptOfPaddy object reads the weights stored for the
                            // receipt, which are needed to reverse stock.
                            Data.ReceiptOfPaddy rctObj = new Data.ReceiptOfPaddy(cCommon);
                            rctObj.ReceiveNo = cmbReceiptNo.SelectedValue.ToString();
                            rctObj.select();

                            // Passing negated weights to updateStock_Add takes them back out of
                            // stock; a receipt holding 40.5 of Mota lowers Mota stock by 40.5.
                            updateStock_Add(paddyMota, -System.Convert.ToDouble(rctObj.PaddyMotaW));
                            updateStock_Add(paddyPatla, -System.Convert.ToDouble(rctObj.PaddyPatlaW));
                            updateStock_Add(paddySarna, -System.Convert.ToDouble(rctObj.PaddySarnaW));


                            MessageBox.Show(" चयनित धान प्राप्ति क्रमांक सफलतापूर्वक हटा दिया गया है । ", "सोसायटी सॉफ्टवेयर");

                            //To unlock parchee col details when deleting the data of purchase thru parchee
                            chkPurchaseFromParcheeUpdateLockedField();



                            // Reloads the receipt numbers, then resets the combo box to the
                            // placeholder and clears the form so nothing from the deleted receipt
                            // stays on screen.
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
                        // A cheque already exists for this receipt, so it is not deleted and focus
                        // returns to the receipt list.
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
            // Refreshes stock through CommonTasks.updateStock after every path past the bonus
            // check, including a cancelled or failed delete; any exception from it is ignored.
            try
            {
                CommonTasks ct = new CommonTasks();
                ct.updateStock();
            }
            catch
            {

            }
            }
        }

        /// <summary>
        /// Changing the receipt date reloads the receipt numbers and clears the form, so fields
        /// from a receipt of the old date are not left on screen.
        /// </summary>
        private void DateOfReceipt_ValueChanged(object sender, System.EventArgs e)
        {
            loadUncommittedReceiptNumbers();
            clearText();
        }

        /// <summary>
        /// When paramEditOrParchee is 1, loads the receipt numbers for parchee purchases and shows
        /// btnSaveParchee; in both cases it then clears the form, disables btnNew and enables the
        /// controls.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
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

        /// <summary>
        /// Fills the form for one receipt. clearText and enableControls run before any value is
        /// written, so nothing from the previous receipt stays. Receipt fields are filled only when
        /// the receipt is found, while the loan recovery and token-based kind selection below run
        /// in every case.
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

                // The receipt date is written into the box only when the show-all option is
                // checked.
                if (rdBtnShowAllRecptNos.Checked == true)
                    txtDateOfReceipt.Text = System.Convert.ToDateTime(recptObj.DateOfReceipt).ToString("dd/MM/yyyy");


               
                    // Each kind whose stored weight is above zero gets its radio button checked
                    // and its weight, bag and moisture boxes enabled; a kind with weight 0 keeps
                    // whatever state enableControls gave it.
                    if (System.Convert.ToDouble(recptObj.PaddyMotaW.ToString()) > 0)
                    {
                        rdMota.Checked = true;
                        txtPaddyMota.Enabled = true;
                        txtBagsMota.Enabled = true;
                        txtMoisture_Mota.Enabled = true;
                    }

                    if (System.Convert.ToDouble(recptObj.PaddyPatlaW.ToString()) > 0)
                    {
                        rdPatla.Checked = true;
                        txtPaddyPatla.Enabled = true;
                        txtBagsPatla.Enabled = true;
                        txtMoisture_Patla.Enabled = true;
                    }

                    if (System.Convert.ToDouble(recptObj.PaddySarnaW.ToString()) > 0)
                    {
                        rdSarna.Checked = true;
                        txtPaddySarna.Enabled = true;
                        txtBagsSarna.Enabled = true;
                        txtMoisture_Sarna.Enabled = true;
                    }



                txtBagsMota.Text = recptObj.BagsMota;
                txtBagsPatla.Text = recptObj.BagsPatla;
                txtBagsSarna.Text = recptObj.BagsSarna;

                txtPaddyMota.Text = recptObj.PaddyMotaW.ToString();
                // PrevMota, PrevPatla and PrevSarna keep each weight as loaded, before the user
                // changes it.
                PrevMota = System.Convert.ToDouble(txtPaddyMota.Text);
                txtAmountMota.Text = recptObj.PaddyMotaRs.ToString();


                txtPaddyPatla.Text = recptObj.PaddyPatlaW.ToString();
                PrevPatla = System.Convert.ToDouble(txtPaddyPatla.Text);
                txtAmountPatla.Text = recptObj.PaddyPatlaRs.ToString();


                txtPaddySarna.Text = recptObj.PaddySarnaW.ToString();
                PrevSarna = System.Convert.ToDouble(txtPaddySarna.Text);
                txtAmountSarna.Text = recptObj.PaddySarnaRs.ToString();


                txtTotalAmount.Text = recptObj.TotalAmount.ToString();
                txtNetPayment.Text = recptObj.NetPayment.ToString();
                txtNewBags.Text = recptObj.NewBags.ToString();
                txtOldBags.Text = recptObj.OldBags.ToString();
                txtTaulPatrakNo.Text = recptObj.TaulPatrakNo;
                txtHDPEBags.Text = recptObj.HDPEBags.ToString();
                txtJUTEBags.Text = recptObj.JuteBags.ToString();
                txtJUTEOLDBags.Text = recptObj.JuteBagsOld.ToString();
                txtPDSBags.Text = recptObj.PDSBags.ToString();

                // "Cheque" selects rdCheque; "BankScroll" and "ONLINEPAYMENT" both select
                // rdBankScroll; any other value changes neither button.
                if (recptObj.ModeOfPayment.ToString().Trim() == "Cheque")
                    rdCheque.Checked = true;
                
                else if (recptObj.ModeOfPayment.ToString().Trim()=="BankScroll" || recptObj.ModeOfPayment.ToString().Trim()=="ONLINEPAYMENT")  
                    rdBankScroll.Checked = true;
                

                // Bag counts as loaded are kept in the Prev* fields; Convert.ToInt32 throws when a
                // stored value is not a whole number.
                PrevTotalBags = System.Convert.ToInt32(recptObj.NewBags);
                PrevHDPEBAGS = System.Convert.ToInt32(recptObj.HDPEBags);
                PrevJUTEBAGS = System.Convert.ToInt32(recptObj.JuteBags);
                PrevJUTEOLDBAGS = System.Convert.ToInt32(recptObj.JuteBagsOld);
                PrevPDSBAGS = System.Convert.ToInt32(recptObj.PDSBags);
              

                lblTokenNo.Text = recptObj.TokenNo.ToString();
                txtnbags.Text = System.Convert.ToString(recptObj.JuteBags);
                // Old bags shown are old jute + PDS + once-used miller bags; for example 10 + 5 +
                // 3 gives "18".
                txtOBags.Text = System.Convert.ToString(System.Convert.ToInt32(recptObj.JuteBagsOld) + System.Convert.ToInt32(recptObj.PDSBags) + System.Convert.ToInt32(recptObj.MillerOnceUsed));
                
                txtJute1213.Text = recptObj.Year_1213.ToString();
                txtJute1314.Text = recptObj.Year_1314.ToString();
                txtJute1415.Text = recptObj.Year_1415.ToString();
                txtJute1516.Text = recptObj.Year_1516.ToString();
                txtJute1617.Text = recptObj.Year_1617.ToString();
                txtJuteMillBags.Text = recptObj.MillerOnceUsed.ToString();

                // Loaded per-year jute counts and the miller count are kept in their own Prev*
                // fields.
                PrevJute1213 = System.Convert.ToInt32(recptObj.Year_1213);
                PrevJute1314 = System.Convert.ToInt32(recptObj.Year_1314);
                PrevJute1415 = System.Convert.ToInt32(recptObj.Year_1415);
                PrevJute1516 = System.Convert.ToInt32(recptObj.Year_1516);
                PrevJute1617 = System.Convert.ToInt32(recptObj.Year_1617);
                PrevJuteMill = System.Convert.ToInt32(recptObj.MillerOnceUsed);


                // Moisture
                txtMoisture_Mota.Text = recptObj.Moisture_MotaW.ToString();
                txtMoisture_Patla.Text = recptObj.Moisture_PatlaW.ToString();
                txtMoisture_Sarna.Text = recptObj.Moisture_SarnaW.ToString();


                // receipttype takes the receipt's userid, trimmed.
                receipttype = recptObj.userid.ToString().Trim();

                // Must follow the write to lblTokenNo above, because fillTokenDetails looks the
                // token up by that label.
                fillTokenDetails();

            }
            //Source Farmer Loan
            string SrcQuery = "SELECT * FROM SourceFarmerLoan where ReceiveNo = '" + (receiptNo ?? "").Replace("'", "''") + "' and Operation <> 'Deleted'";
            // Uses the first SourceFarmerLoan row of the receipt that is not marked 'Deleted';
            // with no such row both recovery boxes become "0.00".
            System.Data.DataSet ds = srcFarmerLoanObj.selectAny(SrcQuery);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow drLoan = ds.Tables[0].Rows[0];

                txtAmountAgainstCredit.Text = drLoan["LoanSociety"].ToString();
                txtAmountAgainstJilaSahakariBankCredit.Text = drLoan["LoanJilaSahakariBank"].ToString();
            }
            else
            {
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
            }

           

            // The token decides which single kind stays selectable, checked in the order Mota,
            // Patla, Sarna: the first with a token weight above zero is checked and enabled, and
            // the other two are disabled. Example: token Mota 0, Patla 25 selects Patla. When all
            // three are zero the radio buttons keep their state.
            if (System.Convert.ToDouble(txtTokenPaddyM.Text) > 0)
            {
                rdMota.Checked=true;
                rdMota.Enabled = true;
                rdPatla.Enabled = false;
                rdSarna.Enabled = false;
            }
            else if (System.Convert.ToDouble(txtTokenPaddyP.Text) > 0)
            {
                rdPatla.Checked = true;
                rdPatla.Enabled = true;
                rdMota.Enabled = false;
                rdSarna.Enabled = false;
            }
            else if (System.Convert.ToDouble(txtTokenPaddyS.Text) > 0)
            {
                rdSarna.Checked = true;
                rdSarna.Enabled = true;
                rdPatla.Enabled = false;
                rdMota.Enabled = false;
                    
            }

        }

        /// <summary>
        /// Copies the token's three paddy quantities into the token boxes only when both the token
        /// and its farmer are found; otherwise the boxes keep their earlier text.
        /// </summary>
        public void fillTokenDetails()
        {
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
                }
            }
        }

        /// <summary>
        /// Binds the farmer's villages to cmbFarmerVillage from two grouped queries joined with
        /// UNION: one takes villages whose vlocation is longer than 13 characters, the other
        /// villages whose pc_id equals this purchase center's code. UNION drops rows that appear in
        /// both parts.
        /// </summary>
        public void fillFarmerCreditBookVillageNames()
        {


            string sqry = " SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name "
            + " FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation"
            + " WHERE (((FarmerCreditBookNo.FarmerCode)='" + txtFarmerCode.Text.Replace("'", "''") + "')) and len(vlocation) > 13 GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name "
            + " union SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name "
            + " FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation"
            + " WHERE (((FarmerCreditBookNo.FarmerCode)='" + txtFarmerCode.Text.Replace("'", "''") + "')) and pc_id='" + iniSocObj.pur_centercode + "' GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name";
            System.Data.DataSet ds = recptObj.selectAny(sqry);
            cmbFarmerVillage.DisplayMember = "village_name";
            cmbFarmerVillage.ValueMember = "VLocationCode";

            // A placeholder row with VLocationCode "-1" is put at index 0 before binding, so the
            // list opens on "--चुनिये--" and selecting it matches no credit-book row.
            System.Data.DataRow row = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(row, 0);
            row["VLocationCode"] = "-1";
            row["village_name"] = "--चुनिये--";

            cmbFarmerVillage.Text = "--चुनिये--";
            cmbFarmerVillage.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Shows the farmer's credit-book area summed for the selected village, "0.00" when no row
        /// comes back, and then refreshes the paddy already sold from that village.
        /// </summary>
        public void getFarmerRakbainCreditBook()
        {
            string sqry = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy"
                      + " FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + txtFarmerCode.Text.Replace("'", "''") + "') and VLocationCode ='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") + "') GROUP BY FarmerCreditBookNo.VLocationCode";
            System.Data.DataSet ds = recptObj.selectAny(sqry);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];

                txtCreditBookRakba.Text = dr["RakbaOfPaddy"].ToString();
            }

            else
            {
                txtCreditBookRakba.Text = "0.00";
            }

            VillageWiseFarmerPaddySold();
        }

        /// <summary>
        /// When the farmer has any receipt not marked DELETED, totals the three weights over the
        /// farmer's other receipts in the selected village; the current receipt is left out so its
        /// weight is not counted twice while it is being edited. Example: other receipts with 20
        /// Mota, 15 Patla and 0 Sarna show "35.00". A farmer with no such receipts gets "0.00".
        /// </summary>
        public void VillageWiseFarmerPaddySold()
        {
            System.Data.DataSet dsDhan = recptObj.select(" FarmerCode = '" + txtFarmerCode.Text.Replace("'", "''") + "' and opration <> 'DELETED'");
            if (dsDhan.Tables[0].Rows.Count > 0)
            {
                string s = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where FarmerCode='" + txtFarmerCode.Text.Replace("'", "''") + "' and ReceiveNo<>'" + cmbReceiptNo.SelectedValue.ToString().Replace("'", "''") + "' and opration <> 'DELETED' and VlocationCode='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") + "' ";
                System.Data.DataSet ds = recptObj.selectAny(s);
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = ds.Tables[0].Rows[0];
                        double fa = System.Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["DhanQty"].ToString()));
                        txtCreditBookWisePaddySold.Text = fa.ToString("0.00");
                    }
                }
            }
            else
            {
                txtCreditBookWisePaddySold.Text = "0.00";
            }
        }

        #endregion

        #region events
        private void txtOutstandingLoan_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Amount and moisture boxes filter keys with Numcheck, while bag and jute-year boxes use
        /// OnlyNumcheck.
        /// </summary>
        private void txtAmountAgainstJilaSahakariBankCredit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Formats the bank recovery to two decimals and then applies the first failing rule only,
        /// because of else-if: above the paddy total, above the outstanding loan, or below 25% of
        /// that loan. Example: outstanding 10000 makes the limit 2500; entering 2000 asks for
        /// confirmation, and No resets the box to "0.00" and returns before focus moves on. An
        /// empty box becomes "0.00" before any check.
        /// </summary>
        private void txtAmountAgainstJilaSahakariBankCredit_Leave(object sender, System.EventArgs e)
        {
            if (txtAmountAgainstJilaSahakariBankCredit.Text == "")
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
            else
                txtAmountAgainstJilaSahakariBankCredit.Text = System.Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text).ToString("0.00");

            if (System.Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) > System.Convert.ToSingle(txtTotalAmount.Text))
            {
                System.Windows.Forms.MessageBox.Show("   जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर "); txtAmountAgainstJilaSahakariBankCredit.Text = "0.00"; calNetPayment(); txtAmountAgainstJilaSahakariBankCredit.Focus();
            }

            else if ((float)(System.Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) - System.Convert.ToSingle(txtJilaSahakariBankLoan.Text)) > 0f)
            {
                System.Windows.Forms.MessageBox.Show("  बकाया जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर "); txtAmountAgainstJilaSahakariBankCredit.Text = "0.00"; txtAmountAgainstJilaSahakariBankCredit.Focus();
            }
            else
            {
                calNetPayment();


                // The 25% prompt applies only when the outstanding bank loan is above zero.
                if (System.Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString()) > 0)
                {
                    double twentyFivepercentOfLoan = 0.25 * System.Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString());
                    if (System.Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text.ToString()) < twentyFivepercentOfLoan)
                    {
                        if (MessageBox.Show("आपके द्वारा प्रविष्ट जिला सहकारी कृषि एवं ग्रामीण विकास बैंक के विरूध वसूली राशि उसके बकाया राशि के 25 प्रतिशत से कम हैं । \n क्या आप यही राशि प्रविष्ट करना चाहते हैं । यदि हाँ तो \"Yes\" और नहीं के लिये \"No\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            txtAmountAgainstJilaSahakariBankCredit.Text = "0.00"; calNetPayment(); txtAmountAgainstJilaSahakariBankCredit.Focus();
                            return;
                        }
                    }
                }
                else
                {
                    calNetPayment();
                }
                // Focus moves to the mobile number only when the amount is accepted.
                txtFarmerMobNo.Focus();
            }


        }

        private void txtHDPEBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEOLDBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtPDSBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Leave handlers for bag boxes turn an empty box into "0", so focus never leaves one of
        /// them empty.
        /// </summary>
        private void txtHDPEBags_Leave(object sender, System.EventArgs e)
        {
            if (txtHDPEBags.Text == "") txtHDPEBags.Text = "0";
        }

        private void txtJUTEBags_Leave(object sender, System.EventArgs e)
        {
            if (txtJUTEBags.Text == "") txtJUTEBags.Text = "0";
        }

        private void txtJUTEOLDBags_Leave(object sender, System.EventArgs e)
        {
            if (txtJUTEOLDBags.Text == "") txtJUTEOLDBags.Text = "0";
        }

        private void txtPDSBags_Leave(object sender, System.EventArgs e)
        {
            if (txtPDSBags.Text == "") txtPDSBags.Text = "0";
        }

        #endregion
        /// <summary>
        /// Reads the linking account from a new IniDistSocietyNew object; empty or whitespace-only
        /// text, after Trim, shows a message and returns false.
        /// </summary>
        public bool validateLinkingAccountNoExist()
        {
            Data.IniDistSocietyNew IniDistSocietyNewObj = new Data.IniDistSocietyNew();
            bool ret = true;
            if (string.IsNullOrEmpty(IniDistSocietyNewObj.LinkingAccount.ToString().Trim()))
            {
                MessageBox.Show("सोसायटी का लिंकिंग खाता नंबर प्रविष्ट नहीं किया गया हैं | अत: सोसायटी विवरण परिवर्तन मेनू में जा कर लिंकिंग खाता नंबर क़ी प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                ret = false;
            }
            return ret;
        }

      
        #region GUI Events


        private bool validateTaulPatrakNo(string taulPatrakNo)
        {
            bool ret = true;
            // Whitespace-only input counts as empty because of Trim, and in that case no query is
            // run.
            if (taulPatrakNo.Trim() == "")
            {
                taulPatrakMesg = " कृपया तौल पत्रक क्रमांक डालें । ";
                ret = false;
            }
            else
            {
                System.Data.DataSet ds;
                // A weighing slip number must be non-empty and must not be used by any other
                // receipt that is not deleted. The current receipt is left out of the check, so saving it again with
                // the same number passes. The message is returned through taulPatrakMesg, not
                // shown here.
                ds = recptObj.select(" TaulPatrakNo='" + taulPatrakNo.Replace("'", "''") + "' and ReceiveNo <>'" + cmbReceiptNo.SelectedValue.ToString().Replace("'", "''") + "' and opration <> 'DELETED' ");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    taulPatrakMesg = " यह तौल पत्रक क्रमांक पहले ही किसी प्राप्ति के लिये प्रविष्ट हो चुका है । कृपया सही तौल पत्रक क्रमांक डालें । ";
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Sums the three weights over every receipt in the selected village that is not marked
        /// DELETED, from any farmer, leaving out the current receipt; it returns 0.0 when the query
        /// gives nothing, and a NULL sum is handled as in VillageWiseFarmerPaddySold.
        /// </summary>
        public double VillageWisePaddySold()
        {
            double FarmerPaddySold = 0.0;
            string s = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where opration <> 'DELETED' and VlocationCode='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") + "' and ReceiveNo<>'" + cmbReceiptNo.SelectedValue.ToString().Replace("'", "''") + "' ";
            System.Data.DataSet ds = recptObj.selectAny(s);
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    FarmerPaddySold = System.Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["DhanQty"].ToString()));
                }
            }
            return FarmerPaddySold;
        }

        /// <summary>
        /// Runs the same area query as getFarmerRakbainCreditBook, but passes the result through
        /// replaceIfEmptyStringWithZeroDecimal so a NULL sum shows as zero rather than empty; then
        /// refreshes the village average and the farmer's sold paddy. Choosing the placeholder
        /// sends "-1", which matches no row and gives "0.00".
        /// </summary>
        private void cmbFarmerVillage_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            string sqry = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy"
                      + " FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + txtFarmerCode.Text.Replace("'", "''") + "') and VLocationCode ='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") + "') GROUP BY FarmerCreditBookNo.VLocationCode";
            System.Data.DataSet ds = recptObj.selectAny(sqry);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];

                txtCreditBookRakba.Text = CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["RakbaOfPaddy"].ToString());
            }

            else
            {
                txtCreditBookRakba.Text = "0.00";
            }

            getAvgPaddyInVillage();

            VillageWiseFarmerPaddySold();
        }
        #endregion

        #region GUI Events
        /// <summary>
        /// Looks for a file named after the purchase center code with ".xml" added, in the folder
        /// of the running executable.
        /// </summary>
        public bool databaseFileExists()
        {
            string dbFile = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + iniSocObj.pur_centercode + ".xml";
            if (File.Exists(dbFile))
                return true;
            else
                return false;
        }
        #endregion

        #region Jute Bags
        /// <summary>
        /// Jute-year and miller bag boxes take keys through OnlyNumcheck, like the other bag boxes.
        /// </summary>
        private void txtJute1213_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1314_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1415_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1516_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1617_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJuteMillBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }


        /// <summary>
        /// An empty jute count box is set to "0" when focus leaves it.
        /// </summary>
        private void txtJute1213_Leave(object sender, System.EventArgs e)
        {
            if (txtJute1213.Text == "") txtJute1213.Text = "0";
        }

        private void txtJute1314_Leave(object sender, System.EventArgs e)
        {
            if (txtJute1314.Text == "") txtJute1314.Text = "0";
        }

        private void txtJute1415_Leave(object sender, System.EventArgs e)
        {
            if (txtJute1415.Text == "") txtJute1415.Text = "0";
        }

        private void txtJute1516_Leave(object sender, System.EventArgs e)
        {
            if (txtJute1516.Text == "") txtJute1516.Text = "0";
        }

        private void txtJute1617_Leave(object sender, System.EventArgs e)
        {
            if (txtJute1617.Text == "") txtJute1617.Text = "0";
        }

        private void txtJuteMillBags_Leave(object sender, System.EventArgs e)
        {
            if (txtJuteMillBags.Text == "") txtJuteMillBags.Text = "0";
        }
        #endregion


        #region Moisture


        /// <summary>
        /// Moisture boxes filter keys with Numcheck, the same check used for amounts.
        /// </summary>
        private void txtMoisture_Mota_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

       

        private void txtMoisture_Patla_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtMoisture_Sarna_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }


        #endregion

    }
}
