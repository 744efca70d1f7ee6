/*
 * Runs the paddy receipt form's working steps. The operator picks a token, enters a farmer code,
 * and types quantities of three paddy kinds (mota, patla, sarna). The form keeps the amounts, bag
 * counts, loan recoveries and net payment in text boxes, and every step reads them back with
 * Convert. Each quantity Leave handler checks the token remainder, prices the quantity, checks the
 * 40 kg bag ratio, and applies the linking-period loan limit and the cumulative rakba limit. These
 * steps share the fields totAmt, paddyQty, bagsMesgDisplayed and mesgOfFarmerDetailsDisplayed. The
 * linking window runs from the day after GlobalValue.getPaddyLastDate through
 * GlobalValue.getLinkingEnDDate. Inside it, net payment is forced to 0.00 and recoveries must
 * equal the paddy total.
 */
#region USING
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Data;
#endregion USING

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyTokenWise : System.Windows.Forms.Form
    {

        /// <summary>
        /// Sets chequeObj.ChequeNo to the society ID followed by a five-digit running number, one
        /// above the number in the last stored cheque ID.
        /// </summary>
        public void getCheckID()
        {
            string whConditionCheque = " order by chequeid";
            DataSet dsCheck = chequeObj.selectAll(whConditionCheque);
            if (dsCheck.Tables[0].Rows.Count > 0)
            {
                // Rows come back ordered by chequeid as text, and fixed-width padding makes the
                // last row hold the highest number.
                DataRow dwCheck = dsCheck.Tables[0].Rows[dsCheck.Tables[0].Rows.Count - 1];
                string chqId = dwCheck["chequeid"].ToString();
                // Everything after the first six characters is read as the running number, so the
                // society ID must be six characters long.
                int chqNoNumber = Convert.ToInt32(chqId.Substring(6));
                int Incheck = chqNoNumber + 1;
                // The prefix comes from GlobalValue.getSocietyID, not from the stored ID, and the
                // increment is padded to five digits, so a last ID ending 00041 gives a new number
                // ending 00042.
                chequeObj.ChequeNo = GlobalValue.getSocietyID + Incheck.ToString("00000");
            }
            else
            {
                // An empty cheque table starts the sequence at 00001.
                chequeObj.ChequeNo = GlobalValue.getSocietyID + "00001";
            }
        }

        /// <summary>
        /// This function clears the text controls
        /// </summary>
        ///
        private void clearText()
        {
            // Unticks the paddy-kind choices. The quantity and moisture boxes are disabled below,
            // and enableControls never turns them back on.
            rdMota.Checked = false;
            rdPatla.Checked = false;
            rdSarna.Checked = false;
            rdKisan.Checked = false;
            rdSociety.Checked = false;
            chkKisanBardana.Checked = false;
            txtPaddyMota.Enabled = false;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = false;
            txtMoisture_Mota.Enabled = false;
            txtMoisture_Patla.Enabled = false;
            txtMoisture_Sarna.Enabled = false;
            // This is the same placeholder text that cmbFarmerCode_SelectionChangeCommitted treats
            // as no selection.
            cmbFarmerCode.Text = "--चुनिये--";
            txtFarmerCodeDigit.Text = "";
            txtFarmerCode.Text = "";
            lblAadharNo.Text = "";
            txtFatherHusbandName.Text = "";
            txtTotalRakba.Text = "";
            txtRakbaOfPaddy.Text = "";
            txtAdhiyaRakba.Text = "";
            txtTotalRakbaofPaddy.Text = "";
            txtTotalPaddySold.Text = "0.00";
            txtTaulPatrakNo.Text = "";
            txtPaddyMota.Text = "0.00";
            txtPaddyPatla.Text = "0.00";
            txtPaddySarna.Text = "0.00";
            txtMoisture_Mota.Text = "0.00";
            txtMoisture_Patla.Text = "0.00";
            txtMoisture_Sarna.Text = "0.00";
            txtBagsMota.Text = "0";
            txtBagsPatla.Text = "0";
            txtBagsSarna.Text = "0";
            txtAmountMota.Text = "0.00";
            txtAmountPatla.Text = "0.00";
            txtAmountSarna.Text = "0.00";
            txtAmountAgainstCredit.Text = "0.00";
            txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
            txtDMR_CASH_AMT.Text = "0.00";
            txtDMR_LOAN_AMT.Text = "0.00";
            txtTotalAmount.Text = "0.00";
            txtOutstandingLoan.Text = "0.00";
            txt_DMRCASH_PAID.Text = "0.00";
            txt_DMRKIND_PAID.Text = "0.00";
            txtJilaSahakariBankLoan.Text = "0.00";
            txtNetPayment.Text = "0.00";
            txtNewBags.Text = "0";
            txtOldBags.Text = "0";
            txtFarmerMobNo.Text = "";
            txtHDPEBags.Text = "0";
            txtJUTEBags.Text = "0";
            txtJUTEOLDBags.Text = "0";
            txtPDSBags.Text = "0";
            lblCreditBookNo.Text = "";
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtHDPENew.Text = "0";
            txtHDPEOLD.Text = "0";
            txtJutePrev2.Text = "0";
            txtjutePrev3.Text = "0";
            txtHDPEPrev2.Text = "0";
            txtHDPEOLDPrev2.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";
            txtOBags.Text = "0";
            txtnbags.Text = "0";

            // txtTotalTokenShesh is the limit each quantity Leave handler compares against, so at
            // 0.00 any quantity above zero is refused until it is filled again.
            txtTotalTokenShesh.Text = "0.00";
            // Unbinding the village combo empties its list instead of keeping the previous
            // farmer's villages.
            cmbFarmerVillage.DataSource = null;
            txtCreditBookRakba.Text = "";
            txtCreditBookWisePaddySold.Text = "";
            txtTokenPaddyM.Text = "0.00";
            txtTokenPaddyP.Text = "0.00";
            txtTokenPaddyS.Text = "0.00";
            pictureBox1.Image = null;
        }

        /// <summary>
        /// This function disables the data entry controls
        /// </summary>
        private void disableControls()
        {
            // Besides the fields enableControls turns back on, this also locks cmbVillage,
            // txtFarmerCodeDigit and the quantity and moisture boxes, which enableControls leaves
            // alone.
            cmbParcheeNo.Enabled = false;
            cmbVillage.Enabled = false;
            txtFarmerCodeDigit.Enabled = false;
            txtPaddyMota.Enabled = false;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = false;
            txtMoisture_Mota.Enabled = false;
            txtMoisture_Patla.Enabled = false;
            txtMoisture_Sarna.Enabled = false;
            txtBagsMota.Enabled = false;
            txtBagsPatla.Enabled = false;
            txtBagsSarna.Enabled = false;
            txtAmountAgainstCredit.Enabled = false;
            txtAmountAgainstJilaSahakariBankCredit.Enabled = false;
            txtDMR_CASH_AMT.Enabled = false;
            txtDMR_LOAN_AMT.Enabled = false;
            txtNewBags.Enabled = false;
            txtOldBags.Enabled = false;
            // With btnSave disabled nothing can be saved until a farmer passes the checks in
            // txtFarmerCodeDigit_Leave.
            btnSave.Enabled = false;
            txtTaulPatrakNo.Enabled = false;
            cmbFarmerVillage.Enabled = false;
            txtFarmerMobNo.Enabled = false;
            txtHDPEBags.Enabled = false;
            txtJUTEBags.Enabled = false;
            txtJUTEOLDBags.Enabled = false;
            txtPDSBags.Enabled = false;
            txtJute1213.Enabled = false;
            txtJute1314.Enabled = false;
            txtJute1415.Enabled = false;
            txtHDPENew.Enabled = false;
            txtHDPEOLD.Enabled = false;
            txtJute1516.Enabled = false;
            txtJute1617.Enabled = false;
            txtJuteMillBags.Enabled = false;
            txtJutePrev2.Enabled = false;
            txtjutePrev3.Enabled = false;
            txtHDPEPrev2.Enabled = false;
            txtHDPEOLDPrev2.Enabled = false;
        }


        /// <summary>
        /// This function enables the data entry controls
        /// </summary>
        private void enableControls()
        {
            // Called from txtFarmerCodeDigit_Leave once the farmer is found and has a credit book
            // number.
            cmbParcheeNo.Enabled = true;
            txtBagsMota.Enabled = true;
            txtBagsPatla.Enabled = true;
            txtBagsSarna.Enabled = true;
            txtAmountAgainstCredit.Enabled = true;
            txtAmountAgainstJilaSahakariBankCredit.Enabled = true;
            txtDMR_CASH_AMT.Enabled = true;
            txtDMR_LOAN_AMT.Enabled = true;
            txtNewBags.Enabled = true;
            txtOldBags.Enabled = true;
            btnSave.Enabled = true;
            txtTaulPatrakNo.Enabled = true;
            cmbFarmerVillage.Enabled = true;
            txtFarmerMobNo.Enabled = true;
            // txtHDPEBags is set to disabled here as well, so the user cannot type into it in
            // either state.
            txtHDPEBags.Enabled = false;
            txtJUTEBags.Enabled = true;
            txtJUTEOLDBags.Enabled = true;
            txtPDSBags.Enabled = true;
            txtJute1213.Enabled = true;
            txtJute1314.Enabled = true;
            txtJute1415.Enabled = true;
            txtHDPENew.Enabled = true;
            txtHDPEOLD.Enabled = true;
            txtJute1516.Enabled = true;
            txtJute1617.Enabled = true;
            txtJuteMillBags.Enabled = true;
            txtJutePrev2.Enabled = true;
            txtjutePrev3.Enabled = true;
            txtHDPEPrev2.Enabled = true;
            txtHDPEOLDPrev2.Enabled = true;
        }

        public void loadTokenNumbers()
        {
            // The rows of dtFarmerToken are merged into a fresh DataSet, and its first table feeds
            // cmbParcheeNo.
            System.Data.DataSet ds = new DataSet();

            ds.Merge(dtFarmerToken);
            cmbParcheeNo.DisplayMember = "TokenNo";
            cmbParcheeNo.ValueMember = "TokenNo";
            // ds is created just above and is never null, so this branch turns on whether any
            // token rows exist.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                // A placeholder row goes in at index 0 and gets its TokenNo after insertion. It is
                // the same row object, so the combo lists the placeholder first.
                DataRow dr = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(dr, 0);
                dr["TokenNo"] = "--चुनिये--";
                cmbParcheeNo.DataSource = ds.Tables[0];

                // Starts a receipt: the farmer-details flag is cleared so the next farmer code is
                // looked up, the form is reset, and a new receipt number is shown.
                mesgOfFarmerDetailsDisplayed = false;
                clearText();
                btnNew.Enabled = false;
                cmbFarmerCode.DataSource = null;
                lblRecptNo.Text = generateNewReceiptNo();
                txtFarmerCodeDigit.Enabled = true;
                cmbParcheeNo.Enabled = true;
                cmbParcheeNo.Focus();
            }
            else
            {
                // With no token rows the combo is left unbound and the form is not reset.
                MessageBox.Show("आज दिनांक का टोकन धान विक्र्य के लिये नही बनाया गया हैं ।");
            }
        }


        /// <summary>
        /// This function is called when New button gets clicked
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // The form is reset before the date check, so it is cleared even when the purchase
            // period has ended.
            mesgOfFarmerDetailsDisplayed = false;
            clearText();
            btnNew.Enabled = false;
            cmbFarmerCode.DataSource = null;
            // Purchases are allowed up to and including GlobalValue.getPaddyLastDate.
            if (DateTime.Today <= GlobalValue.getPaddyLastDate)
            {
                // The token label gets a prefix built from TK, the PC ID and
                // CommonTasks.kmsInitial, and token search is unlocked.
                lblTokenNo.Text = "TK" + GlobalValue.getPCID + CommonTasks.kmsInitial;
                txtTokenSearch.ReadOnly = false;
                btnTokenSearch.Enabled = true;
            }
            else
            {
                MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी नहीं की जा सकती हैं", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                cmbFarmerCode.DataSource = null;
            }
        }


        /// <summary>
        /// During the linking period this function checks:
        /// 1. that the amount of paddy being purchased is not more than the outstanding loans
        /// 2. that the recovered loan amount equals the total amount of paddy purchased
        /// </summary>
        /// <returns>true if above checks succeed or it is not the linking period, else false</returns>
        public bool chkCreditLimitForLinkingPurchase()
        {
            // The window starts the day after the paddy last date and ends on the linking end date
            // inclusive. Outside it the method returns true at once.
            if (System.DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate)
                    && System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
            {
                txtNetPayment.Text = "0.00";
                // totAmt is a shared field that the quantity Leave handlers also set. Here it is
                // the sum of the three kind amounts.
                totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
                // The limit is the society outstanding loan plus the district bank loan. For
                // example, amounts of 12000 against loans of 8000 + 3000 = 11000 fail.
                if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text)))
                {
                    MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddyMota.Text = "0.00";
                    txtPaddyPatla.Text = "0.00";
                    txtPaddySarna.Text = "0.00";
                    txtTotalAmount.Text = "0.00";
                    txtAmountAgainstCredit.Text = "0.00";
                    txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                    txtNewBags.Text = "0";
                    txtPaddyMota.Focus();
                    return false;
                }
                else if(Math.Round(Convert.ToDouble(txtTotalAmount.Text), 2) == Math.Round(Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)), 2))
                    return true;
                else
                {
                    // On a mismatch only the two recovery boxes are zeroed, and focus goes to the
                    // society recovery box.
                    MessageBox.Show("वसूली गई लोन की राशि कुल खरीदी जा रही धान की राशि के बराबर नहीं है । कृपया लोन की सही राशि टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    txtAmountAgainstCredit.Text = "0.00";
                    txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                    txtAmountAgainstCredit.Focus();
                    return false;
                }
            }
            return true;

        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close goes through the form's normal closing, while btnClose_Click calls Dispose
            // directly.
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Every numeric box, including txtNoOfBagsUsed, passes its key presses to the same
        /// NumChkClass.Numcheck call.
        /// </summary>
        private void txtPaddyMota_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtPaddyPatla_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtPaddySarna_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtAmountAgainstCredit_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtNoOfBagsUsed_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Checks run in this order: token remainder, pricing, 40 kg bag ratio, bag count and
        /// totals, linking-period loan limit, then the cumulative rakba limit. The patla and sarna
        /// handlers repeat these steps with their own boxes and price.
        /// </summary>
        private void txtPaddyMota_Leave(object sender, EventArgs e)
        {
            // qty stays 0 when the box is empty, so every later step works on zero.
            double qty = 0;
            if (txtPaddyMota.Text == "")
                txtPaddyMota.Text = "0.00";
            else                
            {
                qty = Convert.ToDouble(txtPaddyMota.Text);
                // The text is rewritten with two decimals, for example 12.5 becomes 12.50.
                txtPaddyMota.Text = Convert.ToString(qty.ToString("0.00"));
            }
            // The reformatted text, not qty, is compared with the paddy still left on the farmer's
            // token.
            if (Convert.ToDouble(txtPaddyMota.Text) > Convert.ToDouble(txtTotalTokenShesh.Text))
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के टोकन में प्राप्ति हेतु शेष धान से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                txtPaddyMota.Text = "0.00";
                txtAmountMota.Text = "0.00";
                txtBagsMota.Text = "0";
                // Rerunning calTotalAmount removes this kind's amount from the total and the net
                // payment.
                calTotalAmount();
            }
            else
            {
                // The amount is set before the 40 kg bag check, and is reset together with the
                // quantity when that check fails.
                txtAmountMota.Text = Convert.ToDouble(qty * findPrice(paddyMota)).ToString("0.00");
                // On failure the quantity and amount are zeroed, and no bag count, total or later
                // check runs.
                if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(qty)))
                {
                    MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddyMota.Text = "0.00";
                    txtAmountMota.Text = "0.00";
                }
                else
                {
                    // calulateBags rounds qty × 2.5 up, so 10.5 gives 27 bags.
                    txtBagsMota.Text = Convert.ToString(calulateBags(qty));
                    calTotalAmount();

                    // Inside the linking window the same loan limit as
                    // chkCreditLimitForLinkingPurchase is applied right away, and net payment is
                    // held at 0.00.
                    if (System.DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate)
                        && System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
                    {
                        txtNetPayment.Text = "0.00";
                        totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
                        if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text)))
                        {
                            MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                            // The failing kind's quantity, amount and bags are zeroed along with
                            // the total and both recoveries.
                            txtPaddyMota.Text = "0.00";
                            txtAmountMota.Text = "0.00";
                            txtBagsMota.Text = "0";
                            txtTotalAmount.Text = "0.00";
                            txtAmountAgainstCredit.Text = "0.00";
                            txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                            txtNewBags.Text = "0";
                            txtPaddyMota.Focus();
                        }
                    }

                    // paddyQty must be refreshed first, because the rakba check uses all three
                    // kinds plus what the farmer already sold.
                    calculateTotalPaddyQuantity();
                    // After the rakba message is shown and focus returns, the next leave with the
                    // same quantity only clears bagsMesgDisplayed. The message therefore appears
                    // at most every other time and refocusing cannot chain dialogs.
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty)
                        && !bagsMesgDisplayed)
                    {
                        MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                        bagsMesgDisplayed = true;
                        txtPaddyMota.Focus();
                    }
                    else
                        bagsMesgDisplayed = false;
                }
            }
        }

        /// <summary>
        /// Follows txtPaddyMota_Leave step for step, using the patla boxes and
        /// findPrice(paddyPatla).
        /// </summary>
        private void txtPaddyPatla_Leave(object sender, EventArgs e)
        {
            double qty = 0;
            if (txtPaddyPatla.Text == "")
                txtPaddyPatla.Text = "0.00";
            else
            {
                qty = Convert.ToDouble(txtPaddyPatla.Text);
                txtPaddyPatla.Text = Convert.ToString(qty.ToString("0.00"));
            }
            if (Convert.ToDouble(txtPaddyPatla.Text) > Convert.ToDouble(txtTotalTokenShesh.Text))
            {
                MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के टोकन में प्राप्ति हेतु शेष धान से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                txtPaddyPatla.Text = "0.00";
                txtAmountPatla.Text = "0.00";
                txtBagsPatla.Text = "0";
                calTotalAmount();
            }
            else
            {
                // The amount uses qty, which stays 0 when the box was empty.
                txtAmountPatla.Text = Convert.ToDouble(qty * findPrice(paddyPatla)).ToString("0.00");
                if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(qty)))
                {
                    MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddyPatla.Text = "0.00";
                    txtAmountPatla.Text = "0.00";
                }
                else
                {
                    txtBagsPatla.Text = Convert.ToString(calulateBags(qty));
                    calTotalAmount();

                    // The loan check reads all three amounts, so a patla quantity can fail because
                    // of amounts already entered for the other kinds.
                    if (System.DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate)
                        && System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
                    {
                        txtNetPayment.Text = "0.00";
                        totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
                        if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text)))
                        {
                            MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                            txtPaddyPatla.Text = "0.00";
                            txtAmountPatla.Text = "0.00";
                            txtBagsPatla.Text = "0";
                            txtTotalAmount.Text = "0.00";
                            txtAmountAgainstCredit.Text = "0.00";
                            txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                            txtNewBags.Text = "0";
                            txtPaddyPatla.Focus();
                        }
                    }

                    // Recomputed before comparePaddySellingWithRakba so that it sees the new patla
                    // figure.
                    calculateTotalPaddyQuantity();
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty)
                        && !bagsMesgDisplayed)
                    {
                        MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                        bagsMesgDisplayed = true;
                        txtPaddyPatla.Focus();
                    }
                    else
                        bagsMesgDisplayed = false;
                }
            }
        }

        /// <summary>
        /// Computes the total as the sum of the three kind amounts, then net payment as total minus
        /// both recoveries. For example, 1000 + 500 + 0 = 1500, less 300 + 200 recovered, gives
        /// 1000.00.
        /// </summary>
        private void calTotalAmount()
        {
            txtTotalAmount.Text = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text)).ToString("0.00");
            double credit = 0;
            credit = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
            
            txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - credit).ToString("0.00");
            // Inside the linking window net payment is forced to 0.00, in line with
            // chkCreditLimitForLinkingPurchase requiring recoveries to equal the total.
            if (System.DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate)
                && System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
            {
                txtNetPayment.Text = "0.00";
            }
        }

        private void calculateTotalPaddyQuantity()
        {
            // For example, 10.50 + 0 + 2.25 entered plus 30.00 already sold gives paddyQty 42.75.
            paddyQty = Math.Round(Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text) + Convert.ToDouble(txtTotalPaddySold.Text), 2);
        }

        /// <summary>
        /// Same steps as txtPaddyMota_Leave for the sarna boxes, priced with findPrice(paddySarna).
        /// </summary>
        private void txtPaddySarna_Leave(object sender, EventArgs e)
        {

            double qty = 0;
            if (txtPaddySarna.Text == "")
                txtPaddySarna.Text = "0.00";
            else
            {
                qty = Convert.ToDouble(txtPaddySarna.Text);
                txtPaddySarna.Text = Convert.ToString(qty.ToString("0.00"));
            }
            if (Convert.ToDouble(txtPaddySarna.Text) > Convert.ToDouble(txtTotalTokenShesh.Text))
            {
                    MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के टोकन में प्राप्ति हेतु शेष धान से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    txtPaddySarna.Text = "0.00";
                    txtAmountSarna.Text = "0.00";
                    txtBagsSarna.Text = "0";
                    calTotalAmount();
                }
                else
                {
                    // The amount is set before the bag-ratio check and is zeroed with the quantity
                    // if that check fails.
                    txtAmountSarna.Text = Convert.ToDouble(qty * findPrice(paddySarna)).ToString("0.00");
                    if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(qty)))
                    {
                        MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtPaddySarna.Text = "0.00";
                        txtAmountSarna.Text = "0.00";
                    }
                    else
                    {
                        txtBagsSarna.Text = Convert.ToString(calulateBags(qty));
                        calTotalAmount();

                        if (System.DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate)
                            && System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
                        {
                            txtNetPayment.Text = "0.00";
                            totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
                            if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text)))
                            {
                                MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                                txtPaddySarna.Text = "0.00";
                                txtAmountSarna.Text = "0.00";
                                txtBagsSarna.Text = "0";
                                txtTotalAmount.Text = "0.00";
                                txtAmountAgainstCredit.Text = "0.00";
                                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                                txtNewBags.Text = "0";
                                txtPaddySarna.Focus();
                            }
                        }

                        // The cumulative quantity includes txtTotalPaddySold, so the rakba limit
                        // covers earlier sales too.
                        calculateTotalPaddyQuantity();
                        if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty)
                            && !bagsMesgDisplayed)
                        {
                            MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                            bagsMesgDisplayed = true;
                            txtPaddySarna.Focus();
                        }
                        else
                            bagsMesgDisplayed = false;
                    }
            }
        }

        /// <summary>
        /// Uses the total already in txtTotalAmount rather than summing the amounts again, so
        /// calTotalAmount must run first whenever an amount changes.
        /// </summary>
        private void calNetPayment()
        {
            double credit = 0;
            credit = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
            txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - credit).ToString("0.00");
            if (System.DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate)
                && System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
            {
                txtNetPayment.Text = "0.00";
            }
        }

        /// <summary>
        /// Normalises the society recovery, then checks it first against the paddy total and then
        /// against the outstanding society loan. These checks compare as float through
        /// Convert.ToSingle, while the rest of the code uses double.
        /// </summary>
        private void txtAmountAgainstCredit_Leave(object sender, EventArgs e)
        {
            if (txtAmountAgainstCredit.Text == "")
                txtAmountAgainstCredit.Text = "0.00";
            else
                txtAmountAgainstCredit.Text = Convert.ToDouble(txtAmountAgainstCredit.Text).ToString("0.00");

            // For example, a recovery of 1600.00 against a total of 1500.00 fails here, and
            // 1200.00 against an outstanding loan of 1000.00 fails the next check.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   सोसायटी ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstCredit.Focus();
            }
            else if (Convert.ToSingle(txtAmountAgainstCredit.Text) - Convert.ToSingle(txtOutstandingLoan.Text) > 0)
            {
                MessageBox.Show("  बकाया सोसायटी ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstCredit.Focus();
            }
            else
            {
                // Net payment is only recomputed on the accepted path and the over-total path.
                calNetPayment();
            }
        }

        private void cmbFarmerCode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A committed choice other than the placeholder clears the farmer-details flag so the
            // next code is looked up again. Entry stays locked until that lookup succeeds.
            if (cmbFarmerCode.Text != "--चुनिये--")
            {
                mesgOfFarmerDetailsDisplayed = false;
                disableControls();
                clearFarmerDetails();
            }
        }

        private void txtBagsMota_Leave(object sender, EventArgs e)
        {
            // An empty box becomes 0 before calculateNewBags runs, so it never stays blank.
            if (txtBagsMota.Text == "")
            {
                txtBagsMota.Text = "0";
            }
            calculateNewBags();
        }

        private void txtBagsPatla_Leave(object sender, EventArgs e)
        {
            if (txtBagsPatla.Text == "")
            {
                txtBagsPatla.Text = "0";
            }
            calculateNewBags();
        }

        private void txtBagsSarna_Leave(object sender, EventArgs e)
        {
            if (txtBagsSarna.Text == "")
            {
                txtBagsSarna.Text = "0";
            }
            calculateNewBags();
        }

        /// <summary>
        /// Returns x × 2.5 rounded up. Convert.ToInt16 rounds to nearest with halves to even, so
        /// when it rounds down the x &gt; y test adds one, and when it rounds up y is already the
        /// ceiling. For example, 10.5 gives 26.25, then 26, then 27; 11.0 gives 27.5, then 28, then
        /// 28; 12 gives 30. An x × 2.5 above the Int16 range makes Convert.ToInt16 throw
        /// OverflowException.
        /// </summary>
        public int calulateBags(double x)
        {
            x *= 2.5;
            int y = Convert.ToInt16(x);
            if(x > y)
            {
                return y + 1;
            }
            else
            {
                return y;
            }
        }

        private void txtFarmerCodeDigit_Leave(object sender, EventArgs e)
        {
            // While mesgOfFarmerDetailsDisplayed is set nothing happens, so leaving the box again
            // after a successful lookup does not repeat it.
            if (mesgOfFarmerDetailsDisplayed)
            { }
            else if (txtFarmerCodeDigit.Text.Trim() != "")
            {
                // The digits are padded to five places, so 42 becomes FC + PC ID + 00042.
                // Non-numeric text makes Convert.ToInt32 throw FormatException.
                string farmerCode = "FC" + GlobalValue.getPCID + Convert.ToInt32(txtFarmerCodeDigit.Text).ToString("00000");

                txtFarmerMobNo.Text = findFarmerMobileNo(farmerCode);
                // The lookup result becomes the flag, so a failed lookup leaves it false and the
                // next leave tries again.
                mesgOfFarmerDetailsDisplayed = FindFarmerDetails(farmerCode);
                if (mesgOfFarmerDetailsDisplayed)
                {
                    // Entry opens only when the farmer also has a credit book number recorded.
                    if (checkCreditBookNoEntered(farmerCode))
                    {
                        enableControls();
                        txtTaulPatrakNo.Focus();
                    }
                    else
                    {
                        disableControls();
                        MessageBox.Show(" इस किसान से ऋण पुस्तिका क्रमांक उपलब्ध नहीं होने के कारण धान प्राप्त नही किया जा सकता । \nकृपया किसान पंजीयन में किसान का ऋण पुस्तिका क्रमांक प्रविष्ट करें । ");
                        cmbFarmerCode.Focus();
                    }
                }
                else
                {
                    txtFarmerCodeDigit.Text = "";
                    txtFarmerCodeDigit.Focus();
                }
                // The digit box is cleared on every path that looked up a code, whether the farmer
                // was found or not.
                txtFarmerCodeDigit.Text = "";
            }
        }
    }
}
