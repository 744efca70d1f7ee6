using System;
using System.Data;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToSKPrevSubVariety : System.Windows.Forms.Form
    {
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
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it without any check for unsaved entries.
            this.Dispose();
        }
        private bool calculatedoddevenbagsNew()
        {
            bool evenperc = false;
            int totbags = Convert.ToInt16(txtNewBags.Text);
            string evenperform = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
            string oddperform = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
            int totevencalc = 0, totoddcalc = 0;

            totevencalc = 0;
            totoddcalc = 0;
            // The rate "0.100" and "OPEN" both mean the whole bag count goes to that side, with no
            // rounding.
            if (evenperform.Equals("0.100") || evenperform.Equals("OPEN"))
            {
                totevencalc = totbags;
            }
            else
            {
                // Example: 123 bags at a rate of 0.60 gives Math.Round(73.8) = 74. Convert.ToInt16
                // throws an OverflowException if the product exceeds 32767, and a non-numeric rate
                // string throws a FormatException.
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




            // Rounding both shares can leave them one short of the total or one over it. Example:
            // 5 bags at 0.50 each gives Round(2.5) = 2 twice, because Math.Round rounds halves to
            // even, so the difference is 1.
            int diffintotcalcres = totbags - (totevencalc + totoddcalc);
            int diffevennodd = totevencalc - totoddcalc;

            // A shortfall of exactly 1 goes to the old-bag share. A larger shortfall is left as it
            // is.
            if (diffintotcalcres == 1)
            {
                totoddcalc = totoddcalc + 1;
            }
            else if (diffevennodd == 0)
            {
                // This branch runs only when the two shares are equal yet do not add up to the
                // total. It takes one from the new-bag share, so an equal overshoot of one bag is
                // corrected on the new side.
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
            // The new-bag requirement is tested only after the old-bag requirement is met. If the
            // old-bag grid falls short, the result stays false whatever the new-bag grid holds.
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
            // OPEN is tested last so that it overrides both grid comparisons.
            if (evenperform.Equals("OPEN") || oddperform.Equals("OPEN"))
            {
                evenperc = false;
            }
            return evenperc;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the date part is compared, so today's date is allowed and any later date is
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
                decimal riceBalance;
                string typeDescription;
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
                // The 50-bag minimum is skipped when the centre allows issues under fifty bags or
                // when the society's total paddy stock is 250 or less.
                double totalowned = Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString());
                if (dtPCStatus.Rows[0]["ISSUETOSKFIFTYBAGSLESS"].ToString().Equals("YES") || totalowned <= 250) { }
                else
                {
                    if (Convert.ToInt32(txtNewBags.Text) < 50)
                    {
                        MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या 50 बारदानें से कम हैं । कृपया संग्रहण केन्द्र को जारी करते समय न्यूनतम संख्या 50 बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }

                }
                // The issued bag count cannot exceed the bags recorded as used in purchase.
                if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text)))
                {
                    MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या उपयोग हुए बारदानों की संख्या खरीदी में उपयोग हुए बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
                // The bag breakdown in the two grids must add up exactly to the total in
                // txtNewBags. Both the over and the under case abort the save.
                validateGunnyBagsCount();
                int totnewbags = 0, totoldbags = 0;
                // Column 1 holds the count of each bag row. The share check in
                // calculatedoddevenbagsNew reads column 3 instead.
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
                // The new-bag and old-bag quotas are enforced only when the ISSUETOSK flag is not
                // "YES".
                if (!dtPCStatus.Rows[0]["ISSUETOSK"].ToString().Equals("YES"))
                {
                    double v1 = Convert.ToDouble(txtAcceptedPaddyMota.Text) + Convert.ToDouble(txtAcceptedPaddyPatla.Text) + Convert.ToDouble(txtAcceptedPaddySarna.Text);
                    // Allowed bags are 2.5 per unit of ordered weight. Example: 40 + 0 + 20 = 60
                    // gives 150 bags. Convert.ToInt16 of a double rounds to the nearest value,
                    // with halves to even.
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
                    // Earlier issues against this order count toward the quota only when the
                    // lookup reported SUCCESS; otherwise they are taken as zero.
                    if (dtIssueBags.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        totnewbagsissued = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["NewBags"].ToString().Trim()));
                        totoldbagsissued = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["oldBags"].ToString().Trim()));
                    }
                    if ((totnewbagsissued + Convert.ToInt16(totnewbags)) > newbagsassigned)
                    {
                        // Substring(2, 2) takes the two digits after "0." in the rate as the
                        // percentage shown to the user. It throws if the rate string is shorter
                        // than four characters, such as the "0" that an empty value becomes.
                        MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को नये बारदाने,आपके द्वारा जारी नये बारदाने पुर्व में : " + totnewbagsissued + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(totnewbags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + newbagper.Substring(2, 2) + " प्रतिशत नये बारदाने :  " + newbagsassigned.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को नये बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");

                        return;
                    }
                    if ((totoldbagsissued + Convert.ToInt16(totoldbags)) > oldbagsssigned)
                    {
                        MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने,आपके द्वारा जारी पुराने बारदाने पुर्व में : " + totoldbagsissued + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(totoldbags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + oldbagper.Substring(2, 2) + " प्रतिशत पुराने बारदाने :  " + oldbagsssigned.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");

                        return;
                    }
                }
                // A truck type must be chosen before the truck details are checked.
                if (rdFourTyreTruck.Checked == false && rdSixTyreTruck.Checked == false && rdTenTruckTyre.Checked == false && rdTweleveTruckTyre.Checked == false && rdFourteenTruckTyre.Checked == false && rdSixteenTruckTyre.Checked == false)
                {
                    MessageBox.Show("ट्रक का प्रकार चुने | ", "सोसायटी सॉफ्टवेयर ");
                    return;
                }
                // The truck number is rebuilt from its four parts on every save, so txtTruckNo
                // always reflects the parts.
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
                    motawt = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                    patlawt = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                    sarnawt = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);



                    // Previously given weight plus this issue must not exceed the ordered weight
                    // for each grain type, checked one type at a time.
                    if (motawt > mota1 || patlawt > patla1 || sarnawt > sarna1)
                    {
                        MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                        return;
                    }


                    validateGunnyBagsCount();

                    string truckmsg = string.Empty;
                    double tmota = 0.00, tpatla = 0.00, tsarna = 0.00, tot = 0.00;
                    tmota = Convert.ToDouble(txtMotaWt.Text);
                    tpatla = Convert.ToDouble(txtPatlaWt.Text);
                    tsarna = Convert.ToDouble(txtSarnaWt.Text);
                    tot = tmota + tpatla + tsarna;
                    // Total weight must fit the band for the chosen truck. The 4- and 6-tyre bands
                    // only require more than 0, while the larger trucks have inclusive lower and
                    // upper limits, so 180 fits both the 10-tyre and the 12-tyre bands.
                    if (rdFourTyreTruck.Checked == true)
                    {
                        // The empty statement after the if is the accept path; only the else
                        // branch rejects.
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
                    // The truck type and the entered details need two separate Yes answers.
                    // Answering No to either leaves the form unchanged and saves nothing.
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
                            // When mota is issued against sarna, the mota totals are capped at the
                            // ordered mota. Any mota weight beyond that order is added to the
                            // sarna weight, and the matching bags move across too.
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
                                // Example: ordered mota 100, previously given mota 80, mota now
                                // 40, sarna given 10, sarna now 0. Mota is recorded as 100 and
                                // sarna as 10 + 0 + 40 − 100 + 80 = 30.
                                doObj.HasGvnPadySarnaW = Convert.ToString(HasGivenSarnaWt + SarnaWt + MotaWt - AcceptedMota + HasGivenMotaWt );
                                doObj.HasGvnPadyPatlaW = patlawt.ToString();
                                doObj.HasGvnPadyMotaW = Convert.ToString(AcceptedMota);
                                doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                int num = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(AcceptedMota));
                                doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text) + Convert.ToDouble(txtMotaBags.Text) + Convert.ToDouble(txtHasGivenMotaBags.Text) - num);
                            }

                            // The order is marked complete only when every grain type has reached
                            // or passed its ordered weight.
                            if ((Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddyMota.Text) &&
                                    (Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text) &&
                                    (Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddySarna.Text))
                            { doObj.Completed = "1"; }
                            else
                            { doObj.Completed = "0"; }
                            // Nothing is stored without an internet connection; the form keeps its
                            // values so the user can retry.
                            if (chkCommon.fnChkInternetConn())
                            {

                                DataTable targeTable = getValuesForIssueToSKOnline();
                                DataTable bagtargeTable = getValuesOForIssueBag_Grid();
                                if (targeTable != null && targeTable.Rows.Count > 0)
                                {
                                    string dmNumber = string.Empty;
                                    try
                                    {
                                        // Any exception from the upload leaves dmNumber empty,
                                        // which is then reported as a failed save.
                                        dmNumber = chkCommon.SelectedwebdbExport("ISK", targeTable, bagtargeTable);
                                    }
                                    catch (Exception) { }
                                    // The server returns a DM number on success or one of the
                                    // codes WSFAIL, NOGPS or TRUCKWRONG.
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
                                // The form is reset whenever a connection was found, even if the
                                // upload failed or returned an error code. The entered data is
                                // then lost and has to be typed again.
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
