/*
 * Validates and saves one receipt of seed paddy from a farmer, with entries made on this form and
 * the record sent to an online service. The save button runs the checks in a fixed order: a locked
 * holiday date, a repeat seed-corporation purchase, a single paddy type, loan recovery amounts,
 * certificate number, moisture limits, gunny bag stock and breakdown, and the farmer's land-area
 * limits. The record is sent only after all of these pass and the operator confirms. The helpers
 * share the form's text boxes and the objects `fmObj`, `recptObj`, `gunnyBagObj`, `iniSocObj` and
 * `chkCommon`. Amount helpers such as `calNetPayment` read the boxes that the validators reset to
 * "0.00", so a reset box is folded back into the totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Data;
using System.Management;

namespace SocietyModule
{ 
     public partial class NewBeejReceiptOfPaddyCopy : Form
    {

        /// <summary>
        /// Each of the three bag-count boxes answers a change by calling calculateNewBags, so the
        /// combined bag total follows every edit to any one of them.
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
        /// Looks up a farmer's mobile number by farmer code through `fmObj`. Returns an empty
        /// string when no row matches, and the first row's value when several match.
        /// </summary>
        public string findFarmerMobileNo(string farmercode)
        {
            string mobileNo = "";
            // Single quotes are doubled so the code cannot close the SQL string literal early. A
            // null code becomes an empty string and simply matches nothing.
            string condition = " FarmerCode='" + (farmercode ?? "").Replace("'", "''") + "'";
            DataSet recds = fmObj.select(condition);
            if (recds.Tables[0].Rows.Count > 0)
            {
                DataRow row = recds.Tables[0].Rows[0];
                mobileNo = row["MobileNo"].ToString();
            }

            return mobileNo;
        }

        private void txtFarmerMobNo_Leave(object sender, EventArgs e)
        {
            // An empty box is accepted. Only a non-empty entry shorter than ten characters is
            // rejected, and focus goes back to the box for correction.
            if (txtFarmerMobNo.Text != "")
            {
                if (txtFarmerMobNo.Text.Length < 10)
                {
                    MessageBox.Show("   मोबाइल नम्बर दस अंकों में टाईप करें । ", " सोसायटी साफ्टवेयर");
                    txtFarmerMobNo.Focus();
                }
            }
        }

        private void txtFarmerMobNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }      

        /// <summary>
        /// Closes the connection held by `cCommon` whenever this form closes, whatever the reason.
        /// </summary>
        private void frmReceiptOfPaddy_FormClosing(object sender, FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
        }

        /// <summary>
        /// Checks both recovery amounts, the society credit and the district cooperative bank
        /// credit, against the paddy total and against their own outstanding loans. The checks do
        /// not stop at the first failure, so several messages can appear in one call. The result is
        /// false if any check failed. Every box read here must hold a number, because
        /// Convert.ToSingle throws on empty or non-numeric text.
        /// </summary>
        public bool validateLoanRecovery()
        {
            bool result = true;
            // Example: total 10000 and recovery 12000 fails here. The box is reset to 0.00 and the
            // net payment is recalculated before the next check reads the box again.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   सोसायटी ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstCredit.Focus();
                result = false;
            }
            // Example: outstanding 4000 and recovery 5000 gives 5000 - 4000 = 1000 > 0, so the
            // recovery is rejected. Any amount up to the outstanding loan, equal included, passes
            // and refreshes the net payment.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) - Convert.ToSingle(txtOutstandingLoan.Text) > 0)
            {
                MessageBox.Show("  बकाया सोसायटी ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstCredit.Focus();
                result = false;
            }
            else
            {
                calNetPayment();
            }

            // Same two rules as above, applied to the district cooperative bank loan, reading its
            // own recovery and outstanding boxes.
            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   जिला सहकारी बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                result = false;
            }

            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) - Convert.ToSingle(txtJilaSahakariBankLoan.Text) > 0)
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

        /// <summary>
        /// Asks for confirmation when the district bank recovery is under a quarter of that loan.
        /// Example: loan 8000 gives a threshold of 2000, so a recovery of 1500 prompts. Answering
        /// No resets the recovery to 0.00 and recalculates the net payment. Answering Yes keeps the
        /// amount. When the loan is zero or less, no prompt appears and only the net payment is
        /// recalculated.
        /// </summary>
        private void chkAmountForJilaSahakariBankLess25Percnt()
        {
            if (Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString()) > 0)
            {
                double amnt25Percnt = 0.25 * Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString());
                if (Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text.ToString()) < amnt25Percnt)
                {
                    if (MessageBox.Show("आपके द्वारा प्रविष्ट जिला सहकारी कृषि एवं ग्रामीण विकास बैंक के विरूध वसूली राशि उसके बकाया राशि के 25 प्रतिशत से कम हैं । \n क्या आप यही राशि प्रविष्ट करना चाहते हैं । यदि हाँ तो \"Yes\" और नहीं के लिये \"No\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                        calNetPayment();
                        txtAmountAgainstJilaSahakariBankCredit.Focus();
                    }
                    else
                    { }
                }
            }
            else
            {
                calNetPayment();
            }
        }

        /// <summary>
        /// Rebuilds each type's bag count from its quantity through calulateBags. A box is written
        /// only when its text differs from the computed value. Because a written box raises its
        /// TextChanged event, the handlers above can refresh the bag total before the save reads
        /// txtNewBags.
        /// </summary>
        public void validateGunnyBagsCount()
        {
            CommonTasks cmnTask = new CommonTasks();
            string val = calulateBags(Convert.ToDouble(txtPaddyMota.Text)).ToString();
            if (txtBagsMota.Text != val)
                txtBagsMota.Text = val;

            val = calulateBags(Convert.ToDouble(txtPaddyPatla.Text)).ToString();
            if (txtBagsPatla.Text != val)
                txtBagsPatla.Text = val;

            val = calulateBags(Convert.ToDouble(txtPaddySarna.Text)).ToString();
            if (txtBagsSarna.Text != val)
                txtBagsSarna.Text = val;
        }

        /// <summary>
        /// Each amount is quantity times the rate from findPrice for that type, shown with two
        /// decimals. Example: 12.5 × 2000 gives "25000.00". Empty quantity text throws a
        /// FormatException.
        /// </summary>
        public void calculatePaddyAmounts()
        {
            txtAmountMota.Text = Convert.ToDouble(Convert.ToDouble(txtPaddyMota.Text) * findPrice(paddyMota)).ToString("0.00");
            txtAmountPatla.Text = Convert.ToDouble(Convert.ToDouble(txtPaddyPatla.Text) * findPrice(paddyPatla)).ToString("0.00");
            txtAmountSarna.Text = Convert.ToDouble(Convert.ToDouble(txtPaddySarna.Text) * findPrice(paddySarna)).ToString("0.00");
        }

        /// <summary>
        /// Returns false and leaves the reason in `certificateMesg` for the caller to show. This
        /// happens when the number is blank after trimming, or when any receipt row already has
        /// that value in ParcheeStatus.
        /// </summary>
        private bool validateCertificateNo(string certificateNo)
        {
            bool result = true;
            if (certificateNo.Trim() == "")
            {
                certificateMesg = " कृपया सर्टिफिकेट क्रमांक डालें । ";
                result = false;
            }
            else
            {
                ReceiptOfPaddy rcptObj = new ReceiptOfPaddy(cCommon);
                DataSet certifRecds = recptObj.select(" ParcheeStatus='" + certificateNo.Replace("'", "''") + "' ");
                if (certifRecds.Tables[0].Rows.Count > 0)
                {
                    certificateMesg = " यह सर्टिफिकेट क्रमांक पहले ही किसी प्राप्ति के लिये प्रविष्ट हो चुका है । कृपया सही सर्टिफिकेट क्रमांक डालें । ";
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Enforces a quantity cap read as the PADDYLOCK setting for this purchase centre. A cap
        /// that is empty or zero means no limit and the check passes.
        /// </summary>
        public bool checkROPMaxPurchaseforaDay()
        {
            CommonTasks cTask = new CommonTasks();
            string LockQty = cTask.getLockOpen(iniSocObj.pur_centercode, "PADDYLOCK"); 
      
            bool ret_bool_val = true;
            if (Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(LockQty)) == 0)
            {
                ret_bool_val = true;
            }
            else
            {
                DateTime currDate = DateTime.Now.Date;

                // The sum covers every non-deleted receipt marked BEEJNIGAM, with no date filter
                // in the query. Totals from earlier days therefore count toward the cap.
                string strsql1 = "SELECT round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW),2) AS totRecv FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.opration)<>'Deleted')) and (ReceiptOfPaddy.Transferred) ='BEEJNIGAM' ";
                    
                DataSet r_ds = recptObj.selectAny(strsql1);
                if (r_ds != null && r_ds.Tables[0].Rows.Count > 0)
                {
                    DataRow row = r_ds.Tables[0].Rows[0];
                    // Example: cap 500, recorded 480 and 30 entered now gives 510 > 500, so the
                    // receipt is refused. Reaching exactly 500 is allowed. A null total becomes
                    // zero through replaceIfEmptyStringWithZero.
                    if (Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(row["totRecv"].ToString())) + (Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text)) > Convert.ToDouble(LockQty))
                    {
                        MessageBox.Show("कुल अनुमानित फेल बीज धान की मात्रा से ज्यादा की खरीदी नहीं की जा सकती | अतः फेल बीज धान की प्राप्ति नही किया जा सकता |");
                        ret_bool_val = false;
                    }
                }
            }
            return ret_bool_val;
        }

        /// <summary>
        /// Rejects saving on a day listed in `dtHolidaydate` with Locked set to '1'. Unlocked
        /// holidays do not block.
        /// </summary>
        public bool validateHolidayDate()
        {
            bool result = true;
            
            DateTime dtrec = System.Convert.ToDateTime(System.DateTime.Now);

            // The filter uses the DataView date literal form #MM/dd/yyyy#, so the date is written
            // month first, whatever the machine culture.
            string condition = "HolidayDate=#" + dtrec.ToString("MM/dd/yyyy") + "# AND Locked='1'";

            DataView dvDesg = new DataView(dtHolidaydate, condition, "HolidayDate", DataViewRowState.CurrentRows);
            // ToTable with distinct set to true keeps one row per date. Any row at all means today
            // is a locked holiday.
            DataTable dtHolidayList = dvDesg.ToTable(true, new string[] { "HolidayDate" });

            if (dtHolidayList != null && dtHolidayList.Rows.Count > 0)
            {
                MessageBox.Show("किसान से फेल धान बीज की खरीदी शासकीय अवकाश के दिन प्राप्त नही किया जा सकता |", " सोसायटी साफ्टवेयर");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Allows entry only from 09:30 until an end time. The end is 23:59:59 when the district id
        /// equals "162" and 21:00 otherwise. Both ends are inclusive.
        /// </summary>
        public bool validateHolidayDateForToken()
        {
            bool result = true;
            TimeSpan startTime = new TimeSpan(9, 30, 00);
            TimeSpan endTime = new TimeSpan();
            if (iniSocObj.distid.Equals("162"))
            {
                endTime = new TimeSpan(23, 59, 59);
            }
            else
            {
                endTime = new TimeSpan(21, 00, 00); 
            }
            
            TimeSpan now = DateTime.Now.TimeOfDay;
            // Example: at 21:30 in a district other than "162", Compare(21:00, 21:30) is -1, so
            // endres < 0 and entry is refused. At 09:29 startres is -1.
            int startres = TimeSpan.Compare(now, startTime);
            int endres = TimeSpan.Compare(endTime, now);
            if (startres < 0 || endres < 0)
            {
                MessageBox.Show("किसानों से धान की प्राप्ति की प्रविष्टि समय प्रातः 09:30 बजे से रात्रि 09:00 बजे तक ही किया जायेगा |", " सोसायटी साफ्टवेयर");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Runs the full save. Each failed check shows a message and ends the handler without
        /// saving. The receipt reaches the online service only after every check passes and the
        /// operator answers Yes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            
            // A holiday shows its own message inside validateHolidayDate, so this branch only has
            // to stop the save.
            if (!validateHolidayDate())
            {
            }
            else if (!checkBeejNigamForFarmerOneTime(txtFarmerCode.Text.Trim()))
            {
                MessageBox.Show(" इस किसान से बीज निगम द्वारा धान की खरीदी हो चुकी हैं | अत: इस किसान से दुबारा बीज निगम की खरीदी नहीं की जा सकती  । ", "सोसायटी सॉफ्टवेयर");
            }
            else
            {
                // Only one paddy type may be non-zero per receipt. Each type is tested against the
                // other two, so any pair of positive quantities is rejected before the loan checks
                // run.
                if (Convert.ToDouble(txtPaddyMota.Text) > 0)
                {
                    if (Convert.ToDouble(txtPaddyPatla.Text) > 0)
                    {
                        MessageBox.Show(" किसान से एक बार में एक प्रकार का धान  की प्राप्ति की जा सकती है । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                    if (Convert.ToDouble(txtPaddySarna.Text) > 0)
                    {
                        MessageBox.Show(" किसान से एक बार में एक प्रकार का धान  की प्राप्ति की जा सकती है  । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }

                if (Convert.ToDouble(txtPaddyPatla.Text) > 0)
                {
                    if (Convert.ToDouble(txtPaddyMota.Text) > 0)
                    {
                        MessageBox.Show(" किसान से एक बार में एक प्रकार का धान  की प्राप्ति की जा सकती है । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                    if (Convert.ToDouble(txtPaddySarna.Text) > 0)
                    {
                        MessageBox.Show(" किसान से एक बार में एक प्रकार का धान  की प्राप्ति की जा सकती है  । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }

                if (Convert.ToDouble(txtPaddySarna.Text) > 0)
                {
                    if (Convert.ToDouble(txtPaddyMota.Text) > 0)
                    {
                        MessageBox.Show(" किसान से एक बार में एक प्रकार का धान  की प्राप्ति की जा सकती है । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                    if (Convert.ToDouble(txtPaddyPatla.Text) > 0)
                    {
                        MessageBox.Show(" किसान से एक बार में एक प्रकार का धान  की प्राप्ति की जा सकती है  । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }

                if (!validateLoanRecovery())
                    return;

                // From here the checks form one else-if chain, so only the first failing rule
                // shows a message.
                if (txtCertificateNo.Text.ToString().Trim() == "")
                {
                    MessageBox.Show(" बीज निगम द्वारा जारी सर्टिफिकेट क्रमांक टाइप करें । ", "सोसायटी सॉफ्टवेयर");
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
                    // Bag counts are rebuilt first, so the stock checks below see the total for
                    // the current quantities.
                    validateGunnyBagsCount();
                    // Each bag category is checked in turn against the society's stock, and the
                    // first shortfall stops the save with that category's message.
                    if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त बारदाने नहीं हैं । कृपया बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfJUTEOLDBags(Convert.ToDecimal(txtJUTEOLDBags.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त मिलर से एक भर्ती जूट बारदाने खरीफ वर्ष " + CommonTasks.PrevYearBags + " का नहीं हैं । कृपया मिलर से खरीफ वर्ष " + CommonTasks.PrevYearBags + " का एक भर्ती जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfJUTEBags1213(Convert.ToDecimal(txtJute1213.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त एच.डी.पी.ई. एक भर्ती 2122 बारदाने नहीं हैं । कृपया एच.डी.पी.ई. एक भर्ती 2122 बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfJUTEBags1314(Convert.ToDecimal(txtJute1314.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त खरीफ वर्ष  2013-14 के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष 2013-14 के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfJUTEBags1415(Convert.ToDecimal(txtJute1415.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त एच.डी.पी.ई. नया 2122 बारदाने नहीं हैं । कृपया एच.डी.पी.ई. नया 2122 बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfJUTEBags1516(Convert.ToDecimal(txtJute1516.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष " + CommonTasks.PrevYearBags + " के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfJUTEBags1617(Convert.ToDecimal(txtJute1617.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष " + CommonTasks.CurrentYearBags + " के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }

                    else if (!checkStockOfJUTEBagsMill(Convert.ToDecimal(txtJuteMillBags.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त  मिलर का पुराना बारदाना नहीं हैं । कृपया मिलर से पुराना बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfPDSBags(Convert.ToDecimal(txtPDSBags.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त पी.डी.एस बारदाने नहीं हैं । कृपया पी.डी.एस बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfHDPENewBags(Convert.ToDecimal(txtHDPENew.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त एच.डी.पी.ई. नया 2223 बारदाने नहीं हैं । कृपया एच.डी.पी.ई. नया 2223 बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if ((Convert.ToInt16(txtHDPEBags.Text) + Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPENew.Text)) > Convert.ToInt16(txtNewBags.Text))
                    {
                        MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if ((Convert.ToInt16(txtHDPEBags.Text) + Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPENew.Text)) < Convert.ToInt16(txtNewBags.Text))
                    {
                        MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else
                    {
                        // calculateTotalPaddyQuantity fills `paddyQty`, which the land-area check
                        // on the next line reads. This call must come first.
                        calculateTotalPaddyQuantity(); 
                        if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                        {
                            MessageBox.Show("खरीदे जा रहे धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                            txtPaddyMota.Focus();
                        }
                        else
                        {
                            // Amounts and the total are refreshed here so the record sent below
                            // holds values for the quantities just validated.
                            calculatePaddyAmounts();
                            calTotalAmount();
                            // "--चुनिये--" is the combo boxes' placeholder. A village and a farmer
                            // must both be picked.
                            if (cmbVillage.Text != "--चुनिये--")
                            {
                                if (cmbFarmerCode.Text != "--चुनिये--")
                                {
                                    if (validateTaulPatrakNo(txtTaulPatrakNo.Text))
                                    {
                                        if (Convert.ToSingle(txtPaddyMota.Text) + Convert.ToSingle(txtPaddyPatla.Text) + Convert.ToSingle(txtPaddySarna.Text) > 0)
                                        {
                                            // Bags are summed with Int16 as well, so a blank or
                                            // decimal bag box throws here.
                                            if (Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text) > 0)
                                            {
                                                // A second land-area check. On failure it zeroes
                                                // only the mota quantity and stops.
                                                if (!comparePaddySellingWithActualRakba())
                                                {
                                                    MessageBox.Show("दिये जा रहे धान की मात्रा किसान के कुल खरीदी योग्य धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                                                    txtPaddyMota.Text = "0.00";
                                                    return;
                                                }
                                                if (MessageBox.Show("कृपया सुरक्षित करने से पहले धान खरीदी सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें,सुरक्षित होने के बाद धान खरीदी में संशोधन नहीं होगा | सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                {
                                                    // The record comes from
                                                    // getValuesOfReceiptOfPaddyOnline and goes out under
                                                    // the "ROP_BEEJ" key with no sample table. When no
                                                    // connection is found, nothing is sent, the form
                                                    // keeps its entries, and only the connectivity
                                                    // message appears.
                                                    DataTable dtSelect = getValuesOfReceiptOfPaddyOnline();
                                                    DataTable dtReceiptsample = null;
                                                    if (chkCommon.fnChkInternetConn())
                                                    {
                                                        if (dtSelect != null && dtSelect.Rows.Count > 0)
                                                        {
                                                            string obj = string.Empty;
                                                            try
                                                            {
                                                                // The returned string is the receipt number on
                                                                // success. "WSFAIL" or an empty result means
                                                                // failure, and "TaulPratak" means the certificate
                                                                // number is already used.
                                                                obj = chkCommon.SelectedwebdbExport("ROP_BEEJ", dtSelect, dtReceiptsample);
                                                            }
                                                            catch (Exception)
                                                            {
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
                                                                txtFarmerCode.Text = "";
                                                            }
                                                            if (obj.Equals("WSFAIL") || string.IsNullOrEmpty(obj))
                                                            {
                                                                MessageBox.Show(" चयनित किसान से धान की प्राप्ति सफलतापूर्वक सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                            }
                                                            else
                                                            {
                                                                // A duplicate certificate returns before the reset,
                                                                // so the operator keeps the entries and can correct
                                                                // the number.
                                                                if (obj.Equals("TaulPratak"))
                                                                {
                                                                    MessageBox.Show(" बीज निगम द्वारा जारी सर्टिफिकेट क्रमांक पहले ही किसी प्राप्ति के लिये प्रविष्ट हो चुका है । कृपया सही सर्टिफिकेट क्रमांक डालें । ", "सोसायटी सॉफ्टवेयर");
                                                                    return;
                                                                }
                                                                MessageBox.Show(" चयनित किसान से धान की प्राप्ति का क्रमांक : " + obj + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                                            }
                                                        }
                                                        // The form is reset after success, after failure,
                                                        // and when the record table came back empty and
                                                        // nothing was sent. The operator must press New to
                                                        // start the next receipt.
                                                        disableControls();
                                                        clearText();
                                                        btnNew.Enabled = true;
                                                        btnNew.Focus();
                                                        cmbFarmerCode.Enabled = false;
                                                        cmbVillage.Text = "--चुनिये--";
                                                        cmbFarmerCode.Text = "--चुनिये--";
                                                        lblRecptNo.Text = "";
                                                        chkLoan = "";
                                                        txtFarmerCode.Text = "";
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
                                                MessageBox.Show("  बोरों की संख्या भरें    |       ", " सोसायटी साफ्टवेयर ");
                                                txtBagsMota.Focus();
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("   धान की मात्रा भरें  |          ", " सोसायटी साफ्टवेयर ");
                                            txtPaddyMota.Focus();
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(taulPatrakMesg, " सोसायटी साफ्टवेयर ");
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
                                MessageBox.Show("   गॉव का नाम चुनें  |         ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                cmbVillage.Focus();
                            }
                            // Runs after every outcome of the selection checks, so focus ends on
                            // New even when a check above has just moved it to a field.
                            btnNew.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only fills `gunnyBagObj` with an HDPE bag receipt taken from this farmer, and nothing is
        /// written here. The farmer's HDPE count goes into both BagNew and NoOfBags, with BagOld
        /// fixed at "0". The receipt number is looked up first, before any field is set, and
        /// DMNumber takes whatever lblRecptNo holds at that moment.
        /// </summary>
        public void getValuesOfGunnyBagsReceiveFromFarmers()
        {
            gunnyBagObj.GReceiptNo = getGunnyBagsReceiptNo();
            gunnyBagObj.DMNumber = lblRecptNo.Text;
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
        /// Builds the next gunny bag receipt number from the last stored "GR" number in ascending
        /// string order. With no stored number it starts at 0001 for this centre.
        /// </summary>
        public string getGunnyBagsReceiptNo()
        {
            string RecdNo = "";

            string condition = " where GReceiptNo like 'GR%' order by GReceiptNo";
            DataSet recds = gunnyBagObj.selectAll(condition);
            if (recds.Tables[0].Rows.Count > 0)
            {
                DataRow row = recds.Tables[0].Rows[recds.Tables[0].Rows.Count - 1];


                string gbagrecvnoString = row["GReceiptNo"].ToString();
                // Everything from index 14 onward is parsed as the counter, so stored numbers need
                // a 14-character prefix before the digits. Example: a counter part of "0007"
                // produces "0008" after the prefix. Text that is not numeric makes Convert.ToInt32
                // throw.
                int gbagrecvnoInt = Convert.ToInt32(gbagrecvnoString.Substring(14));
                int currGBagRcvNo = gbagrecvnoInt + 1;
                // The counter is padded to four digits so that string ordering in the query
                // matches numeric order up to 9999.
                RecdNo = "GR" + iniSocObj.pur_centercode + CommonTasks.kmsInitial + currGBagRcvNo.ToString("0000");
            }
            else
            {
                RecdNo = "GR" + iniSocObj.pur_centercode + CommonTasks.kmsInitial + "0001";
            }

            return RecdNo;
        }

        /// <summary>
        /// Reloads the farmer list for the chosen village's value and clears the entries, so
        /// nothing from a farmer of another village stays on the form.
        /// </summary>
        private void cmbVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fillFarmerNames(cmbVillage.SelectedValue.ToString());
            clearText();
        }

        

        /// <summary>
        /// Sets the society name, the village list and the three rate labels, then disables the
        /// entry controls. Entry starts only after New is pressed.
        /// </summary>
        private void NewReceiptOfPaddy_Load(object sender, EventArgs e)
        {
            lblSocietyName.Text = GlobalValue.getSocFullname;
            fillVillageNames();
            lblRateMota.Text = getPriceInLabel(paddyMota);
            lblRatePatla.Text = getPriceInLabel(paddyPatla);
            lblRateSarna.Text = getPriceInLabel(paddySarna);
           
            disableControls(); 
            rdBankScroll.Text = "ऑनलाइन द्वारा";
            btnNew.Focus();
        }
    }

}
