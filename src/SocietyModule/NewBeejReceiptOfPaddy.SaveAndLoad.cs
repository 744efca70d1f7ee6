/*
 * Records a paddy receipt from a farmer in a form: event handlers keep bag counts and amounts in
 * step with the typed quantities, and helper methods check loan recovery amounts, moisture, the
 * paddy type, bag totals, the holiday calendar and land-area limits. btnSave_Click runs these
 * checks in a fixed order and stops at the first failure. After the user confirms and an internet
 * check passes, it sends the receipt table and the bag grid table to a web export. It then resets
 * the form. The methods share form fields loaded outside this code, such as dtReceiptofpaddy,
 * dtStockAvbl, dtHolidaydate, dtFarmer, iniSocObj, paddyQty and allowedPaddyQty.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Data;
using DataAccess;
using System;
using System.Data;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewBeejReceiptOfPaddy : Form
    {
        /// <summary>
        /// Each click in the farmer code box sets mesgOfFarmerDetailsDisplayed back to false.
        /// </summary>
        private void txtFarmerCodeDigit_Click(object sender, EventArgs e)
        {
            mesgOfFarmerDetailsDisplayed = false;
        }

        /// <summary>
        /// Each of the three bag boxes calls calculateNewBags on every text change, including
        /// changes made by code such as validateGunnyBagsCount, so the total follows every
        /// keystroke.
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
        /// Returns the MobileNo of the first row fmObj.select finds for the code, or an empty
        /// string when there is no row. A null code is treated as empty, and single quotes are
        /// doubled so the value stays inside the SQL string literal.
        /// </summary>
        public string findFarmerMobileNo(string farmercode)
        {
            string text = "";
            string condition = " FarmerCode='" + (farmercode ?? "").Replace("'", "''") + "'";
            DataSet dataSet = fmObj.select(condition);
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                DataRow dataRow = dataSet.Tables[0].Rows[0];
                text = dataRow["MobileNo"].ToString();
            }
            return text;
        }

        /// <summary>
        /// The length check runs only for non-empty text shorter than 10 characters: an empty box
        /// passes, and longer text is not checked here. On failure focus goes back to the box.
        /// </summary>
        private void txtFarmerMobNo_Leave(object sender, EventArgs e)
        {
            if (!(txtFarmerMobNo.Text == ""))
            {
                if (txtFarmerMobNo.Text.Length < 10)
                {
                    MessageBox.Show("   मोबाइल नम्बर दस अंकों में टाईप करें । ", " सोसायटी साफ्टवेयर");
                    txtFarmerMobNo.Focus();
                }
            }
        }

        /// <summary>
        /// Key filtering is left to NumChkClass.Numcheck, which receives the KeyPressEventArgs and
        /// can act on it before the character reaches the box.
        /// </summary>
        private void txtFarmerMobNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Closes the connection held by cCommon when the form closes.
        /// </summary>
        private void frmReceiptOfPaddy_FormClosing(object sender, FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
        }

        /// <summary>
        /// Runs four checks and does not stop at the first failure, so several messages can appear
        /// in one call. Each failing check sets the offending amount to "0.00" and makes the result
        /// false. Convert.ToSingle throws on empty or non-numeric text, so every box it reads must
        /// hold a number. Example: total 5000, outstanding loan 3000, recovery 4000 passes the
        /// first check but fails the second (4000 - 3000 &gt; 0) and is reset.
        /// </summary>
        public bool validateLoanRecovery()
        {
            bool result = true;
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   सोसायटी ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstCredit.Focus();
                result = false;
            }
            // This check reads the box again, so after the first check has reset it to "0.00" it
            // passes and calNetPayment runs with the zeroed amount.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) - Convert.ToSingle(txtOutstandingLoan.Text) > 0f)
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
            // The same two-step check as above, this time for the district cooperative bank
            // recovery against the total amount and then against txtJilaSahakariBankLoan.
            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   जिला सहकारी बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                result = false;
            }
            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) - Convert.ToSingle(txtJilaSahakariBankLoan.Text) > 0f)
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
        /// When the bank loan is positive, the threshold is 25% of it. For example, a loan of 8000
        /// gives 2000, and a recovery of 1500 triggers a Yes/No prompt. On No the recovery becomes
        /// "0.00" and the net payment is recalculated. On Yes the typed amount stays, and no
        /// recalculation happens in this method. When the loan is zero or less, only calNetPayment
        /// runs.
        /// </summary>
        private void chkAmountForJilaSahakariBankLess25Percnt()
        {
            if (Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString()) > 0.0)
            {
                double num = 0.25 * Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString());
                if (Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text.ToString()) < num)
                {
                    if (MessageBox.Show("आपके द्वारा प्रविष्ट जिला सहकारी कृषि एवं ग्रामीण विकास बैंक के विरूध वसूली राशि उसके बकाया राशि के 25 प्रतिशत से कम हैं । \n क्या आप यही राशि प्रविष्ट करना चाहते हैं । यदि हाँ तो \"Yes\" और नहीं के लिये \"No\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                        calNetPayment();
                        txtAmountAgainstJilaSahakariBankCredit.Focus();
                    }
                }
            }
            else
            {
                calNetPayment();
            }
        }

        /// <summary>
        /// Overwrites each bag box with calulateBags of the matching paddy quantity. It writes only
        /// when the text differs, so a bag box's TextChanged handler, and with it calculateNewBags,
        /// fires only for a real change.
        /// </summary>
        public void validateGunnyBagsCount()
        {
            CommonTasks commonTasks = new CommonTasks();
            string text = calulateBags(Convert.ToDouble(txtPaddyMota.Text)).ToString();
            if (txtBagsMota.Text != text)
            {
                txtBagsMota.Text = text;
            }
            text = calulateBags(Convert.ToDouble(txtPaddyPatla.Text)).ToString();
            if (txtBagsPatla.Text != text)
            {
                txtBagsPatla.Text = text;
            }
            text = calulateBags(Convert.ToDouble(txtPaddySarna.Text)).ToString();
            if (txtBagsSarna.Text != text)
            {
                txtBagsSarna.Text = text;
            }
        }

        public void calculatePaddyAmounts()
        {
            txtAmountMota.Text = Convert.ToDouble(Convert.ToDouble(txtPaddyMota.Text) * findPrice(paddyMota)).ToString("0.00");
            txtAmountPatla.Text = Convert.ToDouble(Convert.ToDouble(txtPaddyPatla.Text) * findPrice(paddyPatla)).ToString("0.00");
            txtAmountSarna.Text = Convert.ToDouble(Convert.ToDouble(txtPaddySarna.Text) * findPrice(paddySarna)).ToString("0.00");
        }

        /// <summary>
        /// Does not show a message itself: on failure it stores the text in certificateMesg for the
        /// caller and returns false. A blank or whitespace-only number fails at once. Otherwise any
        /// row in recptObj whose ParcheeStatus equals the number means it is already used.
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
                ReceiptOfPaddy receiptOfPaddy = new ReceiptOfPaddy(cCommon);
                string condition = " ParcheeStatus='" + certificateNo.Replace("'", "''") + "' ";
                DataSet dataSet = recptObj.select(condition);
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    certificateMesg = " यह सर्टिफिकेट क्रमांक पहले ही किसी प्राप्ति के लिये प्रविष्ट हो चुका है । कृपया सही सर्टिफिकेट क्रमांक डालें । ";
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// A PADDYLOCK value for this purchase centre that is empty or 0 means no limit, and the
        /// method returns true. Otherwise the limit is the value itself. Convert.ToInt32 throws
        /// when that value has decimals.
        /// </summary>
        public bool checkROPMaxPurchaseforaDay()
        {
            CommonTasks commonTasks = new CommonTasks();
            string getLockOpen = commonTasks.getLockOpen(iniSocObj.pur_centercode, "PADDYLOCK");
            bool result = true;
            if (Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(getLockOpen)) == 0)
            {
                result = true;
            }
            else
            {
                DateTime date = DateTime.Now.Date;
                // Sums the three weight columns over every row not marked '3' whose Transferred is
                // BEEJNIGAM. The query has no date condition.
                string commandText = "SELECT round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW),2) AS totRecv FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.opration)<>'3')) and (ReceiptOfPaddy.Transferred) ='BEEJNIGAM' ";
                DataSet dataSet = recptObj.selectAny(commandText);
                if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dataSet.Tables[0].Rows[0];
                    // Already received plus the quantities now on the form must not exceed the
                    // limit. For example, with a limit of 500, 480 already received and 30
                    // entered, 510 > 500 fails.
                    if (Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(dataRow["totRecv"].ToString())) + (Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text)) > Convert.ToDouble(getLockOpen))
                    {
                        MessageBox.Show("कुल अनुमानित फेल बीज धान की मात्रा से ज्यादा की खरीदी नहीं की जा सकती | अतः फेल बीज धान की प्राप्ति नही किया जा सकता |");
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The # delimiters make a date literal in the DataView filter, and only rows with
        /// Locked='1' count. ToTable(true, ...) keeps distinct HolidayDate values. Any match means
        /// today is a locked holiday, and the method returns false after a message.
        /// </summary>
        public bool validateHolidayDate()
        {
            bool result = true;
            DateTime dateTime = Convert.ToDateTime(DateTime.Now);
            string rowFilter = "HolidayDate=#" + dateTime.ToString("MM/dd/yyyy") + "# AND Locked='1'";
            DataView dataView = new DataView(dtHolidaydate, rowFilter, "HolidayDate", DataViewRowState.CurrentRows);
            DataTable dataTable = dataView.ToTable(true, new string[]
            {
                "HolidayDate"
            });
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                MessageBox.Show("किसान से फेल धान बीज की खरीदी शासकीय अवकाश के दिन प्राप्त नही किया जा सकता |", " सोसायटी साफ्टवेयर");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Entry is allowed from 09:30 up to 21:00, or up to 23:59:59 when distid is "162", with
        /// both ends inclusive. For example, at 21:00:30 in another district num2 is negative, so
        /// the message shows and the result is false. The message text states the same times for
        /// every district.
        /// </summary>
        public bool validateHolidayDateForToken()
        {
            bool result = true;
            TimeSpan t = new TimeSpan(9, 30, 0);
            TimeSpan t2;
            if (iniSocObj.distid.Equals("162"))
            {
                t2 = new TimeSpan(23, 59, 59);
            }
            else
            {
                t2 = new TimeSpan(21, 0, 0);
            }
            TimeSpan timeOfDay = DateTime.Now.TimeOfDay;
            int num = TimeSpan.Compare(timeOfDay, t);
            int num2 = TimeSpan.Compare(t2, timeOfDay);
            if (num >= 0 && num2 >= 0)
            {
            }
            else if (num < 0 || num2 < 0)
            {
                MessageBox.Show("किसानों से धान की प्राप्ति की प्रविष्टि समय प्रातः 09:30 बजे से रात्रि 09:00 बजे तक ही किया जायेगा |", " सोसायटी साफ्टवेयर");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The order of the checks matters. Cheap form-only checks come first, the bag boxes are
        /// rebuilt before the grid totals are compared, and the amounts are recomputed before the
        /// confirmation and export. Each failed check shows a message and stops the save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!validateHolidayDate())
            {
                return;
            }
            // Blocks the save when this farmer already has seed-corporation weight recorded in
            // dtReceiptofpaddy.
            if (!checkBeejNigamForFarmerOneTime(txtFarmerCode.Text.Trim()))
            {
                MessageBox.Show(" इस किसान से बीज निगम द्वारा धान की खरीदी हो चुकी हैं | अत: इस किसान से दुबारा बीज निगम की खरीदी नहीं की जा सकती  । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            // The three blocks below reject any two positive quantities together, so exactly one
            // paddy type may be received at a time. For example, Mota 10 and Sarna 5 is refused.
            if (Convert.ToDouble(txtPaddyMota.Text) > 0.0)
            {
                if (Convert.ToDouble(txtPaddyPatla.Text) > 0.0)
                {
                    MessageBox.Show(" किसान से एक बार में एक प्रकार का धान  की प्राप्ति की जा सकती है । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
                if (Convert.ToDouble(txtPaddySarna.Text) > 0.0)
                {
                    MessageBox.Show(" किसान से एक बार में एक प्रकार का धान  की प्राप्ति की जा सकती है  । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
            }
            if (Convert.ToDouble(txtPaddyPatla.Text) > 0.0)
            {
                if (Convert.ToDouble(txtPaddyMota.Text) > 0.0)
                {
                    MessageBox.Show(" किसान से एक बार में एक प्रकार का धान  की प्राप्ति की जा सकती है । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
                if (Convert.ToDouble(txtPaddySarna.Text) > 0.0)
                {
                    MessageBox.Show(" किसान से एक बार में एक प्रकार का धान  की प्राप्ति की जा सकती है  । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
            }
            if (Convert.ToDouble(txtPaddySarna.Text) > 0.0)
            {
                if (Convert.ToDouble(txtPaddyMota.Text) > 0.0)
                {
                    MessageBox.Show(" किसान से एक बार में एक प्रकार का धान  की प्राप्ति की जा सकती है । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
                if (Convert.ToDouble(txtPaddyPatla.Text) > 0.0)
                {
                    MessageBox.Show(" किसान से एक बार में एक प्रकार का धान  की प्राप्ति की जा सकती है  । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
            }
            // validateLoanRecovery can itself zero a recovery amount and show messages before
            // returning false.
            if (!validateLoanRecovery())
            {
                return;
            }
            if (txtCertificateNo.Text.ToString().Trim() == "")
            {
                MessageBox.Show(" बीज निगम द्वारा जारी सर्टिफिकेट क्रमांक टाइप करें । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            // Moisture below 14 is refused only for a type with a positive quantity.
            if (Convert.ToDouble(txtPaddyMota.Text) > 0.0 && Convert.ToDouble(txtMoisture_Mota.Text) < 14.0)
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम  है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            if (Convert.ToDouble(txtPaddyPatla.Text) > 0.0 && Convert.ToDouble(txtMoisture_Patla.Text) < 14.0)
            {
                MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            if (Convert.ToDouble(txtPaddySarna.Text) > 0.0 && Convert.ToDouble(txtMoisture_Sarna.Text) < 14.0)
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            // The upper limit of 17 is checked for all three types whatever their quantity. For
            // example, Mota at 0 quantity with moisture 18 still blocks the save.
            if (Convert.ToDouble(txtMoisture_Mota.Text) > 17.0)
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            if (Convert.ToDouble(txtMoisture_Patla.Text) > 17.0)
            {
                MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            if (Convert.ToDouble(txtMoisture_Sarna.Text) > 17.0)
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            // Rebuilds the bag boxes from the quantities first, so the grid totals below are
            // compared against bag counts derived from the current weights.
            validateGunnyBagsCount();
            // Adds column 1 of every row in both bag grids. Convert.ToInt32 turns a null cell
            // value into 0. The grand total must equal txtNewBags exactly. For example, new rows
            // 30 and 20 plus old 10 give 60, which passes only when txtNewBags is 60.
            // Convert.ToInt16 throws on text above 32767.
            int num = 0;
            int num2 = 0;
            while (dataGridViewNewBags.Rows.Count > num2)
            {
                num += Convert.ToInt32(dataGridViewNewBags.Rows[num2].Cells[1].Value);
                num2++;
            }
            int num3 = 0;
            num2 = 0;
            while (dataGridViewoldBags.Rows.Count > num2)
            {
                num3 += Convert.ToInt32(dataGridViewoldBags.Rows[num2].Cells[1].Value);
                num2++;
            }
            if (num + num3 > Convert.ToInt16(txtNewBags.Text))
            {
                MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            if (num + num3 < Convert.ToInt16(txtNewBags.Text))
            {
                MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            // calculateTotalPaddyQuantity runs immediately before comparePaddySellingWithRakba
            // reads the paddyQty field.
            calculateTotalPaddyQuantity();
            if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
            {
                MessageBox.Show("खरीदे जा रहे धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                txtPaddyMota.Focus();
                return;
            }
            // Amounts and the total are recalculated here so that what is exported matches the
            // checked quantities.
            calculatePaddyAmounts();
            calTotalAmount();
            if (!(cmbVillage.Text != "--चुनिये--"))
            {
                MessageBox.Show("   गॉव का नाम चुनें  |         ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbVillage.Focus();
            }
            else if (!(cmbFarmerCode.Text != "--चुनिये--"))
            {
                MessageBox.Show("   किसान का नाम चुनें  |       ", " सोसायटी साफ्टवेयर ");
                cmbFarmerCode.Focus();
            }
            else if (!validateTaulPatrakNo(txtTaulPatrakNo.Text))
            {
                MessageBox.Show(taulPatrakMesg, " सोसायटी साफ्टवेयर ");
                txtTaulPatrakNo.Focus();
            }
            else if (!(Convert.ToSingle(txtPaddyMota.Text) + Convert.ToSingle(txtPaddyPatla.Text) + Convert.ToSingle(txtPaddySarna.Text) > 0f))
            {
                MessageBox.Show("   धान की मात्रा भरें  |          ", " सोसायटी साफ्टवेयर ");
                txtPaddyMota.Focus();
            }
            else if (!(Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text) > 0))
            {
                MessageBox.Show("  बोरों की संख्या भरें    |       ", " सोसायटी साफ्टवेयर ");
                txtBagsMota.Focus();
            }
            else
            {
                // Repeats the area limit using the three quantity boxes directly. On failure it
                // zeroes only the Mota quantity.
                if (!comparePaddySellingWithActualRakba())
                {
                    MessageBox.Show("दिये जा रहे धान की मात्रा किसान के कुल खरीदी योग्य धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddyMota.Text = "0.00";
                    return;
                }
                // Only a Yes answer goes on to the export. On No the form stays as it is for
                // editing.
                if (MessageBox.Show("कृपया सुरक्षित करने से पहले धान खरीदी सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें,सुरक्षित होने के बाद धान खरीदी में संशोधन नहीं होगा | सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Both tables are built before the connectivity check. Without a connection
                    // the method returns with the form unchanged.
                    DataTable valuesOfReceiptOfPaddyOnline = getValuesOfReceiptOfPaddyOnline();
                    DataTable valuesOfReceiptOfBag_Grid = getValuesOfReceiptOfBag_Grid();
                    if (chkCommon.fnChkInternetConn())
                    {
                        if (valuesOfReceiptOfPaddyOnline != null && valuesOfReceiptOfPaddyOnline.Rows.Count > 0)
                        {
                            string text = string.Empty;
                            try
                            {
                                // The export returns the receipt number as text, "WSFAIL",
                                // "TaulPratak" or an empty value. An exception shows the failure
                                // message and resets the form, and the code then continues below
                                // with text still empty.
                                text = chkCommon.SelectedwebdbExport("ROP_BEEJ", valuesOfReceiptOfPaddyOnline, valuesOfReceiptOfBag_Grid);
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
                            if (text.Equals("WSFAIL") || string.IsNullOrEmpty(text))
                            {
                                MessageBox.Show(" चयनित किसान से धान की प्राप्ति सफलतापूर्वक सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                            }
                            else
                            {
                                // "TaulPratak" means the certificate number is already used. The
                                // method returns without resetting, so the user can correct the
                                // number and save again.
                                if (text.Equals("TaulPratak"))
                                {
                                    MessageBox.Show(" बीज निगम द्वारा जारी सर्टिफिकेट क्रमांक पहले ही किसी प्राप्ति के लिये प्रविष्ट हो चुका है । कृपया सही सर्टिफिकेट क्रमांक डालें । ", "सोसायटी सॉफ्टवेयर");
                                    return;
                                }
                                MessageBox.Show(" चयनित किसान से धान की प्राप्ति का क्रमांक : " + text + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                            }
                        }
                        // The reset runs after success, after a WSFAIL or empty result, and also
                        // when the receipt table is null or has no rows.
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
            btnNew.Focus();
        }

        /// <summary>
        /// Fills gunnyBagObj from the form for a receipt of HDPE bags from the farmer. The HDPE
        /// count is used both as the new count and as the total, and the old count is fixed at "0".
        /// getGunnyBagsReceiptNo is called first, so the receipt number reflects the rows stored at
        /// that moment. The receive date uses dd/MM/yyyy.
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
        /// Takes the last row of the GR-prefixed numbers ordered as text, parses everything from
        /// character 14 onward as an integer, and adds one. The prefix "GR" + pur_centercode +
        /// kmsInitial must therefore be 14 characters long. For example, a last number ending in
        /// 0041 gives a new number ending in 0042. With no rows, the suffix is 0001.
        /// </summary>
        public string getGunnyBagsReceiptNo()
        {
            string result = "";
            string condition = " where GReceiptNo like 'GR%' order by GReceiptNo";
            DataSet dataSet = gunnyBagObj.selectAll(condition);
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                DataRow dataRow = dataSet.Tables[0].Rows[dataSet.Tables[0].Rows.Count - 1];
                string s = dataRow["GReceiptNo"].ToString();
                int num = Convert.ToInt32(s.Substring(14));
                int num2 = num + 1;
                result = "GR" + iniSocObj.pur_centercode + CommonTasks.kmsInitial + num2.ToString("0000");
            }
            else
            {
                result = "GR" + iniSocObj.pur_centercode + CommonTasks.kmsInitial + "0001";
            }
            return result;
        }

        /// <summary>
        /// After the farmer list is rebound, clearText empties the fields of any farmer chosen
        /// before.
        /// </summary>
        private void cmbVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fillFarmerNames(cmbVillage.SelectedValue.ToString());
            clearText();
        }

        /// <summary>
        /// Shows the society name, binds the villages, shows the three rates from getPriceInLabel
        /// and disables the controls until btnNew is used.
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

        /// <summary>
        /// Farmers load only when today falls within the start and end dates from GlobalValue, both
        /// inclusive. Outside that range a message shows and the farmer combo's DataSource becomes
        /// null.
        /// </summary>
        public void fillFarmerNames(string villageCode)
        {
            string selectCommand = "";
            if (DateTime.Today >= Convert.ToDateTime(GlobalValue.getBeejNigamStartDate) && DateTime.Today <= Convert.ToDateTime(GlobalValue.getBeejNigamEndDate))
            {
                selectCommand = "select  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, FarmerCode from FarmerReg where VLocationCode='" + villageCode + "'  and ((FarmerReg.[MobileNoStatus]) Like 'BN%') and (FarmerReg.[Opration]<>'3') and ((FarmerReg.UserID) = 'FARMERREG')   order by  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName))";
            }
            else
            {
                MessageBox.Show("बीज निगम से धान खरीदी की समय सीमा समाप्त होने से धान खरीदी नहीं की जा सकती हैं", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                cmbFarmerCode.DataSource = null;
                return;
            }
            // Binds a merged copy of dtFarmer with a placeholder row whose FarmerCode is "-1"
            // inserted at index 0. The save checks compare the combo text with that placeholder
            // text.
            DataSet dataSet = new DataSet();
            dataSet.Merge(dtFarmer);
            cmbFarmerCode.DisplayMember = "FarmerName";
            cmbFarmerCode.ValueMember = "FarmerCode";
            DataRow dataRow = dataSet.Tables[0].NewRow();
            dataSet.Tables[0].Rows.InsertAt(dataRow, 0);
            dataRow["FarmerCode"] = "-1";
            dataRow["FarmerName"] = "--चुनिये--";
            cmbFarmerCode.DataSource = dataSet.Tables[0];
        }

        /// <summary>
        /// Does nothing when dtSocietyDetails is null or empty. Otherwise it binds a merged copy
        /// with a "-1" placeholder row first and shows the placeholder text.
        /// </summary>
        public void fillVillageNames()
        {
            if (dtSocietyDetails != null && dtSocietyDetails.Rows.Count > 0)
            {
                DataSet dataSet = new DataSet();
                dataSet.Merge(dtSocietyDetails);
                cmbVillage.DisplayMember = "vlocationname";
                cmbVillage.ValueMember = "vulocation";
                DataRow dataRow = dataSet.Tables[0].NewRow();
                dataSet.Tables[0].Rows.InsertAt(dataRow, 0);
                dataRow["vulocation"] = "-1";
                dataRow["vlocationname"] = "--चुनिये--";
                cmbVillage.Text = "--चुनिये--";
                cmbVillage.DataSource = dataSet.Tables[0];
            }
        }

        /// <summary>
        /// The allowed quantity is the paddy area times the average yield, rounded to 2 places. The
        /// average comes from GlobalValue.getAVGPaddy, or from minAvgPaddyPerHectare when that
        /// reads as 0. For example, 2.5 × 20 = 50. The limit is stored in allowedPaddyQty, and a
        /// quantity above it returns false.
        /// </summary>
        public bool comparePaddySellingWithRakba(string farmerCode, double paddyQty)
        {
            bool result = true;
            double num = Common.getNumber(txtTotalRakbaofPaddy.Text);
            double num2 = (Common.getNumber(GlobalValue.getAVGPaddy) == 0.0) ? CommonTasks.minAvgPaddyPerHectare : Common.getNumber(GlobalValue.getAVGPaddy);
            double num3 = Math.Round(num * num2, 2);
            allowedPaddyQty = num3;
            if (paddyQty > num3)
            {
                result = false;
            }
            return result;
        }

        public bool comparePaddySellingWithActualRakba()
        {
            bool result = true;
            double num = Math.Round(Convert.ToDouble(txtTotalRakbaofPaddy.Text) * ((Common.getNumber(GlobalValue.getAVGPaddy) == 0.0) ? CommonTasks.minAvgPaddyPerHectare : Common.getNumber(GlobalValue.getAVGPaddy)), 2);
            double num2 = Math.Round(Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text), 2);
            if (num2 > num)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// An FStatus of "NOTFOUND" in the first row, or an empty table, means no earlier receipts
        /// and returns true. Otherwise the weights of rows not marked '3' with userid BEEJNIGAMFORM
        /// are summed. An empty sum becomes zero, and any positive total returns false.
        /// </summary>
        public bool checkBeejNigamForFarmerOneTime(string farmercode)
        {
            bool result = true;
            if (dtReceiptofpaddy.Rows.Count > 0 && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
            {
                string filterExpression = "opration <> '3' and userid = 'BEEJNIGAMFORM'";
                object obj = dtReceiptofpaddy.Compute("sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)", filterExpression);
                if (Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZeroDecimal(obj.ToString())) > 0m)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Sums the three weights for the village chosen in cmbFarmerVillage, excluding rows whose
        /// opration is 'DELETED'. A null sum, when no row matches, becomes 0.
        /// </summary>
        public double VillageWisePaddySold()
        {
            double result = 0.0;
            string commandText = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where opration <> 'DELETED' and VlocationCode='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") + "' ";
            DataSet dataSet = recptObj.selectAny(commandText);
            if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
            {
                DataRow dataRow = dataSet.Tables[0].Rows[0];
                result = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dataRow["DhanQty"].ToString()));
            }
            return result;
        }

        /// <summary>
        /// Returns false when the GunnyBagsNew value in the first row of dtStockAvbl is below the
        /// requested count. For example, stock 100 against 120 requested is false. dtStockAvbl must
        /// have at least one row.
        /// </summary>
        public bool checkStockOfGunnyBags(decimal totalNumOfBags)
        {
            bool result = true;
            _ = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsNew"].ToString()) < totalNumOfBags)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Works like checkStockOfGunnyBags but reads the GunnyBagsHDPE column.
        /// </summary>
        public bool checkStockOfHDPEBags(decimal totalNumOfBags)
        {
            bool result = true;
            _ = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsHDPE"].ToString()) < totalNumOfBags)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Works like checkStockOfGunnyBags but reads the GunnyBagsJute column.
        /// </summary>
        public bool checkStockOfJUTEBags(decimal totalNumOfBags)
        {
            bool result = true;
            _ = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJute"].ToString()) < totalNumOfBags)
            {
                result = false;
            }
            return result;
        }
    }
}
