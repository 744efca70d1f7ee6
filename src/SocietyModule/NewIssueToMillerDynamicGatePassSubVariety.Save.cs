/*
 * Handles the save button that issues paddy to a miller against a delivery order. It runs a fixed
 * chain of checks and stops at the first one that fails, showing one message. The checks cover the
 * hamali choice, the dates, the DO and representative, the weights and bags for each kind, stock
 * for the chosen sub-variety, the bag grids, the new/old gunny split from dtPCStatus, and the
 * truck fields. It then checks DO validity and the running totals against the DO. After the user
 * confirms, it writes running totals and a completion flag into the shared doObj and sends the
 * rows through chkCommon.SelectedwebdbExport when a connection exists. The form fields
 * sixtyperbags and fourtyperbags are set here, and the first rows of dtPCStatus and dtStockAvbl
 * are read without a row check, so both tables must be loaded before a click.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicGatePassSubVariety : Form
    {
        /// <summary>
        /// Each failed check shows a message and then either returns or falls through the nested
        /// else branches, so a click shows at most one validation message and saves nothing until
        /// every check passes. Later steps assume earlier ones passed; for example, the weight
        /// boxes are parsed freely once the per-kind bag checks have gone through.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The literal compared here counts as no choice, just like an empty item; the DO and
            // representative combo boxes use the same literal test below.
            if (cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--")
            {
                MessageBox.Show("ट्रक मे धान लोडिंग की हमली  व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ", "सोसायटी सॉफ्टवेयर");
            }
            else
            {
                // Only the date part is compared, so any time today passes and tomorrow or later
                // is refused. Focus goes back to the picker so the user can correct it.
                if ((DateOfIssue.Value.Date) > System.DateTime.Today)
                {
                    System.Windows.Forms.MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                    DateOfIssue.Focus();
                }
                else if (this.cmbDONumber.Text == "" || this.cmbDONumber.Text == "--चुनिये--")
                {
                    System.Windows.Forms.MessageBox.Show("डी ओ क्रमांक चुनिए  | ", "सोसायटी सॉफ्टवेयर ");
                }
              
                else
                {
                    // The representative name is required only when the representative table has
                    // rows and its first row's FStatus is exactly "SUCCESS". A null or empty table
                    // skips this check completely.
                    if (dtMillerRepresentative != null && dtMillerRepresentative.Rows.Count > 0)
                    {
                        if (dtMillerRepresentative.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                        {
                            if (this.cmbMillerRepName.Text == "" || this.cmbMillerRepName.Text == "--चुनिये--")
                            {
                                System.Windows.Forms.MessageBox.Show("परिवहनकर्ता का नाम चुनिये  | ", "सोसायटी सॉफ्टवेयर ");
                                return;
                            }
                        }
                    }
                    // For each of Mota, Patla and Sarna, a positive weight with zero bags is
                    // refused. The boxes are parsed with Convert, which throws FormatException on
                    // non-numeric text, and this handler has no catch around it. For example, Mota
                    // weight 12.5 with 0 bags stops here, while weight 0 with 3 bags passes this
                    // check.
                    if (Convert.ToSingle(txtMotaWt.Text) > 0 && Convert.ToInt16(txtMotaBags.Text) == (0))
                    {
                        MessageBox.Show("जारी किए जा रहे मोटा धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                    }
                    else if (Convert.ToSingle(txtPatlaWt.Text) > 0 && Convert.ToInt16(txtPatlaBags.Text) == (0))
                    {
                        MessageBox.Show("जारी किए जा रहे पतला  धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                    }
                    else if (Convert.ToSingle(txtSarnaWt.Text) > 0 && Convert.ToInt16(txtSarnaBags.Text) == (0))
                    {
                        MessageBox.Show("जारी किए जा रहे सरना धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                    }
                    else if (Convert.ToSingle(txtMotaWt.Text) + Convert.ToSingle(txtPatlaWt.Text) +
                        Convert.ToSingle(txtSarnaWt.Text) == 0)
                    {
                        // Reached only when the three weights add up to exactly zero, so an issue
                        // with no paddy at all is refused.
                        MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
                    }
                    else
                    {
                        decimal riceBalance;
                        String typeDescription;

                        // GetSelectedStock fills the balance and a description for the chosen
                        // sub-variety. A false result stops the save before any stock comparison,
                        // and the message asks for a sub-variety type.
                        if (!GetSelectedStock(out riceBalance, out typeDescription))
                        {
                            MessageBox.Show("कृपया धान के उप किस्म का प्रकार चुनिये!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }


                        // Only the first positive weight, in the order Mota, Patla, Sarna, is
                        // compared with the single balance, because of the else-if chain. For
                        // example, Mota 0 and Patla 40 against a balance of 35 is refused, the
                        // Patla box is reset to "0.00", and the caret is placed at its end.
                        if (Convert.ToSingle(txtMotaWt.Text) > 0)
                        {

                            // The text is parsed as a float and then widened to decimal for the
                            // comparison, so the entered value passes through float precision
                            // before it meets the decimal balance.
                            if (Convert.ToDecimal(Convert.ToSingle(txtMotaWt.Text)) > riceBalance)
                            {
                                MessageBox.Show("दर्ज की गई मात्रा " + typeDescription + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtMotaWt.Text = "0.00";
                                txtMotaWt.SelectionStart = txtMotaWt.Text.Length;
                                return;
                            }
                        }
                        else if (Convert.ToSingle(txtPatlaWt.Text) > 0)
                        {
                            if (Convert.ToDecimal(Convert.ToSingle(txtPatlaWt.Text)) > riceBalance)
                            {
                                MessageBox.Show("दर्ज की गई मात्रा " + typeDescription + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtPatlaWt.Text = "0.00";
                                txtPatlaWt.SelectionStart = txtPatlaWt.Text.Length;
                                return;
                            }
                        }
                        else if (Convert.ToSingle(txtSarnaWt.Text) > 0)
                        {
                            if (Convert.ToDecimal(Convert.ToSingle(txtSarnaWt.Text)) > riceBalance)
                            {
                                MessageBox.Show("दर्ज की गई मात्रा " + typeDescription + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtSarnaWt.Text = "0.00";
                                txtSarnaWt.SelectionStart = txtSarnaWt.Text.Length;
                                return;
                            }
                        }
                        // Column 1 of each row in both grids holds a bag count. Convert.ToInt32
                        // returns 0 for a null cell, so blank rows add nothing to either sum.
                        int bagSumNew = 0;
                        for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                        {
                            bagSumNew = bagSumNew + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
                        }
                        int bagSumOld = 0;
                        for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                        {
                            bagSumOld = bagSumOld + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
                        }
                        // The new and old grid totals together must equal the used-bag box
                        // exactly; too many and too few get separate messages. For example, 30 new
                        // plus 20 old against 50 passes, and against 48 it is refused.
                        if ((bagSumNew + bagSumOld) > Convert.ToInt16(txtNewBags.Text))
                        {
                            MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                        else if ((bagSumNew + bagSumOld) < Convert.ToInt16(txtNewBags.Text))
                        {
                            MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                        else
                        {
                            #region Gunny vallidation

                            // When the first dtPCStatus row has ISSUETOMILLER "YES", the split
                            // check also depends on calculatedoddevenbagsNew. Any other value goes
                            // to the else branch below, which always checks the split.
                            if (dtPCStatus.Rows[0]["ISSUETOMILLER"].ToString().Equals("YES"))
                            {

                                // A false result from calculatedoddevenbagsNew blanks both group
                                // box titles and skips every split check, so the save moves on to
                                // the truck fields.
                                if (calculatedoddevenbagsNew() == true)
                                {
                                    int totalUsedBags = Convert.ToInt16(txtNewBags.Text);
                                    // MILLRNEW and MILLROLD are compared below against "0.100" for
                                    // a whole share and "OPEN" for no fixed share; any other value
                                    // is parsed as a fraction. Empty values pass through
                                    // replaceIfEmptyStringWithZero first.
                                    String x = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                                    String y = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());

                                    // The titles take the percentage from characters 2 and 3 of
                                    // the fraction, so "0.60" shows 60. "0.100" is matched first
                                    // because that slice would give 10, and a string shorter than
                                    // four characters is shown whole.
                                    if (x.Equals("0.100"))
                                    {
                                        this.groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + "100 %";
                                    }
                                    else if (x.Equals("OPEN"))
                                    {
                                        this.groupBox5.Text = " ";
                                    }
                                    else
                                    {
                                        this.groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + (x.Length >= 4 ? x.Substring(2, 2) : x) + "%";
                                    }
                                    if (y.Equals("0.100"))
                                    {
                                        this.groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + "100 % ";
                                    }
                                    else if (y.Equals("OPEN"))
                                    {
                                        this.groupBox1.Text = " ";
                                    }
                                    else
                                    {
                                        this.groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + (y.Length >= 4 ? y.Substring(2, 2) : y) + "% ";
                                    }

                                    // These form fields hold the required new and old bag counts.
                                    // They are zeroed first so no value from an earlier click
                                    // carries into the comparison or the message.
                                    sixtyperbags = 0;
                                    fourtyperbags = 0;


                                    // At 100 percent the whole total goes to that bag type, and
                                    // "OPEN" fixes no share, so the bags entered in that grid
                                    // are taken as its share. Otherwise the total times the
                                    // fraction is rounded. For
                                    // example, 25 bags at 0.60 and 0.40 gives 15 new and 10 old.
                                    if (x.Equals("0.100"))
                                    {
                                        sixtyperbags = totalUsedBags;
                                    }
                                    else if (x.Equals("OPEN"))
                                    {
                                        sixtyperbags = bagSumNew;
                                    }
                                    else
                                    {
                                        sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(x)));
                                    }
                                    if (y.Equals("0.100"))
                                    {
                                        fourtyperbags = totalUsedBags;
                                    }
                                    else if (y.Equals("OPEN"))
                                    {
                                        fourtyperbags = bagSumOld;
                                    }
                                    else
                                    {
                                        fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(y)));
                                    }

                                    // firstRound is what rounding left unassigned, and difference
                                    // compares the two shares. A shortfall of exactly one goes to
                                    // the old bags: 5 bags at 0.50 and 0.50 round to 2 and 2 under
                                    // Math.Round's round-half-to-even, leaving 1, so old becomes
                                    // 3.
                                    int firstRound = totalUsedBags - (sixtyperbags + fourtyperbags);
                                    int difference = (sixtyperbags - fourtyperbags);
                                    if (firstRound == 1)
                                    {
                                        fourtyperbags = fourtyperbags + 1;
                                    }
                                    else
                                        if (difference == 0 && (!(sixtyperbags + fourtyperbags == totalUsedBags)))
                                        {
                                            // When the shares are equal, their sum misses the
                                            // total, and the shortfall is not exactly one, one bag
                                            // is taken from new. For example, 7 bags at 0.50 each
                                            // round 3.5 to 4 and 4, summing to 8, so the split
                                            // becomes 3 new and 4 old.
                                            sixtyperbags = sixtyperbags - 1;
                                        }

                                    // For each kind with a positive weight, the grids must match
                                    // the computed split, unless that weight equals the whole
                                    // available stock for that kind in the first dtStockAvbl row.
                                    // For example, Mota stock 120 with weight 120 skips the check,
                                    // while weight 100 requires exactly sixtyperbags new and
                                    // fourtyperbags old.
                                    if (Convert.ToDouble(txtMotaWt.Text) > 0)
                                    {
                                        if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text))
                                        {
                                            //Record Found Do Nothing.Proceed to save

                                        }
                                        else
                                            if (!(Convert.ToInt16(bagSumNew) == sixtyperbags &&
                                                fourtyperbags == Convert.ToInt16(bagSumOld)))
                                            {
                                                // The message carries both required counts, so the
                                                // user can retype the grid amounts to match them.
                                                MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;

                                            }

                                    }

                                    // Patla follows the same rule on its own, so a mismatch for
                                    // any single kind stops the save even if another kind matched.
                                    if (Convert.ToDouble(txtPatlaWt.Text) > 0)
                                    {
                                        if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text))
                                        {
                                            //Record Found Do Nothing.Proceed to save

                                        }
                                        else
                                            if (!(Convert.ToInt16(bagSumNew) == sixtyperbags &&
                                                fourtyperbags == Convert.ToInt16(bagSumOld)))
                                            {
                                                MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;

                                            }
                                    }
                                    // Sarna uses the same rule, compared against the
                                    // Paddy_Sarna_Sarna column of the stock row.
                                    if (Convert.ToDouble(txtSarnaWt.Text) > 0)
                                    {
                                        if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) ==
                                            Convert.ToDouble(txtSarnaWt.Text))
                                        {
                                            //Record Found Do Nothing.Proceed to save

                                        }
                                        else
                                            if (!(Convert.ToInt16(bagSumNew) == sixtyperbags &&
                                                fourtyperbags == Convert.ToInt16(bagSumOld)))
                                            {
                                                MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;

                                            }

                                    }
                                }
                                else
                                {
                                    // Both titles are blanked here because no percentage applies
                                    // when the split checks are skipped.
                                    this.groupBox5.Text = " ";
                                    this.groupBox1.Text = " ";
                                }
                            }// end if of MillerRIce Check

                            else
                            {
                                // This branch computes the shares the same way, but corrects only
                                // a shortfall of exactly one. It has no equal-share adjustment and
                                // leaves the group box titles as they were.
                                int totalUsedBags = Convert.ToInt16(txtNewBags.Text);
                                String x = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                                String y = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());

                                sixtyperbags = 0;
                                fourtyperbags = 0;


                                // "OPEN" fixes no share, so the bags entered in that grid are taken as its share.
                                if (x.Equals("0.100"))
                                {
                                    sixtyperbags = totalUsedBags;
                                }
                                else if (x.Equals("OPEN"))
                                {
                                    sixtyperbags = bagSumNew;
                                }
                                else
                                {
                                    sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(x)));
                                }
                                if (y.Equals("0.100"))
                                {
                                    fourtyperbags = totalUsedBags;
                                }
                                else if (y.Equals("OPEN"))
                                {
                                    fourtyperbags = bagSumOld;
                                }
                                else
                                {
                                    fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(y)));
                                }

                                int firstRound = totalUsedBags - (sixtyperbags + fourtyperbags);

                                if (firstRound == 1)
                                {
                                    fourtyperbags = fourtyperbags + 1;
                                }

                                // Here too, a Mota weight equal to the full available Mota stock
                                // skips the comparison with the grid sums.
                                if (Convert.ToDouble(txtMotaWt.Text) > 0)
                                {
                                    if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text))
                                    {
                                        //Record Found Do Nothing.Proceed to save

                                    }
                                    else
                                        if (!(Convert.ToInt16(bagSumNew) == sixtyperbags &&
                                            fourtyperbags == Convert.ToInt16(bagSumOld)))
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;

                                        }

                                }

                                // Patla is checked the same way, separately from Mota.
                                if (Convert.ToDouble(txtPatlaWt.Text) > 0)
                                {
                                    if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text))
                                    {
                                        //Record Found Do Nothing.Proceed to save

                                    }
                                    else
                                        if (!(Convert.ToInt16(bagSumNew) == sixtyperbags &&
                                            fourtyperbags == Convert.ToInt16(bagSumOld)))
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;

                                        }
                                }
                                // Sarna is the last kind checked; passing all three leads on to
                                // the truck fields.
                                if (Convert.ToDouble(txtSarnaWt.Text) > 0)
                                {
                                    if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) ==
                                        Convert.ToDouble(txtSarnaWt.Text))
                                    {
                                        //Record Found Do Nothing.Proceed to save

                                    }
                                    else
                                        if (!(Convert.ToInt16(bagSumNew) == sixtyperbags &&
                                            fourtyperbags == Convert.ToInt16(bagSumOld)))
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;

                                        }

                                }
                            } // End of else of MillerRIce Check

                            #endregion
                            // After the gunny checks, the transporter, a truck number of at least
                            // eight characters, the owner and the driver are required, in that
                            // order.
                            if (txtTransporterName.Text == "" || txtTransporterName.Text == null)
                            {
                                MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ", "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (txtTruckNo.Text == "" || txtTruckNo.Text == null || txtTruckNo.Text.Length < 8)
                            {
                                MessageBox.Show("ट्रक नम्बर टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (txtTruckOwnerName.Text == "" || txtTruckOwnerName.Text == null)
                            {
                                MessageBox.Show("ट्रक मालिक का नाम टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (txtDriverName.Text == "" || txtDriverName.Text == null)
                            {
                                MessageBox.Show("ट्रक चालक का नाम टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (toCheckDOValidity == true && (Convert.ToDateTime(txtDODate.Text).AddDays(validityOfDO) < System.DateTime.Today))
                            {
                                MessageBox.Show("डिलिवरी ऑर्डर की वैधता समाप्त हो चुकी है । अब इस डिलिवरी ऑर्डर के विरुद्ध धान जारी नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                                this.clearText();
                                this.btnSave.Enabled = false;
                                this.btnNew.Enabled = true;

                            }
                            else if (Convert.ToDateTime(txtDODate.Text) > DateOfIssue.Value.Date)
                            {
                                MessageBox.Show("डिलिवरी ऑर्डर जारी करने की तिथि धान जारी करने की तिथि के बाद आती है । ", "सोसायटी सॉफ्टवेयर ");
                                DateOfIssue.Focus();

                            }
                            else
                            {
                                // Earlier issued plus this issue must not exceed the accepted
                                // quantity for any kind. For example, accepted Mota 200 with 150
                                // already given and 60 now makes 210, which is refused.
                                decimal acceptedPaddyMota = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                                decimal acceptedPaddyPatla = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                                decimal acceptedPaddySarna = Convert.ToDecimal(txtAcceptedPaddySarna.Text);

                                decimal hasGivenPaddyMota = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                                decimal hasGivenPaddyPatla = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                                decimal hasGivenPaddySarna = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);
                                if (hasGivenPaddyMota > (acceptedPaddyMota) || hasGivenPaddyPatla > (acceptedPaddyPatla) || hasGivenPaddySarna > (acceptedPaddySarna))
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                    return;
                                }

                                else
                                {
                                    // Nothing is written until the user confirms with Yes;
                                    // choosing No leaves the form filled as it was.
                                    if (System.Windows.Forms.MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        // The DO number comes from the combo box's SelectedValue,
                                        // not from its displayed text.
                                        doObj.DONumber = this.cmbDONumber.SelectedValue.ToString();
                                        double paddyMota = Convert.ToDouble(this.txtAcceptedPaddyMota.Text);
                                        double paddySarna = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                                        double paddyProvidedtillnowMota = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                        double paddyProvidedtillnowSarna = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                                        double paddyToProvideMota = Convert.ToDouble(txtMotaWt.Text);
                                        double paddyToProvideSarna = Convert.ToDouble(txtSarnaWt.Text);


                                        // Normally each running bag and weight total is the
                                        // earlier amount plus the current one, stored as strings
                                        // in doObj.
                                        if (issuedMotaAgainstSarna == false)
                                        {
                                            doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));
                                            doObj.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                                            doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));

                                            doObj.HasGvnPadyMotaW = hasGivenPaddyMota.ToString();
                                            doObj.HasGvnPadyPatlaW = hasGivenPaddyPatla.ToString();
                                            doObj.HasGvnPadySarnaW = hasGivenPaddySarna.ToString();
                                        }
                                        else
                                        {
                                            // With issuedMotaAgainstSarna set, the Mota total is
                                            // pinned to the accepted Mota and Sarna takes the rest
                                            // of all Mota and Sarna weight. The formula is prior
                                            // Sarna plus current Sarna plus current Mota plus
                                            // prior Mota minus accepted Mota. For example,
                                            // accepted 100, prior Mota 70, current Mota 30, prior
                                            // Sarna 10 and current Sarna 5 give Mota 100 and Sarna
                                            // 15.
                                            doObj.HasGvnPadySarnaW = Convert.ToString((paddyProvidedtillnowSarna + paddyToProvideSarna + paddyToProvideMota) - paddyMota + paddyProvidedtillnowMota);
                                            doObj.HasGvnPadyPatlaW = hasGivenPaddyPatla.ToString();

                                            doObj.HasGvnPadyMotaW = Convert.ToString(paddyMota);
                                            // Mota bags come from CommonTasks.numOfGunnyBagsUsed
                                            // on the pinned weight. Sarna bags take every earlier
                                            // and current Mota and Sarna bag minus that same
                                            // count, so the combined bag total is unchanged.
                                            doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                            doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                            int goldenMotaBags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(paddyMota));
                                            doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text) + Convert.ToDouble(txtMotaBags.Text) + Convert.ToDouble(txtHasGivenMotaBags.Text) - goldenMotaBags);
                                        }

                                        // Completed is "1" only when all three running totals,
                                        // computed from the text boxes rather than the adjusted
                                        // doObj values, reach their accepted quantity. One kind
                                        // short leaves "0".
                                        if (Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text) >=
                                            Convert.ToDouble(txtAcceptedPaddyMota.Text) && Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) >=
                                            Convert.ToDouble(txtAcceptedPaddyPatla.Text) && Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text) >=
                                            Convert.ToDouble(txtAcceptedPaddySarna.Text))
                                        {
                                            doObj.Completed = "1";
                                        }
                                        else
                                        {
                                            doObj.Completed = "0";
                                        }

                                        // The save happens only online. Without a connection,
                                        // chkCommon.MsgInternetConnectivity is shown and the form
                                        // stays filled so the user can try again.
                                        if (chkCommon.fnChkInternetConn())
                                        {


                                            // The issue rows and the bag grid rows are both built
                                            // before the call. The service is contacted only when
                                            // the issue table has at least one row.
                                            System.Data.DataTable dtIM = getValuesForIssueToMillerOnline();
                                            String responseXML = string.Empty;

                                            System.Data.DataTable tblvalueOfIssueBagGrid = getValuesOForIssueBag_Grid();

                                            if (dtIM != null && dtIM.Rows.Count > 0)
                                            {
                                                try
                                                {
                                                    // An exception from the export is caught with an
                                                    // empty handler, which leaves responseXML empty; the
                                                    // next test then shows the failure message.
                                                    responseXML = chkCommon.SelectedwebdbExport("IM_NEW_SubVariety", dtIM, tblvalueOfIssueBagGrid);
                                                }
                                                catch (System.Exception ex)
                                                {

                                                }
                                                // "WSFAIL" or an empty reply means failure. A
                                                // "DMISSUE-" prefix carries text to show after the
                                                // prefix, and "NOGPS" and "TRUCKWRONG" refuse the
                                                // truck. Any other reply is shown as the saved issue
                                                // number.
                                                if (responseXML.Equals("WSFAIL") || string.IsNullOrEmpty(responseXML))
                                                {
                                                    MessageBox.Show("मिल को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                }
                                                else if (responseXML.StartsWith("DMISSUE-"))
                                                {
                                                    String msg = responseXML.Substring("DMISSUE-".Length).Trim();
                                                    MessageBox.Show(msg, "सूचना", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                }
                                                else
                                                    if (responseXML.Equals("NOGPS"))
                                                    {
                                                        MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + this.txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ," +
                                                            "अत : मिल/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");

                                                    }
                                                    else if (responseXML.Equals("TRUCKWRONG"))
                                                    {
                                                        MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + this.txtTruckNo.Text + " चयनित डिलीवरी ऑर्डर के लिये मिलर/परिवहनकर्ता द्वारा गेटपास जारी नहीं किया गया है ," +
                                                            "अत : मिल/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");

                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show(" मिल को जारी डी एम क्रमांक : " + responseXML + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                                    }
                                            }
                                            // These reset steps run after every reply, failed ones
                                            // included, and also when no issue rows were built:
                                            // the registry time is stamped, Save is disabled and
                                            // the controls are locked.
                                            new RegistryAccess().setDTKey(System.DateTime.Now);
                                            this.btnSave.Enabled = false;
                                            this.ControlEnableFalse();


                                            // Active tokens are reloaded from the receipt combo's
                                            // current SelectedValue before clearText runs.
                                            getActiveTokenNumbers(this.cmbReceiptNo.SelectedValue.ToString());
                                            clearText();
                                            this.txtDOSearch.Text = "";
                                            cmbMillerRepName.DataSource = null;
                                            lblMillerRepName.Visible = false;
                                            cmbMillerRepName.Visible = false;
                                            lblMillName.Text = " Mill Name";
                                            // issuedMotaAgainstSarna is reset so the next issue
                                            // uses the normal running totals.
                                            issuedMotaAgainstSarna = false;
                                        }
                                        else
                                        {
                                            chkCommon.MsgInternetConnectivity();

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
