/*
 * Validates one paddy receipt when Save is clicked and, if every rule passes and the user
 * confirms, sends it online. The click runs a long chain of checks in a fixed order: loan
 * recovery, a same-day test for each selected variety, moisture limits of 14 and 17, bag stock per
 * type, bag-type breakdown totals, an HDPE-first bag split, area limits, a credit limit and
 * recovery amounts. Any failed rule shows a message and ends the click without exporting. The
 * checks read form state filled elsewhere: the dtPCStatus settings, the dtStockAvbl stock counts,
 * dtFarmer account numbers and the text boxes, each table at row 0 only. The receipt is exported
 * as an "ROP" record, and returned farmer HDPE bags as a separate "GBR" record built from the
 * receipt export's reply.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyTokenWise : Form
    {
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A false result ends the click at once, before any other rule runs, and no message is
            // shown at this point.
            if (!validateLoanRecovery())
            {
                return;
            }

            // The combo's text is compared with the placeholder item. While the placeholder shows,
            // no other check runs and nothing is saved.
            if (cmbPaddyType.Text == "--चुनिये--")
            {
                MessageBox.Show(" धान के उप किस्म का प्रकार चुनें |");
            }
            else
            {

                // Each checked variety is tested on its own, with the farmer code from
                // txtFarmerCode and a fixed variety code ("MOTA", "PATLA" or "SARNA"). A false
                // result shows that variety's message and returns, so later varieties are not
                // tested.
                if (rdMota.Checked)
                {
                    if (!checkDifferentVarietyPurchasingForFarmeronSameDay(txtFarmerCode.Text, "MOTA"))
                    {
                        MessageBox.Show(" चयनित किसान से मोटा धान की मात्रा आज के दिनांक मे लिया जा चुका है | अतः  मोटा धान की मात्रा आज के दिनांक मे और प्राप्ति नही किया जा सकता |");
                        return;
                    }
                }

                // Same same-day test as above, with the "PATLA" code.
                if (rdPatla.Checked)
                {
                    if (!checkDifferentVarietyPurchasingForFarmeronSameDay(txtFarmerCode.Text, "PATLA"))
                    {
                        MessageBox.Show(" चयनित किसान से  पतला धान की मात्रा आज के दिनांक मे लिया जा चुका है | अतः पतला धान की मात्रा आज के दिनांक मे और प्राप्ति नही किया जा सकता |");
                        return;
                    }
                }

                // Same same-day test, with the "SARNA" code. It is reached only if the mota and
                // patla tests did not return.
                if (rdSarna.Checked)
                {
                    if (!checkDifferentVarietyPurchasingForFarmeronSameDay(txtFarmerCode.Text, "SARNA"))
                    {
                        MessageBox.Show(" चयनित किसान से सरना धान की मात्रा आज के दिनांक मे लिया जा चुका है | अतः  सरना धान की मात्रा आज के दिनांक मे और प्राप्ति नही किया जा सकता |");
                        return;
                    }
                }



                // From here an else-if chain reports only the first failing rule. The bag-stock
                // checks and everything after them sit in the final else, so they run only after
                // every moisture test has passed.
                if (cmbPaddyType.Text == "--चुनिये--")
                {
                    MessageBox.Show(" धान के उप किस्म का प्रकार चुनें |");
                }
                else if (Convert.ToDouble(txtPaddyMota.Text) > 0 && Convert.ToDouble(txtMoisture_Mota.Text) < 14)
                {
                    // Reached when the mota quantity is above zero and its moisture is below 14.
                    // If a variety's quantity is 0, the && stops before that variety's moisture
                    // box is converted, so a low value there does not block at this stage.
                    MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम  है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                }
                else if (Convert.ToDouble(txtPaddyPatla.Text) > 0 && Convert.ToDouble(txtMoisture_Patla.Text) < 14)
                {
                    MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                }
                else if (Convert.ToDouble(txtPaddySarna.Text) > 0 && Convert.ToDouble(txtMoisture_Sarna.Text) < 14)
                {
                    // Same lower bound, for sarna. For example, quantity 12.5 with moisture 13.9
                    // stops here.
                    MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                }


                else if (Convert.ToDouble(txtMoisture_Mota.Text) > 17)
                {
                    // The upper bound of 17 is tested on all three moisture boxes without looking
                    // at quantity. Moisture 18 in the patla box therefore blocks the save even
                    // when only mota is bought. These tests come after all three lower-bound
                    // tests, so a low mota value is reported before a high patla one.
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

                    // Called before the stock checks. No value from it is tested here, and the
                    // stock checks run right after it returns.
                    validateGunnyBagsCount();

                    // The general stock check is given the total bag count less txtHDPEBags. For
                    // example, 50 total with 10 in txtHDPEBags asks for 40. Each later else-if
                    // tests one bag type against its own text box. The first type short of stock
                    // shows its message and ends the click.
                    if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text) - Convert.ToDecimal(txtHDPEBags.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त बारदाने नहीं हैं । कृपया बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfJUTEOLDBags(Convert.ToDecimal(txtJUTEOLDBags.Text)))
                    {
                        // The year label comes from CommonTasks.PrevYearBags when the message is
                        // built. The same label also appears in the message for txtJute1516
                        // further down.
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त मिलर से एक भर्ती जूट बारदाने खरीफ वर्ष " + CommonTasks.PrevYearBags + " का नहीं हैं । कृपया मिलर से खरीफ वर्ष " + (CommonTasks.PrevYearBags) + " का एक भर्ती जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfJUTEBags1213(Convert.ToDecimal(txtJute1213.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त एच.डी.पी.ई. एक भर्ती 2122 बारदाने नहीं हैं । कृपया एच.डी.पी.ई. एक भर्ती 2122 बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfJUTEBags1415(Convert.ToDecimal(txtJute1415.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त एच.डी.पी.ई. नया 2122 बारदाने नहीं हैं । कृपया एच.डी.पी.ई. नया 2122 बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfHDPENewBags(Convert.ToDecimal(txtHDPENew.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त एच.डी.पी.ई. नया 2223 बारदाने नहीं हैं । कृपया एच.डी.पी.ई. नया 2223 बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfHDPEOLDBags(Convert.ToDecimal(txtHDPEOLD.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त एच.डी.पी.ई. एक भर्ती 2223 बारदाने नहीं हैं । कृपया एच.डी.पी.ई. एक भर्ती 2223 बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfJUTEBagsPrev2year(Convert.ToDecimal(txtJutePrev2.Text)))
                    {
                        // The labels for the older jute stocks come from
                        // CommonTasks.PrevtoPrevYearBags here and from CommonTasks.PPPYearBags in
                        // the next branch.
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष " + (CommonTasks.PrevtoPrevYearBags) + " के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfJUTEBagsprev3Year(Convert.ToDecimal(txtjutePrev3.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त खरीफ वर्ष  " + CommonTasks.PPPYearBags + " के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष " + (CommonTasks.PPPYearBags) + " के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfHDPEBagsPrev2(Convert.ToDecimal(txtHDPEPrev2.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त एच.डी.पी.ई. नया 2021 बारदाने नहीं हैं । कृपया एच.डी.पी.ई. नया 2021 बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfHDPEOLDBagsPrev2(Convert.ToDecimal(txtHDPEOLDPrev2.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त एच.डी.पी.ई. एक भर्ती 2021 बारदाने नहीं हैं । कृपया एच.डी.पी.ई. एक भर्ती 2021 बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfJUTEBags1516(Convert.ToDecimal(txtJute1516.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष " + (CommonTasks.PrevYearBags) + " के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfJUTEBags1617(Convert.ToDecimal(txtJute1617.Text)))
                    {
                        // This message for txtJute1617 takes its year label from
                        // CommonTasks.CurrentYearBags.
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष " + (CommonTasks.CurrentYearBags) + " के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfJUTEBagsMill(Convert.ToDecimal(txtJuteMillBags.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त  मिलर का पुराना बारदाना नहीं हैं । कृपया मिलर से पुराना बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (!checkStockOfPDSBags(Convert.ToDecimal(txtPDSBags.Text)))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त पी.डी.एस बारदाने नहीं हैं । कृपया पी.डी.एस बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if ((Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtHDPEOLD.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPEBags.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text) + Convert.ToInt16(txtHDPEPrev2.Text) + Convert.ToInt16(txtHDPEOLDPrev2.Text)) > Convert.ToInt16(txtNewBags.Text))
                    {
                        // The fifteen bag-type boxes must add up to exactly txtNewBags. This
                        // branch catches a total above it, and the next branch a total below it.
                        // For example, 50 bags with a breakdown of 30 + 25 = 55 stops here. Each
                        // box is parsed as a 16-bit integer, so each value must be at most 32767.
                        // The sum itself is computed as int.
                        MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if ((Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtHDPEOLD.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPEBags.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text) + Convert.ToInt16(txtHDPEPrev2.Text) + Convert.ToInt16(txtHDPEOLDPrev2.Text)) < Convert.ToInt16(txtNewBags.Text))
                    {
                        // Reached when the breakdown is smaller, for example 30 + 15 = 45 against
                        // 50. The final else runs only when the sum equals txtNewBags.
                        MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else
                    {

                        // The HDPE-first rules below apply only when the dtPCStatus column
                        // ROP_HDPEBAGS is exactly "YES" (case-sensitive) and the stock row shows
                        // more than zero HDPECurrentNew bags. Both tables are read at row 0, so
                        // each must hold a row by now. HDPECurrentNew is parsed with
                        // Convert.ToInt32, so it must be a whole number.
                        if (dtPCStatus.Rows[0]["ROP_HDPEBAGS"].ToString().Equals("YES"))
                        {
                            if (Convert.ToInt32(dtStockAvbl.Rows[0]["HDPECurrentNew"].ToString()) > 0)
                            {
                                // With HDPE new stock present, leaving txtHDPENew at zero stops
                                // the save before any split is worked out.
                                if (Convert.ToDecimal(txtHDPENew.Text) == Decimal.Zero)
                                {
                                    MessageBox.Show(" नया एच.डी.पी.ई. 2223 बारदाने स्कंध मे उपलब्ध है , अन्य नया बारदाने (जूट 2122 , 2223) का उपयोग  करने से पहले  नया एच.डी.पी.ई. 2223 बारदाने का  उपयोग करें । ", "सोसायटी सॉफ्टवेयर");
                                    return;
                                }

                                // Reaching here means txtHDPENew is above zero. The block works
                                // out an HDPE share and an other share of the bags. It then
                                // requires txtHDPENew to match the HDPE share, or the whole base,
                                // when stock allows.
                                if (Convert.ToDecimal(txtHDPENew.Text) > Decimal.Zero)
                                {
                                    string strPrNewHDPE = String.Empty;
                                    string strPrNewOther = String.Empty;
                                    // The split base is txtnbags when that is non-zero, otherwise
                                    // txtNewBags. Both are read here as Int32 and again as Decimal
                                    // or Double further down.
                                    int totalBags = Convert.ToInt32(txtNewBags.Text);
                                    int totaloddBags = Convert.ToInt32(txtnbags.Text);
                                    // The percent settings come from the dtPCStatus columns
                                    // PRNEW_HDPE and PRNEW_OTHER as strings. Each passes through
                                    // CommonTasks.replaceIfEmptyStringWithZero before any
                                    // comparison.
                                    string HDPEPercent = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW_HDPE"].ToString());
                                    string OtherPercent = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW_OTHER"].ToString());
                                    // The percentage is held as text. "0.100" means the full
                                    // quantity, and "OPEN" means no limit. Any other value is
                                    // expected to look like "0.25"; its two characters after "0."
                                    // become the label, so "0.25" shows as "25%". A shorter string
                                    // is padded with zeros, so "0.5" shows as "50%".
                                    if (HDPEPercent.Equals("0.100"))
                                        strPrNewHDPE = "100 %";
                                    else if (HDPEPercent.Equals("OPEN"))
                                        strPrNewHDPE = " ";
                                    else
                                        strPrNewHDPE = HDPEPercent.PadRight(4, '0').Substring(2, 2) + "%";

                                    // Same label rule as for HDPE, except that a trailing space
                                    // follows the percent sign in the ordinary case.
                                    if (OtherPercent.Equals("0.100"))
                                        strPrNewOther = "100 %";
                                    else if (OtherPercent.Equals("OPEN"))
                                        strPrNewOther = " ";
                                    else
                                        strPrNewOther = OtherPercent.PadRight(4, '0').Substring(2, 2) + "% ";

                                    // Block_OTHERBAGS ends up holding what is left of the base
                                    // after both rounded shares. It can be negative.
                                    int HDPEBAGS = 0, OTHERBAGS = 0, Block_OTHERBAGS = 0;
                                    // For "0.100" or "OPEN", HDPE takes the whole base. Otherwise it
                                    // takes base × fraction, rounded by Math.Round's default
                                    // banker's rounding. For example, 25 × 0.10 = 2.5 rounds to 2,
                                    // not 3.
                                    if (HDPEPercent.Equals("0.100") || HDPEPercent.Equals("OPEN"))
                                        HDPEBAGS = totaloddBags == 0 ? totalBags : totaloddBags;
                                    else
                                    {
                                        // The ordinary case multiplies the base by the percent
                                        // string parsed as a double. For example, base 50 with
                                        // "0.40" gives 20.
                                        if (Convert.ToDecimal(txtnbags.Text) == Decimal.Zero)
                                            HDPEBAGS = Convert.ToInt32(Math.Round((Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(HDPEPercent))));
                                        else
                                            HDPEBAGS = Convert.ToInt32(Math.Round((Convert.ToDouble(txtnbags.Text) * Convert.ToDouble(HDPEPercent))));

                                    }

                                    // The other share follows the same rules. Base 50 with "0.30"
                                    // gives 15, and "OPEN" or "0.100" gives the whole 50.
                                    if (OtherPercent.Equals("0.100") || OtherPercent.Equals("OPEN"))
                                        OTHERBAGS = totaloddBags == 0 ? totalBags : totaloddBags;
                                    else
                                    {
                                        if (Convert.ToDecimal(txtnbags.Text) == Decimal.Zero)
                                            OTHERBAGS = Convert.ToInt32(Math.Round((Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(OtherPercent))));
                                        else
                                            OTHERBAGS = Convert.ToInt32(Math.Round((Convert.ToDouble(txtnbags.Text) * Convert.ToDouble(OtherPercent))));
                                    }

                                    // The remainder is added to the other share, so afterwards
                                    // HDPEBAGS + OTHERBAGS equals the base. With base 50 and
                                    // shares 20 and 15, the remainder is 15 and the other share
                                    // becomes 30. With HDPE "OPEN" and other "0.30", 50 − 65
                                    // leaves −15, so the other share drops to 0 and HDPE keeps all
                                    // 50.
                                    if (Convert.ToDecimal(txtnbags.Text) == Decimal.Zero)
                                    {
                                        Block_OTHERBAGS = totalBags - (HDPEBAGS + OTHERBAGS);
                                        HDPEBAGS = HDPEBAGS + 0;
                                        OTHERBAGS = OTHERBAGS + Block_OTHERBAGS;
                                    }
                                    else
                                    {
                                        Block_OTHERBAGS = totaloddBags - (HDPEBAGS + OTHERBAGS);
                                        HDPEBAGS = HDPEBAGS + 0;
                                        OTHERBAGS = OTHERBAGS + Block_OTHERBAGS;
                                    }

                                    // The tests below differ only in which base produced the
                                    // shares. The zero-txtnbags side also looks at the FARMERBAGS
                                    // setting and txtHDPEBags.
                                    if (Convert.ToDecimal(txtnbags.Text) == Decimal.Zero)
                                    {

                                        // FARMERBAGS passes through replaceIfEmptyStringWithZero
                                        // and must equal "YES", and txtHDPEBags must be zero. Both
                                        // arms of this test run the same stock comparisons; their
                                        // message text differs only in spacing.
                                        if (Convert.ToDecimal(txtHDPEBags.Text) == Decimal.Zero && CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["FARMERBAGS"].ToString()).Equals("YES"))
                                        {
                                            // If the Year_1516 and Year_1617 stock together
                                            // exceeds the other share, only the HDPE share is
                                            // demanded. When HDPECurrentNew stock covers it,
                                            // txtHDPENew must equal it exactly. For example, with
                                            // shares 20 and 30, other stock 100 and HDPE stock
                                            // 500, entering 25 stops here and entering 20 passes.
                                            // If HDPE stock is below the share, nothing is
                                            // demanded.
                                            if ((Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516"].ToString()) + Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617"].ToString())) > OTHERBAGS)
                                            {
                                                if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNew"].ToString()) >= Convert.ToDecimal(HDPEBAGS) && Convert.ToDecimal(HDPEBAGS) != Convert.ToDecimal(txtHDPENew.Text))
                                                {
                                                    MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + HDPEBAGS + " नया एच.डी.पी.ई. 2223 बारदाने उपलब्ध है ,अत : " + HDPEBAGS + "   नया एच.डी.पी.ई. 2223 बारदाने की प्रविष्टि करें एवं अन्य नया बारदाने (जूट 2122,2223) मे  " + OTHERBAGS + "  बारदाने की प्रविष्टि करें । ", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // Otherwise the other stock is not above its share,
                                                // so the whole base is demanded in HDPE new when
                                                // HDPE stock covers it. With shares 20 and 30 and
                                                // HDPE stock 60, txtHDPENew must be 50.
                                                if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNew"].ToString()) >= Convert.ToDecimal(HDPEBAGS + OTHERBAGS) && Convert.ToDecimal(HDPEBAGS + OTHERBAGS) != Convert.ToDecimal(txtHDPENew.Text))
                                                {
                                                    MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + (HDPEBAGS + OTHERBAGS) + " नया एच.डी.पी.ई. 2223 बारदाने उपलब्ध है ,अत : " + (HDPEBAGS + OTHERBAGS) + "   नया एच.डी.पी.ई. 2223 बारदाने की प्रविष्टि करें ।", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // This arm repeats the comparisons of the arm above.
                                            if ((Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516"].ToString()) + Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617"].ToString())) > OTHERBAGS)
                                            {
                                                if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNew"].ToString()) >= Convert.ToDecimal(HDPEBAGS) && Convert.ToDecimal(HDPEBAGS) != Convert.ToDecimal(txtHDPENew.Text))
                                                {
                                                    MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + HDPEBAGS + " नया एच.डी.पी.ई. 2223   बारदाने उपलब्ध है ,अत : " + HDPEBAGS + "   नया एच.डी.पी.ई. 2223 बारदाने की प्रविष्टि करें एवं अन्य नया बारदाने (जूट 2122,2223) मे " + OTHERBAGS + " बारदाने की प्रविष्टि करें । ", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNew"].ToString()) >= Convert.ToDecimal(HDPEBAGS + OTHERBAGS) && Convert.ToDecimal(HDPEBAGS + OTHERBAGS) != Convert.ToDecimal(txtHDPENew.Text))
                                                {
                                                    MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + (HDPEBAGS + OTHERBAGS) + " नया एच.डी.पी.ई. 2223  बारदाने उपलब्ध है ,अत : " + (HDPEBAGS + OTHERBAGS) + "   नया एच.डी.पी.ई. 2223 बारदाने की प्रविष्टि करें | ", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With txtnbags non-zero, the shares came from txtnbags,
                                        // and the same two comparisons run against them. For
                                        // example, txtnbags 30 with "0.50" and "0.50" gives HDPE
                                        // 15, other 15 and remainder 0, so txtHDPENew must be 15
                                        // when the other stock exceeds 15.
                                        if ((Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516"].ToString()) + Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617"].ToString())) > OTHERBAGS)
                                        {
                                            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNew"].ToString()) >= Convert.ToDecimal(HDPEBAGS) && Convert.ToDecimal(HDPEBAGS) != Convert.ToDecimal(txtHDPENew.Text))
                                            {
                                                MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + HDPEBAGS + " नया एच.डी.पी.ई. 2223  बारदाने उपलब्ध है ,अत : " + HDPEBAGS + "   नया एच.डी.पी.ई. 2223 बारदाने की प्रविष्टि करें एवं अन्य नया बारदाने (जूट 2122,2223) मे " + OTHERBAGS + " बारदाने की प्रविष्टि करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNew"].ToString()) >= Convert.ToDecimal(HDPEBAGS + OTHERBAGS) && Convert.ToDecimal(HDPEBAGS + OTHERBAGS) != Convert.ToDecimal(txtHDPENew.Text))
                                            {
                                                MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + (HDPEBAGS + OTHERBAGS) + " नया एच.डी.पी.ई. 2223  बारदाने उपलब्ध है ,अत : " + (HDPEBAGS + OTHERBAGS) + "   नया एच.डी.पी.ई. 2223 बारदाने की प्रविष्टि करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                        }
                                    }
                                }

                                // The old-bag order is checked only inside this HDPE-stock block.
                                // When txtOBags is above zero, the first stock among Year_1415,
                                // Year_1213 and MillerOnceUsed that can hold all of txtOBags
                                // decides which single box must carry the whole count.
                                if (Convert.ToDecimal(txtOBags.Text) > Decimal.Zero)
                                {
                                    // If Year_1415 stock covers txtOBags, txtJute1415 must equal
                                    // txtOBags. For example, 10 old bags with stock 40 require
                                    // txtJute1415 = 10.
                                    if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415"].ToString()) >= Convert.ToDecimal(txtOBags.Text) && Convert.ToDecimal(txtOBags.Text) != Convert.ToDecimal(txtJute1415.Text))
                                    {
                                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + txtOBags.Text + " नया एच.डी.पी.ई. 2122 बारदाने उपलब्ध है । अन्य पुराने बारदाने का उपयोग करने से पहले कृपया नया एच.डी.पी.ई. 2122 बारदाना उपयोग करें । ", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }
                                    // This applies only when Year_1415 stock is below txtOBags. In
                                    // that case, if Year_1213 stock covers the count, txtJute1213
                                    // must carry all of it.
                                    if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213"].ToString()) >= Convert.ToDecimal(txtOBags.Text) && Convert.ToDecimal(txtOBags.Text) != Convert.ToDecimal(txtJute1213.Text) && Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415"].ToString()) < Convert.ToDecimal(txtOBags.Text))
                                    {
                                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + txtOBags.Text + "  एच.डी.पी.ई एक भर्ती 2122 बारदाने उपलब्ध है । अन्य पुराने बारदाने का उपयोग करने से पहले कृपया एच.डी.पी.ई एक भर्ती 2122 बारदाना उपयोग करें । ", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }
                                    // Reached only when neither earlier stock covers txtOBags. If
                                    // MillerOnceUsed stock covers it, txtJuteMillBags must equal
                                    // it. When none of the three stocks covers the count, no box
                                    // is required.
                                    if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MillerOnceUsed"].ToString()) >= Convert.ToDecimal(txtOBags.Text) && Convert.ToDecimal(txtOBags.Text) != Convert.ToDecimal(txtJuteMillBags.Text) && Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213"].ToString()) < Convert.ToDecimal(txtOBags.Text) && Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415"].ToString()) < Convert.ToDecimal(txtOBags.Text))
                                    {
                                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + txtOBags.Text + "  मिलर पुराना बारदाने उपलब्ध है । अन्य पुराने बारदाने का उपयोग करने से पहले कृपया मिलर पुराना बारदाने बारदाना उपयोग करें । ", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }
                                }
                            }
                        }

                        // When the ROP setting is "YES", the new/old breakdown checks run only if
                        // calculatedoddevenbagsNew() returns true. With any other value, they
                        // always run.
                        if (dtPCStatus.Rows[0]["ROP"].ToString().Equals("YES"))
                        {
                            if (calculatedoddevenbagsNew())
                            {
                                // The four new-bag boxes (txtJute1516, txtJute1617, txtjutePrev3
                                // and txtJutePrev2) must sum to txtnbags. For example, 20 + 0 + 0
                                // + 0 matches a txtnbags of 20.
                                if (!(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text) == Convert.ToInt16(txtnbags.Text)))
                                {
                                    MessageBox.Show("दिया जा रहे नये बारदानों का विवरण सही नही हैं । कृपया नये बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    return;
                                }
                                // The eleven remaining boxes must sum to txtOBags. Together with
                                // the fifteen-box total above, passing both checks means txtnbags
                                // + txtOBags equals txtNewBags.
                                if (!(Convert.ToInt16(txtOBags.Text) == Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtHDPEBags.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtHDPEOLD.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtHDPEPrev2.Text) + Convert.ToInt16(txtHDPEOLDPrev2.Text)))
                                {
                                    MessageBox.Show("दिया जा रहे पुराने बारदानों का विवरण सही नही हैं । कृपया पुराने बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // The same two sums as above, run unconditionally when the ROP setting
                            // is not "YES".
                            if (!(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text) == Convert.ToInt16(txtnbags.Text)))
                            {
                                MessageBox.Show("दिया जा रहे नये बारदानों का विवरण सही नही हैं । कृपया नये बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                            if (!(Convert.ToInt16(txtOBags.Text) == Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtHDPEBags.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtHDPEOLD.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtHDPEPrev2.Text) + Convert.ToInt16(txtHDPEOLDPrev2.Text)))
                            {
                                MessageBox.Show("दिया जा रहे पुराने बारदानों का विवरण सही नही हैं । कृपया पुराने बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                        }


                        // Runs before the area check, which is passed the paddyQty field.
                        calculateTotalPaddyQuantity();

                        // A false result shows a message and focuses the mota box. The else below
                        // is skipped, so nothing is saved even without a return.
                        if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                        {
                            MessageBox.Show("खरीदे जा रहे धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                            txtPaddyMota.Focus();
                        }
                        else
                        {
                            // The amount calculations run in this order before the credit-limit
                            // test. None of their results is tested here.
                            calculatePaddyAmounts();
                            calTotalAmount();
                            chkAmountForJilaSahakariBankLess25Percnt();
                            // A false result only moves focus to the mota box; no message is shown
                            // here.
                            if (!chkCreditLimitForLinkingPurchase())
                            {
                                txtPaddyMota.Focus();
                            }
                            else
                            {
                                // The token, village and farmer combos must each show a real item
                                // rather than the placeholder. Their failures are reported in the
                                // else branches at the bottom, in reverse order of these tests.
                                if (cmbParcheeNo.Text != "--चुनिये--")
                                {
                                    if (cmbVillage.Text != "--चुनिये--")
                                    {
                                        if (cmbFarmerCode.Text != "--चुनिये--")
                                        {
                                            // A false result shows the form field taulPatrakMesg
                                            // as the message and focuses the slip number box.
                                            if (validateTaulPatrakNo(txtTaulPatrakNo.Text))
                                            {
                                                // Quantities are summed as Single, so the test
                                                // passes as soon as the three add up to more than
                                                // zero.
                                                if (Convert.ToSingle(txtPaddyMota.Text) + Convert.ToSingle(txtPaddyPatla.Text) + Convert.ToSingle(txtPaddySarna.Text) > 0)
                                                {
                                                    // Bag counts are summed as 16-bit integers, and
                                                    // their total must be above zero.
                                                    if (Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text) > 0)
                                                    {
                                                        // On failure, the mota box is reset to "0.00" before
                                                        // returning, while the other quantities keep their
                                                        // values.
                                                        if (!comparePaddySellingWithActualRakba())
                                                        {
                                                            MessageBox.Show("दिये जा रहे धान की मात्रा किसान के कुल खरीदी योग्य धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                                                            txtPaddyMota.Text = "0.00";
                                                            return;
                                                        }

                                                        // The recovery rules below apply when any of the
                                                        // society credit, bank credit, DMR cash or DMR loan
                                                        // amounts is above zero.
                                                        if ((Convert.ToDouble(txtAmountAgainstCredit.Text) > 0
                                                            || Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text) > 0
                                                            || Convert.ToDouble(txtDMR_CASH_AMT.Text) > 0)
                                                        || Convert.ToDouble(txtDMR_LOAN_AMT.Text) > 0)
                                                        {
                                                            // Both DMR account numbers in dtFarmer row 0 must be
                                                            // non-empty. A DBNull value becomes an empty string
                                                            // through ToString and fails here.
                                                            if (String.IsNullOrEmpty(dtFarmer.Rows[0]["DMR_CASH_AccountNo"].ToString()) || String.IsNullOrEmpty(dtFarmer.Rows[0]["DMR_LOAN_AccountNo"].ToString()))
                                                            {
                                                                MessageBox.Show(" डी.एम.आर. कैश / वस्\u200Dतु ऋण खाता क्रमांक अनुपलब्ध है | अत : ऋण राशि की प्रवष्टि से पूर्व डी.एम.आर. कैश / वस्\u200Dतु ऋण खाता क्रमांक की प्रवष्टि करे | ", "सोसायटी सॉफ्टवेयर");
                                                                return;
                                                            }

                                                            // Reached with a credit amount but nothing in either
                                                            // DMR box, for example 500 against credit and 0 in
                                                            // both.
                                                            if (Convert.ToDouble(txtDMR_CASH_AMT.Text) == 0 && Convert.ToDouble(txtDMR_LOAN_AMT.Text) == 0)
                                                            {
                                                                MessageBox.Show(" डी.एम.आर. कैश / वस्\u200Dतु ऋण राशि की प्रवष्टि करे  ", "सोसायटी सॉफ्टवेयर");
                                                                return;
                                                            }

                                                            // Both sides are rounded to 2 decimals before
                                                            // comparing, so floating-point residue such as 0.1 +
                                                            // 0.2 does not cause a mismatch. For example, cash
                                                            // 300 and loan 200 match credits of 450 and 50.
                                                            if (Math.Round(Convert.ToDouble(txtDMR_CASH_AMT.Text) + Convert.ToDouble(txtDMR_LOAN_AMT.Text), 2) != Math.Round(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text), 2))
                                                            {
                                                                MessageBox.Show(" डी.एम.आर. कैश / वस्\u200Dतु ऋण की राशि ,आपके द्वारा  प्रवष्टि सोसायटी ऋण / जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण के विरुद्ध वसूली राशि के बराबर नहीं है | कृपया सही डी.एम.आर राशि की प्रवष्टि करे", "सोसायटी सॉफ्टवेयर");
                                                                return;
                                                            }

                                                            // A non-zero cash amount under 1, such as 0.50, is
                                                            // rejected. Exactly 0 is allowed.
                                                            if (Convert.ToDouble(txtDMR_CASH_AMT.Text) > 0 && Convert.ToDouble(txtDMR_CASH_AMT.Text) < 1)
                                                            {
                                                                MessageBox.Show(" डी.एम.आर. कैश राशि की प्रवष्टि 1 रूपए से कम की नहीं की जा सकती |अतः 1 रुपये या इससे ज्यादा की प्रविष्टि करें  | ", "सोसायटी सॉफ्टवेयर");
                                                                return;
                                                            }

                                                            // The same under-one rule, for the DMR loan amount.
                                                            if (Convert.ToDouble(txtDMR_LOAN_AMT.Text) > 0 && Convert.ToDouble(txtDMR_LOAN_AMT.Text) < 1)
                                                            {
                                                                MessageBox.Show(" डी.एम.आर. वस्\u200Dतु ऋण राशि की प्रवष्टि 1 रूपए से कम की नहीं की जा सकती |अतः 1 रुपये या इससे ज्यादा की प्रविष्टि करें  | ", "सोसायटी सॉफ्टवेयर");
                                                                return;
                                                            }

                                                            // When the dues in txtJilaSahakariBankLoan and
                                                            // txtOutstandingLoan together exceed 745, the DMR
                                                            // total must be at least 745. For example, dues of
                                                            // 2000 with a recovery of 600 stop here.
                                                            if (Convert.ToDouble(txtDMR_CASH_AMT.Text) + Convert.ToDouble(txtDMR_LOAN_AMT.Text) < 745 && Convert.ToDouble(txtJilaSahakariBankLoan.Text) + Convert.ToDouble(txtOutstandingLoan.Text) > 745)
                                                            {
                                                                MessageBox.Show(" वसूली राशि 1 बोर के धान के मूल्य से कम नहीं हो सकती है , कृपया न्यूनतम 745 रूपए की प्रवष्टि करे |  ", "सोसायटी सॉफ्टवेयर");
                                                                return;
                                                            }

                                                            // When those dues are below 745, the DMR total must
                                                            // equal them after rounding to 2 decimals. For
                                                            // example, dues of 500 with a recovery of 400 stop
                                                            // here. Dues of exactly 745 fall under neither rule.
                                                            if (Convert.ToDouble(txtJilaSahakariBankLoan.Text) + Convert.ToDouble(txtOutstandingLoan.Text) < 745 && Math.Round(Convert.ToDouble(txtDMR_CASH_AMT.Text) + Convert.ToDouble(txtDMR_LOAN_AMT.Text), 2) != Math.Round(Convert.ToDouble(txtJilaSahakariBankLoan.Text) + Convert.ToDouble(txtOutstandingLoan.Text), 2))
                                                            {
                                                                MessageBox.Show(" कृपया पूर्ण शेष ऋण वसूली की राशि की प्रवष्टि करे | ", "सोसायटी सॉफ्टवेयर");
                                                                return;
                                                            }

                                                        }


                                                        // The same under-one rule, for net payment. Zero
                                                        // itself passes.
                                                        if (Convert.ToDouble(txtNetPayment.Text) > 0 && Convert.ToDouble(txtNetPayment.Text) < 1)
                                                        {
                                                            MessageBox.Show(" शुद्ध भुगतान राशि की प्रवष्टि 1 रूपए से कम की नहीं की जा सकती |अतः 1 रुपये या इससे ज्यादा की प्रविष्टि करें  | ", "सोसायटी सॉफ्टवेयर");
                                                            return;
                                                        }




                                                        // Choosing No leaves the form as filled, with
                                                        // nothing sent.
                                                        if (MessageBox.Show("कृपया सुरक्षित करने से पहले धान खरीदी सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                        {
                                                            // The receipt table is built before the connection
                                                            // test. The gunny-bag table stays null, and that
                                                            // null is passed to both exports.
                                                            DataTable clsFarmerDataTable_dtsaveRecieptPaddy_ONLINE_DATA = getValuesOfReceiptOfPaddyOnline();
                                                            DataTable clsFarmerDataTable_dtsavegunnyBags_ONLINE_DATA = null;




                                                            // Without a connection, the handler shows the
                                                            // connectivity message and returns, keeping the
                                                            // entries.
                                                            if (chkCommon.fnChkInternetConn())
                                                            {



                                                                // A null or empty receipt table skips both exports
                                                                // with no message, but the form is still reset
                                                                // below.
                                                                if (clsFarmerDataTable_dtsaveRecieptPaddy_ONLINE_DATA != null)
                                                                {
                                                                    if (clsFarmerDataTable_dtsaveRecieptPaddy_ONLINE_DATA.Rows.Count > 0)
                                                                    {
                                                                        // stat holds the export's reply. "WSFAIL" or an
                                                                        // empty string is treated as failure, "TaulPratak"
                                                                        // gets its own message, and any other value is shown
                                                                        // as the receipt number.
                                                                        string stat = string.Empty;
                                                                        try
                                                                        {
                                                                            // If the export throws, the catch shows a failure
                                                                            // message and resets the form. stat stays empty, so
                                                                            // the code below also takes its empty-reply branch.
                                                                            stat = chkCommon.SelectedwebdbExport("ROP", clsFarmerDataTable_dtsaveRecieptPaddy_ONLINE_DATA, clsFarmerDataTable_dtsavegunnyBags_ONLINE_DATA);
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
                                                                            txtTokenSearch.Text = "";
                                                                        }

                                                                        // Returned farmer HDPE bags are exported as a
                                                                        // separate "GBR" record built from stat, once the
                                                                        // receipt export has returned a receipt number. Any
                                                                        // exception from this export is dropped without a
                                                                        // message, and the receipt outcome is not changed.
                                                                        if (Convert.ToInt32(txtHDPEBags.Text) > 0 && !stat.Equals("WSFAIL") && !stat.Equals("TaulPratak") && !string.IsNullOrEmpty(stat))
                                                                        {
                                                                            DataTable clsFarmerDataTable_dtSaveGB_ONLINE_DATA = getValuesOfGunnyBagsReceiveFromFarmersOnline(stat);

                                                                            try
                                                                            {
                                                                                chkCommon.SelectedwebdbExport("GBR", clsFarmerDataTable_dtSaveGB_ONLINE_DATA, clsFarmerDataTable_dtsavegunnyBags_ONLINE_DATA);
                                                                            }
                                                                            catch (Exception)
                                                                            {
                                                                            }
                                                                        }

                                                                        // Failure only shows a message here. The reset below
                                                                        // still runs.
                                                                        if (stat.Equals("WSFAIL") || string.IsNullOrEmpty(stat))
                                                                        {
                                                                            MessageBox.Show(" चयनित किसान से धान की प्राप्ति सफलतापूर्वक सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                                        }
                                                                        else
                                                                        {
                                                                            // This is the only reply that returns before the
                                                                            // reset, so the entries stay on the form and the
                                                                            // number in txtTaulPatrakNo can be changed.
                                                                            if (stat.Equals("TaulPratak"))
                                                                            {
                                                                                MessageBox.Show(" यह तौल पत्रक क्रमांक पहले ही किसी प्राप्ति के लिये प्रविष्ट हो चुका है । कृपया सही तौल पत्रक क्रमांक डालें । ", "सोसायटी सॉफ्टवेयर");
                                                                                return;
                                                                            }

                                                                            // Any other non-empty reply is taken as the saved
                                                                            // receipt's number.
                                                                            MessageBox.Show(" चयनित किसान से धान की प्राप्ति का क्रमांक : " + stat + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");

                                                                        }
                                                                    }
                                                                }

                                                                (new RegistryAccess()).setDTKey(DateTime.Now);
                                                                // Runs just after setDTKey is called with the
                                                                // current time. The reset clears the form, disables
                                                                // controls, returns both combos to the placeholder,
                                                                // clears chkLoan and the token search box, and
                                                                // leaves btnNew enabled. It runs after success,
                                                                // WSFAIL, an empty reply or an empty receipt table.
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
                                                        // Shown when the three bag counts add up to zero or
                                                        // less. Focus goes to the mota bags box.
                                                        MessageBox.Show("  बोरों की संख्या भरें    |       ", " सोसायटी साफ्टवेयर ");
                                                        txtBagsMota.Focus();
                                                    }
                                                }
                                                else
                                                {
                                                    // Shown when the three quantities add up to zero or
                                                    // less.
                                                    MessageBox.Show("   धान की मात्रा भरें  |          ", " सोसायटी साफ्टवेयर ");
                                                    txtPaddyMota.Focus();
                                                }
                                            }
                                            else
                                            {
                                                // The message text comes from taulPatrakMesg rather
                                                // than a fixed string.
                                                MessageBox.Show(taulPatrakMesg, " सोसायटी साफ्टवेयर ");
                                                txtTaulPatrakNo.Focus();
                                            }
                                        }
                                        else
                                        {
                                            // Shown while the farmer combo still shows the
                                            // placeholder.
                                            MessageBox.Show("   किसान का नाम चुनें  |       ", " सोसायटी साफ्टवेयर ");
                                            cmbFarmerCode.Focus();
                                        }

                                    }
                                    else
                                    {
                                        // Shown while the village combo still shows the
                                        // placeholder.
                                        MessageBox.Show("   गॉव का नाम चुनें  |         ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        cmbVillage.Focus();
                                    }
                                }
                                else
                                {
                                    // Shown while the token combo still shows the placeholder.
                                    // This is the first of the three selections tested.
                                    MessageBox.Show("   टोकन क्रमांक चुनें  |         ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    cmbParcheeNo.Focus();
                                }
                                // Runs after every path through the selection checks that does not
                                // return, so it takes focus last, after any Focus call in the
                                // branches above.
                                btnNew.Focus();
                            }
                        }
                    }

                }
            }
        }
    }
}
