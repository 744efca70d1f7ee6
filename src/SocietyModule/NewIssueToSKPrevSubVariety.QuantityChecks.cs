/*
 * Validates and totals a paddy issue against a delivery order on a Windows form: weights and bag
 * counts for mota, patla and sarna paddy, gunny-bag stock checks, truck number entry and form
 * resets. Picking a delivery order clears the weight and bag boxes before the order's data is
 * loaded. Each weight box's Leave handler then rounds the value, works out its bag count through
 * CommonTasks, checks it against stock and the order limit, and recomputes the new-bag total.
 * Stock limits come from the first row of dtStockAvbl, and the paddy type from the first row of
 * dtTransportDeliveryOrder. Both tables must be loaded before any weight box loses focus, because
 * every check indexes Rows[0] directly.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Management;


using System.Data.OleDb;
using Data;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using System.Net.NetworkInformation;

namespace SocietyModule
{
    public partial class NewIssueToSKPrevSubVariety : Form
    {
        /// <summary>
        /// Returns true when bagsval does not exceed the stock of the given bag type, read from the
        /// first row of dtBagsStockAvbl. Each recognised bagstype string selects exactly one column
        /// of that row. A type that matches none of the branches, or an empty stock table, leaves
        /// stockbags at 0. In that case only a bagsval of zero or less passes.
        /// </summary>
        public bool chkBagsStockVarietyWise(string paddyvariety, string bagstype, decimal bagsval)
        {
            bool flag = true;
            string query = string.Empty;
            decimal stockbags = 0;
            // Merging the table into a fresh DataSet makes it reachable as Tables[0] without
            // changing dtBagsStockAvbl itself.
            DataSet dsStock = new DataSet();
            dsStock.Merge(dtBagsStockAvbl);
            if (dsStock.Tables[0].Rows.Count > 0)
            {
                DataRow dre = dsStock.Tables[0].Rows[0];
                // The comparisons are case-sensitive string equality, so "jute1516" would fall
                // through every branch and leave the stock at 0.
                if (bagstype.Equals("JUTE1516"))
                {
                    stockbags = Convert.ToDecimal(dre["JUTE1415"].ToString().ToString());
                }
                else if (bagstype.Equals("JUTE1617"))
                {
                    stockbags = Convert.ToDecimal(dre["JUTE1516"].ToString().ToString());
                }
                else if (bagstype.Equals("JUTE1718"))
                {
                    stockbags = Convert.ToDecimal(dre["JUTE1617"].ToString().ToString());
                }
                else if (bagstype.Equals("JUTE1819"))
                {
                    stockbags = Convert.ToDecimal(dre["JUTE1718"].ToString().ToString());
                }
                else if (bagstype.Equals("JUTE1920"))
                {
                    stockbags = Convert.ToDecimal(dre["JUTE1819"].ToString().ToString());
                }
                else if (bagstype.Equals("MILLERBAGS"))
                {
                    stockbags = Convert.ToDecimal(dre["MillerBags"].ToString().ToString());
                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    stockbags = Convert.ToDecimal(dre["PDSBags"].ToString().ToString());
                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    stockbags = Convert.ToDecimal(dre["KisanBags"].ToString().ToString());
                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    stockbags = Convert.ToDecimal(dre["JuteBagsOld"].ToString().ToString());
                }
                else if (bagstype.Equals("HDPECurrentNew"))
                {
                    stockbags = Convert.ToDecimal(dre["HDPECurrentNew"].ToString().ToString());
                }
                else if (bagstype.Equals("HDPECurrentOLD"))
                {
                    stockbags = Convert.ToDecimal(dre["HDPECurrentOLD"].ToString().ToString());
                }
                else if (bagstype.Equals("JUTELAST2YR"))
                {
                    stockbags = Convert.ToDecimal(dre["JUTELAST2YR"].ToString().ToString());
                }
                else if (bagstype.Equals("JUTELAST3YR"))
                {
                    stockbags = Convert.ToDecimal(dre["JUTELAST3YR"].ToString().ToString());
                }
            }
            // Equal counts pass. With 120 bags in stock, a request of 120 returns true and a
            // request of 121 returns false.
            if (bagsval > stockbags) { flag = false; }
            return flag;
        }
        /// <summary>
        /// Resets everything that depends on the chosen delivery order: SK and transporter details,
        /// accepted and already-given quantities, current weights, bag counts and per-type bag
        /// boxes. It keeps the issue number, the selected order, the truck-number parts and the
        /// grids. Weight and bag boxes are set to "0" or "0.00" rather than empty, so the Convert
        /// calls in the Leave handlers can parse them.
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
        /// Full reset for a new issue. Beyond what clearWtandBagText clears, it also blanks the
        /// issue number, puts the order combo back on its placeholder, empties the four
        /// truck-number parts and both bag grids, and unbinds the paddy list.
        /// </summary>
        private void clearText()
        {
            txtIssueNo.Text = "";
            // This placeholder text must match exactly the string tested in
            // cmbDONumber_SelectionChangeCommitted, or the placeholder would be treated as a real
            // order.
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
            // Clearing both bag grids and unbinding ddlPaddy keeps rows and paddy choices from the
            // previous issue out of the new one.
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            ddlPaddy.DataSource = null;

        }
        private void txtBagOld_Leave(object sender, EventArgs e)
        {
            // An empty box is turned into "0" first, because Convert.ToInt16 on empty text throws
            // a FormatException.
            if (txtOldBags.Text == "") txtOldBags.Text = "0";
            // New bags become the variety bag total minus old bags, so leaving the box again gives
            // the same count. Both are parsed as Int16, and the result can go negative if old bags
            // exceed the total.
            calculateNewBags();
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
        }

        private void txtBagOld_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void NewIssueToMiller_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the database connection held by cCommon when the form closes.
            cCommon.CloseConnection();

        }

        private void cmbDONumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The dependent boxes are cleared even when the placeholder is picked, so numbers from
            // an earlier order never stay on screen. Order data is only loaded for a real
            // selection.
            clearWtandBagText();
            if (cmbDONumber.Text != "--चुनिये--")
                fillDataOfDOnTransport();
        }

        private void txtMotaBags_Leave(object sender, EventArgs e)
        {
            // Typing a bag count by hand resets old bags to 0 and makes the new-bag total the
            // plain sum of the three variety counts.
            if (txtMotaBags.Text == "") txtMotaBags.Text = "0";
            txtOldBags.Text = "0";
            calculateNewBags();
        }

        private void txtMotaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtTransporterName_Enter(object sender, EventArgs e)
        {
            
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // clearText runs before getIssueNo so that the freshly fetched issue number is not
            // wiped. Save is enabled and New disabled until the issue is finished.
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
        /// Rounds the mota weight, derives its bag count, then checks it against the mota stock for
        /// the order's paddy type and against the order's remaining mota quantity, and finally
        /// recomputes the bag totals. Both dtStockAvbl and dtTransportDeliveryOrder need at least
        /// one row, or indexing Rows[0] throws.
        /// </summary>
        private void txtMotaWt_Leave(object sender, EventArgs e)
        {
            bool motabag_flag = false;
            if (txtMotaWt.Text == "") txtMotaWt.Text = "0.00";
            else
            {
                // Converting through Single and formatting with "0.00" rounds to two decimals, so
                // 12.345 becomes "12.35" (or "12.34", depending on the Single value). Non-numeric
                // text throws here.
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");
                // The 40 kg bag-ratio rule is skipped in two cases: when the weight equals the
                // whole mota stock, so a final odd remainder can be issued, and when it is below
                // 1.
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text) || Convert.ToDouble(txtMotaWt.Text) < 1)
                {
                }
                else if (!(CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtMotaWt.Text))))
                {
                    MessageBox.Show("दिये जा रहे मोटा धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaBags.Text = "0";
                    // Returns at once after clearing the weight and bag boxes, before the stock
                    // checks and the bag-total recalculation below.
                    return;
                }
                // The bag count is always derived from the weight through CommonTasks, so any
                // count typed into txtMotaBags earlier is overwritten.
                int mota_bags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text));
                txtMotaBags.Text = mota_bags.ToString();
            }
            // Paddy type 1 limits mota weight by the Paddy_Mota_Mota stock, and type 2 by
            // Paddy_Mota_Mahamaya. On failure the handler clears the weight and bags, recomputes
            // the total and returns.
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) < Convert.ToDouble(txtMotaWt.Text) && Convert.ToDouble(txtMotaWt.Text) > 0)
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
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mahamaya"].ToString()) < Convert.ToDouble(txtMotaWt.Text) && Convert.ToDouble(txtMotaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा (महामाया) धान की मात्रा, स्टॉक के मोटा (महामाया) धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaBags.Text = "0";
                    calculateNewBags();
                    txtMotaWt.Focus();
                    return;
                }
            }
            // Already-given plus current weight must not exceed the accepted quantity on the
            // order. The sum is rounded to two places so floating-point error does not trip the
            // check. For example, 10.50 given + 5.00 now = 15.50 against 15.00 accepted shows the
            // message. The typed weight is kept, though, and the handler goes on.
            if (Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtMotaWt.Focus();
            }
            // The bag total is recomputed from all three variety boxes, and
            // calculatedoddevenbagsNew then decides whether the two group-box captions are
            // blanked.
            calculateNewBags();
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
            }
        }

        private void txtMotaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Same as the mota bag handler: old bags go back to 0 and the new-bag total becomes the
        /// sum of the three variety counts.
        /// </summary>
        private void txtPatlaBags_Leave(object sender, EventArgs e)
        {
            if (txtPatlaBags.Text == "") txtPatlaBags.Text = "0";
            txtOldBags.Text = "0";
            calculateNewBags();
        }
        private void txtPatlaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        /// <summary>
        /// Follows the mota weight handler step for step, including the 40 kg ratio exemption when
        /// the weight equals the full Paddy_Patla_Patla stock. Only the stock checks after the bag
        /// count differ.
        /// </summary>
        private void txtPatlaWt_Leave(object sender, EventArgs e)
        {
            bool patlabagb_flag = false;
            if (txtPatlaWt.Text == "") txtPatlaWt.Text = "0.00";
            else
            {
                txtPatlaWt.Text = Convert.ToSingle(txtPatlaWt.Text).ToString("0.00");
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text) || Convert.ToDouble(txtPatlaWt.Text) < 1)
                {
                }
                else if (!(CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtPatlaWt.Text))))
                {
                    MessageBox.Show("दिये जा रहे पतला धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaBags.Text = "0";
                    return;
                }
                int patla_bags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text));
                txtPatlaBags.Text = patla_bags.ToString();
            }
            // Fine paddy is limited by variety. Type 3 uses Paddy_Patla_Patla, type 4 uses
            // Paddy_Patla_Hmt and type 5 uses Paddy_Patla_IR36. Unlike the coarse handler, a
            // failed stock check here clears the weight and its bags but does not return. The
            // order-limit check and bag recalculation still run on the cleared values.
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला धान की मात्रा, स्टॉक के पतला धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaBags.Text = "0";
                    txtPatlaWt.Focus();
                }
            }
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Hmt"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (एच.एम.टी) धान की मात्रा, स्टॉक के पतला (एच.एम.टी) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaBags.Text = "0";
                    txtPatlaWt.Focus();
                }
            }
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_IR36"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (आई.आर.36) धान की मात्रा, स्टॉक के पतला (आई.आर.36) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaBags.Text = "0";
                    txtPatlaWt.Focus();
                }
            }
            // Same order-limit rule as for mota, using the patla given and accepted boxes. It only
            // warns and refocuses the box.
            if (Math.Round(Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddyPatla.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान पतला की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtPatlaWt.Focus();
            }
            calculateNewBags();
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
            }
        }

        private void txtPatlaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Same as the other bag-count Leave handlers, for sarna.
        /// </summary>
        private void txtSarnaBags_Leave(object sender, EventArgs e)
        {
            if (txtSarnaBags.Text == "") txtSarnaBags.Text = "0";
            txtOldBags.Text = "0";
            calculateNewBags();
        }

        /// <summary>
        /// Sums the three variety bag boxes into txtNewBags. Each box must hold a whole number from
        /// 0 to 65535, because Convert.ToUInt16 throws on empty, negative or decimal text. For
        /// example, 25 + 10 + 5 gives "40".
        /// </summary>
        private void calculateNewBags()
        {
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }
        private void txtSarnaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        /// <summary>
        /// Same sequence as the mota weight handler, measured against Paddy_Sarna_Sarna stock and
        /// the sarna given and accepted boxes.
        /// </summary>
        private void txtSarnaWt_Leave(object sender, EventArgs e)
        {
            bool sarnabag_flag = false;
            if (txtSarnaWt.Text == "") txtSarnaWt.Text = "0.00";
            else
            {
                txtSarnaWt.Text = Convert.ToSingle(txtSarnaWt.Text).ToString("0.00");
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == Convert.ToDouble(txtSarnaWt.Text) || Convert.ToDouble(txtSarnaWt.Text) < 1)
                {
                }
                else if (!(CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtSarnaWt.Text))))
                {
                    MessageBox.Show("दिये जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtSarnaWt.Text = "0.00";
                    txtSarnaBags.Text = "0";
                    return;
                }
                int sarna_bags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text));
                txtSarnaBags.Text = sarna_bags.ToString();
            }
            // Only PaddyType 6 checks sarna weight against stock. A failure clears the weight and
            // its bags but, as in the fine handler, the remaining checks still run.
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) < Convert.ToDouble(txtSarnaWt.Text) && Convert.ToDouble(txtSarnaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे सरना धान की मात्रा, स्टॉक के सरना धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtSarnaWt.Text = "0.00";
                    txtSarnaBags.Text = "0";
                    txtSarnaWt.Focus();
                }
            }
            // Order-limit check for sarna. It warns and refocuses, but leaves the typed weight in
            // place.
            if (Math.Round(Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddySarna.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान सरना की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSarnaWt.Focus();
            }
            calculateNewBags();
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
            }
        }

        private void txtSarnaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void DateOfIssue_CloseUp(object sender, EventArgs e)
        {

        }

        private void txtMotaWt_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Each keystroke in the bag boxes is filtered by NumChkClass.OnlyNumcheck, while the
        /// weight boxes use NumChkClass.Numcheck.
        /// </summary>
        private void txtHDPEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJUTEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEOLDBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtPDSBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        /// <summary>
        /// Each bag-type Leave handler only turns empty text into "0", so the box never holds an
        /// empty string when it is read later.
        /// </summary>
        private void txtHDPEBags_Leave(object sender, EventArgs e)
        {
            if (txtHDPEBags.Text == "") txtHDPEBags.Text = "0";
        }

        private void txtJUTEBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEBags.Text == "") txtJUTEBags.Text = "0";
        }

        private void txtJUTEOLDBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEOLDBags.Text == "") txtJUTEOLDBags.Text = "0";
        }
        private void txtPDSBags_Leave(object sender, EventArgs e)
        {
            if (txtPDSBags.Text == "") txtPDSBags.Text = "0";
        }
        /// <summary>
        /// Each checkStockOf method compares the requested count with one column of the first row
        /// of dtStockAvbl. It returns false only when that stock is strictly smaller, so a request
        /// equal to the stock passes. This one reads GunnyBagsHDPEUSED.
        /// </summary>
        public bool checkStockOfHDPEBags(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsHDPEUSED"].ToString()) < totalNumOfBags) flag = false;
            return flag;
        }
        public bool checkStockOfJUTEBags(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEUSED"].ToString()) < totalNumOfBags) flag = false;
            return flag;
        }
        /// <summary>
        /// Queries the summed CurrentStock of four commodity IDs and subtracts remnewbags. The
        /// result is false when that remainder is at least totalNumOfBags, and true when it is
        /// smaller. For example, a stock of 500 with 100 remaining and a request of 300 gives 400
        /// &lt; 300, which is false, so the method returns false. A null result or an empty table
        /// returns true.
        /// </summary>
        public bool checkStockOfRemNewBags(int totalNumOfBags, int remnewbags)
        {
            bool flag = true;
            STOCK stockobj = new STOCK(cCommon);
            string query1 = "SELECT sum(STOCK.CurrentStock) as stk FROM STOCK where STOCK.Commodity_ID in('21','22','23','25')";
            DataSet dsorg1 = stockobj.selectAny(query1);
            if (dsorg1 != null && dsorg1.Tables[0].Rows.Count > 0)
            {
                DataRow dre = dsorg1.Tables[0].Rows[0];
                // stk is converted with Convert.ToInt16, so the summed stock must fit in a 16-bit
                // signed integer.
                if (!(Convert.ToInt16(dre["stk"]) - remnewbags < totalNumOfBags))
                {
                    flag = false;
                }
            }
            return flag;
        }
        /// <summary>
        /// Jute bags, by year, are checked against their own Year_…_USED columns. The two "previous
        /// year" variants and the miller-bag variant follow the same pattern with their named
        /// columns.
        /// </summary>
        public bool checkStockOfJUTEBags1213(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213_USED"].ToString()) < totalNumOfBags) flag = false;
            return flag;
        }
        public bool checkStockOfJUTEBags1314(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1314_USED"].ToString()) < totalNumOfBags) flag = false;
            return flag;
        }
        public bool checkStockOfJUTEBags1415(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415_USED"].ToString()) < totalNumOfBags) flag = false;
            return flag;
        }
        public bool checkStockOfJUTEBags1516(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516_USED"].ToString()) < totalNumOfBags) flag = false;
            return flag;
        }
        public bool checkStockOfJUTEBagsPrevLast2Yr(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST2YRUSED"].ToString()) < totalNumOfBags) flag = false;
            return flag;
        }
        public bool checkStockOfJUTEBagsPrevLast3yr(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST3YRUSED"].ToString()) < totalNumOfBags) flag = false;
            return flag;
        }
        public bool checkStockOfJUTEBags1617(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617_USED"].ToString()) < totalNumOfBags) flag = false;
            return flag;
        }
        public bool checkStockOfJUTEBagsMill(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MillerBags_USED"].ToString()) < totalNumOfBags) flag = false;
            return flag;
        }
        public bool checkStockOfJUTEOLDBags(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEOLDUSED"].ToString()) < totalNumOfBags) flag = false;
            return flag;
        }
        public bool checkStockOfPDSBags(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDSUSED"].ToString()) < totalNumOfBags) flag = false;
            return flag;
        }
        /// <summary>
        /// Checks new HDPE stock from the HDPECurrentNewUSED column of dtStockAvbl. The STOCK
        /// object created here takes no part in the result.
        /// </summary>
        public bool checkStockOfHDPENEW(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK stockobj = new STOCK(cCommon);

            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNewUSED"].ToString()) < totalNumOfBags) flag = false;

            return flag;
        }
        /// <summary>
        /// Checks the requested count against the overall total in GunnyBagsTotalUSED, not against
        /// any single bag type.
        /// </summary>
        public bool checkStockOfGunnyBags(decimal totalNumOfBags)
        {
            bool flag = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsTotalUSED"].ToString()) < totalNumOfBags) flag = false;
            return flag;
        }
        /// <summary>
        /// Returns true only when no Parchee row is both not deleted and not locked. If the query
        /// returns null or no rows, the method also returns true.
        /// </summary>
        public bool checkParcheeComplete()
        {
            bool flag = true;
            string sqlQuery11 = "SELECT count(Parchee.ParcheeNo) as totParchee FROM Parchee where Parchee.opration<>'Deleted' and Parchee.Locked<>'1'";
            DataSet dsCheckTrans = parcheeObj.selectAny(sqlQuery11);
            if (dsCheckTrans != null && dsCheckTrans.Tables[0].Rows.Count > 0)
            {
                DataRow dre = dsCheckTrans.Tables[0].Rows[0];
                // The count is compared as trimmed text, so any value other than exactly "0"
                // fails.
                if (dre["totParchee"].ToString().Trim() != "0")
                {
                    flag = false;
                }
            }
            return flag;
        }

        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1314_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1415_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1516_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1617_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1213_Leave(object sender, EventArgs e)
        {
            if (txtJute1213.Text == "") txtJute1213.Text = "0";
        }

        private void txtJute1314_Leave(object sender, EventArgs e)
        {
            if (txtJute1314.Text == "") txtJute1314.Text = "0";
        }

        private void txtJute1415_Leave(object sender, EventArgs e)
        {
            if (txtJute1415.Text == "") txtJute1415.Text = "0";
        }

        private void txtJute1516_Leave(object sender, EventArgs e)
        {
            if (txtJute1516.Text == "") txtJute1516.Text = "0";
        }

        private void txtJute1617_Leave(object sender, EventArgs e)
        {
            if (txtJute1617.Text == "") txtJute1617.Text = "0";
        }


        /// <summary>
        /// Truck number, driver name and owner name all accept only the keystrokes allowed by
        /// NumChkClass.OnlyCharAndNumcheck.
        /// </summary>
        private void txtTruckNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void txtDriverName_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void txtTruckOwnerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJuteMillBags_Leave(object sender, EventArgs e)
        {
            if (txtJuteMillBags.Text == "") txtJuteMillBags.Text = "0";
        }

        /// <summary>
        /// The truck number is split over four boxes. Parts 1 and 3 take NumChkClass.OnlyChar
        /// input, and parts 2 and 4 take NumChkClass.OnlyNumcheck input.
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
        /// Part 1 must have at least 2 characters after trimming. Otherwise a message is shown and
        /// focus is pulled back into the box. A valid value is upper-cased, so "cg" becomes "CG".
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
        /// Part 2 uses the same length rule as part 1 but is not upper-cased.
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
        /// Part 3 checks the untrimmed text, so two spaces pass the length test. A valid value is
        /// upper-cased.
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
