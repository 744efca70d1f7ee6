/*
 * Validates and saves one issue of paddy against a delivery order, taking data through a long
 * chain of checks in btnSave_Click before anything is uploaded. The checks read form-level tables
 * that must already be loaded: dtPCStatus for rates and flags, dtStockAvbl for paddy stock, and
 * dtIssueBags for bags issued before. On success the handler fills doObj, then sends the header
 * and bag-grid tables through chkCommon.SelectedwebdbExport and reacts to the result code it
 * returns. The issuedMotaAgainstSarna flag decides how mota and sarna totals are written to doObj,
 * and is cleared after a save. Helper methods enable the inputs, test bag stock and seepage-bag
 * entries, and reset text boxes to parseable zeros.
 */
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace SocietyModule
{
    public partial class NewIssueToSK : Form
    {
        /// <summary>
        /// Unlocks the DO, date, weight, bag-type and truck inputs for a new entry. txtNewBags,
        /// cmbHamali and the truck-type radio buttons are left in whatever state they already have.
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
        /// Disposing the form ends it along with its controls, so any values typed but not saved
        /// are lost.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Splits the total in txtNewBags into a new-bag quota and an old-bag quota, using the
        /// SKRNEW and SKROLD rates from the first row of dtPCStatus. It returns true only when the
        /// grids hold at least those quotas and neither rate is "OPEN".
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool bln = false;

            // Convert.ToInt16 throws on blank or non-numeric text and on values above 32767, so
            // txtNewBags must hold a small whole number before this runs.
            int valnew = Convert.ToInt16(txtNewBags.Text);
            string oddeven1, newstr1, oddeven2, oldstr2;
            oddeven1 = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
            oddeven2 = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
            //variables for bags calculation.
            int oddnew = 0, evenold = 0;
            int totsum1, chk_even;
            oddnew = 0; evenold = 0;
            // A rate of "0.100" or "OPEN" makes the quota the whole count. Any other rate is
            // parsed as a decimal fraction, and the quota is the product rounded with Math.Round,
            // which rounds halves to the even number.
            if ((oddeven1.Equals("0.100")) || (oddeven1.Equals("OPEN")))
                oddnew = valnew;
            else
                oddnew = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(oddeven1)));
            if ((oddeven2.Equals("0.100")) || (oddeven2.Equals("OPEN")))
                evenold = valnew;
            else
                evenold = Convert.ToInt16(Math.Round((Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(oddeven2))));
            // Fixes the rounding of the split. For 101 bags at 0.5 and 0.5, both quotas round to
            // 50 because 50.5 rounds to even. totsum1 is then 1, so the old quota becomes 51 and
            // the two quotas add up to 101.
            totsum1 = (valnew - (oddnew + evenold)); chk_even = (oddnew - evenold);
            if (totsum1 == 1)
                evenold = evenold + 1;
            else
                if ((chk_even == 0))
                {
                    // Covers equal quotas that do not add up to the total. For example, both rates
                    // "0.100" with 100 bags give 100 and 100, so the new quota drops to 99. A
                    // shortfall of more than one bag is left unchanged.
                    if ((oddnew + evenold) != valnew)
                        oddnew = oddnew - 1;
                }
            newstr1 = Convert.ToString(oddnew);
            oldstr2 = Convert.ToString(evenold);
            //Checking the old and new bags in grid.
            //First sum of qnty
            int totnew = 0; int totold = 0;
            // These sums read cell index 3 of each grid, while the save handler sums cell index 1.
            // Grid rows with empty cells count as zero through Convert.ToInt32.
            for (int a = 0; a < dataGridViewNewBags.Rows.Count; a++)
                totnew += Convert.ToInt32(dataGridViewNewBags.Rows[a].Cells[3].Value);
            for (int b = 0; b < dataGridViewoldBags.Rows.Count; b++)
                totold += Convert.ToInt32(dataGridViewoldBags.Rows[b].Cells[3].Value);
            // Both grid totals must reach their quotas; if the old total falls short, the result
            // stays false without checking the new one.
            if (Convert.ToDecimal(totold) >= Convert.ToDecimal(oldstr2))
            {
                bln = true;
                if (Convert.ToDecimal(totnew) >= Convert.ToDecimal(newstr1))
                    bln = true;
                else
                    bln = false;
            }
            // An "OPEN" rate always forces false, whatever the grid totals are.
            if ((oddeven1.Equals("OPEN")) || (oddeven2.Equals("OPEN")))
            {
                bln = false;
            }
            return bln;
        }
        /// <summary>
        /// Runs checks in a fixed order; the first that fails shows a Hindi message and stops, and
        /// nothing is written. doObj is filled and the data is uploaded only after every check and
        /// both confirmation dialogs pass.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the date part is compared, so any time on today's date is accepted and tomorrow
            // is rejected.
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
                // Reached when mota weight is positive but its bag count is zero. These
                // conversions throw on blank text, which is why clearWtandBagText resets the boxes
                // to "0" rather than to an empty string.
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
                // The three weights are summed as floats, so an issue must carry some positive
                // weight in at least one variety.
                MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
            }
            else
            {
                //Check if the issued bags is less than 50 bags

                double sumofallpaddy = Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString())
                    + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString());
                    // The 50-bag minimum applies only when the ISSUETOSKFIFTYBAGSLESS flag is not
                    // "YES" and the combined paddy stock is above 250. For example, stock of 100 +
                    // 80 + 60 = 240 skips the minimum, so an issue of 20 bags passes this check.
                    if (!(dtPCStatus.Rows[0]["ISSUETOSKFIFTYBAGSLESS"].ToString().Equals("YES") || sumofallpaddy <= 250))
                {
                    if (Convert.ToInt32(txtNewBags.Text) < 50)
                    {
                        MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या 50 बारदानें से कम हैं । कृपया संग्रहण केन्द्र को जारी करते समय न्यूनतम संख्या 50 बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }
                //Check if the issued bags is less than or equal to validation at database instance
                if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text))){
                    // Shown when checkStockOfGunnyBags rejects the bag total in txtNewBags; the
                    // handler returns, so the later checks never run.
                    MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या उपयोग हुए बारदानों की संख्या खरीदी में उपयोग हुए बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }

                // validateGunnyBagsCount runs here and again just before the truck-type checks, so
                // any state it sets is refreshed after the weight checks.
                validateGunnyBagsCount();
                int newbags = 0;
                // Sums cell index 1 of both bag grids. The combined total must equal txtNewBags
                // exactly: with 300 in txtNewBags and grid totals of 180 and 100, the "less than"
                // message is shown and nothing is saved.
                for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                {
                    newbags += Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
                }
                int oldbags = 0;
                for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                {
                    oldbags += Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
                }
                if ((newbags + oldbags) > Convert.ToInt16(txtNewBags.Text))
                {
                    MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if ((newbags + oldbags) < Convert.ToInt16(txtNewBags.Text))
                {
                    MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else
                {
                    // When ISSUETOSK is "YES", the new and old bag quota checks below are skipped
                    // entirely.
                    if (dtPCStatus.Rows[0]["ISSUETOSK"].ToString().Equals("YES"))
                    {
                    }
                    else
                    {
                        double sumofaccpaddy = Convert.ToDouble(txtAcceptedPaddyMota.Text) + Convert.ToDouble(txtAcceptedPaddyPatla.Text) + Convert.ToDouble(txtAcceptedPaddySarna.Text); //Qntl value
                        // The accepted quantity is in quintals and is multiplied by 2.5 to give
                        // the bag allowance. For example, 100 + 0 + 20 = 120 quintals gives 300.
                        // Convert.ToInt16 on a double rounds to the nearest whole number, with
                        // halves going to the even one.
                        int vals = Convert.ToInt16(sumofaccpaddy * 2.5);
                        #region
                        string odd1, odd2;
                        int oddnew1 = 0, evenold1 = 0;
                        odd1 = "0"; odd2 = "0";

                        // Uses the same rate columns as calculatedoddevenbagsNew but without its
                        // plus-one or minus-one correction. With 300 bags and a rate of "0.60",
                        // the new quota is 180.
                        odd1 = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
                        odd2 = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());

                        oddnew1 = 0; evenold1 = 0;
                        //calculation for even and odd bags
                        if ((odd1.Equals("0.100")) || (odd1.Equals("OPEN")))
                            oddnew1 = vals;
                        else
                            oddnew1 = Convert.ToInt16(Math.Round(Convert.ToDouble(vals) * Convert.ToDouble(odd1)));
                        if ((odd2.Equals("0.100")) || (odd2.Equals("OPEN")))
                            evenold1 = vals;
                        else
                            evenold1 = Convert.ToInt16(Math.Round((Convert.ToDouble(vals) * Convert.ToDouble(odd2))));
                        #endregion
                        //Find total bags issued
                        int newbags1 = 0; int oldbags1 = 0;
                        // Earlier issued counts are used only when the first row of dtIssueBags
                        // reports "SUCCESS"; otherwise both stay zero and the quota applies to the
                        // current issue alone.
                        if (dtIssueBags.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                        {
                            newbags1 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["NewBags"].ToString().Trim()));
                            oldbags1 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["oldBags"].ToString().Trim()));
                        }
                        //Check for new bags
                        if ((newbags1 + Convert.ToInt16(newbags)) > oddnew1)
                        {
                            // The message takes two characters of the rate starting at index 2 as
                            // the percent figure when the rate text has at least four
                            // characters; shorter rate text is shown as it is.
                            MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को नये बारदाने,आपके द्वारा जारी नये बारदाने पुर्व में : " + newbags1.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(newbags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + (odd1.Length >= 4 ? odd1.Substring(2, 2) : odd1) + " प्रतिशत नये बारदाने :  " + oddnew1.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को नये बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                            // For a rate text such as "0.60", the message shows "60". Returning
                            // here leaves every typed value in place so the grid can be corrected.
                            return;
                        }
                        //Check for old bags
                        if ((oldbags1 + Convert.ToInt16(oldbags) > evenold1))
                        {
                            MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने,आपके द्वारा जारी पुराने बारदाने पुर्व में : " + oldbags1.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(oldbags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + (odd2.Length >= 4 ? odd2.Substring(2, 2) : odd2) + " प्रतिशत पुराने बारदाने :  " + evenold1.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                            // The old-bag check runs only after the new-bag check has passed, so
                            // only one quota message appears per click.
                            return;
                        }
                    }
                        //Comparing with trucktype
                    if(!(rdFourTyreTruck.Checked || rdSixTyreTruck.Checked || rdTenTruckTyre.Checked || rdTweleveTruckTyre.Checked || rdFourteenTruckTyre.Checked || rdSixteenTruckTyre.Checked))
                    {
                        // Truck type, transporter, truck number, owner and driver are checked in
                        // that order. Blank or whitespace-only text counts as missing.
                        MessageBox.Show("ट्रक का प्रकार चुने | ", "सोसायटी सॉफ्टवेयर ");
                    }
                    //to check transporter name should be entered 
                    else if (txtTransporterName.Text.Trim() == string.Empty || txtTransporterName.Text == null)
                    {
                        MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ", "सोसायटी सॉफ्टवेयर ");
                    }
                    //Check whether truck number is typed properly
                    else if (txtTruckNo.Text.Trim() == string.Empty || txtTruckNo.Text == null)
                    {
                        MessageBox.Show("ट्रक नम्बर टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                    }
                    else if (txtTruckOwnerName.Text.Trim() == string.Empty || txtTruckOwnerName.Text == null)
                    {
                        MessageBox.Show("ट्रक मालिक का नाम टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else if (txtDriverName.Text.Trim() == string.Empty || txtDriverName.Text == null)
                    {
                        MessageBox.Show("ट्रक चालक का नाम टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                    }
                    else if (toCheckDOValidity && (Convert.ToDateTime(txtDODate.Text).AddDays(validityOfDO) < DateTime.Today))
                    {
                        // The DO has expired when its date plus validityOfDO days falls before
                        // today; with a validity of 10 days, the 11th day onward is rejected.
                        // Unlike the other failures, this one clears the form and leaves only New
                        // enabled.
                        MessageBox.Show("डिलिवरी ऑर्डर की वैधता समाप्त हो चुकी है । अब इस डिलिवरी ऑर्डर के विरुद्ध धान जारी नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                        clearText();
                        btnSave.Enabled = false;
                        btnNew.Enabled = true;
                    }
                    else if (Convert.ToDateTime(txtDODate.Text) > DateOfIssue.Value.Date)
                    {
                        // A DO dated after the chosen issue date is refused, so the issue date
                        // must be on or after the DO date.
                        MessageBox.Show("डिलिवरी ऑर्डर जारी करने की तिथि धान जारी करने की तिथि के बाद आती है । ", "सोसायटी सॉफ्टवेयर ");
                        DateOfIssue.Focus();
                    }
                    else
                    {
                        // Cumulative amounts are the earlier issued amount plus this issue, per
                        // variety. With 100 accepted, 70 given before and 35 now, the mota total
                        // is 105, which exceeds 100 and is refused.
                        decimal motaqty, sarnaqty, patlaqty, motagvnqty, patlagvnqty, sarnagvnqty;
                        motaqty = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                        patlaqty = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                        sarnaqty = Convert.ToDecimal(txtAcceptedPaddySarna.Text);
                        motagvnqty = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                        patlagvnqty = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                        sarnagvnqty = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);
                        if (motagvnqty > motaqty || patlagvnqty > patlaqty || sarnagvnqty > sarnaqty)
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                        }
                        else
                        {

                            // Called a second time, after the weight checks, right before the
                            // truck-type checks and the save.
                            validateGunnyBagsCount();

                            // added following code to know trucktype(6 tyre,10 tyre,16 tyre) before saving ISK details 
                            string Trucktype = string.Empty;
                            // Each truck type accepts a band of total weight in quintals: 4-tyre
                            // (0, 30], 6-tyre (0, 60], 10-tyre [60, 180], 12-tyre [180, 280],
                            // 14-tyre [280, 350] and 16-tyre [350, 450]. Only the band of the
                            // checked radio button is tested, so 200 on a 10-tyre truck is
                            // refused.
                            double weightOftruckType = Convert.ToDouble(txtMotaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) + Convert.ToDouble(txtSarnaWt.Text);
                            if (rdFourTyreTruck.Checked)
                            {
                                if (weightOftruckType > 0 && weightOftruckType <= 30)
                                {
                                }
                                else
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा 4 टायर ट्रक मे 30 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                    return;
                                }
                            }
                            else if (rdSixTyreTruck.Checked)
                            {
                                if (weightOftruckType > 0 && weightOftruckType <= 60)
                                {
                                }
                                else
                                {
                                    // The code tests only that the weight is above 0 and at most
                                    // 60.
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा 6 टायर ट्रक (ट्रेक्टर) मे 30 Qtl की मात्रा से कम या 60 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                    return;
                                }
                            }
                            else if (rdTenTruckTyre.Checked)
                            {
                                if (weightOftruckType >= 60 && weightOftruckType <= 180)
                                {
                                }
                                else
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा 10 टायर ट्रक मे 60 Qtl की मात्रा से कम या 180 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                    return;
                                }
                            }
                            else if (rdTweleveTruckTyre.Checked)
                            {
                                if (weightOftruckType >= 180 && weightOftruckType <= 280)
                                {
                                }
                                else
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा 12 टायर ट्रक मे 180 Qtl की मात्रा से कम या 280 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                    return;
                                }
                            }
                            else if (rdFourteenTruckTyre.Checked)
                            {
                                if (weightOftruckType >= 280 && weightOftruckType <= 350)
                                {
                                }
                                else
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा 14 टायर ट्रक मे 280 Qtl की मात्रा से कम या 350 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                    return;
                                }
                            }
                            else if (rdSixteenTruckTyre.Checked)
                            {
                                if (weightOftruckType >= 350 && weightOftruckType <= 450)
                                {
                                }
                                else
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा 16 टायर ट्रक मे 350 Qtl की मात्रा से कम या 450 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                    return;
                                }
                            }
                            // The label is used only in the confirmation text below; the radio
                            // buttons are tested in the same order as the weight bands.
                            if (rdFourTyreTruck.Checked)
                            {
                                Trucktype = "4 टायर ट्रक है";
                            }
                            else if (rdSixTyreTruck.Checked)
                            {
                                Trucktype = "6 टायर ट्रक (ट्रेक्टर) है";
                            }
                            else if (rdTenTruckTyre.Checked)
                            {
                                Trucktype = "10 टायर ट्रक है";
                            }
                            else if (rdTweleveTruckTyre.Checked)
                            {
                                Trucktype = "12 टायर ट्रक है";
                            }
                            else if (rdFourteenTruckTyre.Checked)
                            {
                                Trucktype = "14 टायर ट्रक है";
                            }
                            else if (rdSixteenTruckTyre.Checked)
                            {
                                Trucktype = "16 टायर ट्रक है";
                            }

                            // Two Yes answers are needed in a row. Answering No to either ends the
                            // handler with nothing saved and the form still filled.
                            if (MessageBox.Show("क्या संग्रहण केंद्र को जारी किया जा रहा ट्रक का प्रकार " + Trucktype + " | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // The DO key comes from SelectedValue, not from the displayed text
                                // of the combo box.
                                doObj.DONumber = cmbDONumber.SelectedValue.ToString();
                                //summary
                                double givenmaxpaddyqty = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                                double givenmaxpaddyqty1 = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                                double givenMotaPaddyQty = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                double givenSarnaPaddyQty = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                                double currentMotaPaddyQty = Convert.ToDouble(txtMotaWt.Text);
                                double currentSarnaPaddyQty = Convert.ToDouble(txtSarnaWt.Text);

                                
                                    // Without the flag, each variety's bag and weight totals are
                                    // simply earlier plus current. With the flag set, mota is held
                                    // at its accepted quantity and the rest of the mota amount is
                                    // added to sarna.
                                    if (!issuedMotaAgainstSarna)
                                    {
                                        doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));
                                        doObj.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                                        doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                        //Must not be changed
                                        doObj.HasGvnPadyMotaW = motagvnqty.ToString();
                                        doObj.HasGvnPadyPatlaW = patlagvnqty.ToString();
                                        doObj.HasGvnPadySarnaW = sarnagvnqty.ToString();
                                    }
                                    else
                                    {
                                        //Check for additional sarna quantity raised due to acceptance of mota quantity
                                        doObj.HasGvnPadySarnaW = Convert.ToString(givenSarnaPaddyQty + currentSarnaPaddyQty + currentMotaPaddyQty - givenmaxpaddyqty + givenMotaPaddyQty);
                                        // With 100 mota accepted, 70 mota given before, 30 mota
                                        // now, 10 sarna before and 5 sarna now, the sarna weight
                                        // above is 10 + 5 + 30 + 70 − 100 = 15, and mota below is
                                        // set to 100.
                                        doObj.HasGvnPadyPatlaW = patlagvnqty.ToString();
                                        doObj.HasGvnPadyMotaW = Convert.ToString(givenmaxpaddyqty);
                                        doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                        doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                        // Mota bags are recomputed from the accepted mota weight,
                                        // and sarna bags take all entered sarna and mota bags
                                        // minus that figure. The combined mota and sarna bag count
                                        // therefore equals the sum of the entered values.
                                        int txtMotaBagTemp = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(givenmaxpaddyqty));
                                        //Added sarna bags here
                                        doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text) + Convert.ToDouble(txtMotaBags.Text) + Convert.ToDouble(txtHasGivenMotaBags.Text) - txtMotaBagTemp);
                                    }

                                    // Completion reads the text boxes, not the adjusted doObj
                                    // values. Because amounts above the accepted quantity were
                                    // refused earlier, ">=" holds only when each variety equals
                                    // its accepted quantity. A variety with 0 accepted and nothing
                                    // given counts as met.
                                    if ((Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddyMota.Text)
                                        && (Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text))
                                        && (Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text) >= Convert.ToDouble(txtAcceptedPaddySarna.Text)))
                                    {
                                        doObj.Completed = "1";
                                    }
                                    else
                                    {
                                        doObj.Completed = "0";
                                    }
                                    
                                    //Connecting to internet and save data  
                                    if (chkCommon.fnChkInternetConn())
                                    {

                                        // Both tables are built only after the connection check
                                        // passes. dtBags carries the bag-grid rows that go with
                                        // the header row in dtSK.
                                        DataTable dtSK = getValuesForIssueToSKOnline();
                                        DataTable dtBags = getValuesOForIssueBag_Grid();
                                        //insert to database
                                        if (dtSK != null && dtSK.Rows.Count > 0)
                                        {
                                            string DM = string.Empty;
                                            try
                                            {
                                                // Any exception here is swallowed and leaves DM
                                                // empty, and the next check treats an empty DM as a
                                                // failed save.
                                                DM = chkCommon.SelectedwebdbExport("ISK_NEW", dtSK, dtBags);
                                            }
                                            catch (Exception) {
                                            }
                                            // "WSFAIL", empty, "NOGPS" and "TRUCKWRONG" each
                                            // return with the form unchanged so the user can
                                            // correct it and retry. Any other value is taken as
                                            // the saved number and shown to the user.
                                            if (DM.Equals("WSFAIL") || string.IsNullOrEmpty(DM))
                                            {
                                                MessageBox.Show("संग्रहण केन्द्र को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                            else if (DM.Equals("NOGPS"))
                                            {
                                                //ISK, ISKBAGS is not saved
                                                MessageBox.Show("प्रविष्ट ट्रक क्रमांक "+ txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                            else if (DM.Equals("TRUCKWRONG"))
                                            {
                                                //ISK, ISKBAGS is not saved
                                                MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " चयनित ट्रांसपोर्टर डिलीवरी ऑर्डर के लिये ट्रांसपोर्टर/परिवहनकर्ता द्वारा गेटपास जारी नहीं किया गया है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                            else
                                            {
                                                //ISK is  saved
                                                MessageBox.Show(" संग्रहण केन्द्र को जारी डी एम क्रमांक : " + DM + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                            }

                                        }
                                        // Everything below runs when the connection check passed
                                        // and the upload did not report a failed, NOGPS or
                                        // TRUCKWRONG result; those results keep the form as it is.
                                        RegistryAccess ra = new RegistryAccess();
                                        ra.setDTKey(DateTime.Now);
                                        // Save is disabled and the inputs are locked right after a
                                        // save, so a second click cannot send the same issue
                                        // again.
                                        btnSave.Enabled = false;
                                        ControlEnableFalse();
                                        //Refreshing the DO token number
                                        getActiveTokenNumbers(cmbReceiptNo.SelectedValue.ToString());
                                        //clear form
                                        clearText();
                                        txtDOSearch.Text = "";
                                        // Clearing the DO list and disabling it means a new DO
                                        // search is needed before the next issue can be entered.
                                        cmbDONumber.DataSource = null;
                                        cmbDONumber.Enabled = false;
                                        // Resetting the flag makes the next issue start with plain
                                        // per-variety totals.
                                        issuedMotaAgainstSarna = false;
                                    }
                                    else
                                    {
                                        // With no connection, nothing is uploaded or cleared, so
                                        // the filled form can be saved again once the connection
                                        // returns.
                                        chkCommon.MsgInternetConnectivity();
                                    }

                                    }
                                }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns true only when the first row of dtGunny reports "SUCCESS" and its totBags value
        /// is above zero. dtGunny must have at least one row, and totBags must parse as a whole
        /// number.
        /// </summary>
        public bool checkSeepageBagsEntry()
        {
            bool bln = false;
            if (dtGunny.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                if (Convert.ToInt32(dtGunny.Rows[0]["totBags"].ToString().Trim()) > 0)
                {
                    bln = true;
                }
            }
            return bln;
        }

        /// <summary>
        /// Returns false when the requested count bagsval is more than the stock of the given bag
        /// type in the first row of dtBagsStockAvbl, and true otherwise. The paddyvariety argument
        /// takes no part in the result.
        /// </summary>
        public bool chkBagsStockVarietyWise(string paddyvariety, string bagstype, decimal bagsval)
        {
            bool bag_check = true;
            decimal availablevalue;
            availablevalue = 0;
            DataSet bagsstockds = new DataSet();
            // Merge copies the rows of dtBagsStockAvbl into a new DataSet, so the reads below work
            // on that copy as Tables[0].
            bagsstockds.Merge(dtBagsStockAvbl);
            if (bagsstockds.Tables[0].Rows.Count > 0)
            {
                DataRow bagsstoragerow = bagsstockds.Tables[0].Rows[0];
                // Each season-coded jute type reads the column one season earlier, for example
                // "JUTE1617" reads JUTE1516. Miller, PDS, HDPE and old-jute types read their own
                // named columns.
                if (bagstype.Equals("JUTE1516"))
                    availablevalue = Convert.ToDecimal(bagsstoragerow["JUTE1415"].ToString());
                else if (bagstype.Equals("JUTE1617"))
                    availablevalue = Convert.ToDecimal(bagsstoragerow["JUTE1516"].ToString());
                else if (bagstype.Equals("JUTE1718"))
                    availablevalue = Convert.ToDecimal(bagsstoragerow["JUTE1617"].ToString());
                else if (bagstype.Equals("JUTE1819"))
                    availablevalue = Convert.ToDecimal(bagsstoragerow["JUTE1718"].ToString());
                else if (bagstype.Equals("JUTE1920"))
                    availablevalue = Convert.ToDecimal(bagsstoragerow["JUTE1819"].ToString());
                else if (bagstype.Equals("MILLERBAGS"))
                    availablevalue = Convert.ToDecimal(bagsstoragerow["MillerBags"].ToString());
                else if (bagstype.Equals("PDSBAGS"))
                    availablevalue = Convert.ToDecimal(bagsstoragerow["PDSBags"].ToString());
                else if (bagstype.Equals("HDPEBAGS"))
                    availablevalue = Convert.ToDecimal(bagsstoragerow["KisanBags"].ToString());
                else if (bagstype.Equals("MILLERBAGSOLD"))
                    availablevalue = Convert.ToDecimal(bagsstoragerow["JuteBagsOld"].ToString());
                else if (bagstype.Equals("HDPECurrentNew"))
                    availablevalue = Convert.ToDecimal(bagsstoragerow["HDPECurrentNew"].ToString());
                else if (bagstype.Equals("HDPECurrentOLD"))
                    availablevalue = Convert.ToDecimal(bagsstoragerow["HDPECurrentOLD"].ToString());
                else if (bagstype.Equals("JUTELAST2YR"))
                    availablevalue = Convert.ToDecimal(bagsstoragerow["JUTELAST2YR"].ToString());
                else if (bagstype.Equals("JUTELAST3YR"))
                    availablevalue = Convert.ToDecimal(bagsstoragerow["JUTELAST3YR"].ToString());
            }
            // An unknown bag type or an empty stock table leaves the available count at 0, so any
            // positive request fails and a request of 0 passes.
            if (bagsval > availablevalue)
            {
                bag_check = false;
            }
            return bag_check;
        }
        /// <summary>
        /// Clears the centre, transporter and truck details and puts every weight and bag box back
        /// to zero. Later Convert calls in the save handler parse these texts, so the boxes must
        /// not be left empty.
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
    }
}
