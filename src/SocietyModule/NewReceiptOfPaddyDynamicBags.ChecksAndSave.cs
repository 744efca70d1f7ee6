/*
 * Checks a paddy receipt entered on this Windows Forms screen and, if every rule passes, sends it
 * to a web service, then resets the form for the next entry. btnSave_Click drives the flow. It
 * runs the helpers in a fixed order: loan recovery, same-day variety, moisture, quantity against
 * the village grid, gunny bags, area, credit limit, form selections, and then DMR amounts. Any
 * failure shows a message box and ends the handler. The helpers read and write the form's text
 * boxes directly, and call calNetPayment whenever they change a recovery amount. Data tables held
 * by the form (dtFarmerToken, dtReceiptofpaddy, dtPCStatus, dtFarmer) must already hold rows when
 * Save is pressed, because row 0 is read without a count check.
 */
using System;
using System.Data;
using System.Management;
using System.Web;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyDynamicBags : Form
    {
        /// <summary>
        /// Returns false if the society recovery or the JilaSahakariBank recovery is larger than
        /// the total paddy amount or larger than its own outstanding loan. It resets the offending
        /// box to "0.00" and moves focus there. All four checks run even after one fails, so one
        /// call can show more than one message. Convert.ToSingle throws on empty or non-numeric
        /// text.
        /// </summary>
        public bool validateLoanRecovery()
        {
            // Starts true and is only ever cleared, so one failing check is enough to make the
            // method return false.
            bool returnBool = true;
            // Example: total 10000, recovery 12000 shows the message and resets the recovery to
            // 0.00. The net payment is then recomputed from the reset value.
            if (System.Convert.ToSingle(txtAmountAgainstCredit.Text) > 
                System.Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   सोसायटी ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                // Because the box is reset here, the outstanding-loan check below sees 0 and
                // normally passes.
                txtAmountAgainstCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstCredit.Focus();
                returnBool = false;
            }
            // A positive difference means recovery is greater than outstanding. Example:
            // outstanding 5000 and recovery 6000 gives 1000 > 0, so the check fails. On the else
            // path the net payment is recalculated, so a valid recovery is always reflected in the
            // displayed total.
            if (System.Convert.ToSingle(txtAmountAgainstCredit.Text) -
                System.Convert.ToSingle(txtOutstandingLoan.Text) > 0)
            {
                MessageBox.Show("  बकाया सोसायटी ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstCredit.Focus();
                returnBool = false;
            }
            else
            {
                calNetPayment();
            }

            // Same pair of checks as above, applied to the JilaSahakariBank recovery and its
            // outstanding loan in txtJilaSahakariBankLoan.
            if (System.Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) >
                System.Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   जिला सहकारी बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                returnBool = false;
            }
            if (System.Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) -
                System.Convert.ToSingle(txtJilaSahakariBankLoan.Text) > 0)
            {
                MessageBox.Show("  बकाया जिला सहकारी बैंक ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                returnBool = false;
            }
            else
            {
                calNetPayment();
            }
            // False if any one of the four checks failed. The offending boxes have already been
            // zeroed by then.
            return returnBool;
        }

        /// <summary>
        /// When the JilaSahakariBank outstanding loan is positive and the recovery entered is below
        /// a quarter of it, asks the user to confirm. Answering No resets the recovery to 0.00 and
        /// refocuses it. Answering Yes keeps the amount. The method returns nothing, so the save
        /// continues either way.
        /// </summary>
        private void chkAmountForJilaSahakariBankLess25Percnt()
        {
            if (System.Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString()) > 0)
            {
                
                // Example: outstanding 8000 gives a threshold of 2000. A recovery of 1500, or of
                // 0, triggers the prompt, while 2000 does not.
                double cal25Percnt = 0.25 * System.Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString());
                if (System.Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text.ToString()) < cal25Percnt)
                {
                    if (MessageBox.Show(("आपके द्वारा प्रविष्ट जिला सहकारी कृषि एवं ग्रामीण विकास बैंक के विरूध वसूली राशि उसके बकाया राशि के 25 प्रतिशत से कम हैं । \n क्या आप यही राशि प्रविष्ट करना चाहते हैं । यदि हाँ तो \"Yes\" और नहीं के लिये \"No\" पर क्लिक करें |"), ("सोसायटी सॉफ्टवेयर "),System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                        calNetPayment();
                        txtAmountAgainstJilaSahakariBankCredit.Focus();
                    }
                }

            }
            else
            {
                // With no outstanding loan there is nothing to compare, so only the net payment is
                // refreshed.
                calNetPayment();
            }

        }

        /// <summary>
        /// Recomputes the bag count for each of the three varieties from its weight using
        /// calulateBags. Afterwards the mota, patla and sarna bag boxes always hold the calculated
        /// values, whatever the user typed.
        /// </summary>
        public void validateGunnyBagsCount()
        {
            CommonTasks chkCommon = new CommonTasks();
            //for mota
            string updateBags = calulateBags(System.Convert.ToDouble(txtPaddyMota.Text)).ToString();
            // Only writes when the text differs, so a box that already matches is left untouched.
            if (txtBagsMota.Text != updateBags)
                txtBagsMota.Text = updateBags;

            //for patla
            updateBags = calulateBags(System.Convert.ToDouble(txtPaddyPatla.Text)).ToString();
            if (txtBagsPatla.Text != updateBags)
                txtBagsPatla.Text = updateBags;
            //for sarna
            updateBags = calulateBags(System.Convert.ToDouble(txtPaddySarna.Text)).ToString();
            if (txtBagsSarna.Text != updateBags)
                txtBagsSarna.Text = updateBags;
        }
        /// <summary>
        /// Sets each variety's amount to weight times findPrice for that variety, formatted with
        /// two decimals. Example: 12.5 × 2000 gives "25000.00". Formatting uses the current
        /// culture's decimal separator.
        /// </summary>
        public void calculatePaddyAmounts()
        {
            txtAmountMota.Text = (System.Convert.ToDouble(
                                 System.Convert.ToDouble(txtPaddyMota.Text) *
                                findPrice(paddyMota))).ToString("0.00");

            txtAmountPatla.Text = (System.Convert.ToDouble(
                               System.Convert.ToDouble(txtPaddyPatla.Text) *
                               findPrice(paddyPatla))).ToString("0.00");

            txtAmountSarna.Text = (System.Convert.ToDouble(
                               System.Convert.ToDouble(txtPaddySarna.Text) *
                               findPrice(paddySarna))).ToString("0.00");
        }
       
        /// <summary>
        /// Enforces a per-PC daily purchase cap read from the "PADDYLOCK" lock value for
        /// GlobalValue.getPCID. A value of 0 or 1 means no cap. Any other value is used as the cap
        /// on today's total received weight. When today's total has reached the cap, the method
        /// shows a message and returns false.
        /// </summary>
        public bool checkROPMaxPurchaseforaDay()
        {
            CommonTasks chkCommon = new CommonTasks();
            string RopEveryDayAllow = chkCommon.getLockOpen(GlobalValue.getPCID, "PADDYLOCK");

            bool returnBool = true;
            // The lock value passes through replaceIfEmptyStringWithZero before Convert.ToInt32,
            // so a blank setting is handled like the no-cap case here. A non-integer value makes
            // Convert.ToInt32 throw.
            if (System.Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(RopEveryDayAllow)) == 0 ||
                System.Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(RopEveryDayAllow)) == 1)
            {
                returnBool = true;
            }
            else
            {

                // Only the date part of now is used, and it is written into the query as
                // MM/dd/yyyy.
                DateTime reportDateFrom = System.DateTime.Now.Date;

                // Sums the mota, patla and sarna weights of all rows received today whose opration
                // is not '3', rounded to two places. The #...# date literal is Access SQL syntax.
                string selectQry = "SELECT round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW),2) AS totRecv " +
                                      "FROM ReceiptOfPaddy " +
                                      "WHERE (((ReceiptOfPaddy.opration)<>'3')) and (ReceiptOfPaddy.DateOfReceipt) =#" + reportDateFrom.ToString("MM/dd/yyyy") + "# ";

                DataSet totalPurchReport = recptObj.selectAny(selectQry);

                // A null result or a result with no rows leaves returnBool true, so the receipt is
                // allowed.
                if (totalPurchReport != null && totalPurchReport.Tables[0].Rows.Count > 0)
                {
                    DataRow dr;

                    dr = totalPurchReport.Tables[0].Rows[0];

                    // With no matching rows SUM yields NULL, so the field is an empty string and
                    // is read as 0. Example: a cap of 500 with 480.25 received passes; 500
                    // received blocks further entry.
                    if (System.Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(dr["totRecv"].ToString())) >=
                        System.Convert.ToDouble(RopEveryDayAllow))
                    {
                        System.Windows.Forms.MessageBox.Show("आज दिनांक की खरीदी पूर्ण हो चुकी है | अतः धान की प्राप्ति और नही किया जा सकता |");
                        returnBool = false;
                    }
                }
            }

            return returnBool;
        }
        /// <summary>
        /// Despite its name, checks only the time of day. Returns false, with a message, outside
        /// 09:30:00 to 21:00:00 inclusive.
        /// </summary>
        public bool validateHolidayDateForToken()
        {
            bool returnBool = true;

            TimeSpan StartTime=new TimeSpan(09,30,00);
            TimeSpan EndTime= new TimeSpan (21, 00, 00);
          

            TimeSpan CurrentTime= DateTime.Now.TimeOfDay;

            // TimeSpan.Compare returns -1, 0 or 1. returnStart >= 0 means now is at or after the
            // start, and returnEnd >= 0 means now is at or before the end. Example: 09:29:59 gives
            // returnStart -1 and is blocked; 21:00:00 exactly is allowed.
            int returnStart = TimeSpan.Compare(CurrentTime, StartTime);
            int returnEnd = TimeSpan.Compare(EndTime, CurrentTime);
          

            // Inside the window neither flag changes and true is returned.
            if ((returnStart >= 0 && returnEnd >= 0))
            {
                

            }
            else if (returnStart < 0 || returnEnd < 0)
            {

                MessageBox.Show("किसानों से धान की प्राप्ति की प्रविष्टि समय प्रातः 09:30 बजे से रात्रि 09:00 बजे तक ही किया जायेगा |", " सोसायटी साफ्टवेयर");
                returnBool = false;
            }

            return returnBool;
        }
        /// <summary>
        /// Returns false if dtReceiptofpaddy already holds a current, non-cancelled row for this
        /// farmer, token number and token date with a positive weight of the requested variety.
        /// Returns true otherwise. The date compared is the TokenDate from row 0 of dtFarmerToken,
        /// not today's date. That table must have a row, or indexing throws.
        /// </summary>
        public bool checkDifferentVarietyPurchasingForFarmeronSameDay(string Farmercode, string type,string tokenno)
        {
            bool returnvalue = true;
            // Convert.ToDateTime throws if TokenDate is DBNull.
            DateTime dtToken = System.Convert.ToDateTime(dtFarmerToken.Rows[0]["TokenDate"]);       
            if (dtReceiptofpaddy.Rows.Count > 0)
            {
                // When the first row's FStatus is "NOTFOUND", the table is treated as having no
                // receipts and the method returns true without filtering.
                if (!dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                {
                    string filter=string.Empty;
                    // Each type string maps to one weight column and one PaddyType code: MOTA 1,
                    // MOTA_MAHAMAYA 2, PATLA 3, PATLA_HMT 4, PATLA_IR36 5, SARNA 6. Any other
                    // string leaves the filter empty, and an empty RowFilter selects every current
                    // row.
                    if (type.Equals("MOTA"))
                        filter = "opration<>'3'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + dtToken.ToString("MM/dd/yyyy") + "# and PaddyMotaW > 0 and PaddyType=1 and TokenNo='" + tokenno + "'";
                    else if (type.Equals("MOTA_MAHAMAYA"))
                        filter = "opration<>'3'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + dtToken.ToString("MM/dd/yyyy") + "# and PaddyMotaW > 0 and PaddyType=2 and TokenNo='" + tokenno + "'";
                    else if (type.Equals("PATLA"))
                        filter = "opration<>'3'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + dtToken.ToString("MM/dd/yyyy") + "# and PaddyPatlaW > 0 and PaddyType=3 and TokenNo='" + tokenno + "'";
                    else if (type.Equals("PATLA_HMT"))
                        filter = "opration<>'3'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + dtToken.ToString("MM/dd/yyyy") + "# and PaddyPatlaW > 0 and PaddyType=4 and TokenNo='" + tokenno + "'";
                    else if (type.Equals("PATLA_IR36"))
                        filter = "opration<>'3'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + dtToken.ToString("MM/dd/yyyy") + "# and PaddyPatlaW > 0 and PaddyType=5 and TokenNo='" + tokenno + "'";
                    else if(type.Equals("SARNA"))
                        filter = "opration<>'3'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + dtToken.ToString("MM/dd/yyyy") + "# and PaddySarnaW > 0 and PaddyType=6 and TokenNo='" + tokenno + "'";

                    // CurrentRows excludes rows marked deleted. The filter is evaluated by
                    // DataView expression syntax against the in-memory table, not by the database.
                    DataView dTable = new DataView(dtReceiptofpaddy, filter,"DateOfReceipt", DataViewRowState.CurrentRows);
                    // ToTable with distinct=true keeps one row per DateOfReceipt. Only whether any
                    // row survives matters here.
                    DataTable dtReceivedofpaddy = dTable.ToTable(true, new string[] { "DateOfReceipt" });
                    if (dtReceivedofpaddy != null && dtReceivedofpaddy.Rows.Count > 0)
                    {
                        returnvalue = false;
                    }
                }
                    
            }
          
            return returnvalue;
        }
        /// <summary>
        /// Adds up the colEnterQty cells of dataGridView1, skipping null, DBNull and text that
        /// decimal.TryParse rejects. Example: cells 10, "abc" and 5.5 give 15.5. An empty grid
        /// gives 0.
        /// </summary>
        private decimal CalculateTotalQty()
        {
            decimal total = 0;

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Cells["colEnterQty"].Value != null && row.Cells["colEnterQty"].Value != DBNull.Value)
                {
                    decimal value;
                    if (decimal.TryParse(row.Cells["colEnterQty"].Value.ToString(), out value))
                        total += value;
                }
            }

            return total;
        }
        #region Save Button
        /// <summary>
        /// Validates the entry step by step and, after the user confirms, uploads the receipt
        /// through socService, then clears the form. Most failing checks show a message and either
        /// return or fall out of an else chain, so nothing later runs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // validateLoanRecovery has already shown its messages and zeroed the bad amounts, so
            // the handler just stops.
            if (!validateLoanRecovery())
                return;
            else
            {
                // "--चुनिये--" is the text the combo boxes are reset to, so this branch runs when
                // no paddy sub-type has been chosen.
                if (cmbPaddyType.Text == "--चुनिये--")
                {
                    MessageBox.Show(" धान के उप किस्म का प्रकार चुनें |");
                }
                else
                {
                    // The three radio checks are independent ifs. btnSave_Click only ever passes
                    // "MOTA", "PATLA" or "SARNA", which map to PaddyType 1, 3 and 6 in the filter.
                    if(rdMota.Checked)
                    {
                        if(!checkDifferentVarietyPurchasingForFarmeronSameDay(txtFarmerCode.Text, "MOTA",tokenSearch))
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
                    // Else-if chain: only the first failing rule shows its message, and none of
                    // these branches reach the save code. A variety with weight above 0 needs
                    // moisture of at least 14. The upper limit of 17 is checked for all three
                    // moisture boxes regardless of weight. Example: mota weight 0 with mota
                    // moisture 20 is still blocked.
                    if (cmbPaddyType.Text == "--चुनिये--")
                    {
                        MessageBox.Show(" धान के उप किस्म का प्रकार चुनें |");
                    }
                    else if (System.Convert.ToDouble(txtPaddyMota.Text) > 0 && 
                        System.Convert.ToDouble(txtMoisture_Mota.Text) < 14)
                    {
                        MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम  है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else if (System.Convert.ToDouble(txtPaddyPatla.Text) > 0 &&
                        System.Convert.ToDouble(txtMoisture_Patla.Text) < 14)
                    {
                        MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else if (System.Convert.ToDouble(txtPaddySarna.Text) > 0 &&
                        System.Convert.ToDouble(txtMoisture_Sarna.Text) < 14)
                    {
                        MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else if (System.Convert.ToDouble(txtMoisture_Mota.Text) > 17)
                    {
                        MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else if (System.Convert.ToDouble(txtMoisture_Patla.Text) > 17)
                    {
                        MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else if (System.Convert.ToDouble(txtMoisture_Sarna.Text) > 17)
                    {
                        MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else
                    {
                        // Bag boxes are rebuilt from the weights before the bag totals below are
                        // compared against them.
                        validateGunnyBagsCount();
                        // Every variety with a positive weight is compared with the same grid
                        // total from CalculateTotalQty, using exact double equality. Example: mota
                        // 50 with a grid total of 50 passes, but mota 50 plus patla 20 with a grid
                        // total of 50 fails on patla.
                        if (System.Convert.ToDouble(txtPaddyMota.Text) > 0 && System.Convert.ToDouble(txtPaddyMota.Text) != System.Convert.ToDouble(CalculateTotalQty()))
                        {
                            MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा और गाँववार धान खरीदी की मात्रा की प्रविष्टि में अंतर है, कृपया सही प्रविष्टि करें।", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                        else if (System.Convert.ToDouble(txtPaddyPatla.Text) > 0 && System.Convert.ToDouble(txtPaddyPatla.Text) != System.Convert.ToDouble(CalculateTotalQty()))
                        {
                            MessageBox.Show("खरीदे जा रहे पतला धान की मात्रा और गाँववार धान खरीदी की मात्रा की प्रविष्टि में अंतर है, कृपया सही प्रविष्टि करें।", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                        else if (System.Convert.ToDouble(txtPaddySarna.Text) > 0 && System.Convert.ToDouble(txtPaddySarna.Text) != System.Convert.ToDouble(CalculateTotalQty()))
                        {
                            MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा और गाँववार धान खरीदी की मात्रा की प्रविष्टि में अंतर है, कृपया सही प्रविष्टि करें।", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                        else
                        {
                            // Adds column index 1 of the new-bag grid. Convert.ToInt32 turns a
                            // null cell, such as the grid's blank new row, into 0.
                            int totalNewBags = 0;
                            for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                            {
                                totalNewBags += Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
                            }

                            int totalOldBags = 0;
                            for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                            {
                                totalOldBags += Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
                            }

                            // The new and old bag details together must equal txtNewBags exactly.
                            // Example: 30 new plus 20 old against 50 passes, while 45 or 55 is
                            // rejected. Convert.ToInt16 throws above 32767.
                            if (totalNewBags + totalOldBags > Convert.ToInt16(txtNewBags.Text))
                            {
                                MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                            else if (totalNewBags + totalOldBags < Convert.ToInt16(txtNewBags.Text))
                            {
                                MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                            else
                            {
                                // When this PC's ROP status is "YES", the split into new and old
                                // bags is checked only if calculatedoddevenbagsNew returns true.
                                // Otherwise the split is always checked. In both cases the grid
                                // totals must equal txtnbags and txtOBags.
                                if (dtPCStatus.Rows[0]["ROP"].ToString().Equals("YES"))
                                {
                                    if (calculatedoddevenbagsNew())
                                    {
                                        if(totalNewBags!=Convert.ToInt16(txtnbags.Text))
                                        {
                                            MessageBox.Show("दिया जा रहे नये बारदानों का विवरण सही नही हैं । कृपया नये बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if(Convert.ToInt16(txtOBags.Text)!=totalOldBags)
                                        {
                                            MessageBox.Show("दिया जा रहे पुराने बारदानों का विवरण सही नही हैं । कृपया पुराने बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    if (totalNewBags != Convert.ToInt16(txtnbags.Text))
                                    {
                                        MessageBox.Show("दिया जा रहे नये बारदानों का विवरण सही नही हैं । कृपया नये बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }
                                    if (Convert.ToInt16(txtOBags.Text) != totalOldBags)
                                    {
                                        MessageBox.Show("दिया जा रहे पुराने बारदानों का विवरण सही नही हैं । कृपया पुराने बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }
                                }

                                // paddyQty is passed to comparePaddySellingWithRakba right after
                                // calculateTotalPaddyQuantity runs. On failure the message is
                                // shown, focus moves to the mota weight, and the else chain ends
                                // the handler.
                                calculateTotalPaddyQuantity();
                                if (!comparePaddySellingWithRakba(txtFarmerCode.Text,
                                    paddyQty))
                                {
                                    System.Windows.Forms.MessageBox.Show(("खरीदे जा रहे धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । "), ("सोसायटी सॉफ्टवेयर "));
                                    txtPaddyMota.Focus();
                                }
                                else
                                {
                                    // Amounts and the total are refreshed here, after all weight
                                    // and bag checks, so the figures saved match the weights just
                                    // validated. The 25 percent prompt can zero the
                                    // JilaSahakariBank recovery, but its answer never stops the
                                    // save.
                                    calculatePaddyAmounts();
                                    calTotalAmount();
                                    chkAmountForJilaSahakariBankLess25Percnt();
                                    if (!chkCreditLimitForLinkingPurchase())
                                    {
                                        txtPaddyMota.Focus();
                                    }
                                    else
                                    {
                                        // Nested guards require a token, village and farmer to be
                                        // chosen and the TaulPatrak number to pass
                                        // validateTaulPatrakNo. Each failure shows a message and
                                        // moves focus to the matching control.
                                        if (cmbParcheeNo.Text != "--चुनिये--")
                                        {
                                            if (cmbVillage.Text != "--चुनिये--")
                                            {
                                                if (cmbFarmerCode.Text != "--चुनिये--")
                                                {
                                                    if (validateTaulPatrakNo(txtTaulPatrakNo.Text))
                                                    {
                                                        // The weights must sum above zero, and the bag
                                                        // counts, which validateGunnyBagsCount has already
                                                        // recalculated, must also sum above zero.
                                                        if (Convert.ToSingle(txtPaddyMota.Text) +
                                                        Convert.ToSingle(txtPaddyPatla.Text) + Convert.ToSingle(txtPaddySarna.Text) > 0)
                                                        {
                                                            if ((Convert.ToInt16(txtBagsMota.Text) +
                                                                Convert.ToInt16(txtBagsPatla.Text) +
                                                                Convert.ToInt16(txtBagsSarna.Text)) > 0)
                                                            {
                                                                // On failure only txtPaddyMota is reset to 0.00
                                                                // before returning. The other weights keep their
                                                                // values.
                                                                if (!comparePaddySellingWithActualRakba())
                                                                {
                                                                    System.Windows.Forms.MessageBox.Show(("दिये जा रहे धान की मात्रा किसान के कुल खरीदी योग्य धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । "), ("सोसायटी सॉफ्टवेयर "));
                                                                    txtPaddyMota.Text = "0.00";
                                                                    return;
                                                                }
                                                                #region DMR Validation
                                                                // The DMR rules apply as soon as any recovery or DMR
                                                                // amount is positive. With all four amounts at zero
                                                                // the block is skipped.
                                                                if ((Convert.ToDouble(txtAmountAgainstCredit.Text) > 0 || Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text) > 0 || Convert.ToDouble(txtDMR_CASH_AMT.Text) > 0) || Convert.ToDouble(txtDMR_LOAN_AMT.Text) > 0)
                                                                {
                                                                    #region DMR Account Number Validation
                                                                    // The farmer record in dtFarmer row 0 must have both
                                                                    // the DMR cash and the DMR loan account numbers
                                                                    // before any recovery can be saved.
                                                                    if (string.IsNullOrEmpty(dtFarmer.Rows[0]["DMR_CASH_AccountNo"].ToString()) || string.IsNullOrEmpty(dtFarmer.Rows[0]["DMR_LOAN_AccountNo"].ToString()))
                                                                    {
                                                                        MessageBox.Show(" डी.एम.आर. कैश / वस्\u200dतु ऋण खाता क्रमांक अनुपलब्ध है | अत : ऋण राशि की प्रवष्टि से पूर्व डी.एम.आर. कैश / वस्\u200dतु ऋण खाता क्रमांक की प्रवष्टि करे | ", "सोसायटी सॉफ्टवेयर");
                                                                        return;
                                                                    }
                                                                    #endregion
                                                                    #region DMR and Loan Are Greater than equal to Cash Amount
                                                                    // At least one DMR amount must be non-zero once
                                                                    // recovery is involved.
                                                                    if (Convert.ToDouble(txtDMR_CASH_AMT.Text) == 0 && Convert.ToDouble(txtDMR_LOAN_AMT.Text) == 0)
                                                                    {
                                                                        MessageBox.Show(" डी.एम.आर. कैश / वस्\u200dतु ऋण राशि की प्रवष्टि करे  ", "सोसायटी सॉफ्टवेयर");
                                                                        return;
                                                                    }
                                                                    // Both sides are rounded to two decimals before
                                                                    // comparing. Example: DMR 600 + 400 = 1000 matches a
                                                                    // society recovery of 700 plus a JilaSahakariBank
                                                                    // recovery of 300.
                                                                    if (Math.Round((Convert.ToDouble(txtDMR_CASH_AMT.Text) + Convert.ToDouble(txtDMR_LOAN_AMT.Text)), 2) != Math.Round((Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)), 2))
                                                                    {
                                                                        MessageBox.Show(" डी.एम.आर. कैश / वस्\u200dतु ऋण की राशि ,आपके द्वारा  प्रवष्टि सोसायटी ऋण / जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण के विरुद्ध वसूली राशि के बराबर नहीं है | कृपया सही डी.एम.आर राशि की प्रवष्टि करे", "सोसायटी सॉफ्टवेयर");
                                                                        return;
                                                                    }
                                                                    #endregion
                                                                    #region æ वस्तु ऋण / कृषि सम्बद्ध ऋण  Amount Should not be less than 1 in case if not zero

                                                                    // Each DMR amount may be 0 or at least 1. Example:
                                                                    // 0.50 is rejected.
                                                                    if (Convert.ToDouble(txtDMR_CASH_AMT.Text) > 0 && Convert.ToDouble(txtDMR_CASH_AMT.Text) < 1)
                                                                    {
                                                                        MessageBox.Show(" डी.एम.आर. कैश राशि की प्रवष्टि 1 रूपए से कम की नहीं की जा सकती |अतः 1 रुपये या इससे ज्यादा की प्रविष्टि करें  | ", "सोसायटी सॉफ्टवेयर");
                                                                        return;
                                                                    }
                                                                    if (Convert.ToDouble(txtDMR_LOAN_AMT.Text) > 0 && Convert.ToDouble(txtDMR_LOAN_AMT.Text) < 1)
                                                                    {
                                                                        MessageBox.Show(" डी.एम.आर. वस्\u200dतु ऋण राशि की प्रवष्टि 1 रूपए से कम की नहीं की जा सकती |अतः 1 रुपये या इससे ज्यादा की प्रविष्टि करें  | ", "सोसायटी सॉफ्टवेयर");
                                                                        return;
                                                                    }
                                                                    #endregion
                                                                    #region Block Loan Recovery Less than 745
                                                                    // A DMR total under 745 is blocked when the combined
                                                                    // outstanding loans exceed 745. Example: outstanding
                                                                    // 3000 with DMR 500 is blocked.
                                                                    if (((Convert.ToDouble(txtDMR_CASH_AMT.Text) + Convert.ToDouble(txtDMR_LOAN_AMT.Text)) < 745))
                                                                    {
                                                                        if ((Convert.ToDouble(txtJilaSahakariBankLoan.Text) + Convert.ToDouble(txtOutstandingLoan.Text)) > 745)
                                                                        {
                                                                            MessageBox.Show(" वसूली राशि 1 बोर के धान के मूल्य से कम नहीं हो सकती है , कृपया न्यूनतम 745 रूपए की प्रवष्टि करे |  ", "सोसायटी सॉफ्टवेयर");
                                                                            return;
                                                                        }
                                                                    }
                                                                    #endregion
                                                                    #region Loan Recovery complete if the amount is less the 745
                                                                    // When the combined outstanding loans are under 745,
                                                                    // the DMR total must equal them exactly, to two
                                                                    // decimals. Example: outstanding 600 requires DMR
                                                                    // 600.00. When the outstanding is exactly 745,
                                                                    // neither this rule nor the one above applies.
                                                                    if ((Convert.ToDouble(txtJilaSahakariBankLoan.Text) + Convert.ToDouble(txtOutstandingLoan.Text)) < 745)
                                                                    {
                                                                        if (Math.Round((Convert.ToDouble(txtDMR_CASH_AMT.Text) + Convert.ToDouble(txtDMR_LOAN_AMT.Text)), 2) != Math.Round((Convert.ToDouble(txtJilaSahakariBankLoan.Text) + Convert.ToDouble(txtOutstandingLoan.Text)), 2))
                                                                        {
                                                                            MessageBox.Show(" कृपया पूर्ण शेष ऋण वसूली की राशि की प्रवष्टि करे | ", "सोसायटी सॉफ्टवेयर");
                                                                            return;
                                                                        }
                                                                    }
                                                                    #endregion
                                                                }
                                                                #endregion
                                                                #region Net Amount Should not be less than 1 in case if not zero
                                                                // Net payment must be 0 or at least 1. Example: 0.75
                                                                // is rejected.
                                                                if (Convert.ToDouble(txtNetPayment.Text) > 0 && Convert.ToDouble(txtNetPayment.Text) < 1)
                                                                {
                                                                    System.Windows.Forms.MessageBox.Show(" शुद्ध भुगतान राशि की प्रवष्टि 1 रूपए से कम की नहीं की जा सकती |अतः 1 रुपये या इससे ज्यादा की प्रविष्टि करें  | ", "सोसायटी सॉफ्टवेयर");
                                                                    return;
                                                                }
                                                                #endregion
                                                                // Final confirmation. Only Yes goes on to build the
                                                                // tables and call the service.
                                                                if (System.Windows.Forms.MessageBox.Show("कृपया सुरक्षित करने से पहले धान खरीदी सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                                {
                                                                    // The receipt rows, the bag details and the selected
                                                                    // village data are collected from the form into
                                                                    // DataTables before the connectivity check.
                                                                    DataTable dtROPGrid = getValuesOfReceiptOfPaddyOnline_Grid();
                                                                    DataTable dtRopBagGrid = getValuesOfReceiptOfBag_Grid();
                                                                    DataTable dsVillageSATpatrak = GetSelectedVillageData();
                                                                    // Without a connection, a message is shown and the
                                                                    // handler returns with the form still filled, so the
                                                                    // user can retry.
                                                                    if (chkCommon.fnChkInternetConn())
                                                                    {
                                                                        if (dtROPGrid != null && dtROPGrid.Rows.Count > 0 && dtRopBagGrid!=null && dtRopBagGrid.Rows.Count>0 && dsVillageSATpatrak.Rows.Count > 0)
                                                                        {
                                                                            string returnMessage = string.Empty;
                                                                            try
                                                                            {
                                                                                // Row 0, column 0 of the bag table holds a nested
                                                                                // DataTable, which is cast and sent. The service
                                                                                // returns a receipt number or a status string.
                                                                                returnMessage = socService.setReceiptofPaddy_grid_VillageWise(dtROPGrid, GlobalValue.getPCID,
                                                                                (DataTable)dtRopBagGrid.Rows[0][0], dsVillageSATpatrak);
                                                                            }
                                                                            catch (Exception e1)
                                                                            {
                                                                                // On an exception the form is reset the same way as
                                                                                // after a normal save. returnMessage stays empty, so
                                                                                // the check below still treats the attempt as
                                                                                // failed.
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

                                                                            // "WSFAIL" or an empty reply both count as a failed
                                                                            // save.
                                                                            if (returnMessage.Equals("WSFAIL") || string.IsNullOrEmpty(returnMessage))
                                                                            {
                                                                                MessageBox.Show(" चयनित किसान से धान की प्राप्ति सफलतापूर्वक सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                                            }
                                                                            else
                                                                            {
                                                                                // "TaulPratak" means the TaulPatrak number is
                                                                                // already in use. The early return keeps the form
                                                                                // filled so it can be corrected.
                                                                                if (returnMessage.Equals("TaulPratak"))
                                                                                {
                                                                                    MessageBox.Show(" यह तौल पत्रक क्रमांक पहले ही किसी प्राप्ति के लिये प्रविष्ट हो चुका है । कृपया सही तौल पत्रक क्रमांक डालें । ", "सोसायटी सॉफ्टवेयर");
                                                                                    return;
                                                                                }
                                                                                // Any other reply is treated as the new receipt
                                                                                // number. It is shown and can be printed through
                                                                                // WebFormOnlineReport with the "ROPCurrent" report.
                                                                                MessageBox.Show(" चयनित किसान से धान की प्राप्ति का क्रमांक : " + returnMessage + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                                                                if (System.Windows.Forms.MessageBox.Show("धान पावती प्रिंट करें |            ", " सोसायटी साफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                                                                                {
                                                                                    WebFormOnlineReport rep = new WebFormOnlineReport();
                                                                                    rep.getPrint("ROPCurrent", returnMessage);
                                                                                    rep.Show();
                                                                                }
                                                                            }
                                                                        }
                                                                        // Runs after every upload attempt that had a
                                                                        // connection, success or failure, except the early
                                                                        // TaulPratak return. It stores the current time
                                                                        // through RegistryAccess.setDTKey, then disables and
                                                                        // clears the form for a new entry.
                                                                        new RegistryAccess().setDTKey(DateTime.Now);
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
                                                                    else
                                                                    {
                                                                        chkCommon.MsgInternetConnectivity();
                                                                        return;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                System.Windows.Forms.MessageBox.Show(("  बोरों की संख्या भरें    |       "), (" सोसायटी साफ्टवेयर "));
                                                                txtBagsMota.Focus();
                                                            }

                                                        }
                                                        else
                                                        {
                                                            System.Windows.Forms.MessageBox.Show(("   धान की मात्रा भरें  |          "), (" सोसायटी साफ्टवेयर "));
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
                                                MessageBox.Show("   गॉव का नाम चुनें  |         ", " सोसायटी साफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                                cmbVillage.Focus();
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("   टोकन क्रमांक चुनें  |         ", " सोसायटी साफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                            cmbParcheeNo.Focus();
                                        }
                                        btnNew.Focus();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion Save Button End
    }
}
