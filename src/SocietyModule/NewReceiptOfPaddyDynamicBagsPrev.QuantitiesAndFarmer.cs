/*
 * Handles data entry on the paddy receipt form for one farmer: it looks up and confirms the
 * farmer, checks the three paddy grade quantities, and keeps the amount, net payment and bag-count
 * boxes up to date. Each grade's Leave handler formats the quantity and checks it against the
 * token balance, the 40 kg bag rule, the loan balance and the farmer's area, in that order.
 * Passing input then runs calTotalAmount, calculateTotalPaddyQuantity and, through the bag boxes,
 * calculateNewBags. The form shares the flags mesgOfFarmerDetailsDisplayed and bagsMesgDisplayed,
 * the field paddyQty and the tables dtFarmer, dtReceiptofpaddy and dtPCStatus.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyDynamicBagsPrev : Form
    {
        /// <summary>
        /// Checks the thin-grade quantity when its box loses focus. It sets this grade's amount,
        /// bag count and the form totals, and sends focus back to the box when the purchase goes
        /// over the loan or area limits.
        /// </summary>
        private void txtPaddyPatla_Leave(object sender, EventArgs e)
        {
            double r = 0;
            if (txtPaddyPatla.Text == "")
                txtPaddyPatla.Text = "0.00";
            else
            {
                r = Convert.ToDouble(txtPaddyPatla.Text);
                txtPaddyPatla.Text = Convert.ToString(r.ToString("0.00"));
            }
            // The quantity must not exceed the farmer's remaining token balance. On failure only
            // the quantity is reset and the other checks are skipped.
            if (Convert.ToDouble(txtPaddyPatla.Text) > Convert.ToDouble(txtTotalTokenShesh.Text))
            {
                MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के टोकन में प्राप्ति हेतु शेष धान से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                txtPaddyPatla.Text = "0.00";
            }
            else
            {
                // The amount is computed before the 40 kg bag check. If that check fails, the
                // quantity, amount and bags are reset and the total is worked out again.
                txtAmountPatla.Text = Convert.ToDouble(r * findPrice(paddyPatla)).ToString("0.00");
                // Bags are counted only for a quantity that CommonTasks accepts for 40 kg bags.
                // Otherwise the grade's quantity, amount and bag count are zeroed and the totals
                // are worked out again.
                if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(r)))
                {
                    MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddyPatla.Text = "0.00";
                    txtAmountPatla.Text = "0.00";
                    txtBagsPatla.Text = "0";
                    calTotalAmount();
                }
                else {
                    // calulateBags rounds the bag count up. For example, 10.5 gives 26.25, which
                    // becomes 27 bags.
                    txtBagsPatla.Text = Convert.ToString(calulateBags(r));
                    calTotalAmount();
                    // This window runs from the day after the paddy last date up to and including
                    // the linking end date. Inside it no cash is paid, so net payment is forced to
                    // zero and the purchase may not exceed the farmer's loan.
                    if (DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate) && DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
                    {
                        txtNetPayment.Text = "0.00";
                        // totAmt is the sum of all three grade amounts, not just this one. It is
                        // compared with the society loan plus the district cooperative bank loan,
                        // as shown in the two loan boxes.
                        totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
                        // If the purchase total is larger than both loans together, this grade's
                        // entry and the related total, recovery and new-bag boxes are cleared.
                        if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text)))
                        {
                            MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                            // This grade's quantity, amount and bag count are cleared.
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
                    // paddyQty must be refreshed before the area check, because
                    // comparePaddySellingWithRakba reads the current entries plus the paddy
                    // already sold.
                    calculateTotalPaddyQuantity();
                    // bagsMesgDisplayed stops the area warning from repeating on consecutive
                    // leaves. It is set when the warning shows and cleared on any other outcome,
                    // so a check that keeps failing warns on every other leave.
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) && !bagsMesgDisplayed)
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
        /// Total = coarse + thin + Sarna amounts. Net payment = total − society recovery − district
        /// bank recovery. For example, 20000.00 − 5000.00 − 3000.00 gives 12000.00. Inside the date
        /// window the net is forced to 0.00.
        /// </summary>
        private void calTotalAmount()
        {
            txtTotalAmount.Text = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text)).ToString("0.00");

             double creditAmount = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
             txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - creditAmount).ToString("0.00");

            if (DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate) && DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
            {
                txtNetPayment.Text = "0.00";
            }
        }
        /// <summary>
        /// Sums the three current quantities and the farmer's earlier sold total, rounded to two
        /// decimals. For example, 10.25 + 5.50 + 0 + 30.00 gives paddyQty = 45.75.
        /// </summary>
        private void calculateTotalPaddyQuantity()
        {
            paddyQty = Math.Round(Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text) + Convert.ToDouble(txtTotalPaddySold.Text), 2);
        }
        //validate paddy Sarna 
        private void txtPaddySarna_Leave(object sender, EventArgs e)
        {
            // Does the same steps as the thin-grade handler for the Sarna quantity, amount and bag
            // boxes, with Sarna messages and Sarna-priced amounts.
            double r=0;
               
            if (txtPaddySarna.Text == "")
                txtPaddySarna.Text = "0.00";
            else
            {
                r = Convert.ToDouble(txtPaddySarna.Text);
                txtPaddySarna.Text = Convert.ToString(r.ToString("0.00"));
            }
                     
            if (Convert.ToDouble(txtPaddySarna.Text) > Convert.ToDouble(txtTotalTokenShesh.Text))
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के टोकन में प्राप्ति हेतु शेष धान से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                txtPaddySarna.Text = "0.00";
            }
            else
            {
                // The amount uses r, so a blank box leaves a 0.00 amount even after the box is
                // reformatted.
                txtAmountSarna.Text = Convert.ToDouble(r * findPrice(paddySarna)).ToString("0.00");
                if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(r)))
                {
                    MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddySarna.Text = "0.00";
                    txtAmountSarna.Text = "0.00";
                    txtBagsSarna.Text = "0";
                    calTotalAmount();
                }
                else
                {
                    txtBagsSarna.Text = Convert.ToString(calulateBags(r));
                    calTotalAmount();
                    if (DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate) && DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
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
                    calculateTotalPaddyQuantity();
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) && !bagsMesgDisplayed)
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
        /// Works out net payment again from the current total and both recovery amounts without
        /// recomputing the total. It applies the same zero-payment date window.
        /// </summary>
        private void calNetPayment()
        {
            
                double creditAmount = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
                txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - creditAmount).ToString("0.00");

            if (DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate) && DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
            {
                txtNetPayment.Text = "0.00";
            }
        }
        // Check credit amount does not exceed total amount or outstanding loan
        private void txtAmountAgainstCredit_Leave(object sender, EventArgs e)
        {
            // Normalises the society recovery to two decimals; blank means 0.00.
            if (txtAmountAgainstCredit.Text == "")
                txtAmountAgainstCredit.Text = "0.00";
            else
                txtAmountAgainstCredit.Text = Convert.ToDouble(txtAmountAgainstCredit.Text).ToString("0.00");

            // The recovery may not exceed the purchase total, and then may not exceed the
            // outstanding society loan. Either failure zeroes the recovery and returns focus. Only
            // the first branch and the passing branch call calNetPayment.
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
                calNetPayment();
            }
        }
        /// <summary>
        /// Choosing a real farmer (not the placeholder) clears the confirmed flag so the combo's
        /// Leave handler looks the farmer up again. Entry controls stay disabled and the old
        /// details are cleared until that lookup succeeds.
        /// </summary>
        private void cmbFarmerCode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            
            if (cmbFarmerCode.Text != "--चुनिये--")
            {
                mesgOfFarmerDetailsDisplayed = false;
                disableControls();
                clearFarmerDetails();            
            }
        }
        // validate Mota bags
        private void txtBagsMota_Leave(object sender, EventArgs e)
        {
            // Empty bag boxes become "0" because calculateNewBags reads all three with
            // Convert.ToInt16. The Patla and Sarna handlers below do the same.
            if (txtBagsMota.Text == "")
            {
                txtBagsMota.Text = "0";
            }
            calculateNewBags();
        }
        // validate new Patla bags
        private void txtBagsPatla_Leave(object sender, EventArgs e)
        {
            if (txtBagsPatla.Text == "")
            {
                txtBagsPatla.Text = "0";
            }
            calculateNewBags();
        }
        // validate new Sarna bags
        private void txtBagsSarna_Leave(object sender, EventArgs e)
        {
            if (txtBagsSarna.Text == "")
            {
                txtBagsSarna.Text = "0";
            }
            calculateNewBags();
        }
        // Calulate bags
        public int calulateBags(double x)
        {
            // Each unit of quantity counts as 2.5 bags.
            x = x * 2.5;
            // Convert.ToInt16 rounds to the nearest whole number, with halves going to even. A
            // value above 32767.5 throws an OverflowException.
            Int16 n = Convert.ToInt16(x);
            // If rounding went down, one is added, so the result is the ceiling. For example, 10.4
            // gives 26.0 and 26 bags, 10.5 gives 26.25 and 27 bags, and 11.0 gives 27.5, rounded
            // to 28, so 28 bags.
            if (x > n)
            {
                return (n + 1);
            }
            else
            {
                return n;
            }
        }
        private void txtFarmerCodeDigit_Leave(object sender, EventArgs e)
        {

            // Once a farmer has been confirmed, leaving this box again does nothing until
            // KeyPress, Click or a combo selection clears the flag.
            if (mesgOfFarmerDetailsDisplayed)
            {
                return;
            }
            if (txtFarmerCodeDigit.Text.Trim() != "")
            {
                // Builds the full code from "FC", the centre id and the typed number padded to
                // five digits. For example, 42 becomes "FC" + PCID + "00042". Non-numeric text
                // makes Convert.ToInt32 throw.
                String farmerCode = "FC" + GlobalValue.getPCID + Convert.ToInt32(txtFarmerCodeDigit.Text).ToString("00000");
                txtFarmerMobNo.Text = findFarmerMobileNo(farmerCode);
                // FindFarmerDetails returns true only when the farmer is found and the user
                // confirms with Yes. That result also sets the flag that stops repeat lookups.
                mesgOfFarmerDetailsDisplayed = FindFarmerDetails(farmerCode);
                if (mesgOfFarmerDetailsDisplayed)
                {
                    // A confirmed farmer still needs a credit book number before the receipt
                    // controls are enabled.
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
                // The typed digits are cleared in every case, so the box only ever holds a pending
                // lookup.
                txtFarmerCodeDigit.Text = "";
            }
        }
        
        /// <summary>
        /// Fills the farmer boxes from the first row of dtFarmer, adds the loan and sold totals
        /// from dtReceiptofpaddy, then asks the user to confirm. Any failed step resets the same
        /// set of boxes and returns false.
        /// </summary>
        private bool FindFarmerDetails(String farmerCode)
        {
            bool found = false;
            DataSet dsFarmer = new DataSet();
            // Merging dtFarmer into a new DataSet makes it Tables[0]. The row used is the first
            // row whatever farmerCode is; farmerCode is used only to select the combo item.
            dsFarmer.Merge(dtFarmer);


            if (dsFarmer.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow dr = dsFarmer.Tables[0].Rows[0];
                cmbVillage.SelectedValue = dr["VLocationCode"].ToString();
                // If the combo has no item with this value, SelectedValue becomes null and the
                // farmer is treated as not found.
                cmbFarmerCode.SelectedValue = farmerCode;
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
                    found = false;
                }
                else
                {
                    txtFarmerCode.Text = dr["FarmerCode"].ToString();
                    txtFatherHusbandName.Text = dr["Father_HusbandName"].ToString();
                    txtTotalRakba.Text = Convert.ToSingle(dr["TotalRakba"]).ToString("0.0000");
                    txtRakbaOfPaddy.Text = Convert.ToSingle(dr["RakbaOfPaddy"]).ToString("0.0000");

                    // Only the last four Aadhaar digits are shown, behind a fixed mask. An empty
                    // value shows a not-available label instead.
                    if (String.IsNullOrEmpty(dr["LastFourDigit"].ToString()))
                    {
                        lblAadharNo.Text = "आधार उपलब्ध नहीं है";
                    }
                    else
                    {
                        lblAadharNo.Text = "XXXX-XXXX-" + dr["LastFourDigit"].ToString().Trim();
                    }


                    // AdhiyaRakbaLand sets how the sharecropped area changes the paddy area. "NO"
                    // uses 0 and leaves the paddy area unchanged. Values other than the three
                    // handled here leave the adhiya and total area boxes as they were.
                    if (dr["AdhiyaRakbaLand"].ToString().Equals("NO"))
                    {
                        Object val = 0;
                        txtAdhiyaRakba.Text = Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZeroDecimal(val.ToString())).ToString("0.0000");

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

                    // "YESG" (land given out) subtracts the adhiya area. For example, 2.0000 −
                    // 0.5000 gives 1.5000 hectares.
                    if (dr["AdhiyaRakbaLand"].ToString().Equals("YESG"))
                    {
                        lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                        txtAdhiyaRakba.Text = Convert.ToDecimal(dr["AdhiyaRakba"]).ToString("0.0000");
                        txtTotalRakbaofPaddy.Text = Convert.ToDecimal(Convert.ToDecimal(txtRakbaOfPaddy.Text) - Convert.ToDecimal(txtAdhiyaRakba.Text)).ToString("0.0000");
                    }

                    // "YES" (land taken in) adds the adhiya area. For example, 2.0000 + 0.5000
                    // gives 2.5000 hectares.
                    if (dr["AdhiyaRakbaLand"].ToString().Equals("YES"))
                    {
                        lblAdhiyaRakba.Text = "रेगहा/अधिया में ली गई का रकबा (हेक्ट में ) :";
                        txtAdhiyaRakba.Text = Convert.ToDecimal(dr["AdhiyaRakba"]).ToString("0.0000");
                        txtTotalRakbaofPaddy.Text = Convert.ToDecimal(Convert.ToDecimal(txtRakbaOfPaddy.Text) + Convert.ToDecimal(txtAdhiyaRakba.Text)).ToString("0.0000");
                    }
                    
                    // Earlier receipts are counted only when the table has rows and its first row
                    // is not the "NOTFOUND" marker. Otherwise the full loans stand and the sold
                    // and paid totals start at zero.
                    if (dtReceiptofpaddy.Rows.Count > 0 && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                    {
                        String expTPaddyPatla1 = "opration <> '3'";
                        // Every sum skips rows whose opration is '3'. Compute returns DBNull when
                        // no row matches, and its ToString is empty, which the CommonTasks helper
                        // turns into zero.
                        object sumTPaddyPatla1 = dtReceiptofpaddy.Compute("sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)", expTPaddyPatla1);
                        double totalPaddy = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(sumTPaddyPatla1.ToString()));
                        lblSoldPaddy.ForeColor = Color.Green;
                        txtTotalPaddySold.Text = totalPaddy.ToString("0.00");
                        lblSoldPaddy.Text = totalPaddy.ToString("0.00");

                        String expTPaddyPatla = "opration <> '3'";
                        object sumTPaddyPatla = dtReceiptofpaddy.Compute("sum(LoanSociety)", expTPaddyPatla);

                        String expTPaddyPatla2 = "opration <> '3'";
                        object sumTPaddyPatla2 = dtReceiptofpaddy.Compute("sum(LoanJilaSahakariBank)", expTPaddyPatla2);

                        String expTPaddyCash = "opration <> '3'";
                        object sumTPaddyCash = dtReceiptofpaddy.Compute("sum(DMR_CASH_AMT)", expTPaddyCash);

                        String expTPaddyLoan = "opration <> '3'";
                        object sumTPaddyLoan = dtReceiptofpaddy.Compute("sum(DMR_LOAN_AMT)", expTPaddyLoan);
                        // Outstanding loan = the farmer's loan minus recoveries already taken on
                        // counted receipts. For example, 50000.00 − 12000.00 gives 38000.00. The
                        // district bank loan is worked out the same way.
                        txtOutstandingLoan.Text = Convert.ToDecimal(Convert.ToDecimal(dr["LoanSociety"]) - Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(sumTPaddyPatla.ToString()))).ToString("0.00");
                        txtJilaSahakariBankLoan.Text = Convert.ToDecimal(Convert.ToDecimal(dr["LoanJilaSahakariBank"]) - Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(sumTPaddyPatla2.ToString()))).ToString("0.00");

                        txt_DMRCASH_PAID.Text = Convert.ToDecimal(Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(sumTPaddyCash.ToString()))).ToString("0.00");
                        txt_DMRKIND_PAID.Text = Convert.ToDecimal(Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(sumTPaddyLoan.ToString()))).ToString("0.00");



                    }
                    else
                    {
                        txtOutstandingLoan.Text = Convert.ToDecimal(dr["LoanSociety"]).ToString("0.00");
                        txtJilaSahakariBankLoan.Text = Convert.ToDouble(dr["LoanJilaSahakariBank"]).ToString("0.00");
                        txtTotalAmount.Text = "0.00";
                        txtTotalPaddySold.Text = "0.00";
                        txt_DMRCASH_PAID.Text = "0.00";
                        txt_DMRKIND_PAID.Text = "0.00";
                    }

                    dr = null;

                    // The user must confirm the shown details; choosing No clears them as if the
                    // farmer were not found.
                    if (MessageBox.Show("कृपया किसान कोड सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.No)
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
                        found = false;
                    }
                    else
                        found = true;
                }
            }
            else
            {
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
                found = false;
            }
            return found;
        }

      
       

        private void txtOldBags_Leave(object sender, EventArgs e)
        {
            // Blank becomes "0" without recomputing. Otherwise new bags = all grade bags minus old
            // bags. For example, 26 + 27 + 0 − 10 gives 43.
            if (txtOldBags.Text == "")
                txtOldBags.Text = "0";
            else
                txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text) - Convert.ToInt16(txtOldBags.Text));
                
        }

        private void calculateNewBags()
        {

            // Sets the new-bag total to the sum of the three grade bag boxes and resets old bags
            // to 0. Non-numeric text or a sum over 32767 makes Convert.ToInt16 throw.
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text));
            txtOldBags.Text = "0";
            // When dtPCStatus ROP is "YES", the new/old split is checked against the stock grids
            // and the group headers show the required percentages. Otherwise only the split is
            // worked out.
            if (dtPCStatus.Rows[0]["ROP"].ToString().Equals("YES"))
            {
                groupBox5.Text = " ";
                groupBox6.Text = " ";

                // Headers are filled only when both stock checks pass; otherwise they are blanked.
                if (calculatedoddevenbagsNew())
                {
                    groupBox5.Text = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
                    groupBox6.Text = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());

                    // "OPEN" shows no header, and "0.100" shows 100%. Other values show characters
                    // 2–3 as the percent, so "0.60" shows 60%. A value shorter than four
                    // characters is shown whole.
                    if (groupBox5.Text.Equals("OPEN"))
                        groupBox5.Text = "";
                    else if (groupBox5.Text.Equals("0.100"))
                    {
                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                    }
                    else
                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + (groupBox5.Text.Length >= 4 ? groupBox5.Text.Substring(2, 2) : groupBox5.Text) + "%";

                    if (groupBox6.Text.Equals("OPEN"))
                        groupBox6.Text = "";
                    else if (groupBox6.Text.Equals("0.100"))
                    {
                        groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                    }
                    else
                        groupBox6.Text = "खरीफ वर्ष - पूर्व वर्ष बारदाने की संख्या " + (groupBox6.Text.Length >= 4 ? groupBox6.Text.Substring(2, 2) : groupBox6.Text) + "%";
                }
                else
                {
                    groupBox5.Text = " ";
                    groupBox6.Text = " ";
                }
            }
            else
            {
                calculateoddevenbags();
            }
        }

         public void getBagsHeader()
        {
            // Sets the bag headers from dtPCStatus PRNEW and PROLD using the same text rules as
            // calculateNewBags, without any stock check.
            string tempB1 = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
            string tempBOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());

            if (tempB1.Equals("0.100"))
            {
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
            }
            else if (tempB1.Equals("OPEN"))
            {
                groupBox5.Text = " ";
            }
            else
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + (tempB1.Length >= 4 ? tempB1.Substring(2, 2) : tempB1) + "%";


            if (tempBOld.Equals("0.100"))
            {
                groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
            }
            else if (tempBOld.Equals("OPEN"))
            {
                groupBox6.Text = " ";
            }
            else
                groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या " + (tempBOld.Length >= 4 ? tempBOld.Substring(2, 2) : tempBOld) + "% ";

        }


        /// <summary>
        /// Splits txtNewBags into new-bag and old-bag counts using the dtPCStatus fractions, then
        /// checks each against the total of column 3 in its stock grid. It returns true only when
        /// both have enough.
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool found = false;
            int totalNewBags = Convert.ToInt32(txtNewBags.Text);
            String tempB1 = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
            String tempBOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());

            int tNew = 0;
            int tOld = 0;
            if (tempB1.Equals("0.100") || tempB1.Equals("OPEN"))
            {
                tNew = totalNewBags;
            }
            else
            {
                // Math.Round rounds halves to even. For example, 25 bags at 0.50 gives 12.5, which
                // becomes 12.
                tNew = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * (Convert.ToDouble(tempB1))));
            }

            if (tempBOld.Equals("0.100") || tempBOld.Equals("OPEN"))
            {
                tOld = totalNewBags;
            }
            else
            {
                tOld = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * (Convert.ToDouble(tempBOld))));
            }

            // The rounding remainder goes to old bags. For example, 25 at 0.50/0.50 gives new 12,
            // old 12, diff 1, so old becomes 13. If both fractions take the whole count, diff is
            // −total and old becomes 0.
            int diff = totalNewBags - (tNew + tOld);
            string nbag = Convert.ToString(tNew);
            string obag = Convert.ToString(tOld + diff);

            int newBagsTotal = 0;
            // An empty cell converts to 0.
            for (int j = 0; j < dataGridViewNewBags.Rows.Count; j++)
            {
                newBagsTotal += Convert.ToInt32(dataGridViewNewBags.Rows[j].Cells[3].Value);
            }


            int oldBagsTotal = 0;
            for (int j = 0; j < dataGridViewoldBags.Rows.Count; j++)
            {
                oldBagsTotal += Convert.ToInt32(dataGridViewoldBags.Rows[j].Cells[3].Value);
            }

            // If old stock is short, the method returns false and txtnbags and txtOBags keep their
            // earlier values. If new stock is short, both are set to "0".
            if (Convert.ToDecimal(oldBagsTotal) >= Convert.ToDecimal(obag))
            {
                txtnbags.Text = Convert.ToString(tNew);
                txtOBags.Text = Convert.ToString(tOld + diff);
                found = true;

                if (Convert.ToDecimal(newBagsTotal) >= Convert.ToDecimal(nbag))
                {
                    found = true;
                }
                else
                {
                    found = false;
                    txtnbags.Text = "0";
                    txtOBags.Text = "0";
                }
            }

            return found;
        }

        /// <summary>
        /// Does the same split as calculatedoddevenbagsNew, without stock checks, and writes it
        /// straight to txtnbags and txtOBags. Only "0.100" is special-cased here; any other value
        /// is parsed as a number.
        /// </summary>
        private void calculateoddevenbags()
        {
            int totalNewBags = Convert.ToInt32(txtNewBags.Text);
            String tempB1 = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
            String tempBOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());

            int tNew = 0;
            int tOld = 0;
            if (tempB1.Equals("0.100"))
            {
                tNew = totalNewBags;
            }
            else
            {
                tNew = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * (Convert.ToDouble(tempB1))));
            }

            if (tempBOld.Equals("0.100"))
            {
                tOld = totalNewBags;
            }
            else
            {
                tOld = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * (Convert.ToDouble(tempBOld))));
            }

            int diff = totalNewBags - (tNew + tOld);

            txtnbags.Text = Convert.ToString(tNew);
            txtOBags.Text = Convert.ToString(tOld + diff);
        }
       
        private void txtFarmerCodeDigit_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Any key typed into the code box clears the confirmed flag, so the next Leave looks
            // the farmer up again.
            Data.NumChkClass.Numcheck(e);
            mesgOfFarmerDetailsDisplayed = false;
        }

        private void cmbFarmerCode_Leave(object sender, EventArgs e)
        {

            if (mesgOfFarmerDetailsDisplayed)
            {
                return;
            }
            // Index 0 is not looked up; only a selected farmer above it is.
            if (cmbFarmerCode.SelectedIndex > 0)
            {
                String farmerCode = cmbFarmerCode.SelectedValue.ToString();
                clearFarmerDetails();
                mesgOfFarmerDetailsDisplayed = FindFarmerDetails(farmerCode);
                if (mesgOfFarmerDetailsDisplayed)
                {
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
                    // Credit book and village names are filled after any confirmed lookup, even
                    // when the credit book check fails.
                    fillFarmerCreditBookVillageNames();
                }
                else
                {
                    // An unconfirmed farmer puts the combo back to the placeholder text and keeps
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
        /// These handlers recompute on every keystroke. An empty box is skipped; a non-numeric
        /// box makes Convert.ToInt16 throw in calculateNewBags.
        /// </summary>
        private void txtBagsMota_TextChanged(object sender, EventArgs e)
        {
            if (txtBagsMota.Text != "")
                calculateNewBags();
        }

        private void txtBagsPatla_TextChanged(object sender, EventArgs e)
        {
            if (txtBagsPatla.Text != "")
                calculateNewBags();
        }

        private void txtBagsSarna_TextChanged(object sender, EventArgs e)
        {
            if (txtBagsSarna.Text != "")
                calculateNewBags();
        }

        /// <summary>
        /// Get farmer mobile No.
        /// </summary>
        /// <param name="farmercode">Farmer code</param>
        /// <returns>Mobile number, or empty if not found</returns>
        public string findFarmerMobileNo(String farmercode)
        {
            String farmerMobNo = "";
            // Single quotes are doubled so the code stays one string literal in the row filter,
            // and a null code becomes an empty one.
            String tempfilter = " FarmerCode='" + (farmercode ?? "").Replace("'", "''") + "'";
            DataSet ds = fmObj.select(tempfilter);
            // Returns the first match's mobile number, or an empty string when no farmer row
            // matches.
            if (ds.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow dr = ds.Tables[0].Rows[0];
                farmerMobNo = dr["MobileNo"].ToString();

            }
            return farmerMobNo;
        }

        private void txtFarmerMobNo_Leave(object sender, EventArgs e)
        {
            if (txtFarmerMobNo.Text != "")
            {
                // An empty number is allowed. A non-empty one shorter than ten characters brings a
                // warning and keeps focus.
                if (txtFarmerMobNo.Text.Length < 10)
                {
                    MessageBox.Show("   मोबाइल नम्बर दस अंकों में टाईप करें । ", " सोसायटी साफ्टवेयर");
                    txtFarmerMobNo.Focus();
                }

            }
        }

        private void txtFarmerMobNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void frmReceiptOfPaddy_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the shared cCommon connection when the form closes.
            cCommon.CloseConnection();
            
        }
    }
}
