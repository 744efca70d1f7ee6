/*
 * Validates and saves an issue of paddy against a chosen delivery order, with its gunny-bag
 * breakdown and truck details, then sends it online. btnSave_Click runs a long chain of checks and
 * stops at the first one that fails, after showing a message. The checks read form text boxes, the
 * two bag grids and row 0 of the shared tables dtPCStatus, dtStockAvbl and dtIssueBags, so those
 * tables must be loaded before Save is pressed. When every check passes, it fills the shared doObj
 * with running totals of issued weights and bags. It then exports through chkCommon and resets the
 * form with ControlEnableFalse and clearText. calculatedoddevenbagsNew splits a bag total by two
 * rates and tests the grids against that split.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToSKPrevSubVariety : System.Windows.Forms.Form
    {
        /// <summary>
        /// Unlocks the issue-entry controls as a group, so a new entry can be typed after New is
        /// pressed. txtNewBags is not in this list, so this method does not change whether it is
        /// enabled.
        /// </summary>
        private void ControlEnableTrue()
        {
            cmbDONumber.Enabled = true;
            DateOfIssue.Enabled = true;
            txtMotaBags.Enabled = true;
            txtPatlaBags.Enabled = true;
            txtSarnaBags.Enabled = true;
            txtMotaWt.Enabled = true;
            txtPatlaWt.Enabled = true;
            txtSarnaWt.Enabled = true;
            txtOldBags.Enabled = true;
            txtDriverName.Enabled = true;
            txtTransporterName.Enabled = true;
            txtTruckNo.Enabled = true;
            txtTruck1.Enabled = true;
            txtTruck2.Enabled = true;
            txtTruck3.Enabled = true;
            txtTruck4.Enabled = true;
            txtTruckOwnerName.Enabled = true;
            txtHDPEBags.Enabled = true;
            txtJUTEBags.Enabled = true;
            txtJUTEOLDBags.Enabled = true;
            txtPDSBags.Enabled = true;
            txtHDPENew.Enabled = true;
            txtJute1213.Enabled = true;
            txtJute1314.Enabled = true;
            txtJute1415.Enabled = true;
            txtJute1516.Enabled = true;
            txtJute1617.Enabled = true;
            txtJuteMillBags.Enabled = true;
            txtJutePrev2.Enabled = true;
            txtjutePrev3.Enabled = true;
        }
        /// <summary>
        /// Locks the same entry controls, and txtNewBags as well. After a save completes, this
        /// stops the cleared form from being edited until it is unlocked again.
        /// </summary>
        private void ControlEnableFalse()
        {
            cmbDONumber.Enabled = false;
            DateOfIssue.Enabled = false;
            txtMotaBags.Enabled = false;
            txtPatlaBags.Enabled = false;
            txtSarnaBags.Enabled = false;
            txtMotaWt.Enabled = false;
            txtPatlaWt.Enabled = false;
            txtSarnaWt.Enabled = false;
            txtNewBags.Enabled = false;
            txtOldBags.Enabled = false;
            txtDriverName.Enabled = false;
            txtTransporterName.Enabled = false;
            txtTruckNo.Enabled = false;
            txtTruck1.Enabled = false;
            txtTruck2.Enabled = false;
            txtTruck3.Enabled = false;
            txtTruck4.Enabled = false;
            txtTruckOwnerName.Enabled = false;

            txtHDPEBags.Enabled = false;
            txtJUTEBags.Enabled = false;
            txtJUTEOLDBags.Enabled = false;
            txtPDSBags.Enabled = false;
            txtHDPENew.Enabled = false;
            txtJute1213.Enabled = false;
            txtJute1314.Enabled = false;
            txtJute1415.Enabled = false;
            txtJute1516.Enabled = false;
            txtJute1617.Enabled = false;
            txtJuteMillBags.Enabled = false;
            txtJutePrev2.Enabled = false;
            txtjutePrev3.Enabled = false;
        }
        /// <summary>
        /// Dispose closes the form and frees its controls, discarding any unsaved entry.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Splits the bag total in txtNewBags into a "new" part and an "old" part, using the SKRNEW
        /// and SKROLD rates in dtPCStatus row 0. Returns true only when the old-bags grid and the
        /// new-bags grid each reach their part.
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool evenperc = false;
            // Convert.ToInt16 throws if the text is not an integer or is larger than 32767, so
            // txtNewBags must hold a valid count before this is called.
            int totbags = Convert.ToInt16(txtNewBags.Text);
            // An empty rate becomes "0", so a missing rate yields a target of zero bags instead of
            // a parse error.
            string evenperform = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
            string oddperform = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
            int totevencalc = 0, totoddcalc = 0;

            totevencalc = 0;
            totoddcalc = 0;
            // The rate "0.100" or "OPEN" is not multiplied; it takes the whole bag count as this
            // part's target.
            if (evenperform.Equals("0.100") || evenperform.Equals("OPEN"))
            {
                totevencalc = totbags;
            }
            else
            {
                // Math.Round rounds halves to the even number. Example: 101 bags at rate 0.5 gives
                // 50.5, which rounds to 50, not 51.
                totevencalc = Convert.ToInt16(Math.Round((Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(evenperform))));
            }
            if (oddperform.Equals("0.100") || oddperform.Equals("OPEN"))
            {
                totoddcalc = totbags;
            }
            else
            {
                totoddcalc = Convert.ToInt16(Math.Round((Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(oddperform))));
            }




            // These two differences let the code correct a split that rounding has pushed off the
            // total by one bag.
            int diffintotcalcres = totbags - (totevencalc + totoddcalc);
            int diffevennodd = totevencalc - totoddcalc;

            // Example: with 101 bags at 0.5 and 0.5, both parts are 50 and one bag is left over.
            // The spare bag goes to the old part, which becomes 51.
            if (diffintotcalcres == 1)
            {
                totoddcalc = totoddcalc + 1;
            }
            else if (diffevennodd == 0)
            {
                // Example: with 99 bags at 0.5 and 0.5, 49.5 rounds to 50 on both sides, making
                // 100. The new part drops to 49, bringing the sum back to 99.
                if ((totevencalc + totoddcalc) != totbags)
                {
                    totevencalc = totevencalc - 1;
                }

            }

            string evenstr = Convert.ToString(totevencalc);
            string oddstr = Convert.ToString(totoddcalc);
            int totalevennum = 0, totaloddnum = 0;
            // Column 3 of each grid is summed here. The Save handler checks column 1 instead, so
            // the two checks use different columns.
            for (int j = 0; j < dataGridViewNewBags.Rows.Count; j++)
            {
                totalevennum = totalevennum + Convert.ToInt32(dataGridViewNewBags.Rows[j].Cells[3].Value);
            }
            for (int j = 0; j < dataGridViewoldBags.Rows.Count; j++)
            {
                totaloddnum = totaloddnum + Convert.ToInt32(dataGridViewoldBags.Rows[j].Cells[3].Value);
            }
            // The new-bags check is reached only after the old-bags grid meets its target. If the
            // old target is missed, the result stays false.
            if (Convert.ToDecimal(totaloddnum) >= (Convert.ToDecimal(oddstr)))
            {
                evenperc = true;
                if (Convert.ToDecimal(totalevennum) >= (Convert.ToDecimal(evenstr)))
                {
                    evenperc = true;
                }
                else
                {
                    evenperc = false;
                }
            }
            // An "OPEN" rate on either side forces false, whatever the grid totals are.
            if (evenperform.Equals("OPEN") || oddperform.Equals("OPEN"))
            {
                evenperc = false;
            }
            return evenperc;
        }
        /// <summary>
        /// Runs every check in order, and each failing check ends the handler. When all pass and
        /// the user confirms twice, it builds doObj and exports the issue.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the date part is compared, so any time on today's date is accepted; only later
            // dates are refused.
            if (DateOfIssue.Value.Date > DateTime.Today)
            {
                MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                DateOfIssue.Focus();
            }
            else if (cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--")
            {
                MessageBox.Show("ट्रक मे धान लोडिंग की हमली व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ", "सोसायटी सॉफ्टवेयर");
            }
            else if (cmbDONumber.Text == "" || cmbDONumber.Text == "--चुनिये--")
            {
                MessageBox.Show("डी ओ क्रमांक चुनिए  | ", "सोसायटी सॉफ्टवेयर ");
            }
            else if (Convert.ToSingle(txtMotaWt.Text) > 0 && Convert.ToInt16(txtMotaBags.Text) == 0)
            {
                MessageBox.Show("जारी किए जा रहे मोटा धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
            }
            else if (Convert.ToSingle(txtPatlaWt.Text) > 0 && Convert.ToInt16(txtPatlaBags.Text) == 0)
            {
                MessageBox.Show("जारी किए जा रहे पतला  धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
            }
            else if (Convert.ToSingle(txtSarnaWt.Text) > 0 && Convert.ToInt16(txtSarnaBags.Text) == 0)
            {
                MessageBox.Show("जारी किए जा रहे सरना धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
            }
            else if ((Convert.ToSingle(txtMotaWt.Text) + Convert.ToSingle(txtPatlaWt.Text) + Convert.ToSingle(txtSarnaWt.Text)) == 0)
            {
                MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर"); 
            }
            else 
            {
                decimal riceBalance;
                string typeDescription;
                // A false result stops the save. Otherwise riceBalance caps the combined weight
                // typed in this entry, and typeDescription names the stock in the message.
                if (!GetSelectedStock(out riceBalance, out typeDescription))
                {
                    MessageBox.Show("कृपया धान के उप किस्म का प्रकार चुनिये!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Convert.ToDecimal(Convert.ToSingle(txtMotaWt.Text) + Convert.ToSingle(txtPatlaWt.Text) + Convert.ToSingle(txtSarnaWt.Text)) > riceBalance)
                {
                    MessageBox.Show("दर्ज की गई मात्रा " + typeDescription + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Adds the three paddy stock columns from dtStockAvbl row 0. This total decides
                // whether the 50-bag minimum below applies.
                double totalowned = Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString());
                // The minimum of 50 bags is skipped when the ISSUETOSKFIFTYBAGSLESS flag is "YES"
                // or the total stock is 250 or less. Example: a stock of 260 with 40 bags is
                // refused.
                if (dtPCStatus.Rows[0]["ISSUETOSKFIFTYBAGSLESS"].ToString().Equals("YES") || totalowned <= 250) { }
                else
                {
                    if (Convert.ToInt32(txtNewBags.Text) < 50)
                    {
                        MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या 50 बारदानें से कम हैं । कृपया संग्रहण केन्द्र को जारी करते समय न्यूनतम संख्या 50 बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }

                }
                // The whole bag count is checked against the bag stock before the grids are
                // examined. A false result stops the save.
                if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text)))
                {
                    MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या उपयोग हुए बारदानों की संख्या खरीदी में उपयोग हुए बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
                validateGunnyBagsCount();
                int totnewbags = 0, totoldbags = 0;
                // Column 1 of each grid holds the per-row bag counts. Together the two grids must
                // account for exactly the total in txtNewBags.
                for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                {
                    totnewbags = totnewbags + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
                }
                for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                {
                    totoldbags = totoldbags + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
                }
                // Example: if txtNewBags is 100 and the grids sum to 98 or 102, the save stops.
                // Only an exact 100 lets it continue.
                if ((totnewbags + totoldbags) > Convert.ToInt16(txtNewBags.Text))
                {
                    MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
                else if ((totnewbags + totoldbags) < Convert.ToInt16(txtNewBags.Text))
                {
                    MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
                // The quota check for new and old bags runs only when the ISSUETOSK flag in
                // dtPCStatus is not "YES".
                if (!dtPCStatus.Rows[0]["ISSUETOSK"].ToString().Equals("YES"))
                {
                    double v1 = Convert.ToDouble(txtAcceptedPaddyMota.Text) + Convert.ToDouble(txtAcceptedPaddyPatla.Text) + Convert.ToDouble(txtAcceptedPaddySarna.Text);
                    // The bag quota is 2.5 bags per unit of accepted weight, summed over all three
                    // varieties. Example: 40 + 0 + 0 gives 100 bags. Convert.ToInt16 rounds a half
                    // to the even number, so 100.5 becomes 100.
                    int totalbagscalc = Convert.ToInt16(v1 * 2.5);
                    string newbagper = "0";
                    string oldbagper = "0";
                    newbagper = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
                    oldbagper = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
                    int newbagsassigned = 0, oldbagsssigned = 0;

                    if (newbagper.Equals("0.100"))
                    {
                        newbagsassigned = totalbagscalc;
                    }
                    else
                    {
                        // Example: with 100 quota bags and SKRNEW "0.25", 25 new bags are allowed.
                        // With "0.100", the full 100 are allowed.
                        newbagsassigned = Convert.ToInt16((Math.Round((Convert.ToDouble(totalbagscalc) * Convert.ToDouble(newbagper)))));
                    }

                    if (oldbagper.Equals("0.100"))
                    {
                        oldbagsssigned = totalbagscalc;
                    }
                    else
                    {
                        oldbagsssigned = Convert.ToInt16((Math.Round((Convert.ToSingle(totalbagscalc) * Convert.ToDouble(oldbagper)))));
                    }
                    int totnewbagsissued = 0, totoldbagsissued = 0;
                    // Earlier issues count toward the quota only when dtIssueBags reports
                    // "SUCCESS". Otherwise the previous totals stay at zero.
                    if (dtIssueBags.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        totnewbagsissued = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["NewBags"].ToString().Trim()));
                        totoldbagsissued = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["oldBags"].ToString().Trim()));
                    }
                    // The check is cumulative: earlier new bags plus this entry's grid total must
                    // not pass the new-bag quota.
                    if ((totnewbagsissued + Convert.ToInt16(totnewbags)) > newbagsassigned)
                    {
                        // The percentage shown is taken from characters 2 to 3 of the rate. For
                        // example, "0.25" is shown as "25", and a shorter rate is shown unchanged.
                        MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को नये बारदाने,आपके द्वारा जारी नये बारदाने पुर्व में : " + totnewbagsissued + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(totnewbags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + (newbagper.Length >= 4 ? newbagper.Substring(2, 2) : newbagper) + " प्रतिशत नये बारदाने :  " + newbagsassigned.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को नये बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");

                        return;
                    }
                    if ((totoldbagsissued + Convert.ToInt16(totoldbags)) > oldbagsssigned)
                    {
                        MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने,आपके द्वारा जारी पुराने बारदाने पुर्व में : " + totoldbagsissued + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(totoldbags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + (oldbagper.Length >= 4 ? oldbagper.Substring(2, 2) : oldbagper) + " प्रतिशत पुराने बारदाने :  " + oldbagsssigned.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");

                        return;
                    }
                }
                // One of the six truck-size options must be selected. The weight band checked
                // later depends on which one is chosen.
                if (rdFourTyreTruck.Checked == false && rdSixTyreTruck.Checked == false && rdTenTruckTyre.Checked == false && rdTweleveTruckTyre.Checked == false && rdFourteenTruckTyre.Checked == false && rdSixteenTruckTyre.Checked == false)
                {
                    MessageBox.Show("ट्रक का प्रकार चुने | ", "सोसायटी सॉफ्टवेयर ");
                    return;
                }
                // The truck number is rebuilt from its four parts before it is checked, so an
                // entry with every part empty is refused below.
                txtTruckNo.Text = txtTruck1.Text + txtTruck2.Text + txtTruck3.Text + txtTruck4.Text;
                if (txtTransporterName.Text.Trim() == "" || txtTransporterName.Text == null)
                {
                    MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ", "सोसायटी सॉफ्टवेयर ");
                    return;
                }
                else if (txtTruckNo.Text.Trim() == "" || txtTruckNo.Text == null)
                {
                    MessageBox.Show("ट्रक नम्बर टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                    return;
                }
                else if (txtTruckOwnerName.Text.Trim() == "" || txtTruckOwnerName.Text == null)
                {
                    MessageBox.Show("ट्रक मालिक का नाम टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    return;
                }
                else if (txtDriverName.Text.Trim() == "" || txtDriverName.Text == null)
                {
                    MessageBox.Show("ट्रक चालक का नाम टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                    return;
                }
                else if ((toCheckDOValidity == true) && (Convert.ToDateTime(txtDODate.Text).AddDays(validityOfDO)) < DateTime.Today)
                {
                    MessageBox.Show("डिलिवरी ऑर्डर की वैधता समाप्त हो चुकी है । अब इस डिलिवरी ऑर्डर के विरुद्ध धान जारी नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                    // An expired order clears the form and disables Save, so the user must start
                    // again with New instead of editing this entry.
                    clearText();
                    btnSave.Enabled = false;
                    btnNew.Enabled = true;
                    return;

                }
                else if (Convert.ToDateTime(txtDODate.Text) > DateOfIssue.Value.Date)
                {
                    MessageBox.Show("डिलिवरी ऑर्डर जारी करने की तिथि धान जारी करने की तिथि के बाद आती है । ", "सोसायटी सॉफ्टवेयर ");
                    DateOfIssue.Focus();
                    return;
                }
                else
                {
                    decimal mota1 = 0, patla1 = 0, sarna1 = 0;
                    decimal motawt = 0, patlawt = 0, sarnawt = 0;

                    mota1 = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                    patla1 = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                    sarna1 = Convert.ToDecimal(txtAcceptedPaddySarna.Text);
                    // The amount already given plus this entry is compared with the accepted
                    // amount for each variety. Example: 100 accepted, 80 given and 25 now makes
                    // 105, which stops the save.
                    motawt = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                    patlawt = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                    sarnawt = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);



                    if (motawt > mota1 || patlawt > patla1 || sarnawt > sarna1)
                    {
                        MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                        return;
                    }


                    // The gunny-bag count is validated a second time, just before the truck-weight
                    // bands are checked.
                    validateGunnyBagsCount();

                    string truckmsg = string.Empty;
                    double tmota = 0.00, tpatla = 0.00, tsarna = 0.00, tot = 0.00;
                    tmota = Convert.ToDouble(txtMotaWt.Text);
                    tpatla = Convert.ToDouble(txtPatlaWt.Text);
                    tsarna = Convert.ToDouble(txtSarnaWt.Text);
                    tot = tmota + tpatla + tsarna;
                    // Each truck size allows a band of total weight, and a total outside the band
                    // stops the save. 4-tyre allows above 0 up to 30, 6-tyre above 0 up to 60,
                    // 10-tyre 60 to 180, 12-tyre 180 to 280, 14-tyre 280 to 350, and 16-tyre 350
                    // to 450. The shared edge values fit two sizes.
                    if (rdFourTyreTruck.Checked == true)
                    {
                        if (tot > 0 && tot <= 30) ;
                        else
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 4 टायर ट्रक मे 30 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                    }
                    else if (rdSixTyreTruck.Checked == true)
                    {
                        if (tot > 0 && tot <= 60) ;
                        else
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 6 टायर ट्रक (ट्रेक्टर) मे 30 Qtl की मात्रा से कम या 60 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                    }
                    else if (rdTenTruckTyre.Checked == true)
                    {
                        if (tot >= 60 && tot <= 180) ;
                        else
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 10 टायर ट्रक मे 60 Qtl की मात्रा से कम या 180 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }

                    }
                    else if (rdTweleveTruckTyre.Checked == true)
                    {
                        if (tot >= 180 && tot <= 280) ;
                        else
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 12 टायर ट्रक मे 180 Qtl की मात्रा से कम या 280 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }

                    }
                    else if (rdFourteenTruckTyre.Checked == true)
                    {
                        if (tot >= 280 && tot <= 350) ;
                        else
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 14 टायर ट्रक मे 280 Qtl की मात्रा से कम या 350 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }

                    }
                    else if (rdSixteenTruckTyre.Checked == true)
                    {
                        if (tot >= 350 && tot <= 450) ;
                        else
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 16 टायर ट्रक मे 350 Qtl की मात्रा से कम या 450 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }

                    }

                    // Builds the truck-size wording for the confirmation prompt, using the same
                    // order of options as the band check.
                    if (rdFourTyreTruck.Checked == true)
                    {
                        truckmsg = "4 टायर ट्रक है";
                    }
                    else if (rdSixTyreTruck.Checked == true)
                    {
                        truckmsg = "6 टायर ट्रक (ट्रेक्टर) है";
                    }
                    else if (rdTenTruckTyre.Checked == true)
                    {
                        truckmsg = "10 टायर ट्रक है";
                    }
                    else if (rdTweleveTruckTyre.Checked == true)
                    {
                        truckmsg = "12 टायर ट्रक है";
                    }
                    else if (rdFourteenTruckTyre.Checked == true)
                    {
                        truckmsg = "14 टायर ट्रक है";
                    }
                    else if (rdSixteenTruckTyre.Checked == true)
                    {
                        truckmsg = "16 टायर ट्रक है";
                    }
                    // Two Yes/No confirmations guard the save. Answering No to either leaves the
                    // form and its entries unchanged and sends nothing.
                    if (MessageBox.Show("क्या संग्रहण केंद्र को जारी किया जा रहा ट्रक का प्रकार " + truckmsg + " | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // doObj collects the delivery-order number and the running totals that
                            // the export tables are built from.
                            doObj.DONumber = cmbDONumber.SelectedValue.ToString();

                            double AcceptedMota = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                            double AcceptedSarna = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                            double HasGivenMotaWt = Convert.ToDouble(txtHasGivenMotaWt.Text);
                            double HasGivenSarnaWt = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                            double MotaWt = Convert.ToDouble(txtMotaWt.Text);
                            double SarnaWt = Convert.ToDouble(txtSarnaWt.Text);
                            // In the normal case, each variety's total bags and weight are what
                            // was already given plus this entry.
                            if (!issuedMotaAgainstSarna)
                            {
                                doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));
                                doObj.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                                doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                doObj.HasGvnPadyMotaW = motawt.ToString();
                                doObj.HasGvnPadyPatlaW = patlawt.ToString();
                                doObj.HasGvnPadySarnaW = sarnawt.ToString();
                            }
                            else
                            {
                                // When issuedMotaAgainstSarna is set, mota is capped at its
                                // accepted amount and any extra mota is added to sarna. Example:
                                // accepted mota 100, given 90, now 20, sarna given 10 and now 5
                                // gives sarna 10 + 5 + 20 − 100 + 90 = 25, with mota at 100.
                                doObj.HasGvnPadySarnaW = Convert.ToString(HasGivenSarnaWt + SarnaWt + MotaWt - AcceptedMota + HasGivenMotaWt );
                                doObj.HasGvnPadyPatlaW = patlawt.ToString();
                                doObj.HasGvnPadyMotaW = Convert.ToString(AcceptedMota);
                                doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                // The sarna bag total is found by subtracting the bags for the
                                // capped mota weight from all the mota and sarna bags. This keeps
                                // the bag split in line with the weight split above.
                                int num = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(AcceptedMota));
                                doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text) + Convert.ToDouble(txtMotaBags.Text) + Convert.ToDouble(txtHasGivenMotaBags.Text) - num);
                            }

                            // Because earlier checks keep each running total at or below its
                            // accepted amount, the order is marked complete ("1") only when all
                            // three totals equal their accepted amounts exactly.
                            if ((Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddyMota.Text) &&
                                    (Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text) &&
                                    (Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddySarna.Text))
                            { doObj.Completed = "1"; }
                            else
                            { doObj.Completed = "0"; }
                            // Nothing is exported while offline. The connectivity message is
                            // shown, and the form keeps its entries so the save can be retried.
                            if (chkCommon.fnChkInternetConn())
                            {

                                DataTable targeTable = getValuesForIssueToSKOnline();
                                DataTable bagtargeTable = getValuesOForIssueBag_Grid();
                                // The export runs only when the issue table has rows. Any
                                // exception leaves dmNumber empty, and an empty dmNumber is
                                // reported as a failed save.
                                if (targeTable != null && targeTable.Rows.Count > 0)
                                {
                                    string dmNumber = string.Empty;
                                    try
                                    {
                                        dmNumber = chkCommon.SelectedwebdbExport("ISK", targeTable, bagtargeTable);
                                    }
                                    catch (Exception) { }
                                    if (dmNumber.Equals("WSFAIL") || String.IsNullOrEmpty(dmNumber))
                                    {
                                        System.Windows.Forms.MessageBox.Show("संग्रहण केन्द्र को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else if (dmNumber.Equals("NOGPS"))
                                    {
                                        System.Windows.Forms.MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else if (dmNumber.Equals("TRUCKWRONG"))
                                    {
                                        System.Windows.Forms.MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " चयनित ट्रांसपोर्टर डिलीवरी ऑर्डर के लिये ट्रांसपोर्टर/परिवहनकर्ता द्वारा गेटपास जारी नहीं किया गया है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show(" संग्रहण केन्द्र को जारी डी एम क्रमांक : " + dmNumber + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                    }
                                }
                                // This reset runs whatever the export returned, failures included.
                                // It records the current time through RegistryAccess, locks and
                                // clears the form, and empties the delivery-order list.
                                RegistryAccess rP = new RegistryAccess();
                                rP.setDTKey(DateTime.Now);
                                btnSave.Enabled = false;
                                ControlEnableFalse();
                                clearText();
                                txtDOSearch.Text = "";
                                btnNew.Enabled = true;
                                btnNew.Focus();
                                cmbDONumber.DataSource = null;
                                cmbDONumber.Enabled = false;
                                // The flag is cleared so the next entry starts with the normal
                                // per-variety totals.
                                issuedMotaAgainstSarna = false;
                            }
                            else
                            {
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
