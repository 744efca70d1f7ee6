/*
 * Validates and saves an issue of paddy against a delivery order from the society to a collection
 * centre, then uploads it. btnSave_Click runs a fixed chain of checks over the form's text boxes,
 * the two bag grids and the shared tables dtPCStatus, dtStockAvbl and dtIssueBags. At the first
 * failure it shows one message and stops. Only when every check passes and the user confirms twice
 * does it fill doObj, send the record through chkCommon.SelectedwebdbExport and reset the form.
 * ControlEnableTrue and ControlEnableFalse switch the entry controls as a group, so the form can
 * be locked after a save and opened again for the next entry.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToSKSubVariety : Form
    {
        /// <summary>
        /// Turns on the delivery order, issue date, paddy weight and bag, truck and bag-type entry
        /// controls so a new issue can be typed.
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
        /// Locks the same group of entry controls, plus txtNewBags. btnSave_Click calls it after an
        /// upload attempt, so the saved values cannot be edited before the form is cleared.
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
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it and releases its controls; nothing is saved on this
            // path.
            this.Dispose();
        }
        /// <summary>
        /// Splits the bag count in txtNewBags into a new-bag share and an old-bag share, using the
        /// SKRNEW and SKROLD rates in the first dtPCStatus row. It then reports whether the grids
        /// hold at least those shares, and returns false whenever either rate is "OPEN".
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool bln = false;

            int valnew = Convert.ToInt16(txtNewBags.Text);
            string oddeven1, newstr1, oddeven2, oldstr2;
            oddeven1 = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
            oddeven2 = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
            int oddnew = 0, evenold = 0;
            int totsum1, chk_even;
            oddnew = 0; evenold = 0;
            // A rate of "0.100" or "OPEN" gives the whole count to that share. Any other rate is
            // multiplied by the count and rounded with Math.Round's default round-half-to-even
            // rule.
            if ((oddeven1.Equals("0.100")) || (oddeven1.Equals("OPEN")))
                oddnew = valnew;
            else
                oddnew = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(oddeven1)));
            if ((oddeven2.Equals("0.100")) || (oddeven2.Equals("OPEN")))
                evenold = valnew;
            else
                evenold = Convert.ToInt16(Math.Round((Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(oddeven2))));
            // totsum1 is the bag left over after both shares, and chk_even is the gap between
            // them. Example: 101 bags at rates 0.5 and 0.5 both round to 50, because 50.5 rounds
            // to even, so totsum1 is 1 and the old share becomes 51.
            totsum1 = (valnew - (oddnew + evenold)); chk_even = (oddnew - evenold);
            if (totsum1 == 1)
                evenold = evenold + 1;
            else
                if ((chk_even == 0))
                {
                    // When the shares are equal but do not add up to the count, the new share
                    // drops by one. With both rates "0.100" and 80 bags, the shares become 79 and
                    // 80.
                    if ((oddnew + evenold) != valnew)
                        oddnew = oddnew - 1;
                }
            newstr1 = Convert.ToString(oddnew);
            oldstr2 = Convert.ToString(evenold);
            int totnew = 0; int totold = 0;
            // Column 3 of each grid is summed here; an empty cell value converts to zero through
            // Convert.ToInt32.
            for (int a = 0; a < dataGridViewNewBags.Rows.Count; a++)
                totnew += Convert.ToInt32(dataGridViewNewBags.Rows[a].Cells[3].Value);
            for (int b = 0; b < dataGridViewoldBags.Rows.Count; b++)
                totold += Convert.ToInt32(dataGridViewoldBags.Rows[b].Cells[3].Value);
            // bln ends true only when the old-bag grid total covers the old share and the new-bag
            // grid total covers the new share; otherwise it stays false.
            if (Convert.ToDecimal(totold) >= Convert.ToDecimal(oldstr2))
            {
                bln = true;
                if (Convert.ToDecimal(totnew) >= Convert.ToDecimal(newstr1))
                    bln = true;
                else
                    bln = false;
            }
            // OPEN on either rate overrides the grid comparison and always yields false.
            if ((oddeven1.Equals("OPEN")) || (oddeven2.Equals("OPEN")))
            {
                bln = false;
            }
            return bln;
        }
        /// <summary>
        /// Runs the save checks in order, and each failing branch ends the handler, so later checks
        /// can assume the earlier ones passed. The weight and bag text boxes must hold numbers,
        /// because Convert throws on any other text.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the date part is compared, so an issue dated today is accepted whatever the
            // time.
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
                // Each variety with a positive weight must also have a non-zero bag count. Bags
                // typed against a zero weight are not checked here.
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
                // Reached only when the three weights add up to exactly zero.
                MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
            }
            else
            {
                decimal riceBalance;
                string typeDescription;
                // GetSelectedStock supplies the balance and the label of the chosen sub-variety
                // stock. A false result means no sub-variety was chosen, and the save stops with a
                // warning.
                if (!GetSelectedStock(out riceBalance, out typeDescription))
                {
                    MessageBox.Show("कृपया धान के उप किस्म का प्रकार चुनिये!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The entered total weight may equal the sub-variety balance but must not exceed
                // it.
                if (Convert.ToDecimal(Convert.ToSingle(txtMotaWt.Text) + Convert.ToSingle(txtPatlaWt.Text) + Convert.ToSingle(txtSarnaWt.Text)) > riceBalance)
                {
                    MessageBox.Show("दर्ज की गई मात्रा " + typeDescription + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Total paddy stock across the three varieties, taken from the first dtStockAvbl
                // row.
                double sumofallpaddy = Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString())
                    + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString());
                    // The 50-bag minimum applies only when ISSUETOSKFIFTYBAGSLESS is not "YES" and
                    // total stock is above 250. With a stock of 240, for example, a truck carrying
                    // 30 bags passes.
                    if (!(dtPCStatus.Rows[0]["ISSUETOSKFIFTYBAGSLESS"].ToString().Equals("YES") || sumofallpaddy <= 250))
                {
                    if (Convert.ToInt32(txtNewBags.Text) < 50)
                    {
                        MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या 50 बारदानें से कम हैं । कृपया संग्रहण केन्द्र को जारी करते समय न्यूनतम संख्या 50 बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }
                // The whole txtNewBags count is checked against gunny bag stock before the grids
                // are summed.
                if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text))){
                    MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या उपयोग हुए बारदानों की संख्या खरीदी में उपयोग हुए बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }

                // validateGunnyBagsCount runs before the grid totals are read. It is called again
                // before the truck weight checks.
                validateGunnyBagsCount();
                int newbags = 0;
                // Column 1 of each grid holds the bag counts for this issue. Their sum must equal
                // txtNewBags exactly, and too many and too few get separate messages.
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
                    // When ISSUETOSK is "YES", the new-bag and old-bag ceilings below are skipped
                    // and control goes straight to the truck checks.
                    if (dtPCStatus.Rows[0]["ISSUETOSK"].ToString().Equals("YES"))
                    {
                    }
                    else
                    {
                        // The accepted paddy quantities are in quintals, and multiplying by 2.5
                        // gives the bag base. For 100 quintals, vals is 250.
                        double sumofaccpaddy = Convert.ToDouble(txtAcceptedPaddyMota.Text) + Convert.ToDouble(txtAcceptedPaddyPatla.Text) + Convert.ToDouble(txtAcceptedPaddySarna.Text); //Qntl value
                        int vals = Convert.ToInt16(sumofaccpaddy * 2.5);
                        #region
                        string odd1, odd2;
                        int oddnew1 = 0, evenold1 = 0;
                        odd1 = "0"; odd2 = "0";

                        odd1 = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
                        odd2 = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());

                        oddnew1 = 0; evenold1 = 0;
                        // Uses the same share rule as calculatedoddevenbagsNew, but without the
                        // OPEN case or the leftover adjustment. With vals 250 and SKRNEW "0.50",
                        // oddnew1 is 125.
                        if ((odd1.Equals("0.100")))
                            oddnew1 = vals;
                        else
                            oddnew1 = Convert.ToInt16(Math.Round(Convert.ToDouble(vals) * Convert.ToDouble(odd1)));
                        if ((odd2.Equals("0.100")))
                            evenold1 = vals;
                        else
                            evenold1 = Convert.ToInt16(Math.Round((Convert.ToDouble(vals) * Convert.ToDouble(odd2))));
                        #endregion
                        int newbags1 = 0; int oldbags1 = 0;
                        // Bags already issued against this order are counted only when the first
                        // dtIssueBags row reports SUCCESS; otherwise earlier issues count as zero.
                        if (dtIssueBags.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                        {
                            newbags1 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["NewBags"].ToString().Trim()));
                            oldbags1 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["oldBags"].ToString().Trim()));
                        }
                        // Earlier plus current new bags may reach the ceiling but not pass it, so
                        // 100 earlier and 30 now exceed 125. The message shows characters 2 and 3
                        // of the rate, so "0.50" appears as 50.
                        if ((newbags1 + Convert.ToInt16(newbags)) > oddnew1)
                        {
                            MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को नये बारदाने,आपके द्वारा जारी नये बारदाने पुर्व में : " + newbags1.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(newbags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + (odd1.Length >= 4 ? odd1.Substring(2, 2) : odd1) + " प्रतिशत नये बारदाने :  " + oddnew1.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को नये बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                        // The same ceiling test is applied to old bags, against the SKROLD share
                        // evenold1.
                        if ((oldbags1 + Convert.ToInt16(oldbags) > evenold1))
                        {
                            MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने,आपके द्वारा जारी पुराने बारदाने पुर्व में : " + oldbags1.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(oldbags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + (odd2.Length >= 4 ? odd2.Substring(2, 2) : odd2) + " प्रतिशत पुराने बारदाने :  " + evenold1.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                    }
                    // One truck-size radio button must be checked before the transporter, truck
                    // and driver text fields are examined.
                    if(!(rdFourTyreTruck.Checked || rdSixTyreTruck.Checked || rdTenTruckTyre.Checked || rdTweleveTruckTyre.Checked || rdFourteenTruckTyre.Checked || rdSixteenTruckTyre.Checked))
                    {
                        MessageBox.Show("ट्रक का प्रकार चुने | ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else if (txtTransporterName.Text.Trim() == string.Empty || txtTransporterName.Text == null)
                    {
                        // A name made only of spaces counts as empty, because the test trims it
                        // first.
                        MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ", "सोसायटी सॉफ्टवेयर ");
                    }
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
                        // Applies only when toCheckDOValidity is set. An order whose txtDODate
                        // plus validityOfDO days falls before today has expired, so the form is
                        // cleared, Save is disabled and New is enabled.
                        MessageBox.Show("डिलिवरी ऑर्डर की वैधता समाप्त हो चुकी है । अब इस डिलिवरी ऑर्डर के विरुद्ध धान जारी नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                        clearText();
                        btnSave.Enabled = false;
                        btnNew.Enabled = true;
                    }
                    else if (Convert.ToDateTime(txtDODate.Text) > DateOfIssue.Value.Date)
                    {
                        // An issue date earlier than the order date is refused; the same date is
                        // allowed.
                        MessageBox.Show("डिलिवरी ऑर्डर जारी करने की तिथि धान जारी करने की तिथि के बाद आती है । ", "सोसायटी सॉफ्टवेयर ");
                        DateOfIssue.Focus();
                    }
                    else
                    {
                        decimal motaqty, sarnaqty, patlaqty, motagvnqty, patlagvnqty, sarnagvnqty;
                        // The accepted quantities per variety are the ceilings. For each variety,
                        // previously given plus current weight must stay at or below its ceiling.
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

                            // validateGunnyBagsCount runs again here, once the order and quantity
                            // checks have passed.
                            validateGunnyBagsCount();

                            string Trucktype = string.Empty;
                            // The current total weight must fit the range of the chosen truck
                            // size, in quintals, with both ends inclusive: 4 tyre up to 30, 6 tyre
                            // up to 60, 10 tyre 60 to 180, 12 tyre 180 to 280, 14 tyre 280 to 350
                            // and 16 tyre 350 to 450. The first two also need more than zero.
                            // Neighbouring ranges share their end points, so 180 fits both 10 and
                            // 12 tyre trucks.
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
                            // Trucktype is used only in the confirmation prompt below.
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

                            // Both Yes/No prompts must be answered Yes. A No at either one ends
                            // the handler without saving or changing the form.
                            if (MessageBox.Show("क्या संग्रहण केंद्र को जारी किया जा रहा ट्रक का प्रकार " + Trucktype + " | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // doObj.DONumber comes from the combo's SelectedValue, not from
                                // its displayed text.
                                doObj.DONumber = cmbDONumber.SelectedValue.ToString();
                                double givenmaxpaddyqty = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                                double givenmaxpaddyqty1 = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                                double givenMotaPaddyQty = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                double givenSarnaPaddyQty = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                                double currentMotaPaddyQty = Convert.ToDouble(txtMotaWt.Text);
                                double currentSarnaPaddyQty = Convert.ToDouble(txtSarnaWt.Text);

                                
                                    // Normally each cumulative bag count is given plus current,
                                    // and each weight is the sum already computed. When
                                    // issuedMotaAgainstSarna is set, the mota weight is pinned to
                                    // the accepted mota figure and the rest moves to sarna. For
                                    // example, accepted mota 100, given mota 80, current mota 20,
                                    // given sarna 10 and current sarna 5 give sarna 15 and mota
                                    // 100.
                                    if (!issuedMotaAgainstSarna)
                                    {
                                        doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));
                                        doObj.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                                        doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                        doObj.HasGvnPadyMotaW = motagvnqty.ToString();
                                        doObj.HasGvnPadyPatlaW = patlagvnqty.ToString();
                                        doObj.HasGvnPadySarnaW = sarnagvnqty.ToString();
                                    }
                                    else
                                    {
                                        doObj.HasGvnPadySarnaW = Convert.ToString(givenSarnaPaddyQty + currentSarnaPaddyQty + currentMotaPaddyQty - givenmaxpaddyqty + givenMotaPaddyQty);
                                        doObj.HasGvnPadyPatlaW = patlagvnqty.ToString();
                                        doObj.HasGvnPadyMotaW = Convert.ToString(givenmaxpaddyqty);
                                        // Mota bags are recomputed from the pinned weight by
                                        // numOfGunnyBagsUsed. Sarna bags take all given and
                                        // current mota and sarna bags less that same count, so the
                                        // combined bag total does not change.
                                        doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                        doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                        int txtMotaBagTemp = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(givenmaxpaddyqty));
                                        doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text) + Convert.ToDouble(txtMotaBags.Text) + Convert.ToDouble(txtHasGivenMotaBags.Text) - txtMotaBagTemp);
                                    }

                                    // The order is marked complete only when all three varieties
                                    // have reached their accepted quantity; any shortfall leaves
                                    // it at "0".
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
                                    
                                    // Without a connection nothing is uploaded or reset. The user
                                    // sees only the connectivity message and can press Save again
                                    // with the form intact.
                                    if (chkCommon.fnChkInternetConn())
                                    {

                                        DataTable dtSK = getValuesForIssueToSKOnline();
                                        DataTable dtBags = getValuesOForIssueBag_Grid();
                                        // The upload is attempted only when
                                        // getValuesForIssueToSKOnline returns rows, and the bag
                                        // grid table is sent along with them.
                                        if (dtSK != null && dtSK.Rows.Count > 0)
                                        {
                                            string DM = string.Empty;
                                            // Any exception from the export leaves DM empty, and
                                            // the next test reports an empty DM as a failed save.
                                            try
                                            {
                                                DM = chkCommon.SelectedwebdbExport("ISK_NEW", dtSK, dtBags);
                                            }
                                            catch (Exception) {
                                            }
                                            // WSFAIL, NOGPS and TRUCKWRONG are failure replies.
                                            // Any other non-empty reply is shown to the user as
                                            // the saved number.
                                            if (DM.Equals("WSFAIL") || string.IsNullOrEmpty(DM))
                                            {
                                                MessageBox.Show("संग्रहण केन्द्र को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                            }
                                            else if (DM.Equals("NOGPS"))
                                            {
                                                MessageBox.Show("प्रविष्ट ट्रक क्रमांक "+ txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                            }
                                            else if (DM.Equals("TRUCKWRONG"))
                                            {
                                                MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " चयनित ट्रांसपोर्टर डिलीवरी ऑर्डर के लिये ट्रांसपोर्टर/परिवहनकर्ता द्वारा गेटपास जारी नहीं किया गया है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                            }
                                            else
                                            {
                                                MessageBox.Show(" संग्रहण केन्द्र को जारी डी एम क्रमांक : " + DM + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                            }

                                        }
                                        // This reset runs after every upload outcome once the
                                        // connection check has passed. The current time is stored
                                        // through RegistryAccess, the controls are locked, the
                                        // order list is unbound, and issuedMotaAgainstSarna is
                                        // cleared for the next issue.
                                        RegistryAccess ra = new RegistryAccess();
                                        ra.setDTKey(DateTime.Now);
                                        btnSave.Enabled = false;
                                        ControlEnableFalse();
                                        getActiveTokenNumbers(cmbReceiptNo.SelectedValue.ToString());
                                        clearText();
                                        txtDOSearch.Text = "";
                                        cmbDONumber.DataSource = null;
                                        cmbDONumber.Enabled = false;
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
