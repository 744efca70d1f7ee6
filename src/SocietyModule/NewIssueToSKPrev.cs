/*
 * Records an issue of paddy from stock against a selected transporter delivery order (DO), with a
 * truck, a transporter and counts of new and old gunny bags, and uploads it. Choosing a DO clears
 * the weight and bag fields and refills them for that DO. Leaving the old-bag box recomputes the
 * new-bag count. The Save handler then runs its checks in a fixed order, each stopping at the
 * first failure, before two confirmations and an upload through chkCommon. The checks read several
 * shared DataTables (dtPCStatus, dtStockAvbl, dtIssueBags, dtGunny, dtBagsStockAvbl), the
 * issuedMotaAgainstSarna flag and the doObj record that the upload carries.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SocietyModule
{
    public partial class NewIssueToSKPrev : Form
    {
        #region "Dulicate Check"

        /// <summary>
        /// Returns true only when both bag grids reach their rate-based targets. The total in
        /// txtNewBags is split by the SKRNEW and SKROLD rates of dtPCStatus row 0 into an "even"
        /// target and an "odd" target. Column 3 of the new-bag grid is summed against the even
        /// target, and column 3 of the old-bag grid against the odd target. Any "OPEN" rate forces
        /// false.
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool evenperc = false;
            int totbags = Convert.ToInt16(txtNewBags.Text);
            string evenperform = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
            string oddperform = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
            int totevencalc = 0, totoddcalc = 0;

            totevencalc = 0;
            totoddcalc = 0;
            // A rate string of exactly "0.100" or "OPEN" takes the whole count; any other value is
            // parsed as a fraction. For example, "0.60" on 100 bags gives 60.
            if (evenperform.Equals("0.100") || evenperform.Equals("OPEN"))
            {
                totevencalc = totbags;
            }
            else
            {
                // Math.Round uses banker's rounding, so 101 × 0.50 = 50.5 rounds to 50, not 51.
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




            // The two rounded targets can miss the total by one either way. The next steps move
            // that bag so both targets add back to the count typed.
            int diffintotcalcres = totbags - (totevencalc + totoddcalc);
            int diffevennodd = totevencalc - totoddcalc;

            // Example: 101 bags at 0.50 and 0.50 gives 50 and 50, which is one short, so the odd
            // target becomes 51.
            if (diffintotcalcres == 1)
            {
                totoddcalc = totoddcalc + 1;
            }
            else if (diffevennodd == 0)
            {
                if ((totevencalc + totoddcalc) != totbags)
                {
                    totevencalc = totevencalc - 1;
                }

            }

            string evenstr = Convert.ToString(totevencalc);
            string oddstr = Convert.ToString(totoddcalc);
            int totalevennum = 0, totaloddnum = 0;
            for (int j = 0; j < dataGridViewNewBags.Rows.Count; j++)
            {
                totalevennum = totalevennum + Convert.ToInt32(dataGridViewNewBags.Rows[j].Cells[3].Value);
            }
            for (int j = 0; j < dataGridViewoldBags.Rows.Count; j++)
            {
                totaloddnum = totaloddnum + Convert.ToInt32(dataGridViewoldBags.Rows[j].Cells[3].Value);
            }
            // The odd (old-bag) target is tested first. If it is not met, evenperc stays false
            // whatever the even total is.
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
            // An "OPEN" rate on either side overrides the grid comparison and always yields false.
            if (evenperform.Equals("OPEN") || oddperform.Equals("OPEN"))
            {
                evenperc = false;
            }
            return evenperc;
        }
        #endregion

        /// <summary>
        /// Runs every Save check in order and returns at the first failure, so a later check can
        /// assume that the earlier ones passed. Only after both Yes confirmations and a successful
        /// upload is the form reset.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the date part is compared, so today's date is accepted and any later date is
            // refused.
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
                // Adds the three variety columns of dtStockAvbl row 0. A total of 250 or less
                // exempts the issue from the 50-bag minimum below.
                double totalowned = Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString());
                // The empty true branch means the minimum applies only when the
                // ISSUETOSKFIFTYBAGSLESS flag is not "YES" and the stock total is above 250.
                if (dtPCStatus.Rows[0]["ISSUETOSKFIFTYBAGSLESS"].ToString().Equals("YES") || totalowned <= 250) { }
                else
                {
                    if (Convert.ToInt32(txtNewBags.Text) < 50)
                    {
                        MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या 50 बारदानें से कम हैं । कृपया संग्रहण केन्द्र को जारी करते समय न्यूनतम संख्या 50 बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }

                }
                // A false result stops Save before the grids are read.
                if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text)))
                {
                    MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या उपयोग हुए बारदानों की संख्या खरीदी में उपयोग हुए बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
                validateGunnyBagsCount();
                int totnewbags = 0, totoldbags = 0;
                // Column 1 of both grids holds the bag counts here. Their sum must match
                // txtNewBags exactly. For example, 120 typed against grid rows of 70 and 40 hits
                // the "less" message below.
                for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                {
                    totnewbags = totnewbags + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
                }
                for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                {
                    totoldbags = totoldbags + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
                }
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
                // The rate caps on new and old bags apply only when the ISSUETOSK flag in
                // dtPCStatus is not "YES".
                if (!dtPCStatus.Rows[0]["ISSUETOSK"].ToString().Equals("YES"))
                {
                    double v1 = Convert.ToDouble(txtAcceptedPaddyMota.Text) + Convert.ToDouble(txtAcceptedPaddyPatla.Text) + Convert.ToDouble(txtAcceptedPaddySarna.Text);
                    // The allowed bag count is 2.5 per unit of the DO's accepted quantity. For
                    // example, 100 + 20 + 0 gives 300 bags. Convert.ToInt16 rounds to the nearest
                    // whole number and throws OverflowException above 32767.
                    int totalbagscalc = Convert.ToInt16(v1 * 2.5);
                    string newbagper = "0";
                    string oldbagper = "0";
                    newbagper = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
                    oldbagper = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
                    int newbagsassigned = 0, oldbagsssigned = 0;

                    // This uses the same rate rule as calculatedoddevenbagsNew, applied to the
                    // DO-derived bag count rather than to the typed total, and without the one-bag
                    // correction.
                    if (newbagper.Equals("0.100") || newbagper.Equals("OPEN"))
                    {
                        newbagsassigned = totalbagscalc;
                    }
                    else
                    {
                        newbagsassigned = Convert.ToInt16((Math.Round((Convert.ToDouble(totalbagscalc) * Convert.ToDouble(newbagper)))));
                    }

                    if (oldbagper.Equals("0.100") || oldbagper.Equals("OPEN"))
                    {
                        oldbagsssigned = totalbagscalc;
                    }
                    else
                    {
                        oldbagsssigned = Convert.ToInt16((Math.Round((Convert.ToSingle(totalbagscalc) * Convert.ToDouble(oldbagper)))));
                    }
                    int totnewbagsissued = 0, totoldbagsissued = 0;
                    // Earlier issues count only when dtIssueBags reports SUCCESS; otherwise both
                    // previous counts stay 0.
                    if (dtIssueBags.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        totnewbagsissued = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["NewBags"].ToString().Trim()));
                        totoldbagsissued = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["oldBags"].ToString().Trim()));
                    }
                    // The cap covers everything issued on this DO. For example, a rate of 0.60 on
                    // 300 allows 180; 150 issued earlier plus 40 now is 190, so Save stops.
                    if ((totnewbagsissued + Convert.ToInt16(totnewbags)) > newbagsassigned)
                    {
                        // Substring(2, 2) takes the two digits after "0." in the rate as the
                        // percentage shown to the user; a rate shorter than four characters, such
                        // as the "0" that an empty value becomes, is shown as it is.
                        MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को नये बारदाने,आपके द्वारा जारी नये बारदाने पुर्व में : " + totnewbagsissued + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(totnewbags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + (newbagper.Length >= 4 ? newbagper.Substring(2, 2) : newbagper) + " प्रतिशत नये बारदाने :  " + newbagsassigned.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को नये बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");

                        return;
                    }
                    if ((totoldbagsissued + Convert.ToInt16(totoldbags)) > oldbagsssigned)
                    {
                        MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने,आपके द्वारा जारी पुराने बारदाने पुर्व में : " + totoldbagsissued + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(totoldbags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + (oldbagper.Length >= 4 ? oldbagper.Substring(2, 2) : oldbagper) + " प्रतिशत पुराने बारदाने :  " + oldbagsssigned.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");

                        return;
                    }
                }
                // Exactly one truck type must be chosen, because its capacity range is checked
                // further down.
                if (rdFourTyreTruck.Checked == false && rdSixTyreTruck.Checked == false && rdTenTruckTyre.Checked == false && rdTweleveTruckTyre.Checked == false && rdFourteenTruckTyre.Checked == false && rdSixteenTruckTyre.Checked == false)
                {
                    MessageBox.Show("ट्रक का प्रकार चुने | ", "सोसायटी सॉफ्टवेयर ");
                    return;
                }
                // The four parts are joined before the empty-text checks, so the truck-number
                // check tests the combined value.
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
                    // These are running totals: weight given earlier on this DO plus the weight
                    // entered now, for each variety.
                    motawt = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                    patlawt = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                    sarnawt = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);



                    // Each variety is checked on its own. For example, accepted mota of 100 with
                    // 80 given earlier and 25 now gives 105, which stops Save even if the other
                    // varieties are under their limits.
                    if (motawt > mota1 || patlawt > patla1 || sarnawt > sarna1)
                    {
                        MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                        return;
                    }


                    // This is called a second time, after all weight checks have passed, just
                    // before the truck capacity ranges.
                    validateGunnyBagsCount();

                    string truckmsg = string.Empty;
                    double tmota = 0.00, tpatla = 0.00, tsarna = 0.00, tot = 0.00;
                    tmota = Convert.ToDouble(txtMotaWt.Text);
                    tpatla = Convert.ToDouble(txtPatlaWt.Text);
                    tsarna = Convert.ToDouble(txtSarnaWt.Text);
                    tot = tmota + tpatla + tsarna;
                    // Each `if (...) ;` has an empty true branch, so only a total outside the
                    // range reaches the else and returns. The ranges are: 4 tyre (0, 30]; 6 tyre
                    // (0, 60]; 10 tyre [60, 180]; 12 tyre [180, 280]; 14 tyre [280, 350]; 16 tyre
                    // [350, 450]. For example, 60 passes both a 6 and a 10 tyre truck, while 59.9
                    // fails a 10 tyre truck.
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

                    // truckmsg repeats the chosen type in the first confirmation. Answering No to
                    // either dialog returns without saving and keeps everything entered.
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
                    if (MessageBox.Show("क्या संग्रहण केंद्र को जारी किया जा रहा ट्रक का प्रकार " + truckmsg + " | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            doObj.DONumber = cmbDONumber.SelectedValue.ToString();

                            double AcceptedMota = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                            double AcceptedSarna = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                            double HasGivenMotaWt = Convert.ToDouble(txtHasGivenMotaWt.Text);
                            double HasGivenSarnaWt = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                            double MotaWt = Convert.ToDouble(txtMotaWt.Text);
                            double SarnaWt = Convert.ToDouble(txtSarnaWt.Text);
                            // By default the running bag and weight totals for each variety go
                            // into doObj as entered.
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
                                // With issuedMotaAgainstSarna set, mota is recorded as exactly the
                                // accepted mota, and the rest of all mota and sarna weight is
                                // booked as sarna. Example: accepted mota 100, mota 70 earlier and
                                // 30 now, sarna 10 earlier and 5 now. This gives mota 100 and
                                // sarna 10 + 5 + 30 − 100 + 70 = 15, still 115 in all.
                                doObj.HasGvnPadySarnaW = Convert.ToString(HasGivenSarnaWt + SarnaWt + MotaWt - AcceptedMota + HasGivenMotaWt );
                                doObj.HasGvnPadyPatlaW = patlawt.ToString();
                                doObj.HasGvnPadyMotaW = Convert.ToString(AcceptedMota);
                                // The mota bag count comes from CommonTasks.numOfGunnyBagsUsed for
                                // the accepted mota weight. The sarna bag count is all mota and
                                // sarna bags, earlier and now, less that same figure, so the bag
                                // total is kept.
                                doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                int num = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(AcceptedMota));
                                doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text) + Convert.ToDouble(txtMotaBags.Text) + Convert.ToDouble(txtHasGivenMotaBags.Text) - num);
                            }

                            // The DO is marked complete only when every variety has reached its
                            // accepted quantity. The check reads the text boxes directly, not the
                            // doObj values computed just above.
                            if ((Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddyMota.Text) &&
                                    (Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text) &&
                                    (Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddySarna.Text))
                            { doObj.Completed = "1"; }
                            else
                            { doObj.Completed = "0"; }
                            // Without a connection nothing is uploaded or cleared. A message is
                            // shown and the entered data stays for another try.
                            if (chkCommon.fnChkInternetConn())
                            {

                                DataTable targeTable = getValuesForIssueToSKOnline();
                                DataTable bagtargeTable = getValuesOForIssueBag_Grid();
                                // When the issue table is null or empty, no upload runs and
                                // control falls through to the reset below without a DM number
                                // message.
                                if (targeTable != null && targeTable.Rows.Count > 0)
                                {
                                    string dmNumber = string.Empty;
                                    try
                                    {
                                        // Any exception from the export is swallowed. dmNumber
                                        // then stays empty and is reported as a failed save by the
                                        // next check.
                                        dmNumber = chkCommon.SelectedwebdbExport("ISK", targeTable, bagtargeTable);
                                    }
                                    catch (Exception) { }
                                    if (dmNumber.Equals("WSFAIL") || String.IsNullOrEmpty(dmNumber))
                                    {
                                        System.Windows.Forms.MessageBox.Show("संग्रहण केन्द्र को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }
                                    else if (dmNumber.Equals("NOGPS"))
                                    {
                                        System.Windows.Forms.MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }
                                    else if (dmNumber.Equals("TRUCKWRONG"))
                                    {
                                        System.Windows.Forms.MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " चयनित ट्रांसपोर्टर डिलीवरी ऑर्डर के लिये ट्रांसपोर्टर/परिवहनकर्ता द्वारा गेटपास जारी नहीं किया गया है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show(" संग्रहण केन्द्र को जारी डी एम क्रमांक : " + dmNumber + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                    }
                                }
                                // The form is reset once the upload has returned a DM number. A
                                // failed, NOGPS or TRUCKWRONG result returns above and keeps the
                                // entered data for another try.
                                RegistryAccess rP = new RegistryAccess();
                                // Stores the current time through RegistryAccess.setDTKey before
                                // the controls are reset.
                                rP.setDTKey(DateTime.Now);
                                btnSave.Enabled = false;
                                ControlEnableFalse();
                                clearText();
                                txtDOSearch.Text = "";
                                btnNew.Enabled = true;
                                btnNew.Focus();
                                // Unbinding and disabling the DO list means a new issue has to
                                // begin from the New button.
                                cmbDONumber.DataSource = null;
                                cmbDONumber.Enabled = false;
                                // The flag is reset, so the next DO starts with the default
                                // per-variety split.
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

        #region "Validation Check"
        /// <summary>
        /// Returns true only when dtGunny row 0 reports SUCCESS and its totBags is above zero; any
        /// other status gives false. Row 0 must exist, or Rows[0] throws.
        /// </summary>
        public bool checkSeepageBagsEntry()
        {
            bool chkseepbags = false;
            if (dtGunny.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                if (System.Convert.ToInt32(dtGunny.Rows[0]["totBags"].ToString().Trim()) > 0)
                {
                    chkseepbags = true;
                }
            }
            return chkseepbags;
        }
        /// <summary>
        /// Returns false when bagsval is more than the stock of the given bag type in
        /// dtBagsStockAvbl row 0, and true otherwise. For example, with 200 in stock, 200 passes
        /// and 201 fails.
        /// </summary>
        public bool chkBagsStockVarietyWise(string paddyvariety, string bagstype, decimal bagsval)
        {
            bool chkBags = true;
            string stockAvbl = string.Empty;
            decimal bagsCountAvbl = 0;
            // Merge adds the rows of dtBagsStockAvbl into a new DataSet, and Tables[0] of that set
            // is what gets read.
            DataSet source = new DataSet();
            source.Merge(dtBagsStockAvbl);
            if (source.Tables[0].Rows.Count > 0)
            {
                DataRow dr_Stock = source.Tables[0].Rows[0];
                // Each "JUTExxyy" key reads the column named for the season before it; for
                // example, "JUTE1516" reads "JUTE1415". The other keys read columns of their own,
                // such as "HDPEBAGS" reading "KisanBags".
                if (bagstype.Equals("JUTE1516"))
                {
                    bagsCountAvbl = Convert.ToDecimal(dr_Stock["JUTE1415"].ToString());
                }
                else if (bagstype.Equals("JUTE1617"))
                {
                    bagsCountAvbl = Convert.ToDecimal(dr_Stock["JUTE1516"].ToString());
                }
                else if (bagstype.Equals("JUTE1718"))
                {
                    bagsCountAvbl = Convert.ToDecimal(dr_Stock["JUTE1617"].ToString());
                }
                else if (bagstype.Equals("JUTE1819"))
                {
                    bagsCountAvbl = Convert.ToDecimal(dr_Stock["JUTE1718"].ToString());
                }
                else if (bagstype.Equals("JUTE1920"))
                {
                    bagsCountAvbl = Convert.ToDecimal(dr_Stock["JUTE1819"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGS"))
                {
                    bagsCountAvbl = Convert.ToDecimal(dr_Stock["MillerBags"].ToString());
                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    bagsCountAvbl = Convert.ToDecimal(dr_Stock["PDSBags"].ToString());
                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    bagsCountAvbl = Convert.ToDecimal(dr_Stock["KisanBags"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    bagsCountAvbl = Convert.ToDecimal(dr_Stock["JuteBagsOld"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentNew"))
                {
                    bagsCountAvbl = Convert.ToDecimal(dr_Stock["HDPECurrentNew"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentOLD"))
                {
                    bagsCountAvbl = Convert.ToDecimal(dr_Stock["HDPECurrentOLD"].ToString());
                }
                else if (bagstype.Equals("JUTELAST2YR"))
                {
                    bagsCountAvbl = Convert.ToDecimal(dr_Stock["JUTELAST2YR"].ToString());
                }
                else if (bagstype.Equals("JUTELAST3YR"))
                {
                    bagsCountAvbl = Convert.ToDecimal(dr_Stock["JUTELAST3YR"].ToString());
                }
            }
            // An unknown bag type or an empty stock table leaves the available count at 0. Then
            // any positive request fails, and a request of 0 passes.
            if (bagsval > bagsCountAvbl)
            {
                chkBags = false;
            }
            return chkBags;

        }
        #endregion
        #region "Clear Text And Wt & Bags"

        /// <summary>
        /// Resets only the fields that depend on the chosen DO. The issue number, the DO list, the
        /// four truck-number parts and both bag grids are kept, unlike in clearText. Numeric boxes
        /// get "0" or "0.00" rather than blank text, so the Convert calls in Save can still parse
        /// them.
        /// </summary>
        private void clearWtandBagText()
        {
            txtSKName.Text = "";
            txtSKID.Text = "";
            txtTransporterID.Text = "";
            txtNewBags.Text = "0";
            txtOldBags.Text = "0";
            txtAcceptedPaddyMota.Text = "0.00";
            txtAcceptedPaddyPatla.Text = "0.00";
            txtAcceptedPaddySarna.Text = "0.00";
            txtDriverName.Text = "";
            txtHasGivenMotaBags.Text = "0";
            txtHasGivenPatlaBags.Text = "0";
            txtHasGivenSarnaBags.Text = "0";
            txtHasGivenMotaWt.Text = "0";
            txtHasGivenPatlaWt.Text = "0";
            txtHasGivenSarnaWt.Text = "0";
            txtMotaBags.Text = "0";
            txtPatlaBags.Text = "0";
            txtSarnaBags.Text = "0";
            txtMotaWt.Text = "0";
            txtPatlaWt.Text = "0";
            txtSarnaWt.Text = "0";
            txtTransporterName.Text = "";
            txtTruckNo.Text = "";
            txtTruckOwnerName.Text = "";
            txtHDPEBags.Text = "0";
            txtJUTEBags.Text = "0";
            txtJUTEOLDBags.Text = "0";
            txtPDSBags.Text = "0";
            txtHDPENew.Text = "0";
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";
            txtJutePrev2.Text = "0";
            txtjutePrev3.Text = "0";
        }
        /// <summary>
        /// Full reset after a save or an expired DO. Along with everything clearWtandBagText
        /// resets, it clears the issue number, the truck-number parts and all rows of both bag
        /// grids, and puts the DO list back to its placeholder text.
        /// </summary>
        private void clearText()
        {
            txtIssueNo.Text = "";
            cmbDONumber.Text = "--चुनिये--";
            txtSKName.Text = "";
            txtSKID.Text = "";
            txtTransporterID.Text = "";
            txtNewBags.Text = "0";
            txtOldBags.Text = "0";
            txtAcceptedPaddyMota.Text = "0.00";
            txtAcceptedPaddyPatla.Text = "0.00";
            txtAcceptedPaddySarna.Text = "0.00";
            txtDriverName.Text = "";
            txtHasGivenMotaBags.Text = "0";
            txtHasGivenPatlaBags.Text = "0";
            txtHasGivenSarnaBags.Text = "0";
            txtHasGivenMotaWt.Text = "0";
            txtHasGivenPatlaWt.Text = "0";
            txtHasGivenSarnaWt.Text = "0";
            txtMotaBags.Text = "0";
            txtPatlaBags.Text = "0";
            txtSarnaBags.Text = "0";
            txtMotaWt.Text = "0";
            txtPatlaWt.Text = "0";
            txtSarnaWt.Text = "0";
            txtTransporterName.Text = "";
            txtTruckNo.Text = "";
            txtTruck1.Text = "";
            txtTruck2.Text = "";
            txtTruck3.Text = "";
            txtTruck4.Text = "";
            txtTruckOwnerName.Text = "";
            txtHDPEBags.Text = "0";
            txtJUTEBags.Text = "0";
            txtJUTEOLDBags.Text = "0";
            txtPDSBags.Text = "0";
            txtHDPENew.Text = "0";
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";
            txtJutePrev2.Text = "0";
            txtjutePrev3.Text = "0";
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
        }
        #endregion
        #region "Event"
        private void txtBagOld_Leave(object sender, EventArgs e)
        {
            // Blank text becomes "0" first, because Convert.ToInt16 throws FormatException on an
            // empty string.
            if (txtOldBags.Text == "") txtOldBags.Text = "0";
            // The new-bag count is the variety bag total less the old-bag count, so leaving this
            // box again with the same value gives the same count.
            calculateNewBags();
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
        }

        #region "Validation Check"
        private void txtBagOld_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key press in the old-bag box is passed to Data.NumChkClass.OnlyNumcheck with
            // its event arguments.
            Data.NumChkClass.OnlyNumcheck(e);
        }
        #endregion

        private void NewIssueToMiller_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form closes the connection held by cCommon.
            cCommon.CloseConnection();
        }
        #endregion

        private void cmbDONumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Fields are cleared before any refill, so values from the previous DO never mix with
            // the new one. Choosing the placeholder entry clears the fields and loads nothing.
            clearWtandBagText();
            if (cmbDONumber.Text != "--चुनिये--")
                fillDataOfDOnTransport(); 
        }
    }
}
