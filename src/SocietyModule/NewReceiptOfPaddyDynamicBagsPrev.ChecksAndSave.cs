/*
 * Validates a paddy receipt on this form and saves it online. btnSave_Click runs a long chain of
 * checks in a fixed order: loan recovery limits, sub-type selection, one receipt per variety per
 * farmer and token per day, moisture limits, bag totals from the two grids, rakba and credit
 * limits, the required selections, the weighing slip number, non-zero quantities and bags, and DMR
 * amounts. Each failed check shows a message and stops the save. Only after the user confirms does
 * it build receipt and bag tables from the grids and export them. It then reports or prints the
 * receipt number, stamps the time in the registry and resets the form. The checks read text boxes,
 * grids and the tables dtReceiptofpaddy, dtFarmer and dtPCStatus, and several of them call
 * calNetPayment after zeroing a recovery field so the net payment follows the change.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Management;
using Microsoft.Win32;
namespace SocietyModule
{
    /// <summary>
    /// Summary description for NewReceiptOfPaddy.
    /// </summary>
    public partial class NewReceiptOfPaddyDynamicBagsPrev : System.Windows.Forms.Form
    {
        private void chkAmountForJilaSahakariBankLess25Percnt()
        {
            if (Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString()) > 0)
            {
                // Threshold is 25 percent of the outstanding loan, computed as a double with no
                // rounding.
                double a = 0.25 * Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString());
                if (Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text.ToString()) < a)
                {
                    if (MessageBox.Show("आपके द्वारा प्रविष्ट जिला सहकारी कृषि एवं ग्रामीण विकास बैंक के विरूध वसूली राशि उसके बकाया राशि के 25 प्रतिशत से कम हैं । \n क्या आप यही राशि प्रविष्ट करना चाहते हैं । यदि हाँ तो \"Yes\" और नहीं के लिये \"No\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        // Only the No answer changes the field; the caller's save continues either
                        // way, now with a zero recovery.
                        txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                        calNetPayment();
                        txtAmountAgainstJilaSahakariBankCredit.Focus();
                        return;
                    }
                    else
                    {
                    }
                }
            }
            else { calNetPayment(); }
        }

        /// <summary>
        /// Runs four checks, each independent, and returns false if any of them failed. The society
        /// recovery may not exceed the paddy total or the society outstanding loan. The Jila
        /// Sahakari Bank recovery may not exceed the paddy total or that bank's outstanding loan.
        /// Each failed check shows a message, zeroes the field and focuses it. The checks do not
        /// return early, so one call can show more than one message. Comparisons use float
        /// (Convert.ToSingle).
        /// </summary>
        public bool validateLoanRecovery()
        {
            bool retVal = true;
            // Example: total 5000, recovery 6000, outstanding 8000. This check fails and resets
            // the recovery to 0.00. The next check then sees 0 - 8000, passes, and recalculates
            // net payment.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   सोसायटी ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstCredit.Focus();
                retVal = false;
            }
            // Reads the recovery again after the check above may have zeroed it, so a reset
            // recovery passes here unless the outstanding loan is negative.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) - Convert.ToSingle(txtOutstandingLoan.Text) > 0)
            {
                MessageBox.Show("  बकाया सोसायटी ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                // Unlike the total-amount check, this branch does not call calNetPayment after
                // zeroing. Net payment is recalculated only through the other branches.
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstCredit.Focus();
                retVal = false;
            }
            else { calNetPayment(); }

            // Same pair of checks as above, applied to the Jila Sahakari Bank recovery and its
            // outstanding loan.
            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   जिला सहकारी बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                retVal = false;
            }
            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) - Convert.ToSingle(txtJilaSahakariBankLoan.Text) > 0)
            {
                MessageBox.Show("  बकाया जिला सहकारी बैंक ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                retVal = false;
            }
            else { calNetPayment(); }
            // False if at least one of the four checks failed. The fields those checks touched are
            // left at 0.00.
            return retVal;
        }

        /// <summary>
        /// Makes the three bag-count boxes follow the paddy quantities. Each count comes from
        /// calulateBags on the matching quantity and overwrites the box whenever the text differs.
        /// Any bag count typed by the user is replaced before the save compares totals.
        /// </summary>
        public void validateGunnyBagsCount()
        {
            CommonTasks ctObj = new CommonTasks();
            string mota, patla, sarna;
            mota = calulateBags(Convert.ToDouble(txtPaddyMota.Text)).ToString();
            if (txtBagsMota.Text != mota)
                txtBagsMota.Text = mota;

            patla = calulateBags(Convert.ToDouble(txtPaddyPatla.Text)).ToString();
            if (txtBagsPatla.Text != patla)
                txtBagsPatla.Text = patla;

            sarna = calulateBags(Convert.ToDouble(txtPaddySarna.Text)).ToString();
            if (txtBagsSarna.Text != sarna)
                txtBagsSarna.Text = sarna;
        }
        /// <summary>
        /// Recomputes each variety's amount as quantity times findPrice for that variety, formatted
        /// with two decimals. Example: 12.5 times a price of 2000 gives "25000.00". Must run before
        /// calTotalAmount so the total uses current quantities.
        /// </summary>
        public void calculatePaddyAmounts()
        {
            txtAmountMota.Text = Convert.ToDouble((Convert.ToDouble(txtPaddyMota.Text) * findPrice(paddyMota))).ToString("0.00");
            txtAmountPatla.Text = Convert.ToDouble(Convert.ToDouble(txtPaddyPatla.Text) * findPrice(paddyPatla)).ToString("0.00");
            txtAmountSarna.Text = Convert.ToDouble(Convert.ToDouble(txtPaddySarna.Text) * findPrice(paddySarna)).ToString("0.00");
        }

        /// <summary>
        /// Checks whether today's received paddy has reached a per-PC daily limit. The limit is the
        /// "PADDYLOCK" value read through getLockOpen for GlobalValue.getPCID. An empty value
        /// becomes 0, and a value of 0 or 1 means no limit, so the method returns true. Any other
        /// value is treated as the limit and compared with today's summed Mota, Patla and Sarna
        /// weights from ReceiptOfPaddy, excluding rows whose opration is '3'. Example: limit 500
        /// with 500.00 already received blocks further receipts, while 499.99 allows them. A
        /// non-integer lock value makes Convert.ToInt32 throw.
        /// </summary>
        public bool checkROPMaxPurchaseforaDay()
        {
            CommonTasks ctObj = new CommonTasks();
            string MaxPurchaseFlag = ctObj.getLockOpen(GlobalValue.getPCID, "PADDYLOCK");
            bool ret = true;
            if (Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(MaxPurchaseFlag)) == 0 || Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(MaxPurchaseFlag)) == 1)
            { ret = true; }
            else
            {
                DateTime Date = System.DateTime.Now.Date;
                // Uses an Access-style #MM/dd/yyyy# date literal for today's date, so only
                // receipts dated today are summed. Weights are rounded to two decimals.
                string str = "SELECT round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW),2) AS totRecv FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.opration)<>'3')) and (ReceiptOfPaddy.DateOfReceipt) =#" + Date.ToString("MM/dd/yyyy") + "# ";
                System.Data.DataSet ds = recptObj.selectAny(str);
                // With no receipts today, SUM yields a null value whose text is empty.
                // replaceIfEmptyStringWithZero turns that into 0, so the check passes.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow rw = ds.Tables[0].Rows[0];

                    // The raw flag is parsed here without replacement. This is safe in this
                    // branch, because an empty flag was already mapped to 0 and returned true
                    // above.
                    if (Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(rw["totRecv"].ToString())) >= Convert.ToDouble(MaxPurchaseFlag))
                    {
                        MessageBox.Show("आज दिनांक की खरीदी पूर्ण हो चुकी है | अतः धान की प्राप्ति और नही किया जा सकता |");
                        ret = false;
                    }
                }

            }
            return ret;

        }

        /// <summary>
        /// Despite its name, only checks that the current time of day lies between 09:30 and 21:00,
        /// with both ends inclusive. Example: 21:00:00 exactly passes, and any time after it, such
        /// as 21:00:01, fails with a message. The date is not examined.
        /// </summary>
        public bool validateHolidayDateForToken()
        {
            bool bvalidateHolidayDateForToken = true;

            TimeSpan whhour = new TimeSpan(09, 30, 00);
            TimeSpan wehour = new TimeSpan(21, 00, 00);
            TimeSpan tmNow = DateTime.Now.TimeOfDay;

            // TimeSpan.Compare returns a value of zero or more when the first argument is not
            // earlier. So whhourCheck >= 0 means now is at or after 09:30, and wehourCheck >= 0
            // means now is at or before 21:00.
            int whhourCheck = TimeSpan.Compare(tmNow, whhour);
            int wehourCheck = TimeSpan.Compare(wehour, tmNow);

            if (whhourCheck >= 0 && wehourCheck >= 0)
            {
            }
            else if (whhourCheck < 0 || wehourCheck < 0)
            {
                MessageBox.Show("किसानों से धान की प्राप्ति की प्रविष्टि समय प्रातः 09:30 बजे से रात्रि 09:00 बजे तक ही किया जायेगा |", " सोसायटी साफ्टवेयर");
                bvalidateHolidayDateForToken = false;
            }
            return bvalidateHolidayDateForToken;
        }

        /// <summary>
        /// Returns false when the in-memory table dtReceiptofpaddy already holds a receipt dated
        /// today for this farmer and token, with a positive weight for the requested variety and
        /// the matching PaddyType code. Otherwise it returns true. It also returns true when the
        /// table is empty or its first row's FStatus is "NOTFOUND". A type string not listed below
        /// leaves the filter empty, and an empty RowFilter keeps every current row, so any row in
        /// the table then gives false. btnSave_Click passes only "MOTA", "PATLA" and "SARNA".
        /// </summary>
        public bool checkDifferentVarietyPurchasingForFarmeronSameDay(string Farmercode, string type,string tokenno)
        {
            bool bcheckDifferentVarietyPurchasingForFarmeronSameDay = true;
            System.DateTime SysDate = System.DateTime.Now.Date;
            // The FStatus column must exist whenever the table has rows, or the indexer throws.
            if (dtReceiptofpaddy.Rows.Count>0 &&  !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
            {
                {
                    string wherecod = string.Empty;
                    // Each type string pairs a weight column with a PaddyType code from 1 to 6.
                    // The farmer code is trimmed, but the token number is used as given. String
                    // comparisons are exact and case-sensitive.
                    if (type.Equals("MOTA"))
                        wherecod = "opration<>'3'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + SysDate.ToString("MM/dd/yyyy") + "# and PaddyMotaW > 0 and PaddyType=1 and TokenNo='" + tokenno +"'"; //Mota
                    else if (type.Equals("MOTA_MAHAMAYA"))
                        wherecod = "opration<>'3'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + SysDate.ToString("MM/dd/yyyy") + "# and PaddyMotaW > 0 and PaddyType=2 and TokenNo='" + tokenno + "'"; //Mota mahamaya
                    else if (type.Equals("PATLA"))
                        wherecod = "opration<>'3'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + SysDate.ToString("MM/dd/yyyy") + "# and PaddyPatlaW > 0 and PaddyType=3 and TokenNo='" + tokenno + "'"; //LT
                    else if (type.Equals("PATLA_HMT"))
                        wherecod = "opration<>'3'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + SysDate.ToString("MM/dd/yyyy") + "# and PaddyPatlaW > 0 and PaddyType=4 and TokenNo='" + tokenno + "'"; //LT HMT
                    else if (type.Equals("PATLA_IR36"))
                        wherecod = "opration<>'3'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + SysDate.ToString("MM/dd/yyyy") + "# and PaddyPatlaW > 0 and PaddyType=5 and TokenNo='" + tokenno + "'"; //LT IR36
                    else if (type.Equals("SARNA"))
                        wherecod = "opration<>'3'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + SysDate.ToString("MM/dd/yyyy") + "# and PaddySarnaW > 0 and PaddyType=6 and TokenNo='" + tokenno + "'"; //Sarna

                    // Filters only the rows already loaded into dtReceiptofpaddy; the database is
                    // not queried here.
                    System.Data.DataView dv = new System.Data.DataView(dtReceiptofpaddy, wherecod, "DateOfReceipt", DataViewRowState.CurrentRows);
                    // Reduces the matches to distinct DateOfReceipt values. Any remaining row
                    // means a matching receipt exists, since all matches share today's date.
                    DataTable dt_paddy = dv.ToTable(true,"DateOfReceipt");

                    if (dt_paddy != null && dt_paddy.Rows.Count > 0)
                    {
                        bcheckDifferentVarietyPurchasingForFarmeronSameDay = false;
                    }
                    
                }
            }
            return bcheckDifferentVarietyPurchasingForFarmeronSameDay;
        }

        /// <summary>
        /// Save handler. The checks run in a fixed order and stop at the first failure. Most
        /// failures show a message and return or fall through without saving. Nothing is written
        /// unless every check passes, the user confirms, and an internet connection is found.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {

            // Runs first and may zero the recovery fields. On failure nothing else runs.
            if (!validateLoanRecovery())
                return;

            // A sub-type must be chosen. The placeholder text "--चुनिये--" means no selection.
            if (cmbPaddyType.Text =="--चुनिये--")
            {
                MessageBox.Show(" धान के उप किस्म का प्रकार चुनें |");
                    }
            else
            {
                // For each variety whose radio button is checked, blocks a second receipt of that
                // variety today for the same farmer and the current tokenSearch.
                if (rdMota.Checked)
                {
                    if (!checkDifferentVarietyPurchasingForFarmeronSameDay(txtFarmerCode.Text, "MOTA",tokenSearch))
                    {
                        MessageBox.Show(" चयनित किसान से मोटा धान की मात्रा आज के दिनांक मे लिया जा चुका है | अतः  मोटा धान की मात्रा आज के दिनांक मे और प्राप्ति नही किया जा सकता |");
                        return;
                    }
                }
                if (rdPatla.Checked)
                {
                    if (!checkDifferentVarietyPurchasingForFarmeronSameDay(txtFarmerCode.Text, "PATLA",tokenSearch))
                    {
                        MessageBox.Show(" चयनित किसान से  पतला धान की मात्रा आज के दिनांक मे लिया जा चुका है | अतः पतला धान की मात्रा आज के दिनांक मे और प्राप्ति नही किया जा सकता |");
                        return;
                    }
                }
                if (rdSarna.Checked)
                {
                  if (!checkDifferentVarietyPurchasingForFarmeronSameDay(txtFarmerCode.Text, "SARNA",tokenSearch))
                    {
                        MessageBox.Show(" चयनित किसान से सरना धान की मात्रा आज के दिनांक मे लिया जा चुका है | अतः  सरना धान की मात्रा आज के दिनांक मे और प्राप्ति नही किया जा सकता |");
                        return;
                    }
                }

               
                    if (cmbPaddyType.Text == "--चुनिये--")
                    {
                        MessageBox.Show(" धान के उप किस्म का प्रकार चुनें |");
                    }
                    else if (Convert.ToDouble(txtPaddyMota.Text) > 0 && Convert.ToDouble(txtMoisture_Mota.Text) < 14)
                    {
                        MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम  है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else if (Convert.ToDouble(txtPaddyPatla.Text) > 0 && Convert.ToDouble(txtMoisture_Patla.Text) < 14)
                    {
                        MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else if (Convert.ToDouble(txtPaddySarna.Text) > 0 && Convert.ToDouble(txtMoisture_Sarna.Text) < 14)
                    {
                        MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else if (Convert.ToDouble(txtMoisture_Mota.Text) > 17)
                    {
                        MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else if (Convert.ToDouble(txtMoisture_Patla.Text) > 17)
                    {
                        MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else if (Convert.ToDouble(txtMoisture_Sarna.Text) > 17)
                    {
                        MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else
                    {
                        // Bag counts are recomputed from quantities before the grid totals are
                        // compared.
                        validateGunnyBagsCount();
                        int totDynamicNewBags = 0;


                        // Sums column index 1 of every row in each grid. Convert.ToInt32 returns 0
                        // for a null cell, so empty cells count as zero.
                        for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                        {
                            totDynamicNewBags = totDynamicNewBags + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
                            
                            
                        }


                        int totDynamicOldBags = 0;


                        for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                        {
                            totDynamicOldBags = totDynamicOldBags + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);


                        }

                        // Both grids together must equal txtNewBags exactly. Example: 30 new and
                        // 20 old bags pass only when txtNewBags is 50; 49 or 51 is rejected with
                        // the matching message. Convert.ToInt16 throws on text above 32767 or on
                        // non-numeric text.
                        if (totDynamicNewBags + totDynamicOldBags > (Convert.ToInt16(txtNewBags.Text)))
                        {
                            MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                        }
                        else if (totDynamicNewBags + totDynamicOldBags < (Convert.ToInt16(txtNewBags.Text)))
                        {
                            MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                        }
                        else
                        {
                            // When the ROP flag in the first row of dtPCStatus is "YES", the
                            // separate new and old checks run only if calculatedoddevenbagsNew
                            // returns true. Otherwise they always run. The new-bag grid total must
                            // equal txtnbags, and the old-bag grid total must equal txtOBags.
                            if (dtPCStatus.Rows[0]["ROP"].ToString().Equals("YES"))
                            {
                                if (calculatedoddevenbagsNew() == true)
                                {
                                    if (totDynamicNewBags != Convert.ToInt16(txtnbags.Text))
                                    {
                                        MessageBox.Show("दिया जा रहे नये बारदानों का विवरण सही नही हैं । कृपया नये बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }

                                    if (Convert.ToInt16(txtOBags.Text) != totDynamicOldBags)
                                    {
                                        MessageBox.Show("दिया जा रहे पुराने बारदानों का विवरण सही नही हैं । कृपया पुराने बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                if (totDynamicNewBags != Convert.ToInt16(txtnbags.Text))
                                {
                                    MessageBox.Show("दिया जा रहे नये बारदानों का विवरण सही नही हैं । कृपया नये बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    return;
                                }

                                if (Convert.ToInt16(txtOBags.Text) != totDynamicOldBags)
                                {
                                    MessageBox.Show("दिया जा रहे पुराने बारदानों का विवरण सही नही हैं । कृपया पुराने बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    return;
                                }
                            }

                            // Fills paddyQty, which comparePaddySellingWithRakba reads on the next
                            // line.
                            calculateTotalPaddyQuantity();
                            if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                            {
                                MessageBox.Show("खरीदे जा रहे धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                                txtPaddyMota.Focus();
                            }
                            else
                            {
                                // Recomputes amounts, then the total, then the 25 percent prompt,
                                // in that order. The prompt may zero the Jila Sahakari Bank
                                // recovery and recalculate net payment, and the save continues
                                // either way.
                                calculatePaddyAmounts();
                                calTotalAmount();
                                chkAmountForJilaSahakariBankLess25Percnt();

                                // A failed credit-limit check only moves focus; any message would
                                // come from chkCreditLimitForLinkingPurchase itself.
                                if (!chkCreditLimitForLinkingPurchase())
                                {
                                    txtPaddyMota.Focus();
                                }
                                else
                                {
                                    // Token, village and farmer must each be chosen, checked in
                                    // that order. Each missing one shows its own message.
                                    if (cmbParcheeNo.Text != "--चुनिये--")
                                    {
                                        if (cmbVillage.Text != "--चुनिये--")
                                        {
                                            if (cmbFarmerCode.Text != "--चुनिये--")
                                            {

                                                // When the weighing slip number fails validation,
                                                // the message shown comes from the field
                                                // taulPatrakMesg.
                                                if (validateTaulPatrakNo(txtTaulPatrakNo.Text))
                                                {
                                                    // Quantities across the three varieties must sum to
                                                    // more than zero, then bag counts must as well.
                                                    if (Convert.ToSingle(txtPaddyMota.Text) +
                                                        Convert.ToSingle(txtPaddyPatla.Text) +
                                                        Convert.ToSingle(txtPaddySarna.Text) > 0)
                                                    {
                                                        if (
                                                            Convert.ToInt16(txtBagsMota.Text) +
                                                            Convert.ToInt16(txtBagsPatla.Text) +
                                                            Convert.ToInt16(txtBagsSarna.Text) > 0)
                                                        {

                                                            // A second rakba check, against
                                                            // comparePaddySellingWithActualRakba. On failure it
                                                            // zeroes the Mota quantity and stops.
                                                            Boolean flag_purchase = comparePaddySellingWithActualRakba();
                                                            if (!flag_purchase)
                                                            {
                                                                MessageBox.Show("दिये जा रहे धान की मात्रा किसान के कुल खरीदी योग्य धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                                                                txtPaddyMota.Text = "0.00";
                                                                return;
                                                            }


                                                            // DMR checks apply only when a society or Jila
                                                            // Sahakari Bank recovery, or either DMR amount, is
                                                            // positive.
                                                            if ((Convert.ToDouble(txtAmountAgainstCredit.Text) > 0 || Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text) > 0 || Convert.ToDouble(txtDMR_CASH_AMT.Text) > 0) || Convert.ToDouble(txtDMR_LOAN_AMT.Text) > 0)
                                                            {
                                                                // The farmer's first row in dtFarmer must have both
                                                                // DMR account numbers. Otherwise the save stops
                                                                // before any amounts are checked.
                                                                if (string.IsNullOrEmpty(dtFarmer.Rows[0]["DMR_CASH_AccountNo"].ToString()) || string.IsNullOrEmpty(dtFarmer.Rows[0]["DMR_LOAN_AccountNo"].ToString()))
                                                                {
                                                                    MessageBox.Show(" डी.एम.आर. कैश / वस्\u200Dतु ऋण खाता क्रमांक अनुपलब्ध है | अत : ऋण राशि की प्रवष्टि से पूर्व डी.एम.आर. कैश / वस्\u200Dतु ऋण खाता क्रमांक की प्रवष्टि करे | ", "सोसायटी सॉफ्टवेयर");
                                                                    return;
                                                                }

                                                                if (Convert.ToDouble(txtDMR_CASH_AMT.Text) == 0 && Convert.ToDouble(txtDMR_LOAN_AMT.Text) == 0)
                                                                {
                                                                    MessageBox.Show(" डी.एम.आर. कैश / वस्\u200Dतु ऋण राशि की प्रवष्टि करे  ", "सोसायटी सॉफ्टवेयर");
                                                                    return;
                                                                }

                                                                // DMR cash plus loan must equal the two recoveries
                                                                // combined, after both sides are rounded to two
                                                                // decimals. Example: recoveries of 500 and 300
                                                                // require DMR amounts totalling 800.00, such as 600
                                                                // and 200.
                                                                if (Math.Round((Convert.ToDouble(txtDMR_CASH_AMT.Text) + Convert.ToDouble(txtDMR_LOAN_AMT.Text)), 2) != Math.Round((Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)), 2))
                                                                {
                                                                    MessageBox.Show(" डी.एम.आर. कैश / वस्\u200Dतु ऋण की राशि ,आपके द्वारा  प्रवष्टि सोसायटी ऋण / जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण के विरुद्ध वसूली राशि के बराबर नहीं है | कृपया सही डी.एम.आर राशि की प्रवष्टि करे", "सोसायटी सॉफ्टवेयर");
                                                                    return;
                                                                }

                                                                // A DMR part may be zero, but a positive part below
                                                                // 1 is rejected. The same rule applies to the loan
                                                                // part next.
                                                                if (Convert.ToDouble(txtDMR_CASH_AMT.Text) > 0 && Convert.ToDouble(txtDMR_CASH_AMT.Text) < 1)
                                                                {
                                                                    MessageBox.Show(" डी.एम.आर. कैश राशि की प्रवष्टि 1 रूपए से कम की नहीं की जा सकती |अतः 1 रुपये या इससे ज्यादा की प्रविष्टि करें  | ", "सोसायटी सॉफ्टवेयर");
                                                                    return;
                                                                }

                                                                if (Convert.ToDouble(txtDMR_LOAN_AMT.Text) > 0 && Convert.ToDouble(txtDMR_LOAN_AMT.Text) < 1)
                                                                {
                                                                    MessageBox.Show(" डी.एम.आर. वस्\u200Dतु ऋण राशि की प्रवष्टि 1 रूपए से कम की नहीं की जा सकती |अतः 1 रुपये या इससे ज्यादा की प्रविष्टि करें  | ", "सोसायटी सॉफ्टवेयर");
                                                                    return;
                                                                }

                                                                // Works from the combined outstanding loans (Jila
                                                                // Sahakari Bank plus society). If the DMR total is
                                                                // below 745 while that combined amount exceeds 745,
                                                                // the save is rejected. Example: outstanding 1000
                                                                // with a DMR total of 500 fails here. Outstanding
                                                                // exactly 745 with a DMR total of 500 passes both
                                                                // this check and the next one.
                                                                if (Convert.ToDouble(txtDMR_CASH_AMT.Text) + Convert.ToDouble(txtDMR_LOAN_AMT.Text) < 745)
                                                                {
                                                                    if ((Convert.ToDouble(txtJilaSahakariBankLoan.Text)+ Convert.ToDouble(txtOutstandingLoan.Text))>745)
                                                                    {
                                                                        MessageBox.Show(" वसूली राशि 1 बोर के धान के मूल्य से कम नहीं हो सकती है , कृपया न्यूनतम 745 रूपए की प्रवष्टि करे |  ", "सोसायटी सॉफ्टवेयर");
                                                                        return;
                                                                    }
                                                                    
                                                                }

                                                                // When the combined outstanding is below 745, the
                                                                // DMR total must equal it exactly, to two decimals.
                                                                // Example: outstanding 600 requires DMR amounts
                                                                // totalling 600.00.
                                                                if ((Convert.ToDouble(txtJilaSahakariBankLoan.Text) + Convert.ToDouble(txtOutstandingLoan.Text)) < 745 && !(Math.Round(Convert.ToDouble(txtDMR_CASH_AMT.Text) + Convert.ToDouble(txtDMR_LOAN_AMT.Text), 2)==Math.Round(Convert.ToDouble(txtJilaSahakariBankLoan.Text) + Convert.ToDouble(txtOutstandingLoan.Text), 2)))
                                                                {
                                                                    MessageBox.Show(" कृपया पूर्ण शेष ऋण वसूली की राशि की प्रवष्टि करे | ", "सोसायटी सॉफ्टवेयर");
                                                                    return;
                                                                }
                                                            }

                                                            // Net payment may be zero or at least 1; a value
                                                            // strictly between 0 and 1 is rejected.
                                                            if (Convert.ToDouble(txtNetPayment.Text) > 0 && Convert.ToDouble(txtNetPayment.Text) < 1)
                                                            {
                                                                MessageBox.Show(" शुद्ध भुगतान राशि की प्रवष्टि 1 रूपए से कम की नहीं की जा सकती |अतः 1 रुपये या इससे ज्यादा की प्रविष्टि करें  | ", "सोसायटी सॉफ्टवेयर");
                                                                return;
                                                            }

                                                            // Final confirmation. Answering No leaves every
                                                            // field as entered and saves nothing.
                                                            if (MessageBox.Show("कृपया सुरक्षित करने से पहले धान खरीदी सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                            {

                                                                // The receipt and bag tables are built from the form
                                                                // and grids before connectivity is checked.
                                                                System.Data.DataTable dtReceiptOfPaddy = this.getValuesOfReceiptOfPaddyOnline_Grid();
                                                                System.Data.DataTable dtbagsFilled = this.getValuesOfReceiptOfBag_Grid();

                                                                // With no connection the handler shows a
                                                                // connectivity message and returns, leaving the form
                                                                // as entered.
                                                                if (chkCommon.fnChkInternetConn())
                                                                {
                                                                    // Export runs only when both tables have rows.
                                                                    // Otherwise it skips straight to the registry stamp
                                                                    // and form reset below without a message.
                                                                    if (dtReceiptOfPaddy != null && dtReceiptOfPaddy.Rows.Count > 0 && dtbagsFilled != null && dtbagsFilled.Rows.Count > 0)
                                                                    {
                                                                        string recNo = string.Empty;
                                                                        try
                                                                        {
                                                                            // The returned string is either a receipt number or
                                                                            // one of the markers "WSFAIL" and "TaulPratak". An
                                                                            // empty result is also treated as failure.
                                                                            recNo = chkCommon.SelectedwebdbExport("ROP", dtReceiptOfPaddy, dtbagsFilled);

                                                                        }
                                                                        catch (Exception)
                                                                        {
                                                                            // On an exception the form is reset here. recNo
                                                                            // stays empty, so the failure message below also
                                                                            // appears and the reset runs again afterwards.
                                                                            MessageBox.Show(" चयनित किसान से धान की प्राप्ति सफलतापूर्वक सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर 20-21");
                                                                            disableControls();
                                                                            clearText();
                                                                            btnNew.Enabled = true;
                                                                            btnNew.Focus();
                                                                            cmbFarmerCode.Enabled = false;
                                                                            cmbVillage.Text = "--चुनिये--";
                                                                            cmbFarmerCode.Text = "--चुनिये--";
                                                                            lblRecptNo.Text = "";
                                                                            chkLoan = "";
                                                                            txtTokenSearch.Text = "";
                                                                        }

                                                                        if (recNo.Equals("WSFAIL") || string.IsNullOrEmpty(recNo))
                                                                        {
                                                                            MessageBox.Show(" चयनित किसान से धान की प्राप्ति सफलतापूर्वक सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                                        }
                                                                        else
                                                                        {
                                                                            // For a duplicate weighing slip number the handler
                                                                            // returns before the reset, so the entered data
                                                                            // stays for correction.
                                                                            if (recNo.Equals("TaulPratak"))
                                                                            {
                                                                                MessageBox.Show(" यह तौल पत्रक क्रमांक पहले ही किसी प्राप्ति के लिये प्रविष्ट हो चुका है । कृपया सही तौल पत्रक क्रमांक डालें । ", "सोसायटी सॉफ्टवेयर");
                                                                                return;
                                                                            }

                                                                            MessageBox.Show(" चयनित किसान से धान की प्राप्ति का क्रमांक : " + recNo + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");

                                                                            // Printing is optional. It opens WebFormOnlineReport
                                                                            // with the "ROPCurrent" report for the new receipt
                                                                            // number.
                                                                            if (MessageBox.Show("धान पावती प्रिंट करें |            ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                                            {
                                                                                WebFormOnlineReport wf = new WebFormOnlineReport();
                                                                                wf.getPrint("ROPCurrent", recNo);
                                                                                wf.Show();
                                                                            }
                                                                        }
                                                                    }
                                                                    // Runs whenever a connection was found, except in
                                                                    // the duplicate slip case, including after a failed
                                                                    // export. It stamps the current time through
                                                                    // RegistryAccess.setDTKey and resets the form for
                                                                    // the next entry.
                                                                    RegistryAccess rg = new RegistryAccess();
                                                                    rg.setDTKey(DateTime.Now);

                                                                    disableControls();
                                                                    clearText();
                                                                    btnNew.Enabled = true;
                                                                    btnNew.Focus();
                                                                    // The farmer combo stays disabled until a new entry
                                                                    // is started with btnNew.
                                                                    cmbFarmerCode.Enabled = false;
                                                                    cmbVillage.Text = "--चुनिये--";
                                                                    cmbFarmerCode.Text = "--चुनिये--";
                                                                    lblRecptNo.Text = "";
                                                                    chkLoan = "";
                                                                    txtTokenSearch.Text = "";
                                                                }
                                                                else
                                                                {
                                                                    chkCommon.MsgInternetConnectivity();
                                                                    return;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            MessageBox.Show("  बोरों की संख्या भरें    |       ",
                                                                " सोसायटी साफ्टवेयर ");
                                                            txtBagsMota.Focus();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show("   धान की मात्रा भरें  |          ",
                                                            " सोसायटी साफ्टवेयर ");
                                                        txtPaddyMota.Focus();
                                                    }
                                                }
                                                else
                                                {
                                                    MessageBox.Show(taulPatrakMesg,
                                                        " सोसायटी साफ्टवेयर ");
                                                    txtTaulPatrakNo.Focus();
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show("   किसान का नाम चुनें  |       ", " सोसायटी साफ्टवेयर ");
                                                cmbFarmerCode.Focus();
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("   गॉव का नाम चुनें  |         ", " सोसायटी साफ्टवेयर ",MessageBoxButtons.OK,MessageBoxIcon.Information);
                                            cmbVillage.Focus();
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("   टोकन क्रमांक चुनें  |         ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        cmbParcheeNo.Focus();
                                    }
                                    // Runs after every branch of this else that does not return,
                                    // so focus ends on the New button even after a branch above
                                    // set it elsewhere.
                                    btnNew.Focus();
                                }
                            }
                        }
                    }
            }
        }
        /// <summary>
        /// Committing a village reloads the farmer list for that village's SelectedValue, then
        /// clears the entry fields. SelectedValue must be non-null, or ToString throws.
        /// </summary>
        private void cmbVillage_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            fillFarmerNames(cmbVillage.SelectedValue.ToString());
            clearText();
        }
    }
}
