/*
 * Handles farmer lookup and quantity entry on the paddy receipt form. When a farmer code is typed
 * or picked, FindFarmerDetails fills in land area, earlier sales and outstanding loans from the
 * form's tables. The mesgOfFarmerDetailsDisplayed flag then stops the lookup from running again
 * until the user edits the code. The patla and sarna quantity boxes are checked against the token
 * balance, the 40 kg bag rule, the loans (inside a date window) and the land area, and are then
 * priced, while calTotalAmount and calNetPayment keep the money boxes in step. Bag boxes feed
 * calculateNewBags, which splits the bag total into new and old bags using the PRNEW and PROLD
 * ratios in dtPCStatus.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyDynamicBags : System.Windows.Forms.Form
    {
        #region " Events "
        /// <summary>
        /// Validates the patla quantity in stages, and each stage can reset the entry. First it
        /// checks the token balance, then the 40 kg bag rule, then the loan cap inside the date
        /// window, and last the land-area check. Only an entry that passes the bag rule gets a bag
        /// count and a new total.
        /// </summary>
        private void txtPaddyPatla_Leave(object sender, EventArgs e)
        {
            double patlaQty = 0;
            if (txtPaddyPatla.Text == "")
                txtPaddyPatla.Text = "0.00";
            else
            {
                patlaQty = Convert.ToDouble(txtPaddyPatla.Text);
                txtPaddyPatla.Text = Convert.ToString(patlaQty.ToString("0.00"));
            }

              // The reformatted text is compared with the token's remaining balance.
              // txtTotalTokenShesh must hold a number, or this throws.
              if (Convert.ToDouble(txtPaddyPatla.Text) > Convert.ToDouble(txtTotalTokenShesh.Text))
              {

                MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के टोकन में प्राप्ति हेतु शेष धान से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                txtPaddyPatla.Text = "0.00";
            }
              else
              {
                  // The amount is worked out before the 40 kg check; a rejected quantity resets
                  // the amount and bags with it and the total is worked out again.
                  txtAmountPatla.Text = Convert.ToDouble(patlaQty * findPrice(paddyPatla)).ToString("0.00");
                  if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(patlaQty)))
                  {
                      MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                      txtPaddyPatla.Text = "0.00";
                      txtAmountPatla.Text = "0.00";
                      txtBagsPatla.Text = "0";
                      calTotalAmount();
                  }
                  else
                  {
                      // calulateBags rounds up, so a quantity of 3.3 gives 9 bags (see below).
                      txtBagsPatla.Text = Convert.ToString(calulateBags(patlaQty));
                      calTotalAmount();
                      // The window opens the day after getPaddyLastDate and closes on
                      // getLinkingEnDDate, inclusive. Inside it, net payment is forced to zero and
                      // the purchase may not exceed what the farmer owes.
                      if (System.DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate) && System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
                      {
                          txtNetPayment.Text = "0.00";
                          // totAmt is a form field shared with the sarna handler. It is the sum of
                          // all three varieties' amounts, not just patla.
                          totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
                          // Example: amounts 5000 + 3000 + 0 = 8000 against loans of 6000 + 1000 =
                          // 7000, so the entry is rejected.
                          if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text)))
                          {
                              MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                              // The total and both recovery boxes are zeroed outright rather than
                              // recomputed, so the amounts of the other varieties stay in their
                              // own boxes.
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
                      // Refreshes the paddyQty field, which already includes earlier sales, before
                      // comparePaddySellingWithRakba reads it.
                      calculateTotalPaddyQuantity();
                      // bagsMesgDisplayed suppresses a repeat. After one failing leave shows the
                      // message, the next failing leave takes the else branch, shows nothing and
                      // clears the flag, so the message appears on every other failing leave. The
                      // quantity itself is kept; only focus is sent back.
                      if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) && !this.bagsMesgDisplayed)
                      {

                          MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                          this.bagsMesgDisplayed = true;
                          txtPaddyPatla.Focus();
                      }
                      else
                          this.bagsMesgDisplayed = false;
                  }
              }
        }

        /// <summary>
        /// Computes total = mota + patla + sarna amounts, and net = total − society recovery −
        /// district bank recovery. Example: 8000 − (1500 + 500) = 6000.00. All five boxes must hold
        /// numbers.
        /// </summary>
        private void calTotalAmount()
        {
            txtTotalAmount.Text = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text)).ToString("0.00");

            double credit = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);

            txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - credit).ToString("0.00");

            // Same date window as the quantity handlers: inside it, nothing is paid out in cash.
            if (System.DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate) && System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
            {
                txtNetPayment.Text = "0.00";
            }

        }

        /// <summary>
        /// Every box must hold a number; an empty one throws, which is why each quantity Leave
        /// handler writes "0.00" into an empty box first. Rounding to two places keeps the sum of
        /// several doubles comparable with the land-area limit.
        /// </summary>
        private void calculateTotalPaddyQuantity()
        {
            paddyQty = Math.Round(Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) +
            Convert.ToDouble(txtPaddySarna.Text) + Convert.ToDouble(txtTotalPaddySold.Text), 2);
        }

        /// <summary>
        /// Same checks and order as the patla handler, applied to the sarna boxes and priced with
        /// paddySarna.
        /// </summary>
        private void txtPaddySarna_Leave(object sender, EventArgs e)
        {
            double sarnaQty = 0;
            if (txtPaddySarna.Text == "")
                txtPaddySarna.Text = "0.00";
            else
            {
                sarnaQty = Convert.ToDouble(txtPaddySarna.Text);
                txtPaddySarna.Text = Convert.ToString(sarnaQty.ToString("0.00"));
            }

            // Compares against the same token balance as patla; each variety is checked on its
            // own, not in sum with the others.
            if (Convert.ToDouble(txtPaddySarna.Text) > Convert.ToDouble(txtTotalTokenShesh.Text))
            {

                MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के टोकन में प्राप्ति हेतु शेष धान से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                txtPaddySarna.Text = "0.00";
            }
            else
            {
                // Computed before the bag-rule check; the reject branch below zeroes it again.
                txtAmountSarna.Text = Convert.ToDouble(sarnaQty * findPrice(paddySarna)).ToString("0.00");
                if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(sarnaQty)))
                {
                    MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddySarna.Text = "0.00";
                    txtAmountSarna.Text = "0.00";
                    txtBagsSarna.Text = "0";
                    calTotalAmount();
                }
                else
                {
                    txtBagsSarna.Text = Convert.ToString(calulateBags(sarnaQty));
                    calTotalAmount();

                    // In the window, the loan cap uses the combined amount of all three varieties
                    // via the shared totAmt field.
                    if (System.DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate) && System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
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
                    // paddyQty must be recomputed after this box changes, so the land-area check
                    // sees the new sarna figure.
                    calculateTotalPaddyQuantity();
                    // Shares bagsMesgDisplayed with the patla handler, so a message shown for one
                    // variety suppresses the next failing message from either box.
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) && !this.bagsMesgDisplayed)
                    {

                        MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                        this.bagsMesgDisplayed = true;
                        txtPaddySarna.Focus();
                    }
                    else
                        this.bagsMesgDisplayed = false;
                }
            }
        }

        /// <summary>
        /// Unlike calTotalAmount, this reuses txtTotalAmount as it stands. It is used when only a
        /// recovery figure has changed.
        /// </summary>
        private void calNetPayment()
        {
            double credit = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
            txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - credit).ToString("0.00");

            if (System.DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate) && System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
            {
                txtNetPayment.Text = "0.00";
            }
        }
        /// <summary>
        /// A recovery amount must not exceed the paddy total or the outstanding society loan.
        /// Example: total 8000, outstanding 3000, entry 5000 passes the first check and fails the
        /// second.
        /// </summary>
        private void txtAmountAgainstCredit_Leave(object sender, EventArgs e)
        {
            if (txtAmountAgainstCredit.Text == "")
                txtAmountAgainstCredit.Text = "0.00";
            else
                txtAmountAgainstCredit.Text = Convert.ToDouble(txtAmountAgainstCredit.Text).ToString("0.00");
            // Compared as Single after formatting to two decimals; both boxes must hold numbers.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   सोसायटी ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                // Only this branch recomputes net payment after resetting. The outstanding-loan
                // branch resets the box but leaves net payment as it was.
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
                calNetPayment();
            }
        }
        /// <summary>
        /// Picking a real farmer clears the old details and locks the entry controls. The reset
        /// flag lets the following Leave run a fresh lookup.
        /// </summary>
        private void cmbFarmerCode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbFarmerCode.Text != "--चुनिये--")
            {
                this.mesgOfFarmerDetailsDisplayed = false;
                disableControls();
                clearFarmerDetails();
            }
        }

        /// <summary>
        /// Writing "0" first matters because calculateNewBags returns early while any bag box is
        /// empty.
        /// </summary>
        private void txtBagsMota_Leave(object sender, EventArgs e)
        {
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
        /// Multiplies by 2.5 and rounds up to a whole bag. Example: 3.3 → 8.25, ToInt16 gives 8,
        /// 8.25 &gt; 8, so 9. When ToInt16 rounds up (6.5 → 6 under banker's rounding, but 8.75 →
        /// 9), the x &gt; y test adds one only when needed. Results above Int16 range throw an
        /// OverflowException.
        /// </summary>
        public int calulateBags(double x)
        {
            x = x * 2.5;
            int y = Convert.ToInt16(x);
            if (x > y)
            {
                return y + 1;
            }
            else
            {
                return y;
            }
        }
        /// <summary>
        /// Looks a farmer up from the numeric part of the code. It is skipped while a confirmed
        /// lookup is still current; KeyPress, Click and a new combo selection reset that flag.
        /// </summary>
        private void txtFarmerCodeDigit_Leave(object sender, EventArgs e)
        {
            if (this.mesgOfFarmerDetailsDisplayed)
            {
            }
            else if (txtFarmerCodeDigit.Text.Trim() != "")
            {
                // The code is "FC", then the society ID, then the number padded to five digits. If
                // getPCID were 123, an entry of 42 gives FC12300042. Non-digit text makes
                // Convert.ToInt32 throw.
                string farmerCode = "FC" + GlobalValue.getPCID + (Convert.ToInt32(txtFarmerCodeDigit.Text)).ToString("00000");

                // The mobile number is filled in even if the details lookup later fails or is
                // declined.
                txtFarmerMobNo.Text = findFarmerMobileNo(farmerCode);

                // true only when details were found and the user answered Yes to the confirmation
                // prompt.
                this.mesgOfFarmerDetailsDisplayed = FindFarmerDetails(farmerCode);
                if (this.mesgOfFarmerDetailsDisplayed)
                {
                    // Receipt entry stays locked until the farmer has a credit book number on
                    // record.
                    if (checkCreditBookNoEntered(farmerCode))
                    {
                        enableControls();
                        txtTaulPatrakNo.Focus();
                    }
                    else
                    {
                        disableControls();
                        MessageBox.Show(" इस किसान से ऋण पुस्तिका क्रमांक उपलब्ध नहीं होने के कारण धान प्राप्त नही किया जा सकता । " +
                                        "\nकृपया किसान पंजीयन में किसान का ऋण पुस्तिका क्रमांक प्रविष्ट करें । ");
                        this.cmbFarmerCode.Focus();
                    }
                }
                else
                {
                    txtFarmerCodeDigit.Text = "";
                    txtFarmerCodeDigit.Focus();
                }
                // Runs on every lookup path, so the digit box never keeps the typed number.
                txtFarmerCodeDigit.Text = "";
            }
        }

        /// <summary>
        /// Fills the farmer panel and returns true only after the user confirms it. Details come
        /// from the first row of dtFarmer, so that table must already hold this farmer's row;
        /// farmerCode is used only to select the combo entry.
        /// </summary>
        private bool FindFarmerDetails(string farmerCode)
        {
            bool foundFarmerHeader = false;
            DataSet ds = new DataSet();
            ds.Merge(this.dtFarmer);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                cmbVillage.SelectedValue = dr["VLocationCode"].ToString();
                cmbFarmerCode.SelectedValue = farmerCode;
                // SelectedValue reads back null when the combo has no item with this code, and
                // that is treated the same as the farmer not being found.
                if (cmbFarmerCode.SelectedValue == null)
                {
                    MessageBox.Show("इस किसान कोड का कोई किसान उपलब्ध नहीं है | ", "सोसायटी सॉफ्टवेयर ");
                    clearText();
                    txtFatherHusbandName.Text = "";
                    txtTotalRakba.Text = "0.0000";
                    txtRakbaOfPaddy.Text = "0.0000";
                    txtTotalRakbaofPaddy.Text = "";
                    txtAdhiyaRakba.Text = "0.0000";
                    txtTotalPaddySold.Text = "0.00";
                    txtOutstandingLoan.Text = "0.00";
                    txtJilaSahakariBankLoan.Text = "0.00";
                    txt_DMRCASH_PAID.Text = "0.00";
                    txt_DMRKIND_PAID.Text = "0.00";
                    txtFarmerCode.Text = "";
                    foundFarmerHeader = false;
                }
                else
                {
                    txtFarmerCode.Text = dr["FarmerCode"].ToString();
                    txtFatherHusbandName.Text = dr["Father_HusbandName"].ToString();
                    txtTotalRakba.Text = Convert.ToSingle(dr["TotalRakba"]).ToString("0.0000");
                    txtRakbaOfPaddy.Text = Convert.ToSingle(dr["RakbaOfPaddy"]).ToString("0.0000");
                    // Only the last four digits are shown, behind a fixed mask; an empty value
                    // shows a not-available label instead.
                    if (String.IsNullOrEmpty(dr["LastFourDigit"].ToString()))
                    {
                        lblAadharNo.Text = "आधार उपलब्ध नहीं है";
                    }
                    else
                    {
                        lblAadharNo.Text = "XXXX-XXXX-" + dr["LastFourDigit"].ToString().Trim();
                    }
                    // AdhiyaRakbaLand decides how paddy area is derived. With paddy area 2.0000
                    // and adhiya 0.5000, "YESG" (land given out) gives 1.5000 and "YES" (land
                    // taken) gives 2.5000. "NO" sets adhiya to zero. Any other value leaves these
                    // boxes untouched.
                    if (dr["AdhiyaRakbaLand"].ToString().Equals("NO"))
                    {
                        Object a = 0;
                        txtAdhiyaRakba.Text = Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZeroDecimal(a.ToString())).ToString("0.0000");
                        if (Convert.ToDouble(txtAdhiyaRakba.Text) > 0)
                        {
                            lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                        }
                        else
                        {
                            lblAdhiyaRakba.Text = "अधिया का रकबा (हेक्ट में ) :";
                        }
                        txtTotalRakbaofPaddy.Text = Convert.ToDecimal(Convert.ToDecimal(txtRakbaOfPaddy.Text) - Convert.ToDecimal(txtAdhiyaRakba.Text)).ToString("0.0000");
                    }
                    if (dr["AdhiyaRakbaLand"].ToString().Equals("YESG"))
                    {
                        lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                        txtAdhiyaRakba.Text = Convert.ToDecimal(dr["AdhiyaRakba"]).ToString("0.0000");
                        txtTotalRakbaofPaddy.Text = Convert.ToDecimal(Convert.ToDecimal(txtRakbaOfPaddy.Text) - Convert.ToDecimal(txtAdhiyaRakba.Text)).ToString("0.0000");
                    }
                    if (dr["AdhiyaRakbaLand"].ToString().Equals("YES"))
                    {
                        lblAdhiyaRakba.Text = "रेगहा/अधिया में ली गई का रकबा (हेक्ट में ) :";
                        txtAdhiyaRakba.Text = Convert.ToDecimal(dr["AdhiyaRakba"]).ToString("0.0000");
                        txtTotalRakbaofPaddy.Text = Convert.ToDecimal(Convert.ToDecimal(txtRakbaOfPaddy.Text) + Convert.ToDecimal(txtAdhiyaRakba.Text)).ToString("0.0000");
                    }
                    // A single row whose FStatus is "NOTFOUND" marks a farmer with no earlier
                    // receipts, which is handled in the else branch.
                    if (this.dtReceiptofpaddy.Rows.Count > 0 &&
                        !this.dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                    {
                        String filterExpr = "opration <> '3'";
                        // Rows with opration '3' are left out of every sum here. An empty or
                        // DBNull result becomes zero through the replace helpers.
                        object a = dtReceiptofpaddy.Compute("sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)", filterExpr);
                        double paddysold = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(a.ToString()));
                        lblSoldPaddy.ForeColor = Color.Green;
                        txtTotalPaddySold.Text = Convert.ToString(paddysold.ToString("0.00"));
                        lblSoldPaddy.Text = Convert.ToString(paddysold.ToString("0.00"));

                        String filterExprLoan = "opration <> '3'";
                        Object a1 = dtReceiptofpaddy.Compute("sum(LoanSociety)", filterExprLoan);

                        String filterLoanjila = "opration <> '3'";
                        Object a2 = dtReceiptofpaddy.Compute("sum(LoanJilaSahakariBank)", filterLoanjila);

                        String filterExprLoanDMRK = "opration <> '3'";
                        Object a3 = dtReceiptofpaddy.Compute("sum(DMR_CASH_AMT)", filterExprLoanDMRK);
                        String filterExprLoanDMRN = "opration <> '3'";
                        Object a4 = dtReceiptofpaddy.Compute("sum(DMR_LOAN_AMT)", filterExprLoanDMRN);

                        // Outstanding loan = loan on the farmer row minus recoveries already taken
                        // in earlier receipts. Example: 10000 − 4000 = 6000.00.
                        txtOutstandingLoan.Text = Convert.ToDecimal(Convert.ToDecimal(dr["LoanSociety"]) - Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(a1.ToString()))).ToString("0.00");
                        txtJilaSahakariBankLoan.Text = Convert.ToDecimal(Convert.ToDecimal(dr["LoanJilaSahakariBank"]) - Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(a2.ToString()))).ToString("0.00");

                        txt_DMRCASH_PAID.Text = Convert.ToDecimal(Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(a3.ToString()))).ToString("0.00");
                        txt_DMRKIND_PAID.Text = Convert.ToDecimal(Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(a4.ToString()))).ToString("0.00");

                    }
                    else
                    {
                        // With no earlier receipts, the full loans are outstanding and all earlier
                        // totals are zero.
                        txtOutstandingLoan.Text = Convert.ToDecimal(dr["LoanSociety"]).ToString("0.00");
                        txtJilaSahakariBankLoan.Text = Convert.ToDouble(dr["LoanJilaSahakariBank"]).ToString("0.00");
                        txtTotalAmount.Text = "0.00";
                        txtTotalPaddySold.Text = "0.00";
                        txt_DMRCASH_PAID.Text = "0.00";
                        txt_DMRKIND_PAID.Text = "0.00";
                    }
                    dr = null;
                    // Any answer other than No counts as confirmation. No clears the panel and
                    // returns false, so the caller keeps the controls locked.
                    if (MessageBox.Show("कृपया किसान कोड सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें ", "सोसायटी सॉफ्टवेयर ",
                            MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        clearText();
                        txtFatherHusbandName.Text = "";
                        txtTotalRakba.Text = "0.0000";
                        txtRakbaOfPaddy.Text = "0.0000";
                        txtAdhiyaRakba.Text = "0.0000";
                        txtTotalRakbaofPaddy.Text = "";
                        txtFarmerCode.Text = "";
                        txtTotalPaddySold.Text = "0.00";
                        txtOutstandingLoan.Text = "0.00";
                        txtJilaSahakariBankLoan.Text = "0.00";
                        txt_DMRCASH_PAID.Text = "0.00";
                        txt_DMRKIND_PAID.Text = "0.00";
                        foundFarmerHeader = false;
                    }

                    else
                        foundFarmerHeader = true;
                }

            }
            else
            {
                // An empty dtFarmer also clears the combo selection before the same reset as the
                // not-found case.
                cmbFarmerCode.SelectedValue = -1;
                MessageBox.Show("इस किसान कोड का कोई किसान उपलब्ध नहीं है | ", "सोसायटी सॉफ्टवेयर ");
                clearText();
                txtFatherHusbandName.Text = "";
                txtTotalRakba.Text = "0.0000";
                txtRakbaOfPaddy.Text = "0.0000";
                txtTotalRakbaofPaddy.Text = "";
                txtAdhiyaRakba.Text = "0.0000";
                txtTotalPaddySold.Text = "0.00";
                txtOutstandingLoan.Text = "0.00";
                txtJilaSahakariBankLoan.Text = "0.00";
                txt_DMRCASH_PAID.Text = "0.00";
                txt_DMRKIND_PAID.Text = "0.00";
                txtFarmerCode.Text = "";
                foundFarmerHeader = false;
            }
            return foundFarmerHeader;
        }

        /// <summary>
        /// A non-empty entry subtracts old bags from the bag total. Example: 10 + 5 + 0 − 3 = 12.
        /// An empty entry only becomes "0" and does not restore the total.
        /// </summary>
        private void txtOldBags_Leave(object sender, EventArgs e)
        {
            if (txtOldBags.Text == "")
                txtOldBags.Text = "0";
            else
                txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) +
                                                   Convert.ToInt16(txtBagsSarna.Text) - Convert.ToInt16(txtOldBags.Text));
        }

        private void calculateNewBags()
        {
            // Bag counts are parsed as Int16, so a non-numeric bag box throws here. An empty box
            // is skipped: the TextChanged handlers call this before Leave has filled in a 0.
            if (txtBagsMota.Text == "" || txtBagsPatla.Text == "" || txtBagsSarna.Text == "")
                return;
            // The bag total is written into txtNewBags, and txtOldBags is reset, so every change
            // to a bag box undoes an earlier old-bag deduction.
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) +
                                               Convert.ToInt16(txtBagsSarna.Text));
            txtOldBags.Text = "0";

            // When ROP is "YES", the split must be covered by the stock shown in both bag grids,
            // and the group box headers show the ratios. Otherwise the split is computed with no
            // stock check and the headers are left alone.
            if (this.dtPCStatus.Rows[0]["ROP"].ToString().Equals("YES"))
            {
                this.groupBox5.Text = " ";
                this.groupBox6.Text = " ";

                // The headers are blanked first and stay blank when the stock check fails.
                if (calculatedoddevenbagsNew())
                {
                    this.groupBox5.Text = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
                    this.groupBox6.Text = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());
                    // "OPEN" means no fixed ratio, so no header text is shown.
                    if (groupBox5.Text.Equals("OPEN"))
                        groupBox5.Text = "";
                    else if (groupBox5.Text.Equals("0.100"))
                    {
                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                    }
                    else
                    {
                        // This relies on PRNEW being written as a two-digit fraction such as 0.60,
                        // so Substring(2, 2) picks out the percent digits. A string shorter than
                        // four characters is shown as it is. The value 0.100 is caught earlier
                        // because it is the one form with three digits.
                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + (groupBox5.Text.Length >= 4 ? groupBox5.Text.Substring(2, 2) : groupBox5.Text) + "%";
                    }

                    // Formats the old-bag header from PROLD with the same rules as the new-bag
                    // header above.
                    if (groupBox6.Text.Equals("OPEN"))
                        groupBox6.Text = "";
                    else if (groupBox6.Text.Equals("0.100"))
                    {
                        groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                    }
                    else
                    {
                        groupBox6.Text = "खरीफ वर्ष - पूर्व वर्ष बारदाने की संख्या " + (groupBox6.Text.Length >= 4 ? groupBox6.Text.Substring(2, 2) : groupBox6.Text) + "%";
                    }
                }
                else
                {
                    this.groupBox5.Text = " ";
                    this.groupBox6.Text = " ";
                }
            }
            else
            {
                calculateoddevenbags();
            }
        }

        /// <summary>
        /// Builds both headers from PRNEW and PROLD without any stock check. Example: "0.75" shows
        /// as 75%, while a three-character value such as "0.5" is shown whole as "0.5%".
        /// </summary>
        public void getBagsHeader()
        {
            String pronew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
            String proold = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());

            if (pronew.Equals("0.100"))
            {
                this.groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
            }
            else if (pronew.Equals("OPEN"))
            {
                this.groupBox5.Text = " ";
            }
            else
            {
                this.groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + (pronew.Length >= 4 ? pronew.Substring(2, 2) : pronew) + "%";
            }
            if (proold.Equals("0.100"))
            {
                this.groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
            }
            else if (proold.Equals("OPEN"))
            {
                this.groupBox6.Text = " ";
            }
            else
            {
                this.groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या " + (proold.Length >= 4 ? proold.Substring(2, 2) : proold) + "% ";
            }
        }


        /// <summary>
        /// Splits the bag total by the PRNEW and PROLD ratios and any remainder goes to old bags.
        /// Example: 5 bags at 0.5/0.5 gives Math.Round(2.5) = 2 new and 2 old, with 1 extra, so old
        /// = 3. With 7 bags, 3.5 rounds to 4 each, extra is −1 and old = 3.
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool foundsucess = false;
            int numofBags = Convert.ToInt32(txtNewBags.Text);
            String pronew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
            String proold = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());
            int numofnewbags = 0;
            int numofoldbags = 0;
            // "0.100" or "OPEN" assigns every bag to that side. If both sides do, new = total and
            // old = total − total = 0.
            if (pronew.Equals("0.100") || pronew.Equals("OPEN"))
            {
                numofnewbags = numofBags;
            }
            else
            {
                numofnewbags = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * (Convert.ToDouble(pronew))));
            }
            if (proold.Equals("0.100") || proold.Equals("OPEN"))
            {
                numofoldbags = numofBags;
            }
            else
            {
                numofoldbags = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * (Convert.ToDouble(proold))));
            }
            int numofextrabags = numofBags - (numofnewbags + numofoldbags);
            string numofnewbag = Convert.ToString(numofnewbags);
            string numofoldbag = Convert.ToString((numofoldbags + numofextrabags));

            int tsold = 0;
            // Sums the fourth column of each grid. A null cell, such as the grid's blank new row,
            // counts as 0.
            foreach (DataGridViewRow dgvr in this.dataGridViewNewBags.Rows)
            {
                tsold = tsold + Convert.ToInt32(dataGridViewNewBags.Rows[dgvr.Index].Cells[3].Value);
            }
            int towsold = 0;
            foreach (DataGridViewRow dgvr in this.dataGridViewoldBags.Rows)
            {
                towsold = towsold + Convert.ToInt32(dataGridViewoldBags.Rows[dgvr.Index].Cells[3].Value);
            }

            // Succeeds only if both the old and new stock cover the split. A new-bag shortfall
            // zeroes both boxes, while an old-bag shortfall returns false and leaves them
            // unchanged.
            if (Convert.ToDecimal(towsold) >= Convert.ToDecimal(numofoldbag))
            {
                txtnbags.Text = Convert.ToString(numofnewbags);
                txtOBags.Text = Convert.ToString(numofoldbags + numofextrabags);
                foundsucess = true;
                if (
                          Convert.ToDecimal(tsold) >= Convert.ToDecimal(numofnewbag)
                        )
                {
                    foundsucess = true;
                }
                else
                {
                    foundsucess = false;
                    txtnbags.Text = "0";
                    txtOBags.Text = "0";
                }

            }
            return foundsucess;
        }

        /// <summary>
        /// Same ratio split with no stock check. Only "0.100" means all bags go to that side.
        /// </summary>
        private void calculateoddevenbags()
        {
            int numofBags = Convert.ToInt32(txtNewBags.Text);
            String pronew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
            String proold = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());
            int numofnewbags = 0;
            int numofoldbags = 0;
            if (pronew.Equals("0.100"))
            {
                numofnewbags = numofBags;
            }
            else
            {
                numofnewbags = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * (Convert.ToDouble(pronew))));
            }
            if (proold.Equals("0.100"))
            {
                numofoldbags = numofBags;
            }
            else
            {
                numofoldbags = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * (Convert.ToDouble(proold))));
            }
            int numofextrabags = numofBags - (numofnewbags + numofoldbags);
            txtnbags.Text = Convert.ToString(numofnewbags);
            this.txtOBags.Text = Convert.ToString(numofoldbags + numofextrabags);
        }


        /// <summary>
        /// Any keystroke marks the current lookup as stale, so the next Leave looks the farmer up
        /// again.
        /// </summary>
        private void txtFarmerCodeDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
            mesgOfFarmerDetailsDisplayed = false;
        }

        /// <summary>
        /// Same lookup as the digit box, keyed by the selected code. Index 0 is skipped; after a
        /// confirmed lookup, it also loads the credit book and village names.
        /// </summary>
        private void cmbFarmerCode_Leave(object sender, EventArgs e)
        {
            if (mesgOfFarmerDetailsDisplayed)
            {
            }
            else if (cmbFarmerCode.SelectedIndex > 0)
            {
                String farmerCode = cmbFarmerCode.SelectedValue.ToString();
                clearFarmerDetails();
                this.mesgOfFarmerDetailsDisplayed = FindFarmerDetails(farmerCode);
                if (this.mesgOfFarmerDetailsDisplayed)
                {
                    if (checkCreditBookNoEntered(farmerCode))
                    {
                        enableControls();
                        txtTaulPatrakNo.Focus();
                    }
                    else
                    {
                        disableControls();
                        MessageBox.Show(" इस किसान से ऋण पुस्तिका क्रमांक उपलब्ध नहीं होने के कारण धान प्राप्त नही किया जा सकता । " +
                                        "\nकृपया किसान पंजीयन में किसान का ऋण पुस्तिका क्रमांक प्रविष्ट करें । ");
                        this.cmbFarmerCode.Focus();
                    }
                    fillFarmerCreditBookVillageNames();
                }
                else
                {
                    // A failed or declined lookup puts the combo back on its placeholder and keeps
                    // focus there.
                    cmbFarmerCode.SelectedIndex = -1;
                    cmbFarmerCode.Text = "--चुनिये--";
                    cmbFarmerCode.Focus();
                }
            }
        }

        private void txtFarmerCodeDigit_Click(object sender, EventArgs e)
        {
            mesgOfFarmerDetailsDisplayed = false;
        }

        /// <summary>
        /// Runs on every keystroke; calculateNewBags returns early while any bag box is empty.
        /// </summary>
        private void txtBagsMota_TextChanged(object sender, EventArgs e)
        {
            calculateNewBags();
        }

        private void txtBagsPatla_TextChanged(object sender, EventArgs e)
        {
            calculateNewBags();
        }

        private void txtBagsSarna_TextChanged(object sender, EventArgs e)
        {
            calculateNewBags();
        }

        /// <summary>
        /// Builds a filter on FarmerCode with single quotes doubled, so the value stays inside the
        /// quoted literal; a null code becomes empty. Returns the first matching MobileNo, or an
        /// empty string when nothing matches.
        /// </summary>
        public string findFarmerMobileNo(string farmercode)
        {
            string mobile = "";
            string str = " FarmerCode='" + (farmercode ?? "").Replace("'", "''") + "'";
            DataSet cs = fmObj.select(str);
            if (cs.Tables[0].Rows.Count > 0)
            {
                DataRow dr = cs.Tables[0].Rows[0];
                mobile = dr["MobileNo"].ToString();

            }
            return mobile;
        }

        /// <summary>
        /// An empty mobile number is allowed; a non-empty one shorter than ten characters is
        /// rejected and focus returns to it.
        /// </summary>
        private void txtFarmerMobNo_Leave(object sender, EventArgs e)
        {
            if (txtFarmerMobNo.Text != "")
                if (txtFarmerMobNo.Text.Length < 10)
                {
                    MessageBox.Show("   मोबाइल नम्बर दस अंकों में टाईप करें । ", " सोसायटी साफ्टवेयर");
                    txtFarmerMobNo.Focus();
                }
        }

        private void txtFarmerMobNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        #endregion

        /// <summary>
        /// Closes the shared connection held by cCommon when the form closes.
        /// </summary>
        private void frmReceiptOfPaddy_FormClosing(object sender, FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
        }
    }
}
