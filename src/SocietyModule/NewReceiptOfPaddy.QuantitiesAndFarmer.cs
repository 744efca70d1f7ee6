/*
 * Handles the quantity, amount, bag and loan-recovery fields of the paddy receipt form, along with
 * the lookup of the farmer being served. Leaving a farmer-code box calls FindFarmerDetails, which
 * fills land, sold-quantity and outstanding-loan fields from the database and a photo from a local
 * XML file, then asks the user to confirm. The flag mesgOfFarmerDetailsDisplayed stops that lookup
 * from repeating until the code is changed. Leaving a quantity box prices it, derives a bag count
 * and recomputes totals through calTotalAmount, while bag edits flow through calculateNewBags into
 * calculateoddevenbags. The text boxes hold the shared state as formatted strings that later steps
 * parse back, so each step relies on the earlier ones having left numeric text in them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace SocietyModule
{
    public partial class NewReceiptOfPaddy : Form
    {
        /// <summary>
        /// Runs when focus leaves the txtPaddyMota box. The steps run in order: normalize the
        /// quantity, price it, count its bags, recompute totals, apply the linking-window loan
        /// check, and finally check the total quantity against the farmer's rakba. The Patla and
        /// Sarna handlers repeat the same steps on their own fields.
        /// </summary>
        private void txtPaddyMota_Leave(object sender, EventArgs e)
        {
            // d stays 0 when the box is empty, so the amount and bag count below also come out as
            // 0.
            double d = 0;
            if (txtPaddyMota.Text == "") txtPaddyMota.Text = "0.00";
            else
            {
                d = Convert.ToDouble(txtPaddyMota.Text);
                txtPaddyMota.Text = Convert.ToString(d.ToString("0.00"));
            }
            // The amount is the quantity times the rate that findPrice returns for this kind. For
            // example, 10.00 at a rate of 2000 gives "20000.00".
            txtAmountMota.Text = Convert.ToDouble((d * findPrice(paddyMota))).ToString("0.00");
            txtBagsMota.Text = Convert.ToString(calulateBags(d));
            // Total and net payment must be current before the window check below reads the amount
            // boxes.
            calTotalAmount();

            // Between the last procurement date (exclusive) and the linking purchase date
            // (inclusive), the net payment is held at zero. In that window the value of the
            // purchase may not exceed the two outstanding loans combined.
            if (System.DateTime.Today > CommonTasks.lastDateOfProcurement && System.DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
            {
                txtNetPayment.Text = "0.00";
                totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
                // For example, amounts totalling 30000 against loans of 20000 + 5000 = 25000
                // trigger the reset below.
                if (totAmt > (Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text))))
                {
                    MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    // Clears the entered quantity, the total, both recovery amounts and the
                    // new-bag count, then returns focus so the user can retype the quantity.
                    txtPaddyMota.Text = "0.00";
                    txtTotalAmount.Text = "0.00";
                    txtAmountAgainstCredit.Text = "0.00";
                    txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                    txtNewBags.Text = "0";
                    txtPaddyMota.Focus();
                }

            }



            // paddyQty has to be refreshed here because comparePaddySellingWithRakba reads it. The
            // sum includes the quantity already sold in earlier receipts.
            calculateTotalPaddyQuantity();
            // bagsMesgDisplayed gates the warning. When the comparison fails and the flag is
            // clear, the message is shown and the flag is set. The next pass that reaches here
            // with the flag set clears it without showing a message.
            if (!(comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty)) && !(bagsMesgDisplayed))
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                bagsMesgDisplayed = true;
                txtPaddyMota.Focus();
            }
            else
                bagsMesgDisplayed = false;
        }

        /// <summary>
        /// Same steps as the Mota handler, applied to the Patla quantity, amount and bag boxes and
        /// the Patla rate.
        /// </summary>
        private void txtPaddyPatla_Leave(object sender, EventArgs e)
        {
            double d = 0;
            if (txtPaddyPatla.Text == "") txtPaddyPatla.Text = "0.00";
            else
            {
                d = Convert.ToDouble(txtPaddyPatla.Text);
                txtPaddyPatla.Text = Convert.ToString(d.ToString("0.00"));
            }
            txtAmountPatla.Text = Convert.ToDouble((d * findPrice(paddyPatla))).ToString("0.00");
            txtBagsPatla.Text = Convert.ToString(calulateBags(d));
            calTotalAmount();

            // Same linking-window rule as in the Mota handler: net payment is forced to zero and
            // the combined amount is checked against both loans.
            if (System.DateTime.Today > CommonTasks.lastDateOfProcurement && System.DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
            {
                txtNetPayment.Text = "0.00";
                totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
                if (totAmt > (Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text))))
                {
                    MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddyPatla.Text = "0.00";
                    txtTotalAmount.Text = "0.00";
                    txtAmountAgainstCredit.Text = "0.00";
                    txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                    txtNewBags.Text = "0";
                    txtPaddyPatla.Focus();
                }

            }


            // Refreshes paddyQty before the rakba comparison, in the same way as the other two
            // quantity handlers.
            calculateTotalPaddyQuantity();
            if (!(comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty)) && !(bagsMesgDisplayed))
            {
                MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                bagsMesgDisplayed = true;
                txtPaddyPatla.Focus();
            }
            else
                bagsMesgDisplayed = false;
        }



        /// <summary>
        /// Total = Mota + Patla + Sarna amounts; net = total − (society recovery + JilaSahakariBank
        /// recovery). For example, 1000 + 500 + 0 = 1500, and recoveries of 300 and 200 leave a net
        /// of 1000.00.
        /// </summary>
        private void calTotalAmount()
        {
            txtTotalAmount.Text = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text)).ToString("0.00");
            double paddyAmt = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
            txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - (paddyAmt)).ToString("0.00");

            // Inside the linking window the net computed above is overridden to zero.
            if (System.DateTime.Today > CommonTasks.lastDateOfProcurement && System.DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
            {
                txtNetPayment.Text = "0.00";
            }
        }
        /// <summary>
        /// Adds txtTotalPaddySold, which FindFarmerDetails fills from earlier non-deleted receipts.
        /// The rakba check therefore covers all recorded quantity plus the current entry, for
        /// example 10 + 5 + 0 + 20 = 35.
        /// </summary>
        private void calculateTotalPaddyQuantity()
        {
            paddyQty = Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text) + Convert.ToDouble(txtTotalPaddySold.Text);
        }
        /// <summary>
        /// Same steps as the Mota handler, applied to the Sarna fields and the Sarna rate.
        /// </summary>
        private void txtPaddySarna_Leave(object sender, EventArgs e)
        {
            double d = 0;
            if (txtPaddySarna.Text == "") txtPaddySarna.Text = "0.00";
            else
            {
                d = Convert.ToDouble(txtPaddySarna.Text);
                txtPaddySarna.Text = Convert.ToString(d.ToString("0.00"));
            }
            txtAmountSarna.Text = Convert.ToDouble((d * findPrice(paddySarna))).ToString("0.00");
            txtBagsSarna.Text = Convert.ToString(calulateBags(d));
            calTotalAmount();

            // Same linking-window rule: net payment is zero and the purchase value is limited to
            // the sum of the two loans.
            if (System.DateTime.Today > CommonTasks.lastDateOfProcurement && System.DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
            {
                txtNetPayment.Text = "0.00";
                totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
                if (totAmt > (Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text))))
                {
                    MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddySarna.Text = "0.00";
                    txtTotalAmount.Text = "0.00";
                    txtAmountAgainstCredit.Text = "0.00";
                    txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                    txtNewBags.Text = "0";
                    txtPaddySarna.Focus();
                }

            }

            calculateTotalPaddyQuantity();
            if (!(comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty)) && !(bagsMesgDisplayed))
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                bagsMesgDisplayed = true;
                txtPaddySarna.Focus();
            }
            else
                bagsMesgDisplayed = false;
        }

        /// <summary>
        /// Works like calTotalAmount but takes txtTotalAmount as it stands. It is used after a
        /// recovery amount changes, when the paddy amounts have not changed.
        /// </summary>
        private void calNetPayment()
        {
            double paddyAmt = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
            txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - (paddyAmt)).ToString("0.00");

            if (System.DateTime.Today > CommonTasks.lastDateOfProcurement && System.DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
            {
                txtNetPayment.Text = "0.00";
            }
        }

        /// <summary>
        /// Validates the society loan recovery on leave. Two rules are checked in order: the
        /// recovery may not exceed the total paddy amount, and it may not exceed the outstanding
        /// society loan.
        /// </summary>
        private void txtAmountAgainstCredit_Leave(object sender, EventArgs e)
        {
            if (txtAmountAgainstCredit.Text == "") txtAmountAgainstCredit.Text = "0.00";
            else
                txtAmountAgainstCredit.Text = Convert.ToDouble(txtAmountAgainstCredit.Text).ToString("0.00");
            // The two values are compared as float after the text has been normalized to two
            // decimals.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   सोसायटी ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstCredit.Focus();
            }
            else if ((Convert.ToSingle(txtAmountAgainstCredit.Text) - Convert.ToSingle(txtOutstandingLoan.Text)) > 0)
            {
                MessageBox.Show("  बकाया सोसायटी ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstCredit.Focus();
            }
            else
            {
                // Net payment is updated here only when the amount passes both rules.
                calNetPayment();
            }
        }

        /// <summary>
        /// Clearing the flag lets the next cmbFarmerCode_Leave run the lookup again for the new
        /// choice. Entry controls stay disabled until that lookup succeeds.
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

        /// <summary>
        /// Empty bag boxes are set to "0" so that calculateNewBags can parse all three as Int16.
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
        /// Returns the quantity times 2.5, rounded up to a whole bag. For example, 4.1 gives 10.25,
        /// which becomes 11; 4.0 gives exactly 10.
        /// </summary>
        public int calulateBags(double x)
        {
            x = (x * 2.5); // converting into bags
            // Convert.ToInt16 rounds to the nearest value, with halves going to even: 10.6 becomes
            // 11 and 10.5 becomes 10. It throws OverflowException above 32767.
            int i = Convert.ToInt16(x);
            // Bumps i only when rounding went down, so the result is always the ceiling. 10.5
            // returns 11, while 10.6 returns 11 directly because x < i.
            if (x > i)
                return (i + 1);
            else
                return i;
        }
       
        /// <summary>
        /// Builds a full farmer code from the digits typed by the user and runs the lookup. Nothing
        /// happens when details were already confirmed or the box is blank.
        /// </summary>
        private void txtFarmerCodeDigit_Leave(object sender, EventArgs e)
        {
            if (mesgOfFarmerDetailsDisplayed) { }
            else
                if (txtFarmerCodeDigit.Text.Trim() != "")
                {
                    // For example, typing "42" yields "FC" + pur_centercode + "00042".
                    // Convert.ToInt32 throws on text that is not a number.
                    string mCode = "FC" + iniSocObj.pur_centercode + Convert.ToInt32(txtFarmerCodeDigit.Text).ToString("00000");
                    // The mobile number is filled before the lookup, whatever the confirmation
                    // result turns out to be.
                    txtFarmerMobNo.Text = findFarmerMobileNo(mCode);
                    // This is true only when the farmer exists and the user answered Yes in
                    // FindFarmerDetails.
                    mesgOfFarmerDetailsDisplayed = FindFarmerDetails(mCode);
                    if (mesgOfFarmerDetailsDisplayed)
                    {
                        // Entry is enabled only for farmers with a credit-book number; otherwise
                        // the controls stay disabled and focus moves to the combo.
                        if (checkCreditBookNoEntered(mCode))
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
                    // The digit box is cleared in every branch, so each lookup starts from fresh
                    // input.
                    txtFarmerCodeDigit.Text = "";
                }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the SQL string literal, so ab'c
        /// becomes ab''c. Null becomes an empty string.
        /// </summary>
        private static string escapeSqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true only when a farmer row exists, the combo can select the code, and the user
        /// confirms the shown details with Yes. On every false path the farmer fields are reset to
        /// their zero or blank values.
        /// </summary>
        private bool FindFarmerDetails(string farmerCode)
        {
            bool found = false;
            DataSet ds = farmerObj.select(" FarmerCode='" + escapeSqlLiteral(farmerCode) + "'");
            // Only the first matching row is used.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dRow = ds.Tables[0].Rows[0];
                cmbVillage.SelectedValue = dRow["VLocationCode"].ToString();
                cmbFarmerCode.SelectedValue = farmerCode;
                // SelectedValue stays null when the combo has no item with this code, and that
                // case is handled like a missing farmer.
                if (cmbFarmerCode.SelectedValue == null)
                {
                    MessageBox.Show("इस किसान कोड का कोई किसान उपलब्ध नहीं है | ", "सोसायटी सॉफ्टवेयर ");
                    clearText();
                    txtFatherHusbandName.Text = "";
                    txtTotalRakba.Text = "0.000";
                    txtRakbaOfPaddy.Text = "0.000";
                    txtTotalRakbaofPaddy.Text = "";
                    txtAdhiyaRakba.Text = "0.000";
                    txtTotalPaddySold.Text = "0.00";
                    txtOutstandingLoan.Text = "0";
                    txtJilaSahakariBankLoan.Text = "0";
                    txtFarmerCode.Text = "";
                    found = false;
                }
                else
                {
                    txtFarmerCode.Text = dRow["FarmerCode"].ToString();
                    txtFatherHusbandName.Text = dRow["Father_HusbandName"].ToString();
                    txtTotalRakba.Text = Convert.ToSingle(dRow["TotalRakba"]).ToString("0.000");
                    txtRakbaOfPaddy.Text = Convert.ToSingle(dRow["RakbaOfPaddy"]).ToString("0.000");
                    if (string.IsNullOrEmpty(dRow["AadharNo"].ToString()))
                    {
                        lblAadharNo.Text = "आधार उपलब्ध नहीं है";
                    }
                    else 
                    {
                        // Shows the fixed mask prefix followed by the stored AadharNo text,
                        // trimmed but not otherwise shortened.
                        lblAadharNo.Text = "XXXX-XXXX-" + dRow["AadharNo"].ToString().Trim();
                    }

                    // Three AdhiyaRakbaLand values are handled by separate equality tests, so at
                    // most one of the three blocks runs.
                    if (dRow["AdhiyaRakbaLand"].ToString().Equals("NO"))
                    {
                        // For "NO", this sums AdhiyaRakba over the non-deleted rows that name this
                        // farmer as AdhiyaRakbaOwnerCode with AdhiyaRakbaLand = 'YES'.
                        string str = "SELECT sum(FarmerReg.AdhiyaRakba) as AdhiyaRakba FROM FarmerReg where FarmerReg.AdhiyaRakbaOwnerCode='" + escapeSqlLiteral(txtFarmerCode.Text) + "' and AdhiyaRakbaLand='YES' and FarmerReg.Opration<>'Deleted'";
                        DataSet ds1 = recptObj.selectAny(str);
                        if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                        {
                            DataRow dRow1 = ds1.Tables[0].Rows[0];
                            // A SUM over no rows comes back empty, and it is passed through
                            // replaceIfEmptyStringWithZeroDecimal before parsing.
                            txtAdhiyaRakba.Text = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dRow1["AdhiyaRakba"].ToString())).ToString("0.000");
                            if (Convert.ToDouble(txtAdhiyaRakba.Text) > 0) {
                                lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                            } else {
                                lblAdhiyaRakba.Text = "अधिया का रकबा (हेक्ट में ) :";
                            }
                            // The summed area is subtracted from the farmer's own paddy rakba. For
                            // example, 2.000 − 0.500 gives 1.500.
                            txtTotalRakbaofPaddy.Text = Convert.ToSingle((Convert.ToDouble(txtRakbaOfPaddy.Text)) - Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.000");
                        }

                    }

                    // For "YESG", the farmer's own AdhiyaRakba is subtracted from RakbaOfPaddy.
                    if (dRow["AdhiyaRakbaLand"].ToString().Equals("YESG"))
                    {
                        lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                        txtAdhiyaRakba.Text = Convert.ToSingle(dRow["AdhiyaRakba"]).ToString("0.000");
                        txtTotalRakbaofPaddy.Text = Convert.ToSingle((Convert.ToDouble(txtRakbaOfPaddy.Text)) - Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.000");
                    }

                    // For "YES", the farmer's own AdhiyaRakba is added instead, so 1.000 + 0.750
                    // gives 1.750.
                    if (dRow["AdhiyaRakbaLand"].ToString().Equals("YES"))
                    {
                        lblAdhiyaRakba.Text = "रेगहा/अधिया में ली गई का रकबा (हेक्ट में ) :";
                        txtAdhiyaRakba.Text = Convert.ToSingle(dRow["AdhiyaRakba"]).ToString("0.000");
                        txtTotalRakbaofPaddy.Text = Convert.ToSingle((Convert.ToDouble(txtRakbaOfPaddy.Text)) + Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.000");
                    }

                    // Whether the farmer has any non-deleted receipt decides where the outstanding
                    // loans come from.
                    DataSet ds_SF = recptObj.select(" FarmerCode = '" + escapeSqlLiteral(farmerCode) + "' and opration <> 'DELETED' ");
                    if (ds_SF.Tables[0].Rows.Count > 0)
                    {
                        // Sums the three weight columns over every non-deleted receipt of the
                        // farmer, together with the credit recovered on them.
                        string strSQL = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty, sum(AmountAgainCredit) as AmountAgainCredit from ReceiptOfPaddy where FarmerCode='" + escapeSqlLiteral(dRow["FarmerCode"].ToString()) + "' and opration <> 'DELETED' ";
                        DataSet ds2 = recptObj.selectAny(strSQL);
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            DataRow dRow2 = ds2.Tables[0].Rows[0];
                            Double dhanQty = Convert.ToDouble(dRow2["DhanQty"]);
                            lblSoldPaddy.ForeColor = Color.Green;
                            txtTotalPaddySold.Text = dhanQty.ToString("0.00");
                            lblSoldPaddy.Text = dhanQty.ToString("0.00");
                        }
                        else
                        {
                            txtTotalAmount.Text = "0.00";
                        }

                        // Recoveries recorded in SourceFarmerLoan are summed per loan type, so
                        // they can be taken off the registered loans below.
                        String str = "SELECT sum(LoanSociety) as LnSociety, sum(LoanJilaSahakariBank) as LnJilaSahakariBank FROM SourceFarmerLoan where FarmerCode = '" + escapeSqlLiteral(dRow["FarmerCode"].ToString()) + "' and Operation <> 'Deleted' ";
                        DataSet ds1 = srcFarmerLoanObj.selectAny(str);
                        if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                        {
                            DataRow dRow1 = ds1.Tables[0].Rows[0];
                            // Outstanding = registered loan − recorded recoveries. For example,
                            // 10000 − 4000 gives 6000.00.
                            txtOutstandingLoan.Text = Convert.ToDouble(Convert.ToDouble(dRow["LoanSociety"]) - Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(dRow1["LnSociety"].ToString()))).ToString("0.00");
                            txtJilaSahakariBankLoan.Text = Convert.ToDouble(Convert.ToDouble(dRow["LoanJilaSahakariBank"]) - Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(dRow1["LnJilaSahakariBank"].ToString()))).ToString("0.00");
                        }
                        else
                        {
                            txtOutstandingLoan.Text = "0.00";
                            txtJilaSahakariBankLoan.Text = "0.00";
                        }
                    }
                    else
                    {
                        // With no receipt yet, the full registered loans are shown and the sold
                        // quantity is zero.
                        txtOutstandingLoan.Text = Convert.ToDouble(dRow["LoanSociety"]).ToString("0.00");
                        txtJilaSahakariBankLoan.Text = Convert.ToDouble(dRow["LoanJilaSahakariBank"]).ToString("0.00");
                        txtTotalAmount.Text = "0.00";
                        txtTotalPaddySold.Text = "0.00";
                    }

                    // Loads the farmer's photo. Any failure is swallowed, so the rest of the
                    // lookup never depends on the photo.
                    try
                    {
                        if (databaseFileExists())
                        {
                            // The photo file sits next to the executable and is named after the
                            // purchase center code.
                            string filepath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + iniSocObj.pur_centercode + ".xml";
                            DataSet photoDs = new DataSet();
                            photoDs.ReadXml(filepath);

                            try
                            {
                                DataRow[] rows;
                                // rows[0] throws when no row matches; the inner catch then leaves
                                // pictureBox1 as it was.
                                rows = photoDs.Tables[0].Select("FarmerCode='" + escapeSqlLiteral(txtFarmerCode.Text.Trim()) + "'");
                                string strBase64 = rows[0]["Photo"].ToString();
                                byte[] picData = Convert.FromBase64String(strBase64);
                                MemoryStream ms = new MemoryStream(picData);
                                Bitmap img = new Bitmap(ms);
                                pictureBox1.Image = img;
                            }
                            catch (Exception)
                            {

                            }


                        }
                    }
                    catch (Exception)
                    {

                    }

                    dRow = null;
                    // The user's answer decides the return value. No clears everything that was
                    // filled above and returns false.
                    if (MessageBox.Show("कृपया किसान कोड सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        clearText();
                        txtFatherHusbandName.Text = "";
                        txtTotalRakba.Text = "0.000";
                        txtRakbaOfPaddy.Text = "0.000";
                        txtAdhiyaRakba.Text = "0.000";
                        txtTotalRakbaofPaddy.Text = "";
                        txtFarmerCode.Text = "";
                        txtTotalPaddySold.Text = "0.00";
                        txtOutstandingLoan.Text = "0";
                        txtJilaSahakariBankLoan.Text = "0";
                        found = false;
                    }
                    else
                        found = true;
                }
            }
            else
            {
                // No farmer row was found, so the combo selection is cleared and the same reset as
                // the null-selection case is applied.
                cmbFarmerCode.SelectedValue = -1;
                MessageBox.Show("इस किसान कोड का कोई किसान उपलब्ध नहीं है | ", "सोसायटी सॉफ्टवेयर ");
                clearText();
                txtFatherHusbandName.Text = "";
                txtTotalRakba.Text = "0.000";
                txtRakbaOfPaddy.Text = "0.000";
                txtTotalRakbaofPaddy.Text = "";
                txtAdhiyaRakba.Text = "0.000";
                txtTotalPaddySold.Text = "0.00";
                txtOutstandingLoan.Text = "0";
                txtJilaSahakariBankLoan.Text = "0";
                txtFarmerCode.Text = "";
                found = false;
            }
            return found;
        }

        /// <summary>
        /// Takes the old bags out of the new-bag count, so 10 new and 3 old leave 7. An empty box
        /// only becomes "0".
        /// </summary>
        private void txtOldBags_Leave(object sender, EventArgs e)
        {
            if (txtOldBags.Text == "") txtOldBags.Text = "0";
            else
                txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
        }
        /// <summary>
        /// New bags are the sum of the three bag boxes. The old-bag count goes back to 0 because
        /// the new total replaces any earlier subtraction.
        /// </summary>
        private void calculateNewBags()
        {
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text));
            txtOldBags.Text = "0";
            calculateoddevenbags();
        }

        /// <summary>
        /// Splits txtNewBags between txtnbags and txtOBags. Even counts split equally; for odd
        /// counts, the latest matching stored receipt decides which box gets the extra bag.
        /// </summary>
        private void calculateoddevenbags()
        {
            if (Convert.ToInt32(txtNewBags.Text) % 2 == 0)
            {
                txtnbags.Text = Convert.ToString(Convert.ToInt32(txtNewBags.Text) / 2);
                txtOBags.Text = Convert.ToString(Convert.ToInt32(txtNewBags.Text) / 2);
            }
            else
            {
                // Takes the newest non-deleted receipt passing the NewBags Mod 2 filter. It yields
                // '1' when its JuteBags exceed the sum of its other bag columns, and '0'
                // otherwise.
                string strSql = "Select * from(SELECT TOP 1 iif(ReceiptOfPaddy.JuteBags > (ReceiptOfPaddy.JuteBagsOld+ ReceiptOfPaddy.PDSBags+ ReceiptOfPaddy.MillerOnceUsed+ReceiptOfPaddy.HDPEBags),'1','0') as nbags FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.[opration])<>'Deleted') AND (([ReceiptOfPaddy].[NewBags] Mod 2)=True)) ORDER BY ReceiptOfPaddy.receiveno DESC)";
                DataSet ds = recptObj.selectAny(strSql);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow drow = ds.Tables[0].Rows[0];
                    // With 7 bags, a '0' or empty result gives txtnbags 4 and txtOBags 3. The else
                    // branch gives txtnbags 3 and txtOBags 4.
                    if (Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(drow["nbags"].ToString())) <= 0)
                    {
                        int bag = Convert.ToInt16(txtNewBags.Text) / 2;
                        int i = bag + 1;
                        txtnbags.Text = Convert.ToString(i);
                        txtOBags.Text = Convert.ToString(i - 1);
                    }
                    else
                    {
                        int bag = Convert.ToInt16(txtNewBags.Text) / 2;
                        int i = bag;
                        txtnbags.Text = Convert.ToString(i);
                        txtOBags.Text = Convert.ToString(i + 1);
                    }

                }
                else
                {
                    // With no such receipt, the extra bag goes to txtnbags, so 7 bags become 4 and
                    // 3.
                    int bag = Convert.ToInt16(txtNewBags.Text) / 2;
                    int i = bag + 1;
                    txtnbags.Text = Convert.ToString(i);
                    txtOBags.Text = Convert.ToString(i - 1);
                }

            }
        }
        private void txtFarmerCodeDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters the key through NumChkClass. Any keystroke also clears the flag, so the next
            // leave looks the farmer up again.
            Data.NumChkClass.Numcheck(e);
            mesgOfFarmerDetailsDisplayed = false;
        }

        /// <summary>
        /// Loads the farmer chosen in the combo unless details are already confirmed. Index 0 is
        /// skipped together with no selection.
        /// </summary>
        private void cmbFarmerCode_Leave(object sender, EventArgs e)
        {
            if (mesgOfFarmerDetailsDisplayed) { }
            else
            {
                if (cmbFarmerCode.SelectedIndex > 0)
                {
                string farmerCode = cmbFarmerCode.SelectedValue.ToString();
                // The old details are cleared before the lookup so that no values from the
                // previous farmer remain.
                clearFarmerDetails();

                mesgOfFarmerDetailsDisplayed= FindFarmerDetails(farmerCode);
                if (mesgOfFarmerDetailsDisplayed)
                {
                    // The purchase-count limit applies only when AadharPurchase is "NO". A failed
                    // check resets the whole form and returns early, which skips the credit-book
                    // check and fillFarmerCreditBookVillageNames.
                    if (iniSocObj.AadharPurchase.Equals("NO"))
                    {
                        if (!new CommonTasks().checkMaxThreeTimePurchasingForFarmerWithoutToken(txtFarmerCode.Text))
                        {
                            MessageBox.Show(" इस किसान ने पूर्व में पांच बार धान बेचा दिया है |अत : चयनित किसान से और खरीदी नही की जा सकती | । ");
                            disableControls();
                            clearText();
                            btnNew.Enabled = true;
                            btnNew.Focus();
                            cmbFarmerCode.Enabled = false;
                            cmbVillage.Text = "--चुनिये--";
                            cmbFarmerCode.Text = "--चुनिये--";
                            lblRecptNo.Text = "";
                            chkLoan = "";
                            return;
                        }
                    }
                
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
                    // Runs after a confirmed lookup, whether or not the credit-book check passed.
                    fillFarmerCreditBookVillageNames();
                }
                else
                {
                    // When the lookup fails or is rejected, the selection is reset to the
                    // placeholder and focus returns to the combo.
                    cmbFarmerCode.SelectedIndex = -1;
                    cmbFarmerCode.Text = "--चुनिये--";
                    cmbFarmerCode.Focus();
                }
            }
            }
        }

        private void txtFarmerCodeDigit_Click(object sender, EventArgs e)
        {
            // Clicking the digit box re-arms the lookup, in the same way as typing does.
            mesgOfFarmerDetailsDisplayed = false;

        }

        /// <summary>
        /// Recomputes on every text change, including changes written by the quantity handlers
        /// through calulateBags, so the bag split stays in step with quantities.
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
        /// Returns MobileNo from the first matching farmer row, or an empty string when there is
        /// none.
        /// </summary>
        public string findFarmerMobileNo(string farmercode)
        {
            String mobileno = "";
            string strsql = " FarmerCode='" + escapeSqlLiteral(farmercode) + "'";
            DataSet ds = fmObj.select(strsql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dRow = ds.Tables[0].Rows[0];
                mobileno = dRow["MobileNo"].ToString();
            }
            return mobileno;
        }

        private void txtFarmerMobNo_Leave(object sender, EventArgs e)
        {
            // An empty mobile number is accepted. Non-empty text shorter than ten characters is
            // rejected with a message and focus stays in the box.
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
            Data.NumChkClass.Numcheck(e);
        }

        private void frmReceiptOfPaddy_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the shared connection held by cCommon when the form closes.
            cCommon.CloseConnection();
        }

        /// <summary>
        /// Runs both recovery checks, for the society loan and then the JilaSahakariBank loan. It
        /// returns false if any rule fails, and it zeroes and focuses each field that failed.
        /// </summary>
        public bool validateLoanRecovery()
        {
            bool flag = true;
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   सोसायटी ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstCredit.Focus();
                flag = false;
            }
            // This runs even after the check above; once that check has zeroed the field, this
            // test sees 0 and recalculates the net.
            if ((Convert.ToSingle(txtAmountAgainstCredit.Text) - Convert.ToSingle(txtOutstandingLoan.Text)) > 0)
            {
                MessageBox.Show("  बकाया सोसायटी ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstCredit.Focus();
                flag = false;
            }
            else
            {
                calNetPayment();
            }


            // The JilaSahakariBank recovery follows the same two rules, against txtTotalAmount and
            // txtJilaSahakariBankLoan.
            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   जिला सहकारी बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                flag = false;
            }
            if ((Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) - Convert.ToSingle(txtJilaSahakariBankLoan.Text)) > 0)
            {
                MessageBox.Show("  बकाया जिला सहकारी बैंक ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                txtAmountAgainstJilaSahakariBankCredit.Focus();
                flag = false;
            }
            else
            {
                calNetPayment();
            }
            // flag is false if any of the four tests failed, even when later tests passed.
            return flag;
        }
    }
}
