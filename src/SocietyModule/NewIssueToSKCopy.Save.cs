/*
 * Validates and saves one dispatch of paddy from the society to a storage centre against a
 * selected transport delivery order. The Save handler reads the form's boxes and the tables
 * dtStockAvbl, dtPCStatus, dtIssueBags and dtTransportDeliveryOrder, and each of those must
 * already hold a first row. Checks run in a fixed chain, and the first failure shows a message and
 * ends the click. When every check passes and the user confirms twice, the handler writes
 * cumulative totals into doObj, exports the record through chkCommon if a connection exists,
 * reports the result and resets the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Data.SqlClient;

namespace SocietyModule
{
    public partial class NewIssueToSKCopy : Form
    {
        /// <summary>
        /// Every path ends in a message, a return or the save, and the else-if chains mean one
        /// click shows at most one rejection. Most numeric boxes are read with Convert calls that
        /// throw on blank or non-numeric text. Unused boxes are therefore expected to hold 0 rather
        /// than be left empty, or the handler stops with an exception instead of a message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the date part is compared, so any time today is accepted and tomorrow is
            // refused.
            if (DateOfIssue.Value.Date > DateTime.Today)
            {
                // Only the message and the focus change happen here. The else-if chain skips every
                // later check, so the user sees problems one at a time, starting with the date.
                MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ",
                  "सोसायटी सॉफ्टवेयर");
                DateOfIssue.Focus();
            }
            else if (cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--")
            {
                // SelectedItem is read with ToString and no null test, so the hamali combo needs a
                // selected item whenever Save is clicked. The placeholder --चुनिये-- counts the
                // same as an empty choice.
                MessageBox.Show("ट्रक मे धान लोडिंग की हमली व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था" +
                    "  चुनिये । ", "सोसायटी सॉफ्टवेयर");
            }
            else if (cmbDONumber.Text == "" || cmbDONumber.Text == "--चुनिये--")
            {
                // This test reads the typed Text of cmbDONumber, while the save later reads its
                // SelectedValue. The shown text and the selected item are therefore expected to
                // belong to the same order.
                MessageBox.Show("डी ओ क्रमांक चुनिए  | ",
                    "सोसायटी सॉफ्टवेयर ");
            }
            else if (Convert.ToSingle(txtMotaWt.Text) > 0 && Convert.ToInt16(txtMotaBags.Text) == 0)
            {
                // Weights are read as Single and bag counts as Int16, so blank text or a bag count
                // above 32767 throws here instead of showing a message. Example: a coarse weight
                // of 12.5 with 0 coarse bags is refused, while a weight of 0 with any number of
                // bags passes this test.
                MessageBox.Show("जारी किए जा रहे मोटा धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
            }
            else if (Convert.ToSingle(txtPatlaWt.Text) > 0 && Convert.ToInt16(txtPatlaBags.Text) == 0)
            {
                // The same rule applies to fine paddy. It is checked only after coarse passes, so
                // a form with both faults reports the coarse one first.
                MessageBox.Show("जारी किए जा रहे पतला  धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
            }
            else if (Convert.ToSingle(txtSarnaWt.Text) > 0 && Convert.ToInt16(txtSarnaBags.Text) == 0)
            {
                // The same rule applies to sarna paddy, the last of the three per-variety bag
                // tests.
                MessageBox.Show("जारी किए जा रहे सरना धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
            }
            else if (Convert.ToSingle(txtMotaWt.Text) + Convert.ToSingle(txtPatlaWt.Text)
                + Convert.ToSingle(txtSarnaWt.Text) == 0)
            {
                // By this point every variety that has weight also has bags. The sum is compared
                // with exactly 0, so 0 + 0 + 0 is refused, while any positive weight in one
                // variety is enough to go on.
                MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
            }
            else
            {
                // The previous total sums the three variety columns of the first stock row. The
                // table must hold at least one row with numeric text in these columns, or the
                // conversion throws.
                double TotalPreviouslyIssuedPaddy = (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString())
                + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString())
                + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()));
                // The 50-bag minimum per dispatch applies only when the centre flag is not YES and
                // more than 250 has already been issued. For example, 260 issued with 40 bags now
                // is rejected; 240 issued with 40 bags now is accepted.
                if (dtPCStatus.Rows[0]["ISSUETOSKFIFTYBAGSLESS"].ToString().Equals("YES")
                            || TotalPreviouslyIssuedPaddy <= 250)
                {

                }
                else
                {
                    // txtNewBags is the total bag count for this dispatch. The same total is later
                    // passed to checkStockOfGunnyBags and must equal the sum of the twelve
                    // breakdown fields. It is read with ToInt32 here but with ToInt16 in the
                    // breakdown test.
                    if (Convert.ToInt32(txtNewBags.Text) < 50)
                    {
                        // The message asks for at least 50 bags when issuing to the storage
                        // centre.
                        MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या 50 बारदानें से कम हैं । कृपया संग्रहण केन्द्र को जारी करते समय न्यूनतम संख्या"
                            + " 50 बारदाना जारी करें । ",
               "सोसायटी सॉफ्टवेयर");
                        // Returning here leaves every later check unrun, including the HDPE, stock
                        // and quota tests.
                        return;
                    }
                }

                // New HDPE bags may go with coarse paddy only when the centre allows HDPE at the
                // storage centre and also accepts coarse paddy. The same rule repeats below for
                // fine and sarna paddy. The first variety that fails stops the save.
                if (Convert.ToSingle(txtMotaWt.Text) > 0 && Convert.ToInt32(txtHDPENew.Text) > 0)
                {
                    // Both flags are compared as the exact text YES. A lower-case or padded value
                    // in the status row therefore counts as not allowed, and the save is refused.
                    if (dtPCStatus.Rows[0]["ISSUEHDPEINSK"].ToString().Equals("YES") &&
                                   dtPCStatus.Rows[0]["Mota"].ToString().Equals("YES"))
                    {
                    }
                    else
                    {
                        // The message says new HDPE bags cannot go to the storage centre with
                        // coarse paddy and asks for other bags.
                        MessageBox.Show(" जारी किए जा रहे मोटा धान मे नया एच.डी.पी.ई. 2223 बारदाने संग्रहण केन्द्र को जारी नहीं किये जा सकते । कृपया अन्य बारदाना जारी करें । ",
                                  "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }

                // These three tests run only when txtHDPENew holds more than 0, so a dispatch with
                // no new HDPE bags skips them whatever the flags say. A mixed dispatch must meet
                // the flag of every variety that carries weight.
                if (Convert.ToSingle(txtPatlaWt.Text) > 0 && Convert.ToInt32(txtHDPENew.Text) > 0)
                {
                    // Patla is the status column that allows fine paddy to travel with new HDPE
                    // bags.
                    if (dtPCStatus.Rows[0]["ISSUEHDPEINSK"].ToString().Equals("YES") &&
                                  dtPCStatus.Rows[0]["Patla"].ToString().Equals("YES"))
                    {
                    }
                    else
                    {
                        MessageBox.Show(" जारी किए जा रहे पतला धान मे नया एच.डी.पी.ई. 2223 बारदाने संग्रहण केन्द्र को जारी नहीं किये जा सकते । कृपया अन्य बारदाना जारी करें । ",
                       "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }

                if (Convert.ToSingle(txtSarnaWt.Text) > 0 && Convert.ToInt32(txtHDPENew.Text) > 0)
                {
                    // Sarna is the column for the third variety. Like the other flags, it is read
                    // from the first status row only.
                    if (dtPCStatus.Rows[0]["ISSUEHDPEINSK"].ToString().Equals("YES") &&
                                   dtPCStatus.Rows[0]["Sarna"].ToString().Equals("YES"))
                    {
                    }
                    else
                    {
                        MessageBox.Show(" जारी किए जा रहे सरना धान मे नया एच.डी.पी.ई. 2223 बारदाने संग्रहण केन्द्र को जारी नहीं किये जा सकते । कृपया अन्य बारदाना जारी करें । ",
                      "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }

                // The per-type stock checks run in a fixed order. Only the first failing type is
                // reported; the later types are not checked until it is corrected.
                if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text)))
                {
                    // Each checkStockOf call receives its box converted with Convert.ToDecimal, so
                    // a blank box throws before the check itself runs. A false result shows the
                    // matching message, and everything after it, including the save, is skipped
                    // for this click.
                    MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या उपयोग हुए बारदानों की संख्या खरीदी में उपयोग हुए बारदानों की संख्या से"
                + " अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
          "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfHDPEBags(Convert.ToDecimal(txtHDPEBags.Text)))
                {
                    // txtHDPEBags is reported as farmer's bags in this message. The same box is
                    // reported that way again in the variety-wise checks under the HDPEBAGS key.
                    MessageBox.Show(" जारी किए जा रहे किसान के बारदानों की संख्या खरीदी में उपयोग हुए किसान के बारदानों की संख्या से"
                + " अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
          "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags(Convert.ToDecimal(txtJUTEBags.Text)))
                {
                    // txtJUTEBags is checked against stock here. It is not one of the twelve
                    // fields added up in the breakdown test below, and it has no variety-wise
                    // check later.
                    MessageBox.Show(" जारी किए जा रहे नये जूट बारदानों की संख्या खरीदी में उपयोग हुए नये जूट बारदानों की संख्या से"
                + " अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
          "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags1213(Convert.ToDecimal(txtJute1213.Text)))
                {
                    // txtJute1213 is reported as HDPE single-fill bags. In the variety-wise checks
                    // the same box is tested under the JUTE1516 key.
                    MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई. एक भर्ती  बारदाने  की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. एक भर्ती"
                   + "  बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
             "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags1314(Convert.ToDecimal(txtJute1314.Text)))
                {
                    // txtJute1314 is reported as the society's jute bags and is tested later under
                    // the JUTE1617 key.
                    MessageBox.Show(" जारी किए जा रहे सोसाइटी के  जूट बारदानों की संख्या खरीदी में उपयोग हुए सोसाइटी के जूट"
                  + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
            "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags1415(Convert.ToDecimal(txtJute1415.Text)))
                {
                    // Passing this stock check does not let txtJute1415 through. Any positive
                    // count in it is refused after the breakdown totals, so it must hold 0 or less
                    // for a save.
                    MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई.  बारदाने  की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई."
                     + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
               "सोसायटी सॉफ्टवेयर");
                }

                else if (!checkStockOfJUTEBagsPrevLast3yr(Convert.ToDecimal(txtjutePrev3.Text)))
                {
                    // The crop-year labels in these messages come from CommonTasks, so the text
                    // follows whatever years are configured there.
                    MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PPPYearBags + " के  जूट बारदानों की संख्या खरीदी में उपयोग हुए खरीफ वर्ष "
                    + CommonTasks.PPPYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
             "सोसायटी सॉफ्टवेयर");
                }

                else if (!checkStockOfJUTEBagsPrevLast2Yr(Convert.ToDecimal(txtJutePrev2.Text)))
                {
                    // txtJutePrev2 carries the PrevtoPrevYearBags label. It is checked after
                    // txtjutePrev3 and before txtJute1516 and txtJute1617, which carry the two
                    // later year labels.
                    MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदानों की संख्या खरीदी में उपयोग हुए खरीफ वर्ष "
                    + CommonTasks.PrevtoPrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
             "सोसायटी सॉफ्टवेयर");
                }


                else if (!checkStockOfJUTEBags1516(Convert.ToDecimal(txtJute1516.Text)))
                {
                    // txtJute1516 carries the PrevYearBags label and is tested later under the
                    // JUTE1819 key.
                    MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदानों की संख्या खरीदी में उपयोग हुए खरीफ वर्ष "
                    + CommonTasks.PrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
             "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags1617(Convert.ToDecimal(txtJute1617.Text)))
                {
                    // txtJute1617 carries the CurrentYearBags label and is tested later under the
                    // JUTE1920 key.
                    MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदानों की संख्या खरीदी में उपयोग हुए खरीफ वर्ष "
                    + CommonTasks.CurrentYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
             "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBagsMill(Convert.ToDecimal(txtJuteMillBags.Text)))
                {
                    // txtJuteMillBags is reported as the miller's old bags. It also counts toward
                    // the old-bag quota further down.
                    MessageBox.Show(" जारी किए जा रहे  मिलर का पुराना बारदाना की संख्या खरीदी में उपयोग हुए मिलर का पुराना बारदाने की संख्या से"
                    + " अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
             "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEOLDBags(Convert.ToDecimal(txtJUTEOLDBags.Text)))
                {
                    // txtJUTEOLDBags is reported as the miller's single-fill jute bags and is
                    // tested later under MILLERBAGSOLD.
                    MessageBox.Show(" जारी किए जा रहे मिलर एक भर्ती जूट बारदाने  की संख्या खरीदी में उपयोग हुए मिलर एक भर्ती जूट बारदाने 2122 बारदानों की संख्या"
                    + " से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
             "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfPDSBags(Convert.ToDecimal(txtPDSBags.Text)))
                {
                    // txtPDSBags is reported as PDS jute bags and is tested later under PDSBAGS.
                    MessageBox.Show(" जारी किए जा रहे पी.डी.एस जूट बारदानों की संख्या खरीदी में उपयोग हुए पी.डी.एस बारदानों की संख्या से"
                    + " अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
             "सोसायटी सॉफ्टवेयर");
                }

                else if (!checkStockOfHDPENEW(Convert.ToDecimal(txtHDPENew.Text)))
                {
                    // txtHDPENew is the last stock check. Only when it passes does the else branch
                    // below compare the breakdown with the total and apply the quotas.
                    MessageBox.Show(" जारी किए जा रहे नया एच.डी.पी.ई. 2223  बारदाने की संख्या खरीदी में उपयोग हुए नया एच.डी.पी.ई."
                    + " 2223 की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
             "सोसायटी सॉफ्टवेयर");
                }

                else
                {
                    // This runs before the breakdown sums below are read, so any change it makes
                    // to the bag fields is what gets compared.
                    validateGunnyBagsCount();

                    // The bag breakdown must equal txtNewBags exactly. The first branch rejects a
                    // breakdown above the total and the next branch rejects one below it. Every
                    // field is converted with Int16, so any field or sum over 32767 throws instead
                    // of failing the check.
                    if (Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text)
                                 + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtPDSBags.Text) +
                                 Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtJuteMillBags.Text) +
                                Convert.ToInt16(txtHDPEBags.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text)
                                 > Convert.ToInt16(txtNewBags.Text))
                    {
                        // Example: a total of 100 in txtNewBags with fields adding up to 104 shows
                        // this message. The two sums list the same twelve fields in a slightly
                        // different order, so a new bag field has to be added to both.
                        MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की"
                                +
                                " संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ",
                      "सोसायटी सॉफ्टवेयर");
                    }

                    else if (Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text)
                                + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtPDSBags.Text) +
                                Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) +
                                Convert.ToInt16(txtHDPEBags.Text) + Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtjutePrev3.Text) +
                                Convert.ToInt16(txtJutePrev2.Text)
                                < Convert.ToInt16(txtNewBags.Text))
                    {
                        // Example: a total of 100 with fields adding up to 96 shows this message.
                        // Only an exact 100 reaches the else branch.
                        MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की"
                                +
                                " संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ",
                      "सोसायटी सॉफ्टवेयर");
                    }
                    else
                    {
                        // The try covers only the txtJute1415 test. The return inside it still
                        // leaves the handler whenever the count is positive.
                        try
                        {
                            // Any count in txtJute1415 stops the save here, after the breakdown
                            // totals have already passed. The empty catch means unparsable text in
                            // that field is ignored, and execution goes on to the quota check.
                            if (Convert.ToInt16(txtJute1415.Text) > 0)
                            {
                                // The message says HDPE bags cannot be issued to the storage
                                // centre and asks for other bags.
                                MessageBox.Show(" एच.डी.पी.ई बारदाने  संग्रहण केंद्र को जारी नहीं किया जा सकता | कृपया अन्य बारदाने जारी करें | । ",
                                  "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                        }

                        // When ISSUETOSK is YES, the whole new/old bag quota check is skipped.
                        if (dtPCStatus.Rows[0]["ISSUETOSK"].ToString().Equals("YES"))
                        {
                        }
                        else
                        {
                            // The quota comes from the accepted weights of the whole order, not
                            // this dispatch's weight, so it is the same for every dispatch against
                            // the order. The earlier issued bags are added in below so that the
                            // running total stays under it.
                            double PaddyTotalAccepted = Convert.ToDouble(txtAcceptedPaddyMota.Text) +
                                Convert.ToDouble(txtAcceptedPaddyPatla.Text) + Convert.ToDouble(txtAcceptedPaddySarna.Text);
                            // The bag quota is 2.5 bags per quintal of accepted paddy on the
                            // delivery order, so 100 + 40 + 0 quintals gives 350 bags.
                            // Convert.ToInt16 rounds the product rather than truncating it, and
                            // throws above 32767 bags.
                            int BagsToBeIssuedOfTotalSelectedDO = Convert.ToInt16(PaddyTotalAccepted * 2.5);

                            string BagsToBeIssuedOfNewBags = "0";
                            string BagsToBeIssuedOfOldBags = "0";
                            // SKRNEW and SKROLD are kept as text because the OPEN and exact-text
                            // tests below compare strings before any number is parsed.
                            BagsToBeIssuedOfNewBags = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
                            BagsToBeIssuedOfOldBags = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());

                            // Both allowances are always assigned in the branches below, so these
                            // zeros are never the values that get compared.
                            int BagsCanBeIssuedNewBags = 0;
                            int BagsCanBeIssuedOldBags = 0;
                            // SKRNEW holds the share of the quota allowed as new bags, read as
                            // text. The exact string "0.100" or "OPEN" grants the whole quota. Any other
                            // value is parsed and multiplied, so "0.60" on a 350-bag quota gives
                            // Math.Round(210.0) = 210 bags. An empty setting becomes "0", which
                            // allows no new bags at all.
                            if (BagsToBeIssuedOfNewBags.Equals("0.100") || BagsToBeIssuedOfNewBags.Equals("OPEN"))
                            {
                                // With full access the allowance equals the whole quota, for
                                // example 350 bags for 140 accepted quintals.
                                BagsCanBeIssuedNewBags = BagsToBeIssuedOfTotalSelectedDO;
                            }
                            else
                            {
                                BagsCanBeIssuedNewBags = Convert.ToInt16(Math.Round(Convert.ToDouble
                                    (BagsToBeIssuedOfTotalSelectedDO) * Convert.ToDouble(BagsToBeIssuedOfNewBags)));
                            }

                            // SKROLD follows the same rule for old bags: "0.100" or "OPEN" grants the whole
                            // quota, and any other fraction scales it, so "0.40" on 350 gives 140.
                            if (BagsToBeIssuedOfOldBags.Equals("0.100") || BagsToBeIssuedOfOldBags.Equals("OPEN"))
                            {
                                BagsCanBeIssuedOldBags = BagsToBeIssuedOfTotalSelectedDO;
                            }
                            else
                            {
                                // The same even rounding applies to old bags. For example, 0.15 of
                                // 350 is 52.5 and becomes 52, so an allowance can land one bag
                                // below the plain half-up result.
                                BagsCanBeIssuedOldBags = Convert.ToInt16(Math.Round(Convert.ToDouble(BagsToBeIssuedOfTotalSelectedDO)
                                    * Convert.ToDouble(BagsToBeIssuedOfOldBags)));
                            }

                            int NewBagsPreviouslyIssued = 0;
                            int OldBagsPreviouslyIssued = 0;
                            // Earlier issued counts are used only when the lookup reports SUCCESS.
                            // Otherwise both stay 0, and the check then sees only the bags in this
                            // dispatch.
                            if (dtIssueBags.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                // NewBags is trimmed and passed through
                                // replaceIfEmptyStringWithZero before Convert.ToInt32, which
                                // throws if the result is still not a whole number.
                                NewBagsPreviouslyIssued = Convert.ToInt32
                                    (CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["NewBags"].ToString().Trim()));
                                // oldBags is read the same way and feeds only the old-bag total.
                                OldBagsPreviouslyIssued = Convert.ToInt32
                                    (CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["oldBags"].ToString().Trim()));
                            }

                            // New bags are the four yearly jute fields txtJute1516, txtJute1617,
                            // txtjutePrev3 and txtJutePrev2. Bags already issued against this
                            // order are added before comparing with the new-bag allowance. For
                            // example, 150 earlier plus 70 now is 220, which is rejected against
                            // an allowance of 210.
                            if ((NewBagsPreviouslyIssued + (Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) +
                                                         Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text))) >
                                                        BagsCanBeIssuedNewBags)
                            {
                                // Substring(2, 2) prints the two digits after "0." as the
                                // percentage, so "0.60" shows 60. A setting shorter than four
                                // characters is shown as it is.
                                MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को नये बारदाने,आपके द्वारा जारी नये बारदाने पुर्व में : "
                                    + NewBagsPreviouslyIssued.ToString() + " एवं  वर्तमान में : " +
                                    (Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text)
                                 + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text))) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + (BagsToBeIssuedOfNewBags.Length >= 4 ? BagsToBeIssuedOfNewBags.Substring(2, 2) : BagsToBeIssuedOfNewBags)
                                    + " प्रतिशत नये बारदाने :  " + BagsCanBeIssuedNewBags.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को नये बारदाने की सही संख्या प्रविष्ट करे |",
                                    "सोसायटी सॉफ्टवेयर");
                                // Returning here means the old-bag allowance is not checked until
                                // the new-bag count fits within its own allowance.
                                return;
                            }

                            // Every other bag field counts as an old bag here, including farmer
                            // HDPE, PDS, new HDPE and the miller bags. Each bag field belongs to
                            // exactly one of the two groups, so moving a field between the sums
                            // changes which allowance it uses.
                            if ((OldBagsPreviouslyIssued + (Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text)
                        + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtJute1415.Text) +
                        Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtHDPEBags.Text))) >
                        BagsCanBeIssuedOldBags)
                            {
                                // The message repeats the earlier and current old bags, the share
                                // taken from SKROLD and the allowance, using the same eight fields
                                // as the test above.
                                MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने,आपके द्वारा जारी पुराने बारदाने पुर्व में : "
                                    + OldBagsPreviouslyIssued.ToString() + " एवं  वर्तमान में : " +
                                    (Convert.ToString(Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text)
                                + Convert.ToInt16(txtHDPEBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtJute1415.Text) +
                        Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1213.Text))) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + (BagsToBeIssuedOfOldBags.Length >= 4 ? BagsToBeIssuedOfOldBags.Substring(2, 2) : BagsToBeIssuedOfOldBags)
                                    + " प्रतिशत पुराने बारदाने :  " + BagsCanBeIssuedOldBags.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                        }

                        // The truck type is checked only after the quota test passes or is skipped
                        // through ISSUETOSK. The band chain and the label chain further down both
                        // act on the first checked radio, in this same order.
                        if (!rdFourTyreTruck.Checked
                            && !rdSixTyreTruck.Checked && !rdTenTruckTyre.Checked
                            && !rdTweleveTruckTyre.Checked && !rdFourteenTruckTyre.Checked && !rdSixteenTruckTyre.Checked)
                        {
                            MessageBox.Show("ट्रक का प्रकार चुने | ",
                             "सोसायटी सॉफ्टवेयर ");
                        }
                        else
                        {
                            // The truck number is assembled from its four parts before it is
                            // validated. An empty part shortens the number without any error.
                            txtTruckNo.Text = txtTruck1.Text + txtTruck2.Text + txtTruck3.Text + txtTruck4.Text;
                            // The transporter, truck number, owner and driver are required in this
                            // order, and only the first blank one is reported. Because of Trim,
                            // text made only of spaces counts as blank.
                            if (txtTransporterName.Text.Trim() == "" || txtTransporterName.Text == null)
                            {
                                MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ",
                             "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (txtTruckNo.Text.Trim() == "" || txtTruckNo.Text == null)
                            {
                                // txtTruckNo was just rebuilt from its four parts, so it is blank
                                // here only when all four parts are blank or spaces.
                                MessageBox.Show("ट्रक नम्बर टाईप करें |",
                              "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (txtTruckOwnerName.Text.Trim() == "" || txtTruckOwnerName.Text == null)
                            {
                                MessageBox.Show("ट्रक मालिक का नाम टाईप करें | ",
                              "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (txtDriverName.Text.Trim() == "" || txtDriverName.Text == null)
                            {
                                // The driver's name is the last of the four text fields. After it,
                                // the order's dates are checked.
                                MessageBox.Show("ट्रक चालक का नाम टाईप करें |",
                              "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (toCheckDOValidity && Convert.ToDateTime(txtDODate.Text).AddDays(validityOfDO) < DateTime.Today)
                            {
                                // validityOfDO is added to the order date from txtDODate, and the
                                // order has expired when that day falls before today. Example: an
                                // order dated the 1st with a validity of 10 can be used through
                                // the 11th and is refused from the 12th. When toCheckDOValidity is
                                // false, this test is skipped.
                                MessageBox.Show("डिलिवरी ऑर्डर की वैधता समाप्त हो चुकी है । अब इस डिलिवरी ऑर्डर के विरुद्ध धान जारी"
                                    + " नहीं किया जा सकता । ",
                            "सोसायटी सॉफ्टवेयर ");
                                // An expired order clears the form through clearText and disables
                                // Save, so the user must start again with New and pick another
                                // order.
                                clearText();
                                btnSave.Enabled = false;
                                btnNew.Enabled = true;
                            }
                            else if (Convert.ToDateTime(txtDODate.Text) > DateOfIssue.Value.Date)
                            {
                                // The issue date must be on or after the order date. The same day
                                // passes because the order date is compared with the date part of
                                // DateOfIssue.
                                MessageBox.Show("डिलिवरी ऑर्डर जारी करने की तिथि धान जारी करने की तिथि के बाद आती है । ",
                          "सोसायटी सॉफ्टवेयर ");
                                DateOfIssue.Focus();
                            }
                            else
                            {
                                // The accepted weights are read as decimal for the cap test below.
                                // They are read again as double later for the coarse-against-sarna
                                // arithmetic.
                                decimal AcceptecMota = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                                decimal AcceptecPatla = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                                decimal AcceptecSarna = Convert.ToDecimal(txtAcceptedPaddySarna.Text);


                                // Each variety total is the earlier issued weight plus this
                                // dispatch. It must not exceed the accepted weight for that
                                // variety; reaching it exactly is allowed.
                                decimal PaddyMotaIssued = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                                decimal PaddyPatlaIssued = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                                decimal PaddySarnaIssued = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);

                                // A single variety over its accepted weight is refused even if the
                                // others have room. Example: accepted coarse 100, with 80 given
                                // and 25 now, makes 105 and is refused, while 20 now makes exactly
                                // 100 and passes.
                                if (PaddyMotaIssued > AcceptecMota ||
                                    PaddyPatlaIssued > AcceptecPatla || PaddySarnaIssued > AcceptecSarna)
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ",
                           "सोसायटी सॉफ्टवेयर ");
                                }
                                else
                                {
                                    // This is called a second time because the bag fields may have
                                    // changed during the checks above.
                                    validateGunnyBagsCount();
                                    // TransportingToString stays empty until the truck type is
                                    // known to fit its band. It is then used only in the first
                                    // confirmation prompt.
                                    string TransportingToString = string.Empty;
                                    double TotalPaddyIssued;
                                    // The band test uses only this dispatch's weights, not the
                                    // running totals. The total cannot be 0 here, because the
                                    // earlier weight test already refused that.
                                    TotalPaddyIssued = Convert.ToDouble(txtMotaWt.Text) +
                                        Convert.ToDouble(txtPatlaWt.Text) + Convert.ToDouble(txtSarnaWt.Text);

                                    // Capacity bands by tyre count, in quintals: 4 is above 0 up
                                    // to 30; 6 is above 0 up to 60; 10 is 60 to 180; 12 is 180 to
                                    // 280; 14 is 280 to 350; 16 is 350 to 450. The bounds are
                                    // shared, so 60 fits both 6 and 10 tyres.
                                    if (rdFourTyreTruck.Checked)
                                    {
                                        // The total is already above 0, so only the upper bound
                                        // can fail here. For example, 32 quintals in a four-tyre
                                        // truck is refused.
                                        if (TotalPaddyIssued > 0 && TotalPaddyIssued <= 30)
                                        {
                                        }
                                        else
                                        {
                                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 4 टायर ट्रक मे 30 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ",
                                      "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }

                                    }
                                    else if (rdSixTyreTruck.Checked)
                                    {
                                        // Six tyres accept any total above 0 up to 60, so 45
                                        // passes and 61 is refused.
                                        if (TotalPaddyIssued > 0 && TotalPaddyIssued <= 60)
                                        {
                                        }
                                        else
                                        {
                                            // This message mentions a 30-quintal minimum, but the
                                            // check only requires more than 0 up to 60.
                                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 6 टायर ट्रक (ट्रेक्टर) मे 30 Qtl की मात्रा से कम या 60 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ",
                                      "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }

                                    }
                                    else if (rdTenTruckTyre.Checked)
                                    {
                                        // Ten tyres need at least 60 and at most 180, so 59.5 is
                                        // refused and 180 passes.
                                        if (TotalPaddyIssued >= 60 && TotalPaddyIssued <= 180)
                                        {
                                        }
                                        else
                                        {
                                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 10 टायर ट्रक मे 60 Qtl की मात्रा से कम या 180 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ",
                                      "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }

                                    }
                                    else if (rdTweleveTruckTyre.Checked)
                                    {
                                        // Twelve tyres take 180 to 280, with both ends included,
                                        // so 180 fits both ten and twelve tyres.
                                        if (TotalPaddyIssued >= 180 && TotalPaddyIssued <= 280)
                                        {
                                        }
                                        else
                                        {
                                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 12 टायर ट्रक मे 180 Qtl की मात्रा से कम या 280 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ",
                                      "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }
                                    }
                                    else if (rdFourteenTruckTyre.Checked)
                                    {
                                        // Fourteen tyres take 280 to 350, with both ends included,
                                        // so 350 fits both fourteen and sixteen tyres.
                                        if (TotalPaddyIssued >= 280 && TotalPaddyIssued <= 350)
                                        {
                                        }
                                        else
                                        {
                                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 14 टायर ट्रक मे 280 Qtl की मात्रा से कम या 350 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ",
                                      "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }
                                    }
                                    else if (rdSixteenTruckTyre.Checked)
                                    {
                                        // Sixteen tyres take 350 to 450. More than 450 quintals
                                        // fits no truck type and cannot be saved.
                                        if (TotalPaddyIssued >= 350 && TotalPaddyIssued <= 450)
                                        {
                                        }
                                        else
                                        {
                                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 16 टायर ट्रक मे 350 Qtl की मात्रा से कम या 450 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ",
                                      "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }
                                    }

                                    // This text is built only after the band check passes and is
                                    // shown in the confirmation below. Its order must match the
                                    // radio checks above.
                                    if (rdFourTyreTruck.Checked) { TransportingToString = "4 टायर ट्रक है"; }
                                    else if (rdSixTyreTruck.Checked) { TransportingToString = "6 टायर ट्रक (ट्रेक्टर) है"; }
                                    else if (rdTenTruckTyre.Checked) { TransportingToString = "10 टायर ट्रक है"; }
                                    else if (rdTweleveTruckTyre.Checked) { TransportingToString = "12 टायर ट्रक है"; }
                                    else if (rdFourteenTruckTyre.Checked) { TransportingToString = "14 टायर ट्रक है"; }
                                    else if (rdSixteenTruckTyre.Checked) { TransportingToString = "16 टायर ट्रक है"; }


                                    // The variety-wise stock checks run only for varieties that
                                    // carry weight in this dispatch. Note the key mapping:
                                    // txtJute1213 is checked under JUTE1516, txtJute1314 under
                                    // JUTE1617, txtJute1415 under JUTE1718, txtJute1516 under
                                    // JUTE1819 and txtJute1617 under JUTE1920. Renaming a field
                                    // needs the matching key kept.
                                    if (Convert.ToDecimal(txtMotaWt.Text) > 0)
                                    {
                                        // The full count in each box is passed for every variety,
                                        // not a share of it. With coarse and fine both weighted,
                                        // 40 bags in txtJute1213 must pass under MOTA here and
                                        // again under PATLA below.
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTE1516", Convert.ToDecimal(txtJute1213.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई. एक भर्ती बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. एक भर्ती"
                           + "  बारदाने  की मोटा धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                  "सोसायटी सॉफ्टवेयर");

                                            return;
                                        }

                                        // txtJute1314 is tested under JUTE1617. A false result
                                        // ends the handler before the remaining coarse checks run.
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTE1617", Convert.ToDecimal(txtJute1314.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे सोसाइटी के  जूट बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए सोसाइटी के जूट"
                          + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                    "सोसायटी सॉफ्टवेयर");

                                            return;
                                        }
                                        // txtJute1415 is tested here although any positive count
                                        // in it was already refused, so by now it holds 0 or less.
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTE1718", Convert.ToDecimal(txtJute1415.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई. बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. बारदाने "
                           + " की मोटा धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                     "सोसायटी सॉफ्टवेयर");

                                            return;
                                        }

                                        // The two older jute years follow, txtJutePrev2 under
                                        // JUTELAST2YR and then txtjutePrev3 under JUTELAST3YR.
                                        // This is the reverse of their order in the earlier stock
                                        // chain.
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTELAST2YR", Convert.ToDecimal(txtJutePrev2.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए खरीफ वर्ष "
                                    + CommonTasks.PrevtoPrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                             "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        // txtjutePrev3 carries the PPPYearBags label and is tested
                                        // under JUTELAST3YR.
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTELAST3YR", Convert.ToDecimal(txtjutePrev3.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PPPYearBags + " के  जूट बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए खरीफ वर्ष "
                                    + CommonTasks.PPPYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                             "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        // txtJute1516 goes under JUTE1819 and txtJute1617 under
                                        // JUTE1920, matching the PrevYearBags and CurrentYearBags
                                        // labels in their messages.
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTE1819", Convert.ToDecimal(txtJute1516.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए खरीफ वर्ष "
                                    + CommonTasks.PrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                             "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("MOTA", "JUTE1920", Convert.ToDecimal(txtJute1617.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए खरीफ वर्ष "
                                    + CommonTasks.CurrentYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                             "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        // The miller boxes come next, txtJUTEOLDBags under
                                        // MILLERBAGSOLD and then txtJuteMillBags under MILLERBAGS.
                                        if (!chkBagsStockVarietyWise("MOTA", "MILLERBAGSOLD", Convert.ToDecimal(txtJUTEOLDBags.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे मिलर  का एक भर्ती जूट बारदाने की संख्या खरीदी में उपयोग हुए मिलर का एक भर्ती जूट बारदाने 2122 की"
                           + " मोटा धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                             "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("MOTA", "MILLERBAGS", Convert.ToDecimal(txtJuteMillBags.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे मिलर पुराना बारदाने की संख्या खरीदी में उपयोग हुए मिलर पुराना बारदाने के मोटा धान की"
                           + " संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                            "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        // PDS, farmer and new HDPE bags close the coarse checks.
                                        // HDPECurrentNew is the last key tested for each variety.
                                        if (!chkBagsStockVarietyWise("MOTA", "PDSBAGS", Convert.ToDecimal(txtPDSBags.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे पी.डी.एस बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए पी.डी.एस बारदानों की संख्या से"
                                   + " अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                            "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("MOTA", "HDPEBAGS", Convert.ToDecimal(txtHDPEBags.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे किसान के बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए किसान के बारदानों की संख्या से अधिक है"
                                   + " । कृपया बारदानों की सही संख्या टाईप करें । ",
                                    "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("MOTA", "HDPECurrentNew", Convert.ToDecimal(txtHDPENew.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे नया एच.डी.पी.ई. 2223 बारदाने की संख्या खरीदी में उपयोग हुए नया एच.डी.पी.ई."
                                   + " 2223 बारदाने के मोटा धान की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                                    "सोसायटी सॉफ्टवेयर");
                                            // A failure in the last coarse check still returns
                                            // before any fine or sarna check runs.
                                            return;
                                        }
                                    }

                                    // This mirrors the coarse-paddy checks with the PATLA key and
                                    // the same field-to-key mapping.
                                    if (Convert.ToDecimal(txtPatlaWt.Text) > 0)
                                    {
                                        // The fine-paddy block runs only when the fine weight is
                                        // above 0. It is reached only after every coarse check has
                                        // passed or been skipped.
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTE1516", Convert.ToDecimal(txtJute1213.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई. एक भर्ती   बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. एक भर्ती"
                           + "  बारदाने की पतला धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                  "सोसायटी सॉफ्टवेयर");

                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("PATLA", "JUTE1617", Convert.ToDecimal(txtJute1314.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे सोसाइटी के  जूट बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए सोसाइटी के जूट"
                          + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                    "सोसायटी सॉफ्टवेयर");

                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTE1718", Convert.ToDecimal(txtJute1415.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई.  बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. बारदाने"
                                   + " की पतला धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                            "सोसायटी सॉफ्टवेयर");

                                            return;
                                        }

                                        // The fine block keeps the same reversed year order as the
                                        // coarse block, JUTELAST2YR before JUTELAST3YR.
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTELAST2YR", Convert.ToDecimal(txtJutePrev2.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए खरीफ वर्ष "
                                    + CommonTasks.PrevtoPrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                             "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("PATLA", "JUTELAST3YR", Convert.ToDecimal(txtjutePrev3.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PPPYearBags + " के  जूट बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए खरीफ वर्ष "
                                    + CommonTasks.PPPYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                             "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("PATLA", "JUTE1819", Convert.ToDecimal(txtJute1516.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए खरीफ वर्ष "
                                    + CommonTasks.PrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                             "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("PATLA", "JUTE1920", Convert.ToDecimal(txtJute1617.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए खरीफ वर्ष "
                                    + CommonTasks.CurrentYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                             "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        // The miller boxes use the same two keys here as in the
                                        // coarse block.
                                        if (!chkBagsStockVarietyWise("PATLA", "MILLERBAGSOLD", Convert.ToDecimal(txtJUTEOLDBags.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे मिलर  का एक भर्ती जूट बारदाने की संख्या खरीदी में उपयोग हुए मिलर का एक भर्ती जूट बारदाने 2122 की"
                           + " पतला धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                             "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("PATLA", "MILLERBAGS", Convert.ToDecimal(txtJuteMillBags.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे मिलर पुराना बारदाने की संख्या खरीदी में उपयोग हुए मिलर पुराना बारदाने के पतला धान की"
                           + " संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                            "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("PATLA", "PDSBAGS", Convert.ToDecimal(txtPDSBags.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे पी.डी.एस बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए पी.डी.एस बारदानों की संख्या से"
                                    + " अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                           "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("PATLA", "HDPEBAGS", Convert.ToDecimal(txtHDPEBags.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे किसान के बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए किसान के बारदानों की संख्या से अधिक है"
                                   + " । कृपया बारदानों की सही संख्या टाईप करें । ",
                                    "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        // HDPECurrentNew closes the fine checks as well. After it,
                                        // control moves to the sarna block or to the
                                        // confirmations.
                                        if (!chkBagsStockVarietyWise("PATLA", "HDPECurrentNew", Convert.ToDecimal(txtHDPENew.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे नया एच.डी.पी.ई. 2223 बारदाने की संख्या खरीदी में उपयोग हुए नया एच.डी.पी.ई."
                                   + " 2223 बारदाने के पतला धान की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                                    "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }



                                    // This mirrors the coarse-paddy checks with the SARNA key and
                                    // the same field-to-key mapping.
                                    if (Convert.ToDecimal(txtSarnaWt.Text) > 0)
                                    {
                                        // The sarna block is last. A dispatch carrying all three
                                        // varieties runs every box through three variety checks of
                                        // twelve keys each before any prompt appears.
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTE1516", Convert.ToDecimal(txtJute1213.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई. एक भर्ती   बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. एक भर्ती"
                           + "  बारदाने  की सरना  धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                  "सोसायटी सॉफ्टवेयर");

                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("SARNA", "JUTE1617", Convert.ToDecimal(txtJute1314.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे सोसाइटी के  जूट बारदानों की संख्या सरना  धान के खरीदी में उपयोग हुए सोसाइटी के जूट"
                          + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                    "सोसायटी सॉफ्टवेयर");

                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTE1718", Convert.ToDecimal(txtJute1415.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई.  बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. बारदाने "
                                   + " की सरना  धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                            "सोसायटी सॉफ्टवेयर");

                                            return;
                                        }

                                        // The sarna block also tests JUTELAST2YR before
                                        // JUTELAST3YR, the same order as the two blocks above.
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTELAST2YR", Convert.ToDecimal(txtJutePrev2.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए खरीफ वर्ष "
                                    + CommonTasks.PrevtoPrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                             "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("SARNA", "JUTELAST3YR", Convert.ToDecimal(txtjutePrev3.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PPPYearBags + " के  जूट बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए खरीफ वर्ष "
                                    + CommonTasks.PPPYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                             "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("SARNA", "JUTE1819", Convert.ToDecimal(txtJute1516.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदानों की संख्या सरना  धान के खरीदी में उपयोग हुए खरीफ वर्ष "
                                    + CommonTasks.PrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                             "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("SARNA", "JUTE1920", Convert.ToDecimal(txtJute1617.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदानों की संख्या सरना  धान के खरीदी में उपयोग हुए खरीफ वर्ष "
                                    + CommonTasks.CurrentYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                             "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("SARNA", "MILLERBAGSOLD", Convert.ToDecimal(txtJUTEOLDBags.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे मिलर  का एक भर्ती जूट बारदाने की संख्या खरीदी में उपयोग हुए मिलर का एक भर्ती जूट बारदाने 2122 की"
                           + " सरना  धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                             "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("SARNA", "MILLERBAGS", Convert.ToDecimal(txtJuteMillBags.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे मिलर पुराना बारदाने की संख्या खरीदी में उपयोग हुए मिलर पुराना बारदाने के सरना धान की"
                           + " संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                            "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("SARNA", "PDSBAGS", Convert.ToDecimal(txtPDSBags.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे पी.डी.एस बारदानों की संख्या सरना  धान के खरीदी में उपयोग हुए पी.डी.एस बारदानों की संख्या से"
                                    + " अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                           "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        if (!chkBagsStockVarietyWise("SARNA", "HDPEBAGS", Convert.ToDecimal(txtHDPEBags.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे किसान के बारदानों की संख्या सरना  धान के खरीदी में उपयोग हुए किसान के बारदानों की संख्या से अधिक है"
                                   + " । कृपया बारदानों की सही संख्या टाईप करें । ",
                                    "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }

                                        // This is the final variety-wise check. Passing it leads
                                        // straight to the two confirmation prompts.
                                        if (!chkBagsStockVarietyWise("SARNA", "HDPECurrentNew", Convert.ToDecimal(txtHDPENew.Text)))
                                        {
                                            MessageBox.Show(" जारी किए जा रहे नया एच.डी.पी.ई. 2223 बारदाने की संख्या खरीदी में उपयोग हुए नया एच.डी.पी.ई."
                                   + " 2223 बारदाने के सरना धान की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ",
                                    "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }

                                    // Two confirmations are required. Answering No to either one
                                    // leaves the form as it is, with nothing saved.
                                    if (MessageBox.Show("क्या संग्रहण केंद्र को जारी किया जा रहा ट्रक का प्रकार "
                                        + TransportingToString + " | सही के लिये Yes और गलत के लिये No पर क्लिक करें |",
                                 "सोसायटी सॉफ्टवेयर ",
                                 MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        // The second prompt asks the user to check the supply
                                        // details before saving. The first prompt confirmed the
                                        // truck type shown in TransportingToString.
                                        if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |",
                             "सोसायटी सॉफ्टवेयर ",
                             MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            // doObj is filled from here on. Its DONumber comes
                                            // from the combo's selected value rather than from the
                                            // text tested at the top.
                                            doObj.DONumber = cmbDONumber.SelectedValue.ToString();

                                            // Only the coarse and sarna values are needed as
                                            // doubles, because the fine totals are the same in
                                            // both modes below.
                                            double AcceptecAccMotaPadyWt = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                                            double AcceptecAccSarnaPadyWt = Convert.ToDouble(txtAcceptedPaddySarna.Text);

                                            double GivenMotaPadyWt = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                            double GivenSarnaPadyWt = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                                            double CurrMotaPadyWt = Convert.ToDouble(txtMotaWt.Text);
                                            double CurrSarnaPadyWt = Convert.ToDouble(txtSarnaWt.Text);

                                            // In the normal case, each cumulative bag and weight
                                            // value is simply the earlier value plus this
                                            // dispatch, variety by variety.
                                            if (!issuedMotaAgainstSarna)
                                            {
                                                // Bag totals are kept as decimal sums and stored as
                                                // strings. For example, 120 given plus 40 now stores
                                                // 160.
                                                doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));
                                                doObj.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                                                doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                                // The weight totals reuse the decimal sums already
                                                // checked against the accepted weights, so none of
                                                // them exceeds its accepted value.
                                                doObj.HasGvnPadyMotaW = PaddyMotaIssued.ToString();
                                                doObj.HasGvnPadyPatlaW = PaddyPatlaIssued.ToString();
                                                doObj.HasGvnPadySarnaW = PaddySarnaIssued.ToString();
                                            }
                                            else
                                            {
                                                // When coarse paddy is issued against sarna, coarse
                                                // is capped at its accepted weight and the excess is
                                                // credited to sarna. Example: accepted coarse 100,
                                                // given coarse 80, current coarse 40, given sarna
                                                // 10, current sarna 0 gives sarna 10 + 0 + 40 - 100
                                                // + 80 = 30, with coarse fixed at 100.
                                                doObj.HasGvnPadySarnaW = Convert.ToString((GivenSarnaPadyWt
                                                    + CurrSarnaPadyWt + CurrMotaPadyWt - AcceptecAccMotaPadyWt) + GivenMotaPadyWt);
                                                // Fine paddy is handled exactly as in the normal
                                                // case, even in this mode.
                                                doObj.HasGvnPadyPatlaW = PaddyPatlaIssued.ToString();

                                                // Coarse weight is fixed at the accepted weight, so
                                                // in this mode the stored coarse total never goes
                                                // above it.
                                                doObj.HasGvnPadyMotaW = Convert.ToString(AcceptecAccMotaPadyWt);
                                                // The coarse bag count is worked out from the capped
                                                // weight through numOfGunnyBagsUsed, rather than
                                                // summed from the bag boxes.
                                                doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));

                                                doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                                // The sarna bag count is all coarse and sarna bags,
                                                // earlier plus current, minus the bags that
                                                // numOfGunnyBagsUsed gives for the capped coarse
                                                // weight. This keeps the overall bag total
                                                // unchanged.
                                                int TotalbagsTmp = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(AcceptecAccMotaPadyWt));
                                                // Example: 20 sarna bags given, 0 now, 80 coarse now
                                                // and 160 coarse given make 260. If
                                                // numOfGunnyBagsUsed returns 200 for the capped
                                                // coarse weight, sarna is stored as 60.
                                                doObj.HasGvnPadySarnaB = Convert.ToString((Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text)
                                                    + Convert.ToDouble(txtMotaBags.Text) + Convert.ToDouble(txtHasGivenMotaBags.Text)) - TotalbagsTmp);


                                            }
                                            // The order is marked complete only when all three
                                            // varieties have reached their accepted weights. A
                                            // variety with 0 accepted counts as reached straight
                                            // away.
                                            if (Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyMota.Text)
                                                && Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) >=
                                                Convert.ToDouble(txtAcceptedPaddyPatla.Text) &&
                                                Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text) >= Convert.ToDouble(txtAcceptedPaddySarna.Text))
                                            {
                                                // Example: accepted 100, 0 and 50, with 100, 0 and
                                                // 50 reached, gives 1. Reaching only 49.5 for sarna
                                                // gives 0.
                                                doObj.Completed = "1";
                                            }
                                            else
                                            {
                                                doObj.Completed = "0";
                                            }
                                            // Saving needs a connection. Offline, only the
                                            // connectivity message is shown, and the form keeps
                                            // its entries for another try.
                                            if (chkCommon.fnChkInternetConn())
                                            {
                                                // doObj is fully set before
                                                // getValuesForIssueToSKOnline is called. A null or
                                                // empty table skips the export and every result
                                                // message, yet the reset further down still runs.
                                                DataTable ISKTable = getValuesForIssueToSKOnline();

                                                // ISKLog stays null and is passed as it is to the
                                                // export call.
                                                DataTable ISKLog = null;
                                                if (ISKTable != null)
                                                {
                                                    if (ISKTable.Rows.Count > 0)
                                                    {
                                                        string strISK = string.Empty;
                                                        try
                                                        {
                                                            // An exception from the export leaves strISK empty,
                                                            // which is reported below as a failed save.
                                                            strISK = chkCommon.SelectedwebdbExport("ISK", ISKTable, ISKLog);
                                                        }
                                                        catch (Exception Ex)
                                                        {

                                                        }

                                                        // TOTable is built in its own try block, so an
                                                        // exception while filling it changes neither strISK
                                                        // nor the result message that is shown.
                                                        try
                                                        {                                                        
                                                            DataTable TOTable = new DataTable();
                                                            TOTable.Columns.Add("District_ID", typeof(string));
                                                            TOTable.Columns.Add("DONumber", typeof(string));
                                                            TOTable.Columns.Add("DateOfIssue", typeof(DateTime));
                                                            TOTable.Columns.Add("HasGvnPadyMotaB", typeof(string));
                                                            TOTable.Columns.Add("HasGvnPadyMotaW", typeof(string));
                                                            TOTable.Columns.Add("HasGvnPadyPatlaW", typeof(string));
                                                            TOTable.Columns.Add("HasGvnPadyPatlaB", typeof(string));
                                                            TOTable.Columns.Add("HasGvnPadySarnaB", typeof(string));
                                                            TOTable.Columns.Add("HasGvnPadySarnaW", typeof(string));
                                                            TOTable.Columns.Add("PaddyMota", typeof(string));
                                                            TOTable.Columns.Add("PaddyPatla", typeof(string));
                                                            TOTable.Columns.Add("PaddySarna", typeof(string));
                                                            TOTable.Columns.Add("SocietyCode", typeof(string));
                                                            TOTable.Columns.Add("User_ID", typeof(string));
                                                            TOTable.Columns.Add("Validity", typeof(string));
                                                            TOTable.Columns.Add("Transporter_ID", typeof(string));
                                                            TOTable.Columns.Add("KendraCode", typeof(string));
                                                            TOTable.Columns.Add("Locked", typeof(string));
                                                            TOTable.Columns.Add("Operation", typeof(string));
                                                            TOTable.Columns.Add("DateTimeStamp", typeof(DateTime));
                                                            TOTable.Columns.Add("Completed", typeof(string));
                                                            TOTable.Columns.Add("PaddyType", typeof(string));

                                                            TOTable.TableName = "Society";

                                                            DataRow newRowTO = TOTable.NewRow();
                                                            newRowTO = TOTable.NewRow();
                                                            // District_ID takes the order's User_ID, and the
                                                            // row's own User_ID is the fixed text
                                                            // "DeliveryOrder".
                                                            newRowTO["District_ID"] = dtTransportDeliveryOrder.Rows[0]["User_ID"].ToString();
                                                            // DONumber on this row takes TO_ID from the order
                                                            // table, not doObj.DONumber.
                                                            newRowTO["DONumber"] = dtTransportDeliveryOrder.Rows[0]["TO_ID"].ToString();
                                                            // A dd/MM/yyyy string is stored into a DateTime
                                                            // column, so the conversion depends on the current
                                                            // culture. Any exception here is swallowed by the
                                                            // catch below.
                                                            newRowTO["DateOfIssue"] = Convert.ToDateTime(dtTransportDeliveryOrder.Rows[0]["TODate"]).ToString("dd/MM/yyyy");

                                                            newRowTO["HasGvnPadyMotaB"] = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                                                            newRowTO["HasGvnPadyMotaW"] = (PaddyMotaIssued).ToString();
                                                            newRowTO["HasGvnPadyPatlaW"] = (PaddyPatlaIssued).ToString();
                                                            newRowTO["HasGvnPadyPatlaB"] = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                                            newRowTO["HasGvnPadySarnaB"] = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));
                                                            newRowTO["HasGvnPadySarnaW"] = (PaddySarnaIssued).ToString();

                                                            // The quantities and the centre codes come as text
                                                            // straight from the first row of
                                                            // dtTransportDeliveryOrder.
                                                            newRowTO["PaddyMota"] = dtTransportDeliveryOrder.Rows[0]["QuantityMota"].ToString();
                                                            newRowTO["PaddyPatla"] = dtTransportDeliveryOrder.Rows[0]["QuantityPatla"].ToString();
                                                            newRowTO["PaddySarna"] = dtTransportDeliveryOrder.Rows[0]["QuantitySarna"].ToString();
                                                            newRowTO["SocietyCode"] = dtTransportDeliveryOrder.Rows[0]["PurchaseCenter_ID"].ToString();

                                                            newRowTO["User_ID"] = "DeliveryOrder";

                                                            DateTime EndDateTO = (DateTime)dtTransportDeliveryOrder.Rows[0]["TODate"];
                                                            DateTime StartDateTO = (DateTime)dtTransportDeliveryOrder.Rows[0]["TOValidityDate"];
                                                            // Validity is the number of whole days from the
                                                            // order date to its validity date. For example, the
                                                            // 1st to the 11th gives 10.
                                                            TimeSpan tsTO = StartDateTO - EndDateTO;

                                                            // Days drops any part of a day, so 10 days and 12
                                                            // hours gives 10. A validity date before the order
                                                            // date gives a negative number.
                                                            newRowTO["Validity"] = Convert.ToString(tsTO.Days);
                                                            newRowTO["Transporter_ID"] = dtTransportDeliveryOrder.Rows[0]["Transporter_ID"].ToString();
                                                            newRowTO["KendraCode"] = dtTransportDeliveryOrder.Rows[0]["SangrahanCode"].ToString();
                                                            newRowTO["Locked"] = "0";
                                                            newRowTO["Operation"] = "0";
                                                            // DateTime.Now is turned into text and stored into a
                                                            // DateTime column, so this value also goes through a
                                                            // culture-dependent conversion.
                                                            newRowTO["DateTimeStamp"] = DateTime.Now.ToString();

                                                            // Completed on this row repeats the doObj test in
                                                            // decimal. Both give 1 only when all three varieties
                                                            // have reached their accepted weights.
                                                            if (Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text) >= Convert.ToDecimal(txtAcceptedPaddyMota.Text)
&& Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text) >=
Convert.ToDecimal(txtAcceptedPaddyPatla.Text) &&
Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text) >= Convert.ToDecimal(txtAcceptedPaddySarna.Text))
                                                            {
                                                                newRowTO["Completed"] = "1";
                                                            }
                                                            else
                                                            {
                                                                newRowTO["Completed"] = "0";
                                                            }

                                                            newRowTO["PaddyType"] = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();

                                                            TOTable.Rows.Add(newRowTO);
                                                        }
                                                        catch (Exception Ex)
                                                        {                                                            
                                                        }
                                                        
                                                        // The export result is a marker or a number. WSFAIL
                                                        // or empty means not saved; NOGPS means the truck
                                                        // has no GPS; anything else is the saved dispatch
                                                        // number shown to the user.
                                                        if (strISK.Equals("WSFAIL") || string.IsNullOrEmpty(strISK))
                                                        {
                                                            // The message says the issue to the storage centre
                                                            // could not be saved.
                                                            MessageBox.Show("संग्रहण केन्द्र को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ",
                                               "सोसायटी सॉफ्टवेयर");
                                                        }
                                                        else if (strISK.Equals("NOGPS"))
                                                        {
                                                            // The message names the typed truck number and says
                                                            // paddy cannot be transported in that truck.
                                                            MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                                        }
                                                        else
                                                        {
                                                            // Any other text counts as success and is shown as
                                                            // the saved number.
                                                            MessageBox.Show(" संग्रहण केन्द्र को जारी डी एम क्रमांक : " + strISK + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ",
                                               "सोसायटी सॉफ्टवेयर");
                                                        }

                                                    }
                                                }
                                                // This reset runs whenever a connection was found,
                                                // whatever the export returned. After a failed or
                                                // NOGPS result, the entries must therefore be typed
                                                // again.
                                                var serverTimeDT = new RegistryAccess();
                                                // setDTKey is called with the local time before the
                                                // form is reset, each time a connection was found.
                                                serverTimeDT.setDTKey(DateTime.Now);
                                                btnSave.Enabled = false;
                                                // Save stays disabled after the reset, so another
                                                // dispatch has to begin with New.
                                                ControlEnableFalse();
                                                clearText();
                                                txtDOSearch.Text = "";
                                                btnNew.Enabled = true;
                                                btnNew.Focus();
                                                // Clearing DataSource empties the order list, and
                                                // the search box was cleared above. A new search is
                                                // therefore needed before the next order can be
                                                // picked.
                                                cmbDONumber.DataSource = null;
                                                cmbDONumber.Enabled = false;
                                                // The coarse-against-sarna mode is reset so that the
                                                // next order starts in the normal mode.
                                                issuedMotaAgainstSarna = false;
                                            }
                                            else
                                            {
                                                // Offline, Save stays enabled and
                                                // issuedMotaAgainstSarna keeps its value, so
                                                // pressing Save again reruns every check on the same
                                                // entries.
                                                chkCommon.MsgInternetConnectivity();
                                            }
                                        }
                                        else { }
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
