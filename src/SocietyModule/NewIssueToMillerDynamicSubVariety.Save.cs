/*
 * Validates and records one paddy issue from the society to a miller against a chosen delivery
 * order, all inside one save-button handler on a partial Windows Forms class. The handler runs a
 * fixed chain of checks, and each failure shows a Hindi message box and returns. The checks cover
 * form fields, stock of the chosen sub-variety, the new and old bag grids against the total bag
 * count, the bag split from the status table dtPCStatus, truck details, delivery-order validity
 * and the quantity still open on the order. Only after the user confirms does it write cumulative
 * weights and bags into the shared doObj. Only with an internet connection does it send the issue
 * and bag tables to a web export, read back a serial number or a status code, and then reset the
 * form. Class fields such as sixtyperbags, fourtyperbags, issuedMotaAgainstSarna, dtStockAvbl and
 * dtPCStatus are read or written here, and the tables indexed at row 0 need at least one row.
 */
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicSubVariety : Form
    {
        /// <summary>
        /// Every check below returns early without touching doObj or the server, so the order of
        /// the checks decides which single message the user sees first.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // A hamali choice is required, and the placeholder entry counts as no choice.
            if (cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--")
            {
                MessageBox.Show("ट्रक मे धान लोडिंग की हमली  व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            // Only the date parts are compared, so today is allowed and any later date is refused
            // with focus sent back to the picker.
            if (DateOfIssue.Value.Date > DateTime.Today)
            {
                MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                DateOfIssue.Focus();
                return;
            }
            else if (cmbDONumber.Text == "" || cmbDONumber.Text == "--चुनिये--")
            {
                // A delivery order number is checked only once the date has passed, and the
                // placeholder again counts as empty.
                MessageBox.Show("डी ओ क्रमांक चुनिए  | ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
          

            // A miller representative must be picked only when dtMillerRepresentative has rows and
            // its first row reports FStatus "SUCCESS". With no rows or another status, the combo
            // box is not checked.
            if (dtMillerRepresentative != null && dtMillerRepresentative.Rows.Count > 0)
            {
                if (dtMillerRepresentative.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                {
                    if (cmbMillerRepName.Text == "" || cmbMillerRepName.Text == "--चुनिये--")
                    {
                        MessageBox.Show("परिवहनकर्ता का नाम चुनिये  | ", "सोसायटी सॉफ्टवेयर ");
                        return;
                    }
                }
            }

            // For each variety, a positive weight needs a nonzero bag count: Mota weight 50 with 0
            // bags stops here, while a zero weight with bags passes. Weights parse as float and
            // bags as Int16, so these boxes must hold numbers.
            if (Convert.ToSingle(txtMotaWt.Text) > 0 && Convert.ToInt16(txtMotaBags.Text) == 0)
            {
                MessageBox.Show("जारी किए जा रहे मोटा धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                return;
            }
            if (Convert.ToSingle(txtPatlaWt.Text) > 0 && Convert.ToInt16(txtPatlaBags.Text) == 0)
            {
                MessageBox.Show("जारी किए जा रहे पतला  धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                return;
            }
            if (Convert.ToSingle(txtSarnaWt.Text) > 0 && Convert.ToInt16(txtSarnaBags.Text) == 0)
            {
                MessageBox.Show("जारी किए जा रहे सरना धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                return;
            }
            // The three weights together must be above zero, so at least one variety is being
            // issued.
            if (Convert.ToSingle(txtMotaWt.Text) + Convert.ToSingle(txtPatlaWt.Text) + Convert.ToSingle(txtSarnaWt.Text) == 0)
            {
                MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
                return;
            }

            decimal pStockQuantity = 0;
            string sSIVRemarksName = "";
            // GetSelectedStock reports whether a sub-variety is chosen and, when one is, returns
            // its available stock and the name used in the stock message.
            if (!GetSelectedStock(out pStockQuantity, out sSIVRemarksName))
            {
                MessageBox.Show("कृपया धान के उप किस्म का प्रकार चुनिये!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The else-if chain compares only the first positive weight, in the order Mota, Patla,
            // Sarna, with the single stock of the selected sub-variety. For example, Mota 0 and
            // Patla 120 against stock 100 stops in the Patla branch.
            if (Convert.ToSingle(txtMotaWt.Text) > 0)
            {
                if (Convert.ToDecimal(Convert.ToSingle(txtMotaWt.Text)) > pStockQuantity)
                {
                    MessageBox.Show("दर्ज की गई मात्रा " + sSIVRemarksName + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // On excess only the offending weight is reset to "0.00" and the caret is
                    // placed after it, so the user retypes just that field.
                    txtMotaWt.Text = "0.00";
                    txtMotaWt.SelectionStart = txtMotaWt.Text.Length;
                    return;
                }
            }
            else if (Convert.ToSingle(txtPatlaWt.Text) > 0)
            {
                if (Convert.ToDecimal(Convert.ToSingle(txtPatlaWt.Text)) > pStockQuantity)
                {
                    MessageBox.Show("दर्ज की गई मात्रा " + sSIVRemarksName + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    txtPatlaWt.Text = "0.00";
                    txtPatlaWt.SelectionStart = txtPatlaWt.Text.Length;
                    return;
                }
            }
            else if (Convert.ToSingle(txtSarnaWt.Text) > 0)
            {
                if (Convert.ToDecimal(Convert.ToSingle(txtSarnaWt.Text)) > pStockQuantity)
                {
                    MessageBox.Show("दर्ज की गई मात्रा " + sSIVRemarksName + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    txtSarnaWt.Text = "0.00";
                    txtSarnaWt.SelectionStart = txtSarnaWt.Text.Length;
                    return;
                }
            }
            // Sums column 1 of every row of the new-bag grid. Convert.ToInt32 turns a null cell
            // into 0, while non-numeric text would throw.
            int newtotalbags = 0;

            for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
            {
                newtotalbags = newtotalbags + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
            }


            // Same sum over the old-bag grid. Both totals are used here and again later against
            // the computed shares.
            int oldtotalbags = 0;


            for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
            {
                oldtotalbags = oldtotalbags + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
            }





            // Both grids together must equal the total in txtNewBags, and too many and too few
            // each get their own message. For example, grids of 20 and 6 against 25 is too many.
            if ((newtotalbags + oldtotalbags) > Convert.ToInt16(txtNewBags.Text))
            {

                MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                return;
            }

            if ((newtotalbags + oldtotalbags) < Convert.ToInt16(txtNewBags.Text))
            {

                MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                return;
            }

            if ((newtotalbags + oldtotalbags) != Convert.ToInt16(txtNewBags.Text))
            {

                MessageBox.Show("दिये जा रहे बारदानों का विवरण सही नहीं हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                return;
            }



            // The status table's first row chooses the split path. "YES" in ISSUETOMILLER uses the
            // fixed fractions with odd/even correction; any other value also accepts "OPEN" shares
            // taken from the grids.
            if (dtPCStatus.Rows[0]["ISSUETOMILLER"].ToString().Equals("YES"))
            {
                // When calculatedoddevenbagsNew returns false, the split is not enforced at all
                // and both group box titles are blanked.
                if (calculatedoddevenbagsNew())
                {



                    int totalbags = Convert.ToInt16(txtNewBags.Text);

                    // MILLRNEW and MILLROLD are read as strings. Each holds "0.100", "OPEN" or a
                    // fraction that is later parsed as a double.
                    string MillRSixtyKgGunnyPer = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                    string MillRFortyKgGunnyPer = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());


                    // "0.100" is shown as 100 % and later takes the whole bag count, while "OPEN"
                    // blanks the title.
                    if (MillRSixtyKgGunnyPer.Equals("0.100"))
                    {
                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";

                    }
                    else if (MillRSixtyKgGunnyPer.Equals("OPEN"))
                    {
                        groupBox5.Text = " ";

                    }
                    else
                    {
                        // The two characters after "0." become the percent, padded for one-digit
                        // fractions: "0.6" pads to "0.60" and shows 60%, and "0.45" shows 45%.
                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + MillRSixtyKgGunnyPer.PadRight(4, '0').Substring(2, 2) + "%";

                    }

                    if (MillRFortyKgGunnyPer.Equals("0.100"))
                    {
                        groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                    }
                    else if (MillRFortyKgGunnyPer.Equals("OPEN"))
                    {
                        groupBox1.Text = " ";
                    }
                    else
                    {
                        groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + MillRFortyKgGunnyPer.PadRight(4, '0').Substring(2, 2) + "% ";
                    }


                    // sixtyperbags and fourtyperbags are class fields, reset here so values from
                    // an earlier save cannot carry into this one.
                    sixtyperbags = 0;
                    fourtyperbags = 0;

                    // Each share is the total times its fraction, rounded by Math.Round's default
                    // to-even rule and stored as Int16. For "0.100" the share is the whole total
                    // instead.
                    if (MillRSixtyKgGunnyPer.Equals("0.100"))
                        sixtyperbags = totalbags;
                    else
                        sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(MillRSixtyKgGunnyPer)));

                    if (MillRFortyKgGunnyPer.Equals("0.100"))
                        fourtyperbags = totalbags;
                    else
                        fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(MillRFortyKgGunnyPer)));


                    // evenBag is the count left unassigned after rounding, and oddBag is the gap
                    // between the two shares.
                    Int32 evenBag = totalbags - (sixtyperbags + fourtyperbags);
                    Int32 oddBag = sixtyperbags - fourtyperbags;

                    // A single leftover bag goes to the old-bag share. For example, 25 bags at
                    // 0.50/0.50 gives 12.5, which rounds to 12 and 12, leaving 1, so the old share
                    // becomes 13.
                    if (evenBag == 1)
                    {
                        fourtyperbags = fourtyperbags + 1;
                    }
                    else
                    {
                        // When the shares are equal but their sum still differs from the total,
                        // the new-bag share drops by one. For example, 27 bags at 0.50/0.50 gives
                        // 13.5, which rounds to 14 and 14 for a sum of 28, so the new share
                        // becomes 13.
                        if (oddBag == 0)
                        {

                            if (!((sixtyperbags + fourtyperbags) == totalbags))
                                sixtyperbags = sixtyperbags - 1;
                        }

                    }



                    // If the weight equals the whole available stock of that variety in
                    // dtStockAvbl, the split is not enforced. Otherwise the new-bag grid must
                    // equal sixtyperbags and the old-bag grid fourtyperbags, and the message names
                    // both required counts.
                    if (Convert.ToDouble(txtMotaWt.Text) > 0)
                    {
                        if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == (Convert.ToDouble(txtMotaWt.Text)))
                        {

                        }
                        else
                        {
                            if (!(Convert.ToInt16(newtotalbags) == sixtyperbags))
                            {

                                System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                return;

                            }
                            if (!(fourtyperbags == Convert.ToInt16(oldtotalbags)))
                            {

                                System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                return;

                            }
                        }
                    }


                    // Same rule for Patla against Paddy_Patla_Patla.
                    if (Convert.ToDouble(txtPatlaWt.Text) > 0)
                    {
                        if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == (Convert.ToDouble(txtPatlaWt.Text)))
                        {

                        }
                        else
                        {
                            if (!(Convert.ToInt16(newtotalbags) == sixtyperbags))
                            {

                                System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                return;

                            }
                            if (!(fourtyperbags == Convert.ToInt16(oldtotalbags)))
                            {

                                System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                return;

                            }
                        }

                    }

                    // Same rule for Sarna against Paddy_Sarna_Sarna.
                    if (Convert.ToDouble(txtSarnaWt.Text) > 0)
                    {
                        if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == (Convert.ToDouble(txtSarnaWt.Text)))
                        {

                        }
                        else
                        {
                            if (!(Convert.ToInt16(newtotalbags) == sixtyperbags))
                            {

                                System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                return;

                            }
                            if (!(fourtyperbags == Convert.ToInt16(oldtotalbags)))
                            {

                                System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                return;

                            }
                        }
                    }

                }
                else
                {
                    groupBox5.Text = " ";
                    groupBox1.Text = " ";
                }
            }
            else
            {
                // This path uses the same share arithmetic, but "OPEN" takes the grid total as the
                // share and only the single-leftover correction is applied.
                int totalbags = Convert.ToInt16(txtNewBags.Text);

                string MillRSixtyKgGunnyPer = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                string MillRFortyKgGunnyPer = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());

                sixtyperbags = 0;
                fourtyperbags = 0;

                // "OPEN" fixes no share, so the bags entered in that grid are taken as its share.
                if (MillRSixtyKgGunnyPer.Equals("0.100"))
                    sixtyperbags = totalbags;
                else if (MillRSixtyKgGunnyPer.Equals("OPEN"))
                    sixtyperbags = newtotalbags;
                else
                    sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(MillRSixtyKgGunnyPer)));

                if (MillRFortyKgGunnyPer.Equals("0.100"))
                    fourtyperbags = totalbags;
                else if (MillRFortyKgGunnyPer.Equals("OPEN"))
                    fourtyperbags = oldtotalbags;
                else
                    fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(MillRFortyKgGunnyPer)));


                // With "OPEN" on both sides, the shares equal the grid totals, whose sum already
                // matched txtNewBags, so evenBag is 0 and the per-variety comparison below passes.
                Int32 evenBag = totalbags - (sixtyperbags + fourtyperbags);

                if (evenBag == 1)
                {
                    fourtyperbags = fourtyperbags + 1;
                }
                // The same whole-stock exemption and grid comparison as in the YES path follow for
                // each variety.
                if (Convert.ToDouble(txtMotaWt.Text) > 0)
                {
                    if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == (Convert.ToDouble(txtMotaWt.Text)))
                    {

                    }
                    else
                    {
                        if (!(Convert.ToInt16(newtotalbags) == sixtyperbags))
                        {

                            System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;

                        }
                        if (!(fourtyperbags == Convert.ToInt16(oldtotalbags)))
                        {

                            System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;

                        }
                    }
                }
                if (Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == (Convert.ToDouble(txtPatlaWt.Text)))
                    {

                    }
                    else
                    {
                        if (!(Convert.ToInt16(newtotalbags) == sixtyperbags))
                        {

                            System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;

                        }
                        if (!(fourtyperbags == Convert.ToInt16(oldtotalbags)))
                        {

                            System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;

                        }
                    }

                }

                if (Convert.ToDouble(txtSarnaWt.Text) > 0)
                {
                    if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == (Convert.ToDouble(txtSarnaWt.Text)))
                    {

                    }
                    else
                    {
                        if (!(Convert.ToInt16(newtotalbags) == sixtyperbags))
                        {

                            System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;

                        }
                        if (!(fourtyperbags == Convert.ToInt16(oldtotalbags)))
                        {

                            System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;

                        }
                    }
                }
            }
                // The truck number is built by joining the four part boxes. A joined length under
                // 8 characters is refused below.
                txtTruckNo.Text = txtTruck1.Text + txtTruck2.Text + txtTruck3.Text + txtTruck4.Text;

                // Transporter, truck owner and driver names are each required, checked in that
                // order.
                if (txtTransporterName.Text == "" || txtTransporterName.Text == null)
                {
                    System.Windows.Forms.MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ", "सोसायटी सॉफ्टवेयर ");
                    return;
                }
                if (txtTruckNo.Text == "" || txtTruckNo.Text == null || txtTruckNo.Text.Length < 8)
                {
                    System.Windows.Forms.MessageBox.Show("ट्रक नम्बर टाईप करें |", "सोसायटी सॉफ्टवेयर ");

                    return;
                }
                if (txtTruckOwnerName.Text == "" || txtTruckOwnerName.Text == null)
                {
                    System.Windows.Forms.MessageBox.Show("ट्रक मालिक का नाम टाईप करें | ", "सोसायटी सॉफ्टवेयर ");

                    return;
                }
                if (txtDriverName.Text == "" || txtDriverName.Text == null)
                {
                    System.Windows.Forms.MessageBox.Show("ट्रक चालक का नाम टाईप करें |", "सोसायटी सॉफ्टवेयर ");

                    return;
                }

                /***  check validity of delivery order by DO no ***/
                if (toCheckDOValidity && Convert.ToDateTime(txtDODate.Text).AddDays(validityOfDO) < DateTime.Today)
                {
                    // This runs only when toCheckDOValidity is set and the DO date plus
                    // validityOfDO days falls before today. With 15 days, an order dated 16 days
                    // ago is refused and one dated 15 days ago is not. The form is cleared and
                    // only New stays enabled.
                    System.Windows.Forms.MessageBox.Show("डिलिवरी ऑर्डर की वैधता समाप्त हो चुकी है । अब इस डिलिवरी ऑर्डर के विरुद्ध धान जारी नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर ");

                    clearText();
                    btnSave.Enabled = false;
                    btnNew.Enabled = true;
                    
                    return;
                }

                /** check the date of issue the paddy is not before the issue date of DO **/
                if (Convert.ToDateTime(txtDODate.Text) > DateOfIssue.Value.Date)
                {

                    System.Windows.Forms.MessageBox.Show("डिलिवरी ऑर्डर जारी करने की तिथि धान जारी करने की तिथि के बाद आती है । ", "सोसायटी सॉफ्टवेयर ");
                    DateOfIssue.Focus();
                    return;

                }


                // The accepted amount of each variety is the order's ceiling. Earlier issues plus
                // this one may reach it but not exceed it: accepted Mota 100, given 80, now 25 is
                // refused.
                decimal issueMotaBatch = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                decimal issuePatlaBatch = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                decimal issueSarnaBatch = Convert.ToDecimal(txtAcceptedPaddySarna.Text);

                decimal hasGivenMota = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                decimal hasGivenPatla = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                decimal hasGivenSarna = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);

                if ((hasGivenMota > issueMotaBatch) || (hasGivenPatla > issuePatlaBatch) || (hasGivenSarna > issueSarnaBatch))
                {

                    System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                    return;

                }
                // Nothing is written until the user answers Yes. No leaves the form as it is for
                // correction.
                if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // doObj carries the cumulative totals for the selected order, and DONumber is
                    // taken from the combo box value, not its display text.
                    doObj.DONumber = cmbDONumber.SelectedValue.ToString();

                    double issuemotapaddy = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                    double issuesarnapaddy = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                    double hasmotapaddy = Convert.ToDouble(txtHasGivenMotaWt.Text);
                    double hassarnapaddy = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                    double givenmotapaddy = Convert.ToDouble(txtMotaWt.Text);
                    double givensarnapaddy = Convert.ToDouble(txtSarnaWt.Text);

                    // Normally each variety's bags and weights are the earlier totals plus this
                    // issue's entries.
                    if (!(issuedMotaAgainstSarna))
                    {

                        //convert and assign data to dao object

                        doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));
                        doObj.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                        doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                        doObj.HasGvnPadyMotaW = hasGivenMota.ToString();
                        doObj.HasGvnPadyPatlaW = hasGivenPatla.ToString();
                        doObj.HasGvnPadySarnaW = hasGivenSarna.ToString();

                    }
                    else
                    {

                        // When issuedMotaAgainstSarna is set, Mota weight is capped at its
                        // accepted amount and the surplus is added to Sarna. With accepted Mota
                        // 100, given 80, now 30, and Sarna given 10, now 0, Mota becomes 100 and
                        // Sarna 10 + 0 + 30 − 100 + 80 = 20.
                        doObj.HasGvnPadySarnaW = Convert.ToString(Convert.ToDouble(hassarnapaddy + givensarnapaddy + givenmotapaddy - issuemotapaddy + hasmotapaddy));
                        doObj.HasGvnPadyPatlaW = hasGivenPatla.ToString();
                        doObj.HasGvnPadyMotaW = Convert.ToString(Convert.ToDouble(issuemotapaddy));
                        // Mota bags are recomputed from the capped weight by
                        // CommonTasks.numOfGunnyBagsUsed. Sarna bags get all earlier and current
                        // Mota bags minus that same count, so the combined bag total stays
                        // unchanged.
                        doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                        doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                        int numofbagsetemp = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(issuemotapaddy));
                        doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text) + Convert.ToDouble(txtMotaBags.Text) + Convert.ToDouble(txtHasGivenMotaBags.Text) - numofbagsetemp);
                    }

                    // The order is marked complete ("1") only when all three cumulative weights,
                    // taken straight from the text boxes, reach their accepted amounts. Otherwise
                    // it is marked "0".
                    if ((Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddyMota.Text) && (Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text) && (Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddySarna.Text))
                    {
                        doObj.Completed = "1";
                    }
                    else
                        doObj.Completed = "0";

                    //Export
                    if (chkCommon.fnChkInternetConn())
                    {
                        // Both tables are built from the form by helper methods. When the issue
                        // table is null or empty, nothing is sent, yet the form is still reset
                        // below.
                        DataTable dtIssueToMillerDynamicVarietyOnline = getValuesForIssueToMillerOnline();
                        DataTable dtIssueBagGrid = getValuesOForIssueBag_Grid();

                        if (dtIssueToMillerDynamicVarietyOnline != null && dtIssueToMillerDynamicVarietyOnline.Rows.Count > 0)
                        {
                            String dimSerialNumber = string.Empty;
                            // Any exception from the export leaves the serial empty, which is then
                            // reported the same way as "WSFAIL".
                            try
                            {
                                dimSerialNumber = chkCommon.SelectedwebdbExport("IM_SubVariety", dtIssueToMillerDynamicVarietyOnline, dtIssueBagGrid);
                            }
                            catch (Exception)
                            {
                            }
                            // The reply is one of four things: a failure marker, a "DMISSUE-"
                            // notice, "NOGPS" or "TRUCKWRONG" for the truck, or otherwise the
                            // saved DM serial number, which is shown as success.
                            if (dimSerialNumber.Equals("WSFAIL") || string.IsNullOrEmpty(dimSerialNumber))
                                MessageBox.Show("मिल को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                            else if (dimSerialNumber.StartsWith("DMISSUE-"))
                            {
                                // Only the text after the "DMISSUE-" prefix, trimmed, is shown as
                                // an information message.
                                String dmInfo = dimSerialNumber.Substring("DMISSUE-".Length).Trim();
                                MessageBox.Show(dmInfo, "सूचना", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else if (dimSerialNumber.Equals("NOGPS"))
                                MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : मिल/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                            else if (dimSerialNumber.Equals("TRUCKWRONG"))
                                MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " चयनित डिलीवरी ऑर्डर के लिये मिलर/परिवहनकर्ता द्वारा गेटपास जारी नहीं किया गया है ,अत : मिल/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                            else
                                MessageBox.Show(" मिल को जारी डी एम क्रमांक : " + dimSerialNumber + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                        }

                        /** Register current time in registry **/
                        new SocietyModule.RegistryAccess().setDTKey(System.DateTime.Now);
                        // Whatever the reply, the current time has been written to the registry
                        // and the form is cleared and locked with only New active. This keeps the
                        // same entry from being sent again by another click.
                        btnSave.Enabled = false;
                        ControlEnableFalse();
                        clearText();
                        txtDOSearch.Text = "";
                        btnNew.Enabled = true;
                        btnNew.Focus();

                        // The representative list is unbound and hidden, and the mill label is
                        // reset for the next order.
                        cmbMillerRepName.DataSource = null;
                        lblMillerRepName.Visible = false;
                        cmbMillerRepName.Visible = false;
                        lblMillName.Text = " Mill Name";

                        // The Mota-against-Sarna flag is reset so it applies to one save only.
                        issuedMotaAgainstSarna = false;
                    }
                    else
                    {
                        // Without a connection only a connectivity message is shown. doObj has
                        // been filled but the form keeps its entries, so Save can be pressed
                        // again.
                        chkCommon.MsgInternetConnectivity();
                    }
                    
                }
            
        }
    }
}
