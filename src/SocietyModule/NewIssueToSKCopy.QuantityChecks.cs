/*
 * Checks and resets paddy and gunny-bag quantities on a form that issues paddy against a delivery
 * order. When the user leaves a weight box, the value is formatted to two decimals and checked
 * against the 40 kg bag ratio, against the stock column chosen by the order's PaddyType, and
 * against the quantity accepted on the order. The weight then sets the variety's bag count, and
 * calculateNewBags rebuilds the new-bag total. The public check methods compare a requested count
 * with one column of the first row of dtStockAvbl, dtBagsStockAvbl or dtGunny, or with a STOCK or
 * Parchee query count, and return a flag. Those reading Rows[0] throw if their table is empty, so
 * the tables must be loaded before any check runs.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Management;
using CrystalDecisions.Shared;
using Data;

namespace SocietyModule
{
    public partial class NewIssueToSKCopy : Form
    {
        /// <summary>
        /// Returns true only when the first dtGunny row has FStatus exactly "SUCCESS"
        /// (case-sensitive) and a totBags above zero; FStatus SUCCESS with totBags 0 gives false.
        /// An empty dtGunny makes Rows[0] throw, and a non-integer totBags makes Convert.ToInt32
        /// throw.
        /// </summary>
        public bool checkSeepageBagsEntry()
        {
            bool status = false;
            if (dtGunny.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                if (Convert.ToInt32(dtGunny.Rows[0]["totBags"].ToString().Trim()) > 0)
                {
                    status = true;
                }
            }
            return status;
        }
       
        /// <summary>
        /// Finds the available stock for one bag type in the first row of dtBagsStockAvbl and
        /// returns false when bagsval exceeds it. A bagstype matching none of the branches, or an
        /// empty table, leaves stockval at 0, so any positive bagsval fails and zero passes.
        /// </summary>
        public bool chkBagsStockVarietyWise(string paddyvariety, string bagstype, decimal bagsval)
        {
            bool status = true;
            decimal stockval = 0;
            DataSet dsStock = new DataSet();

            // Merge copies the rows of dtBagsStockAvbl into the new DataSet, so Tables[0] below is
            // that copy rather than the form's own table.
            dsStock.Merge(dtBagsStockAvbl);

            if (dsStock.Tables[0].Rows.Count > 0)
            {
                DataRow row = dsStock.Tables[0].Rows[0];

                // Bag-type codes are compared case-sensitively, and several read a column whose
                // name differs from the code, e.g. MILLERBAGS reads MillerBags and HDPEBAGS reads
                // KisanBags; keep each code paired with its column when adding a type.
                if (bagstype.Equals("JUTE1516"))
                {
                    stockval = Convert.ToDecimal(row["JUTE1415"].ToString());
                }
                else if (bagstype.Equals("JUTE1617"))
                {

                    stockval = Convert.ToDecimal(row["JUTE1516"].ToString());
                }
                else if (bagstype.Equals("JUTE1718"))
                {

                    stockval = Convert.ToDecimal(row["JUTE1617"].ToString());
                }
                else if (bagstype.Equals("JUTE1819"))
                {

                    stockval = Convert.ToDecimal(row["JUTE1718"].ToString());
                }
                else if (bagstype.Equals("JUTE1920"))
                {

                    stockval = Convert.ToDecimal(row["JUTE1819"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGS"))
                {

                    stockval = Convert.ToDecimal(row["MillerBags"].ToString());
                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    stockval = Convert.ToDecimal(row["PDSBags"].ToString());
                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    stockval = Convert.ToDecimal(row["KisanBags"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    stockval = Convert.ToDecimal(row["JuteBagsOld"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentNew"))
                {
                    stockval = Convert.ToDecimal(row["HDPECurrentNew"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentOLD"))
                {
                    stockval = Convert.ToDecimal(row["HDPECurrentOLD"].ToString());
                }
                else if (bagstype.Equals("JUTELAST2YR"))
                {
                    stockval = Convert.ToDecimal(row["JUTELAST2YR"].ToString());
                }
                else if (bagstype.Equals("JUTELAST3YR"))
                {
                    stockval = Convert.ToDecimal(row["JUTELAST3YR"].ToString());
                }


            }

            // Equality passes: 120 requested against 120 in stock keeps true, while 121 gives
            // false.
            if (bagsval > stockval)
            {
                status = false;
            }



            return status;
        }

        /// <summary>
        /// Resets the order-dependent boxes (party, transporter, driver, truck number, weights and
        /// bag counts) to empty or zero. It leaves the issue number, the delivery-order selection
        /// and the four truck-number part boxes alone, so it can run when only the chosen order
        /// changes.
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
        /// Full reset for a new issue: everything clearWtandBagText clears, plus the issue number,
        /// the four truck-number part boxes, and the delivery-order combo set back to its
        /// placeholder, which cmbDONumber_SelectionChangeCommitted treats as no selection.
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
        }

        /// <summary>
        /// Subtracts the old bags typed here from the current new-bag value; for example 120 new
        /// and 20 old leaves 100 new. An empty old box becomes "0" first so Int16 parsing does not
        /// throw; non-numeric text or a value above 32767 still throws.
        /// </summary>
        private void txtBagOld_Leave(object sender, System.EventArgs e)
        {
            if (txtOldBags.Text == "")
                txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
        }

        /// <summary>
        /// Keystrokes in bag-count boxes are filtered by NumChkClass.OnlyNumcheck, which helps the
        /// later integer parsing of these boxes.
        /// </summary>
        private void txtBagOld_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Closes the shared cCommon connection; checkStockOfRemNewBags builds its STOCK object on
        /// cCommon, so such queries have to run before the form closes.
        /// </summary>
        private void NewIssueToMiller_FormClosing(object sender, FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
        }

        /// <summary>
        /// Clears the previous order's quantities first, then loads data only when a real order
        /// rather than the placeholder is chosen, so picking the placeholder leaves the boxes
        /// cleared.
        /// </summary>
        private void cmbDONumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            clearWtandBagText();
            if (cmbDONumber.Text != "--चुनिये--")
                fillDataOfDOnTransport();
        }

        /// <summary>
        /// Old bags go back to 0 because calculateNewBags overwrites the new-bag total with the
        /// plain sum of the three variety counts, so an earlier old-bag split would no longer match
        /// the total.
        /// </summary>
        private void txtMotaBags_Leave(object sender, System.EventArgs e)
        {
            if (txtMotaBags.Text == "")
                txtMotaBags.Text = "0";
            txtOldBags.Text = "0";
            calculateNewBags();
        }

        private void txtMotaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtTransporterName_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// clearText runs before getIssueNo so the newly fetched issue number is not wiped. Then
        /// entry controls and Save are enabled, New is disabled, DO search is reopened and focus
        /// goes to the delivery-order combo.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            clearText();
            getIssueNo();
            ControlEnableTrue();
            btnNew.Enabled = false;
            btnSave.Enabled = true;
            txtDOSearch.Text = "";
            txtDOSearch.ReadOnly = false;
            btnDOSearch.Enabled = true;
            cmbDONumber.Focus();
            cmbHamali.SelectedItem = "--चुनिये--";
        }

        /// <summary>
        /// Works in stages: empty input becomes 0.00; otherwise the value is reformatted,
        /// ratio-checked and turned into a bag count. Next the order's PaddyType picks the stock
        /// column to compare with, and last the already-given plus current weight is compared with
        /// the order's accepted mota quantity.
        /// </summary>
        private void txtMotaWt_Leave(object sender, System.EventArgs e)
        {
            if (txtMotaWt.Text == "")
            {
                txtMotaWt.Text = "0.00";
            }
            else
            {

                // Round-tripping through float makes the box hold two decimals, e.g. "12.5"
                // becomes "12.50"; non-numeric text throws here.
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");
                // The 40 kg ratio check is skipped for weights under 1 and for a weight equal to
                // the whole Paddy_Mota_Mota stock, so issuing exactly the full stock passes even
                // when it does not fit the ratio.
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString())) == (Convert.ToDouble(txtMotaWt.Text)) || (Convert.ToDouble(txtMotaWt.Text)) < 1)
                {

                }
                else
                {
                    // On a ratio failure the weight and bag count are zeroed and the method
                    // returns before the stock check, the accepted-quantity check and
                    // calculateNewBags.
                    if (!(CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtMotaWt.Text))))
                    {
                        MessageBox.Show("दिये जा रहे मोटा धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtMotaWt.Text = "0.00";
                        txtMotaBags.Text = "0";
                        return;

                    }

                }
                // The bag count comes from the weight through CommonTasks.numOfGunnyBagsUsed and
                // overwrites whatever was typed in txtMotaBags.
                int res = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text));
                txtMotaBags.Text = res.ToString();



            }
            // PaddyType "1" compares with Paddy_Mota_Mota and "2" with Paddy_Mota_Mahamaya; any
            // other type skips the stock check here. An empty box arrives as 0.00, and the > 0
            // condition keeps it from failing.
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1"))
            {
                // With 50.00 in stock and 50.25 typed, the check fails: both boxes are zeroed, the
                // total is recomputed and focus returns before the method exits.
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString())) < (Convert.ToDouble(txtMotaWt.Text)) && (Convert.ToDouble(txtMotaWt.Text)) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा धान की मात्रा, स्टॉक के मोटा धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaBags.Text = "0";
                    calculateNewBags();
                    txtMotaWt.Focus();
                    return;
                }

            }
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
            {
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mahamaya"].ToString())) < (Convert.ToDouble(txtMotaWt.Text)) && (Convert.ToDouble(txtMotaWt.Text)) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा (महामाया) धान की मात्रा, स्टॉक के मोटा (महामाया) धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaBags.Text = "0";
                    calculateNewBags();
                    txtMotaWt.Focus();
                    return;
                }

            }
            // Rounding the sum to two places keeps float error from flagging an exact match: 10.50
            // already given plus 4.50 now against 15.00 accepted passes, while 5.00 now shows the
            // message. This check only warns and refocuses; the typed values stay and
            // calculateNewBags still runs.
            if ((Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text), 2)) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtMotaWt.Focus();
            }
            calculateNewBags();
        }

        /// <summary>
        /// Weight boxes use NumChkClass.Numcheck, while the bag-count boxes use OnlyNumcheck.
        /// </summary>
        private void txtMotaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Same as for mota bags: old bags reset to 0, then the total is rebuilt from the three
        /// counts.
        /// </summary>
        private void txtPatlaBags_Leave(object sender, System.EventArgs e)
        {
            if (txtPatlaBags.Text == "")
                txtPatlaBags.Text = "0";
            txtOldBags.Text = "0";
            calculateNewBags();
        }

        private void txtPatlaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Same stages as txtMotaWt_Leave. The ratio exemption is tied to Paddy_Patla_Patla, and
        /// PaddyType "3", "4" and "5" map to the Patla, Hmt and IR36 stock columns.
        /// </summary>
        private void txtPatlaWt_Leave(object sender, System.EventArgs e)
        {
            if (txtPatlaWt.Text == "")
                txtPatlaWt.Text = "0.00";
            else
            {

                txtPatlaWt.Text = Convert.ToSingle(txtPatlaWt.Text).ToString("0.00");
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString())) == (Convert.ToDouble(txtPatlaWt.Text)) || (Convert.ToDouble(txtPatlaWt.Text)) < 1)
                {

                }
                else
                {
                    if (!(CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtPatlaWt.Text))))
                    {
                        MessageBox.Show("दिये जा रहे पतला धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtPatlaWt.Text = "0.00";
                        txtPatlaBags.Text = "0";
                        return;
                    }

                }
                int res = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text));
                txtPatlaBags.Text = res.ToString();
            }
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3"))
            {
                // Here a stock failure zeroes the boxes without returning, so the
                // accepted-quantity check then sees 0 for the current weight and calculateNewBags
                // still runs.
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString())) < (Convert.ToDouble(txtPatlaWt.Text)) && (Convert.ToDouble(txtPatlaWt.Text)) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला धान की मात्रा, स्टॉक के पतला धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaBags.Text = "0";
                    txtPatlaWt.Focus();
                }

            }

            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4"))
            {
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Hmt"].ToString())) < (Convert.ToDouble(txtPatlaWt.Text)) && (Convert.ToDouble(txtPatlaWt.Text)) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (एच.एम.टी) धान की मात्रा, स्टॉक के पतला (एच.एम.टी) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaBags.Text = "0";
                    txtPatlaWt.Focus();
                }

            }
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
            {
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_IR36"].ToString())) < (Convert.ToDouble(txtPatlaWt.Text)) && (Convert.ToDouble(txtPatlaWt.Text)) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (आई.आर.36) धान की मात्रा, स्टॉक के पतला (आई.आर.36) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaBags.Text = "0";
                    txtPatlaWt.Focus();
                }

            }
            // Same two-decimal comparison as for mota, against the order's accepted patla
            // quantity; it warns without clearing.
            if ((Math.Round(Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text), 2)) > Convert.ToDouble(txtAcceptedPaddyPatla.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान पतला की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtPatlaWt.Focus();
            }
            calculateNewBags();
        }

        private void txtPatlaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Same old-bag reset and total rebuild as the other variety bag boxes.
        /// </summary>
        private void txtSarnaBags_Leave(object sender, System.EventArgs e)
        {
            if (txtSarnaBags.Text == "")
                txtSarnaBags.Text = "0";
            txtOldBags.Text = "0";
            calculateNewBags();
        }

        /// <summary>
        /// Sets the new-bag total to the sum of the three variety counts; 10 mota, 5 patla and 0
        /// sarna gives 15. Each box is parsed as UInt16, so empty, negative or non-numeric text, or
        /// a value above 65535, throws; the Leave handlers put "0" in empty boxes. The sum is
        /// computed as int, so three large counts do not overflow.
        /// </summary>
        private void calculateNewBags()
        {
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtSarnaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Same stages for sarna: the ratio exemption compares with Paddy_Sarna_Sarna, and only
        /// PaddyType "6" gets a stock check, against the same column.
        /// </summary>
        private void txtSarnaWt_Leave(object sender, System.EventArgs e)
        {
            if (txtSarnaWt.Text == "")
                txtSarnaWt.Text = "0.00";
            else
            {

                txtSarnaWt.Text = Convert.ToSingle(txtSarnaWt.Text).ToString("0.00");
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString())) == (Convert.ToDouble(txtSarnaWt.Text)) || (Convert.ToDouble(txtSarnaWt.Text)) < 1)
                {
                }
                else
                {
                    if (!(CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtSarnaWt.Text))))
                    {
                        MessageBox.Show("दिये जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtSarnaWt.Text = "0.00";
                        txtSarnaBags.Text = "0";
                        return;

                    }

                }
                int res = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text));
                txtSarnaBags.Text = res.ToString();
            }

            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
            {
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString())) < (Convert.ToDouble(txtSarnaWt.Text)) && (Convert.ToDouble(txtSarnaWt.Text)) > 0)
                {
                    MessageBox.Show("दिये जा रहे सरना धान की मात्रा, स्टॉक के सरना धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtSarnaWt.Text = "0.00";
                    txtSarnaBags.Text = "0";
                    txtSarnaWt.Focus();
                }

            }
            // Warns when already-given plus current sarna weight, rounded to two decimals, exceeds
            // the accepted sarna quantity; the values are kept.
            if ((Math.Round(Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text), 2)) > Convert.ToDouble(txtAcceptedPaddySarna.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान सरना की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSarnaWt.Focus();
            }
            calculateNewBags();
        }

        private void txtSarnaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void DateOfIssue_CloseUp(object sender, EventArgs e)
        {
        }

        private void txtMotaWt_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtHDPEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEOLDBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtPDSBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Empty bag boxes are set to "0" so they hold a number rather than empty text when read
        /// later.
        /// </summary>
        private void txtHDPEBags_Leave(object sender, EventArgs e)
        {
            if (txtHDPEBags.Text == "")
                txtHDPEBags.Text = "0";
        }

        private void txtJUTEBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEBags.Text == "")
                txtJUTEBags.Text = "0";
        }

        private void txtJUTEOLDBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEOLDBags.Text == "")
                txtJUTEOLDBags.Text = "0";
        }

        private void txtPDSBags_Leave(object sender, EventArgs e)
        {
            if (txtPDSBags.Text == "")
                txtPDSBags.Text = "0";
        }

        /// <summary>
        /// Reads one column of the first dtStockAvbl row and returns false only when the available
        /// count is below the request, so an equal request passes: 300 available and 300 asked
        /// gives true, 301 gives false. dtStockAvbl needs at least one row, and the column must
        /// parse as decimal, or the call throws.
        /// </summary>
        public bool checkStockOfHDPEBags(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsHDPEUSED"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Same comparison against GunnyBagsJUTEUSED.
        /// </summary>
        public bool checkStockOfJUTEBags(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEUSED"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Sums CurrentStock over commodity IDs 21, 22, 23 and 25, then compares the total less
        /// remnewbags with totalNumOfBags. A null result or an empty table leaves the result true.
        /// The sum is read as Int32.
        /// </summary>
        public bool checkStockOfRemNewBags(int totalNumOfBags, int remnewbags)
        {
            bool flag = true;
            STOCK StockObj = new STOCK(cCommon);
            // The commodity IDs form a fixed IN list of quoted values; a bag commodity left out of
            // this list is not counted in the sum.
            string strsel = "SELECT sum(STOCK.CurrentStock) as stk FROM STOCK where STOCK.Commodity_ID in('21','22','23','25')";
            DataSet dsload = StockObj.selectAny(strsel);
            if (dsload != null && dsload.Tables[0].Rows.Count > 0)
            {
                DataRow drload = dsload.Tables[0].Rows[0];
                // Worked example: a summed stock of 100 with remnewbags 20 leaves 80. Asking for
                // 50 makes the inner comparison false, its negation true, and the flag false,
                // while asking for 90 keeps it true. A DBNull sum, as when no STOCK rows match,
                // makes Convert.ToInt32 throw.
                if (!(Convert.ToInt32(drload["stk"]) - remnewbags < totalNumOfBags))
                {
                    flag = false;
                }
            }
            return flag;
        }

        /// <summary>
        /// Same comparison against Year_1213_USED.
        /// </summary>
        public bool checkStockOfJUTEBags1213(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213_USED"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Same comparison against Year_1314_USED.
        /// </summary>
        public bool checkStockOfJUTEBags1314(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1314_USED"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Same comparison against Year_1415_USED.
        /// </summary>
        public bool checkStockOfJUTEBags1415(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415_USED"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Same comparison against Year_1516_USED.
        /// </summary>
        public bool checkStockOfJUTEBags1516(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516_USED"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Same comparison against JUTELAST2YRUSED.
        /// </summary>
        public bool checkStockOfJUTEBagsPrevLast2Yr(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST2YRUSED"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Same comparison against JUTELAST3YRUSED.
        /// </summary>
        public bool checkStockOfJUTEBagsPrevLast3yr(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST3YRUSED"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Same comparison against Year_1617_USED.
        /// </summary>
        public bool checkStockOfJUTEBags1617(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617_USED"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Same comparison against MillerBags_USED.
        /// </summary>
        public bool checkStockOfJUTEBagsMill(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MillerBags_USED"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Same comparison against GunnyBagsJUTEOLDUSED.
        /// </summary>
        public bool checkStockOfJUTEOLDBags(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEOLDUSED"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Same comparison against GunnyBagsPDSUSED.
        /// </summary>
        public bool checkStockOfPDSBags(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDSUSED"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Same comparison against HDPECurrentNewUSED.
        /// </summary>
        public bool checkStockOfHDPENEW(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK StockObj = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNewUSED"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Same comparison against the combined column GunnyBagsTotalUSED.
        /// </summary>
        public bool checkStockOfGunnyBags(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsTotalUSED"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Returns true only when no Parchee row is both not marked Deleted and not Locked '1'.
        /// Rows whose opration or Locked is NULL fail the &lt;&gt; tests under SQL rules and are
        /// not counted. A null DataSet or an empty result leaves true.
        /// </summary>
        public bool checkParcheeComplete()
        {
            bool flag = true;
            string cmdStr = "SELECT count(Parchee.ParcheeNo) as totParchee FROM Parchee where Parchee.opration<>'Deleted' and Parchee.Locked<>'1'";
            DataSet ds = parcheeObj.selectAny(cmdStr);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                // The count is compared as trimmed text, so any non-zero count such as "3" clears
                // the flag.
                if (row["totParchee"].ToString().Trim() != "0")
                {
                    flag = false;
                }
            }
            return flag;

        }

        /// <summary>
        /// The per-season jute boxes take digits only, like the other bag-count boxes.
        /// </summary>
        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1314_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1415_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1516_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1617_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Empty season boxes become "0", matching the other bag boxes.
        /// </summary>
        private void txtJute1213_Leave(object sender, EventArgs e)
        {
            if (txtJute1213.Text == "")
                txtJute1213.Text = "0";
        }

        private void txtJute1314_Leave(object sender, EventArgs e)
        {
            if (txtJute1314.Text == "")
                txtJute1314.Text = "0";
        }

        private void txtJute1415_Leave(object sender, EventArgs e)
        {
            if (txtJute1415.Text == "")
                txtJute1415.Text = "0";
        }

        private void txtJute1516_Leave(object sender, EventArgs e)
        {
            if (txtJute1516.Text == "")
                txtJute1516.Text = "0";
        }

        private void txtJute1617_Leave(object sender, EventArgs e)
        {
            if (txtJute1617.Text == "")
                txtJute1617.Text = "0";
        }

        /// <summary>
        /// Truck number, driver name and owner name accept letters and digits through
        /// OnlyCharAndNumcheck.
        /// </summary>
        private void txtTruckNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void txtDriverName_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void txtTruckOwnerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJuteMillBags_Leave(object sender, EventArgs e)
        {
            if (txtJuteMillBags.Text == "")
                txtJuteMillBags.Text = "0";
        }

        /// <summary>
        /// The truck number is typed in four parts: the first and third boxes take letters only,
        /// the second and fourth digits only.
        /// </summary>
        private void txtTruck1_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyChar(e);
        }

        private void txtTruck2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtTruck3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyChar(e);
        }

        private void txtTruck4_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Requires at least two non-blank characters, showing a message and calling Focus to
        /// return to the box otherwise, and upper-cases valid input.
        /// </summary>
        private void txtTruck1_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck1.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                txtTruck1.Focus();
            }
            else if (Convert.ToInt16(txtTruck1.Text.Trim().Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                txtTruck1.Focus();
            }
            else
            {
                txtTruck1.Text = txtTruck1.Text.ToUpper();
            }
        }

        /// <summary>
        /// Same two-character rule for the second part; being digits only, it is not upper-cased.
        /// </summary>
        private void txtTruck2_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck2.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
            }
            else if (Convert.ToInt16(txtTruck2.Text.Trim().Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
            }
        }

        /// <summary>
        /// This part checks untrimmed text, so spaces count toward the two-character minimum before
        /// upper-casing.
        /// </summary>
        private void txtTruck3_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck3.Text))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                txtTruck3.Focus();
            }
            else if (Convert.ToInt16(txtTruck3.Text.Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                txtTruck3.Focus();
            }
            else
            {
                txtTruck3.Text = txtTruck3.Text.ToUpper();
            }
        }
    }
}
