/*
 * Loads one farmer's record into the paddy receipt screen and works out land area, loan balances,
 * sold weight and the split of bags between new and old stock. Leaving cmbFarmerCode calls
 * FindFarmerDetails, which reads the first row of dtFarmer and the receipts in dtReceiptofpaddy
 * and asks the user to confirm. Only after that does the credit book check enable or disable
 * entry. Each change to a variety bag count runs calculateNewBags, which splits bags by the PRNEW
 * and PROLD settings in the first row of dtPCStatus, checking dtStockAvbl when ROP is "YES". The
 * flag mesgOfFarmerDetailsDisplayed is shared by the key, click and leave handlers, and the
 * remaining methods validate loan recovery, the daily purchase limit, the entry hours and a repeat
 * variety on the same day.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyTokenWise : Form
    {
        /// <summary>
        /// Only the first row of dtFarmer is used; farmerCode only sets the combo selection.
        /// Returns true only when the combo accepts the code and the user answers Yes to the
        /// confirmation, and every other path clears the fields and returns false.
        /// </summary>
        private bool FindFarmerDetails(string farmerCode)
        {
            bool returnValue = false;

            DataSet ds = new DataSet();
            // Merge copies dtFarmer into a fresh DataSet, so the reads below work on that copy and
            // go through Tables[0].
            ds.Merge(dtFarmer);

            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];

                // The village is selected before the farmer code. If the farmer combo has no item
                // whose value equals farmerCode, SelectedValue reads back as null and the
                // not-found branch below runs.
                cmbVillage.SelectedValue = dr["VLocationCode"].ToString();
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
                    returnValue = false;
                }
                else
                {
                    txtFarmerCode.Text = dr["FarmerCode"].ToString();
                    txtFatherHusbandName.Text = dr["Father_HusbandName"].ToString();
                    // Both areas are formatted to four decimals; a DBNull in either column makes
                    // Convert.ToSingle throw.
                    txtTotalRakba.Text = Convert.ToSingle(dr["TotalRakba"]).ToString("0.0000");
                    txtRakbaOfPaddy.Text = Convert.ToSingle(dr["RakbaOfPaddy"]).ToString("0.0000");

                    // The label shows only the stored last four digits behind a fixed mask, or a
                    // not-available message when that column is empty.
                    if (string.IsNullOrEmpty(dr["LastFourDigit"].ToString()))
                    {
                        lblAadharNo.Text = "आधार उपलब्ध नहीं है";
                    }
                    else
                    {
                        lblAadharNo.Text = "XXXX-XXXX-" + dr["LastFourDigit"].ToString().Trim();
                    }
                    // NO, YESG and YES are tested by separate ifs, and any other value leaves
                    // txtAdhiyaRakba and txtTotalRakbaofPaddy as they were. For NO, obj is the
                    // constant 0, so the box becomes "0.0000", the greater-than-zero branch is not
                    // reached and the total equals RakbaOfPaddy, for example 1.2500 stays 1.2500.
                    if (dr["AdhiyaRakbaLand"].ToString().Equals("NO"))
                    {
                        object obj = 0;
                        txtAdhiyaRakba.Text = Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZeroDecimal(obj.ToString())).ToString("0.0000");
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
                    // For YESG the area given out is subtracted: 1.2500 of paddy land with 0.5000
                    // given gives 0.7500.
                    if (dr["AdhiyaRakbaLand"].ToString().Equals("YESG"))
                    {
                        lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                        txtAdhiyaRakba.Text = Convert.ToDecimal(dr["AdhiyaRakba"]).ToString("0.0000");
                        txtTotalRakbaofPaddy.Text = Convert.ToDecimal(Convert.ToDecimal(txtRakbaOfPaddy.Text) - Convert.ToDecimal(txtAdhiyaRakba.Text)).ToString("0.0000");
                    }
                    // For YES the area taken in is added: 1.2500 plus 0.5000 gives 1.7500.
                    if (dr["AdhiyaRakbaLand"].ToString().Equals("YES"))
                    {
                        lblAdhiyaRakba.Text = "रेगहा/अधिया में ली गई का रकबा (हेक्ट में ) :";
                        txtAdhiyaRakba.Text = Convert.ToDecimal(dr["AdhiyaRakba"]).ToString("0.0000");
                        txtTotalRakbaofPaddy.Text = Convert.ToDecimal(Convert.ToDecimal(txtRakbaOfPaddy.Text) + Convert.ToDecimal(txtAdhiyaRakba.Text)).ToString("0.0000");
                    }
                    // A first row whose FStatus is "NOTFOUND" marks a farmer with no receipts.
                    // Otherwise every sum below skips rows whose opration is 'Deleted'. When no
                    // row passes, Compute returns DBNull, whose ToString is empty, and that empty
                    // text goes to the CommonTasks helper.
                    if (dtReceiptofpaddy.Rows.Count > 0 && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                    {

                        string filter = "opration <> 'Deleted'";
                        object totPaddySold = dtReceiptofpaddy.Compute("sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)", filter);
                        Double totWt = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(totPaddySold.ToString()));
                        lblSoldPaddy.ForeColor = Color.Green;
                        txtTotalPaddySold.Text = totWt.ToString("0.00");
                        lblSoldPaddy.Text = totWt.ToString("0.00");

                        string filterSociety = "opration <> 'Deleted'";
                        object totLoanSocitetyTaken = dtReceiptofpaddy.Compute("sum(LoanSociety)", filterSociety);

                        string filterBank = "opration <> 'Deleted'";
                        object totLoanBankTaken = dtReceiptofpaddy.Compute("sum(LoanJilaSahakariBank)", filterBank);

                        string filterDmrCash = "opration <> 'Deleted'";
                        object totDmrCash = dtReceiptofpaddy.Compute("sum(DMR_CASH_AMT)", filterDmrCash);
                        string filterDmrKind = "opration <> 'Deleted'";
                        object totDmrKind = dtReceiptofpaddy.Compute("sum(DMR_LOAN_AMT)", filterDmrKind);


                        // The outstanding amount is the loan on record minus what earlier receipts
                        // recovered, for example 50000 − 12000 = 38000.00. The same holds for the
                        // district bank loan below.
                        txtOutstandingLoan.Text = Convert.ToDecimal(Convert.ToDecimal(dr["LoanSociety"]) - Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(totLoanSocitetyTaken.ToString()))).ToString("0.00");
                        txtJilaSahakariBankLoan.Text = Convert.ToDecimal(Convert.ToDecimal(dr["LoanJilaSahakariBank"]) - Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(totLoanBankTaken.ToString()))).ToString("0.00");

                        txt_DMRCASH_PAID.Text = Convert.ToDecimal(Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(totDmrCash.ToString()))).ToString("0.00");
                        txt_DMRKIND_PAID.Text = Convert.ToDecimal(Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(totDmrKind.ToString()))).ToString("0.00");

                    }
                    else
                    {
                        // With no earlier receipts the whole loan is outstanding and the sold
                        // weight and DMR totals start at zero; only this branch also resets
                        // txtTotalAmount.
                        txtOutstandingLoan.Text = Convert.ToDecimal(dr["LoanSociety"]).ToString("0.00");
                        txtJilaSahakariBankLoan.Text = Convert.ToDouble(dr["LoanJilaSahakariBank"]).ToString("0.00");

                        txtTotalAmount.Text = "0.00";
                        txtTotalPaddySold.Text = "0.00";

                        txt_DMRCASH_PAID.Text = "0.00";
                        txt_DMRKIND_PAID.Text = "0.00";

                    }
                    dr = null;

                    // Answering No clears every field and returns false, so cmbFarmerCode_Leave
                    // treats the farmer as not loaded.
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
                        returnValue = false;
                    }
                    else
                        returnValue = true;
                }
            }
            else
            {
                // An empty dtFarmer clears the combo selection, shows the not-found message and
                // resets every derived field, as in the null-selection case.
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
                returnValue = false;
            }
            return returnValue;
        }

        private void txtOldBags_Leave(object sender, EventArgs e)
        {
            // Leaving the box empty puts "0" in it. Any other value is subtracted from the sum of
            // the three variety bag counts, so leaving this box again without a change gives the
            // same new-bag count.
            if (txtOldBags.Text == "") txtOldBags.Text = "0";
            else
                txtNewBags.Text = Convert.ToString(Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsMota.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsPatla.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsSarna.Text)) - Convert.ToInt16(txtOldBags.Text));
        }

        private void calculateNewBags()
        {
            // The total is rebuilt from the three variety bag counts, and the old-bag count is
            // reset to zero. Any earlier old-bag subtraction therefore has to be entered again
            // after a variety bag count changes. An empty box counts as zero; any other text must
            // be a whole number within Int16 range, or the conversion throws.
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsMota.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsPatla.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsSarna.Text)));
            txtOldBags.Text = "0";

            // When ROP is "YES", both headers are blanked first and filled only if the stock check
            // passes. If the old-stock check fails, txtnbags and txtOBags keep their earlier
            // values; if only the jute check fails, both are set to "0".
            if (dtPCStatus.Rows[0]["ROP"].ToString().Equals("YES"))
            {

                groupBox5.Text = " ";
                groupBox6.Text = " ";

                if (calculatedoddevenbagsNew())
                {
                    // An empty setting becomes whatever replaceIfEmptyStringWithZero returns.
                    // "OPEN" gives an empty header and "0.100" is special-cased to read 100%,
                    // because taking two characters from index 2 would give "10".
                    groupBox5.Text = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
                    groupBox6.Text = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());

                    if (groupBox5.Text.Equals("OPEN"))
                        groupBox5.Text = "";
                    else if (groupBox5.Text.Equals("0.100"))
                    {
                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                    }
                    else
                    {
                        // Two characters starting at index 2 of the setting string are taken as
                        // the percentage, so a value such as "0.60" shows as 60%. A value shorter
                        // than four characters is padded with zeros first, so "0.6" also shows 60%.
                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + groupBox5.Text.PadRight(4, '0').Substring(2, 2) + "%";
                    }

                    // The old-bag header follows the same three cases as the new-bag header.
                    if (groupBox6.Text.Equals("OPEN"))
                        groupBox6.Text = "";
                    else if (groupBox6.Text.Equals("0.100"))
                    {
                        groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                    }
                    else
                    {
                        groupBox6.Text = "खरीफ वर्ष - पूर्व वर्ष बारदाने की संख्या " + groupBox6.Text.PadRight(4, '0').Substring(2, 2) + "%";
                    }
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

        /// <summary>
        /// Sets the two headers from the settings with no stock check. Here "OPEN" gives a single
        /// space, and any other value shows two characters from index 2, so "0.75" reads 75%.
        /// </summary>
        public void getBagsHeader()
        {
            string prNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
            string prOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());


            if (prNew.Equals("0.100"))
            {
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
            }
            else if (prNew.Equals("OPEN"))
            {
                groupBox5.Text = " ";
            }
            else
            {
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + prNew.PadRight(4, '0').Substring(2, 2) + "%";
            }

            if (prOld.Equals("0.100"))
            {
                groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
            }
            else if (prOld.Equals("OPEN"))
            {
                groupBox6.Text = " ";
            }
            else
            {
                groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या " + prOld.PadRight(4, '0').Substring(2, 2) + "% ";
            }
        }

        /// <summary>
        /// The new share is round(total × PRNEW), or the whole total when PRNEW is "0.100" or
        /// "OPEN". resultprOld + diffsumbags always equals numberofbags − resultprNew, so the old
        /// share is whatever the new share leaves and the PROLD value does not change it. With 25
        /// bags and PRNEW 0.5, Math.Round rounds 12.5 to even, giving 12 new and 13 old.
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool returnValue = false;

            // txtNewBags must hold a whole number, which calculateNewBags writes before calling
            // here.
            int numberofbags = Convert.ToInt32(txtNewBags.Text);
            string prNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
            string prOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());

            int resultprNew = 0;
            int resultprOld = 0;

            if (prNew.Equals("0.100") || prNew.Equals("OPEN"))
            {
                resultprNew = numberofbags;
            }
            else
            {
                resultprNew = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(prNew)));
            }

            if (prOld.Equals("0.100") || prOld.Equals("OPEN"))
            {
                resultprOld = numberofbags;
            }
            else
            {
                resultprOld = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(prOld)));
            }

            int diffsumbags = numberofbags - (resultprNew + resultprOld);

            string numberofbagswtgt50 = Convert.ToString(resultprNew);
            string numberofbagsold = Convert.ToString(resultprOld + diffsumbags);


            // The nine old, used, HDPE and PDS stock columns together must cover the old share;
            // then the four jute columns must cover the new share. Each column must hold numeric
            // text, since Convert.ToDecimal throws on the empty text of a DBNull.
            if ((Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJuteOLD"].ToString()) +
                Convert.ToDecimal(dtStockAvbl.Rows[0]["MillerOnceUsed"].ToString()) +
                Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415"].ToString()) +
                Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentOLD"].ToString()) +
                Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213"].ToString()) +
                Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDS"].ToString()) +
                Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNew"].ToString()) + Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPELAST2YR"].ToString()) + Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPEUSEDLAST2YR"].ToString())) >= Convert.ToDecimal(numberofbagsold))
            {

                txtnbags.Text = Convert.ToString(resultprNew);
                txtOBags.Text = Convert.ToString(resultprOld + diffsumbags);
                returnValue = true;


                //Check For Availability of Jute
                if ((Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516"].ToString()) + Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617"].ToString()) + Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST2YR"].ToString()) + Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST3YR"].ToString())) >= Convert.ToDecimal(numberofbagswtgt50))
                { returnValue = true; }
                else
                {
                    returnValue = false;
                    txtnbags.Text = "0";
                    txtOBags.Text = "0";
                }

            }
            else
            {
                returnValue = false;
            }

            return returnValue;
        }

        private void calculateoddevenbags()
        {
            int numberofbags = Convert.ToInt32(txtNewBags.Text);
            string prNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
            string prOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());

            int resultprNew = 0;
            int resultprOld = 0;

            if (prNew.Equals("0.100"))
            {
                resultprNew = numberofbags;
            }
            else
            {
                resultprNew = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(prNew)));
            }

            if (prOld.Equals("0.100"))
            {
                resultprOld = numberofbags;
            }
            else
            {
                resultprOld = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(prOld)));
            }

            int diffsumbags = numberofbags - (resultprNew + resultprOld);

            txtnbags.Text = Convert.ToString(resultprNew);
            txtOBags.Text = Convert.ToString(resultprOld + diffsumbags);

        }

        /// <summary>
        /// Any key press clears mesgOfFarmerDetailsDisplayed, so the next time cmbFarmerCode is
        /// left the farmer is looked up and confirmed again.
        /// </summary>
        private void txtFarmerCodeDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
            mesgOfFarmerDetailsDisplayed = false;
        }

        /// <summary>
        /// The flag stops a second lookup and confirmation when focus leaves the combo again after
        /// a successful load. An index of 0 or −1 does nothing.
        /// </summary>
        private void cmbFarmerCode_Leave(object sender, EventArgs e)
        {

            if (mesgOfFarmerDetailsDisplayed)
            {
                return;
            }

            if (cmbFarmerCode.SelectedIndex > 0)
            {

                string farmerCode = cmbFarmerCode.SelectedValue.ToString();

                clearFarmerDetails();

                mesgOfFarmerDetailsDisplayed = FindFarmerDetails(farmerCode);

                if (mesgOfFarmerDetailsDisplayed)
                {

                    // Entry is enabled only when a credit book number exists for the farmer.
                    // Otherwise the controls stay disabled and focus returns to the combo.
                    // fillFarmerCreditBookVillageNames runs in both cases.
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
                    fillFarmerCreditBookVillageNames();
                }
                else
                {
                    // After a failed or rejected lookup the combo loses its selection and shows
                    // the placeholder text. The flag stays false, so the next leave tries again.
                    cmbFarmerCode.SelectedIndex = -1;
                    cmbFarmerCode.Text = "--चुनिये--";
                    cmbFarmerCode.Focus();
                }
            }
        }

        /// <summary>
        /// A click also clears the flag, for the same reason as a key press.
        /// </summary>
        private void txtFarmerCodeDigit_Click(object sender, EventArgs e)
        {
            mesgOfFarmerDetailsDisplayed = false;
        }

        /// <summary>
        /// Each of the three bag boxes recalculates on every text change, and each recalculation
        /// resets txtOldBags to "0".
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
        /// Single quotes in the code are doubled so they stay inside the filter literal, and null
        /// is treated as empty. Returns the MobileNo of the first matching row, or "" when
        /// fmObj.select finds none.
        /// </summary>
        public string findFarmerMobileNo(string farmercode)
        {
            string mobileNo = "";
            string filter = " FarmerCode='" + (farmercode ?? "").Replace("'", "''") + "'";
            DataSet ds = fmObj.select(filter);

            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                mobileNo = dr["MobileNo"].ToString();
            }

            return mobileNo;
        }

        /// <summary>
        /// An empty box is accepted. Fewer than ten characters shows a warning and keeps focus
        /// here; longer text is not checked in this handler.
        /// </summary>
        private void txtFarmerMobNo_Leave(object sender, EventArgs e)
        {
            if (txtFarmerMobNo.Text == "")
                return;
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

        /// <summary>
        /// Closes the shared cCommon connection when the form closes.
        /// </summary>
        private void frmReceiptOfPaddy_FormClosing(object sender, FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
        }

        /// <summary>
        /// Each loan gets two checks: recovery above the paddy total, then recovery above the
        /// outstanding loan. A failed first check resets the box to 0.00, so the second check
        /// passes and calNetPayment runs again. With a total of 10000, 12000 entered and 15000
        /// outstanding, the result is false with recovery 0.00. If both loans fail, focus ends on
        /// the bank box. All four boxes must parse as numbers for Convert.ToSingle.
        /// </summary>
        public bool validateLoanRecovery()
        {
            bool returnValue = true;
            //society
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   सोसायटी ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstCredit.Focus();
                returnValue = false;
            }
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) - Convert.ToSingle(txtOutstandingLoan.Text) > 0)
            {
                MessageBox.Show("  बकाया सोसायटी ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstCredit.Focus();
                returnValue = false;
            }
            else
                calNetPayment();

            //jila bank
            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   जिला सहकारी बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                returnValue = false;
            }
            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) - Convert.ToSingle(txtJilaSahakariBankLoan.Text) > 0)
            {
                MessageBox.Show("  बकाया जिला सहकारी बैंक ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                returnValue = false;
            }
            else
                calNetPayment();

            return returnValue;
        }

        /// <summary>
        /// Only a positive outstanding bank loan is checked. With 40000 outstanding the threshold
        /// is 10000, so entering 8000 asks the user; No resets the box to 0.00 and Yes keeps 8000.
        /// A recovery at or above the threshold triggers no recalculation here.
        /// </summary>
        private void chkAmountForJilaSahakariBankLess25Percnt()
        {
            if (Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString()) > 0)
            {
                double op25Percnt = 0.25 * Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString());
                if (Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text.ToString()) < op25Percnt)
                {
                    if (MessageBox.Show("आपके द्वारा प्रविष्ट जिला सहकारी कृषि एवं ग्रामीण विकास बैंक के विरूध वसूली राशि उसके बकाया राशि के 25 प्रतिशत से कम हैं । \n क्या आप यही राशि प्रविष्ट करना चाहते हैं । यदि हाँ तो \"Yes\" और नहीं के लिये \"No\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                        calNetPayment();
                        txtAmountAgainstJilaSahakariBankCredit.Focus();
                    }
                    else
                    {
                    }
                }
            }
            else
            {
                calNetPayment();
            }
        }

        /// <summary>
        /// Each bag box is written only when its value differs from calulateBags for that weight.
        /// Unchanged boxes therefore raise no TextChanged and do not reset the old-bag count.
        /// </summary>
        public void validateGunnyBagsCount()
        {
            CommonTasks objct = new CommonTasks();
            string calBags = calulateBags(Convert.ToDouble(txtPaddyMota.Text)).ToString();
            if (txtBagsMota.Text != calBags)
                txtBagsMota.Text = calBags;
            calBags = calulateBags(Convert.ToDouble(txtPaddyPatla.Text)).ToString();
            if (txtBagsPatla.Text != calBags)
                txtBagsPatla.Text = calBags;
            calBags = calulateBags(Convert.ToDouble(txtPaddySarna.Text)).ToString();
            if (txtBagsSarna.Text != calBags)
                txtBagsSarna.Text = calBags;
        }

        /// <summary>
        /// Each amount is weight × findPrice for that variety, to two decimals: 12.5 at a price of
        /// 2000 gives 25000.00.
        /// </summary>
        public void calculatePaddyAmounts()
        {
            txtAmountMota.Text = Convert.ToDouble(Convert.ToDouble(txtPaddyMota.Text) * findPrice(paddyMota)).ToString("0.00");
            txtAmountPatla.Text = Convert.ToDouble(Convert.ToDouble(txtPaddyPatla.Text) * findPrice(paddyPatla)).ToString("0.00");
            txtAmountSarna.Text = Convert.ToDouble(Convert.ToDouble(txtPaddySarna.Text) * findPrice(paddySarna)).ToString("0.00");
        }

        #region VALIDATE DAILY PURCHASE COUNTING

        /// <summary>
        /// The limit from getLockOpen must be an integer string for Convert.ToInt32. Otherwise,
        /// today's non-deleted weights are summed with a #MM/dd/yyyy# date literal. If that total
        /// has reached the limit, a message is shown and false is returned: with a limit of 500 and
        /// 500.00 received, entry is blocked. A null result from selectAny lets the entry pass.
        /// </summary>
        public bool checkROPMaxPurchaseforaDay()
        {
            CommonTasks objct = new CommonTasks();
            string maxPurchasingDaily = objct.getLockOpen(GlobalValue.getPCID, "PADDYLOCK");
            bool isValidate = true;

            if (Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(maxPurchasingDaily)) == 0 || Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(maxPurchasingDaily)) == 1)
            { // if maxpurchase = 0 or =1 means unlimited paddy receipt if not then check total receipt
                isValidate = true;
            }
            else
            {
                DateTime curDate = DateTime.Now.Date;
                string sqlfac = "SELECT round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW),2) AS totRecv FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.opration)<>'Deleted')) and (ReceiptOfPaddy.DateOfReceipt) =#" + curDate.ToString("MM/dd/yyyy") + "# ";

                DataSet totRecSetFac = recptObj.selectAny(sqlfac);

                if (totRecSetFac != null && totRecSetFac.Tables[0].Rows.Count > 0)
                {

                    DataRow drrFac = totRecSetFac.Tables[0].Rows[0];

                    if (Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(drrFac["totRecv"].ToString())) >= Convert.ToDouble(maxPurchasingDaily))
                    {
                        MessageBox.Show("आज दिनांक की खरीदी पूर्ण हो चुकी है | अतः धान की प्राप्ति और नही किया जा सकता |");
                        isValidate = false;
                    }
                }
            }
            return isValidate;

        }

        #endregion VALIDATE DAILY PURCHASE COUNTING
        #region CHECK HOLIDAY DATE
        /// <summary>
        /// Only the time of day is checked. Entry is allowed from 09:30 through 21:00 inclusive; i
        /// &lt; 0 means before the start, and j &lt; 0 means after the end, so 21:00:01 is refused.
        /// </summary>
        public bool validateHolidayDateForToken()
        {
            bool returnValue = true;
            TimeSpan ts = new TimeSpan(09, 30, 0);
            TimeSpan tsEndTime = new TimeSpan(21, 00, 0);
            TimeSpan nowTime = DateTime.Now.TimeOfDay;
            int i = TimeSpan.Compare(nowTime, ts);
            int j = TimeSpan.Compare(tsEndTime, nowTime);
            if (i < 0 || j < 0)
            {
                MessageBox.Show("किसानों से धान की प्राप्ति की प्रविष्टि समय प्रातः 09:30 बजे से रात्रि 09:00 बजे तक ही किया जायेगा |", " सोसायटी साफ्टवेयर");
                returnValue = false;
            }
            return returnValue;
        }
        #endregion CHECK HOLIDAY DATE

        #region SAME FARMER , SAME TYPE , DIFFERENT DATE ENTRY CHECKING

        /// <summary>
        /// Returns false when a non-deleted row exists for this farmer today with a positive weight
        /// for the variety and the PaddyType code mapped from type: MOTA 1, MOTA_MAHAMAYA 2, PATLA
        /// 3, PATLA_HMT 4, PATLA_IR36 5, SARNA 6. Any other type leaves the filter empty, so the
        /// view holds all current rows. The check is skipped when the table carries the NOTFOUND
        /// marker.
        /// </summary>
        public bool checkDifferentVarietyPurchasingForFarmeronSameDay(string Farmercode, string type)
        {
            bool valid = true;

            DateTime curDate = DateTime.Now.Date;
            if (dtReceiptofpaddy.Rows.Count > 0 && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
            {
                string filter = string.Empty;

                if (type.Equals("MOTA"))
                    filter = "opration<>'Deleted'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + curDate.ToString("MM/dd/yyyy") + "# and PaddyMotaW > 0 and PaddyType=1";
                else if (type.Equals("MOTA_MAHAMAYA"))
                    filter = "opration<>'Deleted'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + curDate.ToString("MM/dd/yyyy") + "# and PaddyMotaW > 0 and PaddyType=2";
                else if (type.Equals("PATLA"))
                    filter = "opration<>'Deleted'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + curDate.ToString("MM/dd/yyyy") + "# and PaddyPatlaW > 0 and PaddyType=3";
                else if (type.Equals("PATLA_HMT"))
                    filter = "opration<>'Deleted'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + curDate.ToString("MM/dd/yyyy") + "# and PaddyPatlaW > 0 and PaddyType=4";
                else if (type.Equals("PATLA_IR36"))
                    filter = "opration<>'Deleted'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + curDate.ToString("MM/dd/yyyy") + "# and PaddyPatlaW > 0 and PaddyType=5";
                else if (type.Equals("SARNA"))
                    filter = "opration<>'Deleted'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt =#" + curDate.ToString("MM/dd/yyyy") + "# and PaddySarnaW > 0 and PaddyType=6";

                DataView dv = new DataView(dtReceiptofpaddy, filter, "DateOfReceipt", DataViewRowState.CurrentRows);
                // Distinct dates are kept only to count matches; any matching row makes the count
                // positive.
                DataTable distinctValues = dv.ToTable(true, "DateOfReceipt");

                if (distinctValues != null && distinctValues.Rows.Count > 0)
                {
                    valid = false;
                }
            }
            return valid;
        }
        #endregion SAME FARMER , SAME TYPE , DIFFERENT DATE ENTRY CHECKING
    }
}
