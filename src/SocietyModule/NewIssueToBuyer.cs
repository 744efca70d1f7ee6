/*
 * Runs the screen for issuing paddy against a delivery order. Choosing an order runs the
 * special-order checks and then loads that order's details. Leaving a Mota, Patla or Sarna weight
 * box works out its bag count, updates the new-bags total, and checks the weight against stock and
 * against what the order still allows. The shared tables dtStockAvbl, dtDeliveryOrder,
 * dtBagsStockAvbl and dtGunny are read at row 0, so each must hold a row before these handlers or
 * checks run. The checkStockOf methods each compare one stock column with a requested count, while
 * chkMillerBagsStatus and checkParcheeComplete query the database directly.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Windows.Forms;
using CrystalDecisions.Shared;

using Data;

namespace SocietyModule
{
	#region    Class NewIssueToBuyer


	public partial class NewIssueToBuyer : System.Windows.Forms.Form
	{



        //==========================================================
        public bool chkBagsStockVarietyWise(string paddyvariety, string bagstype, decimal bagsval)
        {
            // Starts as true and only becomes false when the requested count exceeds the stock
            // read below, so a request of zero always passes.
            bool returnValue = true;
            string queryString = string.Empty;

            // Stays 0 when the stock table has no rows or bagstype matches none of the branches,
            // so any positive bagsval then fails the check.
            decimal stkvalue = 0;



            // The stock table is merged into a new DataSet, so Tables[0] below is its copy and not
            // dtBagsStockAvbl itself.
            System.Data.DataSet dsSTKValueBag = new System.Data.DataSet();
            dsSTKValueBag.Merge(dtBagsStockAvbl);

            if (dsSTKValueBag.Tables[0].Rows.Count > 0)
            {
                // Only the first row is read, because the stock figures are expected to sit in a
                // single row.
                DataRow dr = dsSTKValueBag.Tables[0].Rows[0];
                // Each jute type is checked against the column one season earlier, for example
                // JUTE1617 reads the JUTE1516 column and JUTE1920 reads JUTE1819.
                if (bagstype.Equals("JUTE1516"))
                { 
                    stkvalue = Convert.ToDecimal(dr["JUTE1415"].ToString());
                }

                else if (bagstype.Equals("JUTE1617"))
                {
                    stkvalue = Convert.ToDecimal(dr["JUTE1516"].ToString());
                }


                else if (bagstype.Equals("JUTE1718"))
                {
                    stkvalue = Convert.ToDecimal(dr["JUTE1617"].ToString());
                }

                else if (bagstype.Equals("JUTE1819"))
                {
                    stkvalue = Convert.ToDecimal(dr["JUTE1718"].ToString());
                }


                else if (bagstype.Equals("JUTE1920"))
                {
                    stkvalue = Convert.ToDecimal(dr["JUTE1819"].ToString());
                }

                else if (bagstype.Equals("MILLERBAGS"))
                {
                    // The non-jute types use columns with different names: MILLERBAGS reads
                    // MillerBags, PDSBAGS reads PDSBags, HDPEBAGS reads KisanBags and
                    // MILLERBAGSOLD reads JuteBagsOld.
                    stkvalue = Convert.ToDecimal(dr["MillerBags"].ToString());
                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    stkvalue = Convert.ToDecimal(dr["PDSBags"].ToString());
                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    stkvalue = Convert.ToDecimal(dr["KisanBags"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    stkvalue = Convert.ToDecimal(dr["JuteBagsOld"].ToString());
                }

            }


            // Equal values pass, so with 200 bags in stock a request of 200 returns true and a
            // request of 201 returns false.
            if (bagsval > stkvalue)
            {
                returnValue = false;
            }

            return returnValue;
        }

        //==========================================================
        private void clearWtAndBagsText()
        {
            // Resets only the weight, bag, vehicle and bag-type fields and keeps the issue number
            // and the selected order, so the user can re-enter figures for a newly chosen order.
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
            // The year-wise jute boxes are set to "0" rather than left empty, so later numeric
            // conversions find a number.
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";

            txtTruck1.Text = "";
            txtTruck2.Text = "";
            txtTruck3.Text = "";
            txtTruck4.Text = "";
        }


        //=========================================================
        //This function clears data in different textboxes and comboboxes
        private void clearText()
        {            
            
            // Unlike clearWtAndBagsText, this also resets the issue number, the order and
            // representative selections and the two bag grids, starting a fully blank entry.
            txtIssueNo.Text = "";
            // The placeholder text is what cmbDONumber_SelectionChangeCommitted compares against
            // to tell that no order is chosen.
            cmbDONumber.Text = "--चुनिये--";
            txtMillerCode.Text = "";
            cmbMillerRepName.Text = "--चुनिये--";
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
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";
            
            txtTruck1.Text = "";
            txtTruck2.Text = "";
            txtTruck3.Text = "";
            txtTruck4.Text = "";

            // Both grids are emptied row by row and not unbound, so they must not be data-bound
            // when this runs.
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
        }


        //=========================================================
        //Old bags is subtracted from New Bags and newly calculated bags value is found.
        private void txtBagOld_Leave(object sender, System.EventArgs e)
        {
            // An empty box becomes "0" first, because the Int16 conversion below would throw on an
            // empty string.
            if (txtOldBags.Text == "")
                txtOldBags.Text = "0";
            // Subtracts the old count from the new count as Int16 values, so the result can go
            // negative, and any entry outside -32768 to 32767 throws.
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
        }

        private void txtBagOld_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Each bag-count box filters keystrokes through OnlyNumcheck, while the weight boxes
            // use Numcheck.
            Data.NumChkClass.OnlyNumcheck(e);
        }

        //This is called when form is closing to close the connection pool present in cCommon funciton
        private void NewIssueToMiller_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the shared connection held by cCommon when the form closes.
            cCommon.CloseConnection();
        }

        //=========================================================
        //This is same as ValueChange event of Combobox, and fills different informations about delivery order is filled,
        //depending upon the selected value of cmbDONumber
        private void cmbDONumber_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Clears the previous order's weights and bags first, so figures from an earlier
            // selection never carry over, even when the placeholder is chosen.
            clearWtAndBagsText();
            string chksp = string.Empty;
            // When the placeholder is chosen, nothing else happens beyond the clearing above.
            if (cmbDONumber.Text != "--चुनिये--")
            {
                // Unbinds the representative list and blanks the mill fields so the fill step can
                // rebind them for the new order.
                cmbMillerRepName.DataSource = null;
                lblMillName.Text = "";
                txtMillerCode.Text = "";



                // A result of "5" marks a special order, which can only be loaded once the bags
                // issued with that order have been received.
                chksp = chkMillerSpecialDO(cmbDONumber.SelectedValue.ToString());
                if (chksp.Equals("5"))
                {

                    // For a special order, the details load only when
                    // chkMillerBardanaRecvSpecialDO returns true; otherwise a message is shown and
                    // the form stays cleared.
                    if (chkMillerBardanaRecvSpecialDO(cmbDONumber.SelectedValue.ToString()) == true)
                    {

                        // SPECIAL SPECIAL SPECIAL
                        lblSpecialDO.Text = "";
                        lblSpecialDO.Visible = false;

                        fillDataOfDOnMiller();


                    }
                    else
                    {
                        // The fields are left as cleared, so no paddy can be entered against this
                        // order until the bags are recorded as received.
                        MessageBox.Show("आपके द्वारा क्रेता का डिलीवरी आर्डर के साथ जारी बारदाना प्राप्त नहीं किया गया है  । अत : क्रेता का  डिलीवरी आर्डर के साथ जारी किये गये बारदाना प्राप्ति के बाद ही चयनित डिलीवरी आर्डर में धान जारी किया जा सकेगा  । ", "सोसायटी सॉफ्टवेयर");
                    }


                }
                else
                {

                    // An ordinary order skips the bag-receipt check and loads directly, with the
                    // special-order label hidden in both paths.
                    lblSpecialDO.Text = "";
                    lblSpecialDO.Visible = false;

                    fillDataOfDOnMiller();


                }

            }
        }

        private void cmbMillerRepName_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            //Not used...
            try
            {
            }
            catch (Exception)
            {
            }
        }


        //=========================================================
        //New Bags are added with Mota Bags and newly calculated bags value is found.

        private void txtMotaBags_Leave(object sender, System.EventArgs e)
        {
            // Changing a bag count resets the old-bags box to "0", and the new-bags box is rebuilt
            // as Mota plus Patla plus Sarna.
            if (txtMotaBags.Text == "")
                txtMotaBags.Text = "0";
            txtOldBags.Text = "0";

            // Each box is parsed as UInt16, so all three must hold whole numbers from 0 to 65535.
            // Only Mota is defaulted here; the other two rely on the clear routines or their own
            // Leave handlers.
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }
        private void txtMotaBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtTransporterName_Enter(object sender, System.EventArgs e)
        {
        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            // The order matters: the form is cleared first, then a fresh issue number is
            // generated, and then the controls are enabled for entry.
            clearText();
            txtIssueNo.Text = generateNewIssueToMillNo();
            ControlEnableTrue();
            btnNew.Enabled = false;
            btnSave.Enabled = true;
            cmbDONumber.Focus();
            // Resets the hamali selection to the placeholder, which clearText does not touch.
            cmbHamali.SelectedItem = "--चुनिये--";
        }


        //=========================================================
        //Mota Bags are calculated from Mota weight and newly calculated bags value is found.
        private void txtMotaWt_Leave(object sender, System.EventArgs e)
        {

            // An empty weight becomes "0.00" and skips the bag calculation, but the stock and
            // order checks below still run with zero.
            if (txtMotaWt.Text == "")
            {
                txtMotaWt.Text = "0.00";
            }
            else
            {
                // Re-formats the entry to two decimals through Single, so 12.5 becomes "12.50"
                // before the comparisons below.
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");
                //This code will allow to issue whole  bardana without considering the percentage of bardana issued
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text)) || (Convert.ToDouble(txtMotaWt.Text) < 1))
                {
                }
                else
                {
                    // Unless the weight equals the whole Paddy_Mota_Mota stock or is under 1,
                    // numOfPaddyPer40Bags must accept it. On rejection the weight and bag boxes
                    // are reset and the handler stops before any other check.
                    if (!(CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtMotaWt.Text))))
                    {
                        MessageBox.Show("दिये जा रहे मोटा धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtMotaWt.Text = "0.00";
                        txtMotaBags.Text = "0";
                        return;
                    }
                }

                //New logic to calculate Number of Bags Used Mota/Patla/Sarna
                int numOfBags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text));

                // The bag count comes from numOfGunnyBagsUsed for this weight and replaces
                // whatever was typed in the Mota bags box.
                txtMotaBags.Text = numOfBags.ToString();

                // Empty boxes are turned to zero before the UInt16 parses, so this total works
                // even if the Patla or Sarna bag box was blanked.
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }

            // The stock column checked depends on the order's PaddyType. Type 1 is checked against
            // Paddy_Mota_Mota and type 2 against Paddy_Mota_Mahamaya; any other type skips the
            // stock check here.
            if ((dtDeliveryOrder.Rows[0]["PaddyType"].ToString()).Equals("1"))
            {
                // The message only appears for a positive weight above stock, for example 120.50
                // against 100.00 in stock; the weight is then reset to "0.00" and focus returns to
                // the box.
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) < Convert.ToDouble(txtMotaWt.Text)) && Convert.ToDouble(txtMotaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा धान की मात्रा, स्टॉक के मोटा धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaWt.Focus();
                    return;
                }
            }  
             
             
            if ((dtDeliveryOrder.Rows[0]["PaddyType"].ToString()).Equals("2"))
            {
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mahamaya"].ToString()) < Convert.ToDouble(txtMotaWt.Text)) && Convert.ToDouble(txtMotaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा (महामाया) धान की मात्रा, स्टॉक के मोटा (महामाया) धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaWt.Focus();
                    return;
                }
            }  


            // Compares the weight already given plus this weight, rounded to two decimals, with
            // the order's accepted Mota quantity. For example, 10.50 given plus 5.00 now makes
            // 15.50, which fails against 15.00 accepted. Here the entered value is kept and focus
            // returns to the box.
            if (Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
            {
                    MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Focus();
                    return;
                }


        
        }

        private void txtMotaWt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Weight boxes use Numcheck, unlike the bag-count boxes, which use OnlyNumcheck.
            Data.NumChkClass.Numcheck(e);
        }


        //=========================================================
        //New Bags are added with Patla Bags and  newly calculated bags value is found.
        private void txtPatlaBags_Leave(object sender, System.EventArgs e)
        {
            // Follows the same pattern as the Mota bags box: default to "0", reset old bags, then
            // re-total the three counts as UInt16.
            if (txtPatlaBags.Text == "")
                txtPatlaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }
        private void txtPatlaBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }



        //=========================================================
        //New Bags are added with Mota and Patla Bags and  newly calculated bags value is found.
        private void txtPatlaWt_Leave(object sender, System.EventArgs e)
        {

            if (txtPatlaWt.Text == "")
            {
                txtPatlaWt.Text = "0.00";
            }
            else
            {
                // Follows the same steps as txtMotaWt_Leave, but the whole-stock exemption
                // compares against Paddy_Patla_Patla.
                txtPatlaWt.Text = Convert.ToSingle(txtPatlaWt.Text).ToString("0.00");
                //This code will allow to issue whole  bardana without considering the percentage of bardana issued
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text)) || (Convert.ToDouble(txtPatlaWt.Text) < 1))
                {
                }
                else
                {
                    // A weight that fails the 40 kg bag ratio check clears both the Patla weight
                    // and its bag count and stops here.
                    if (!(CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtPatlaWt.Text))))
                    {
                        MessageBox.Show("दिये जा रहे पतला धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtPatlaWt.Text = "0.00";
                        txtPatlaBags.Text = "0";
                        return;
                    }
                }

                //New logic to calculate Number of Bags Used Mota/Patla/Sarna
                int numOfBags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text));

                // The computed bag count replaces the typed Patla bag count before the three-box
                // total is rebuilt.
                txtPatlaBags.Text = numOfBags.ToString();

                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }



            // Patla orders check stock by PaddyType: type 3 against Paddy_Patla_Patla, type 4
            // against Paddy_Patla_Hmt and type 5 against Paddy_Patla_IR36.
            if ((dtDeliveryOrder.Rows[0]["PaddyType"].ToString()).Equals("3"))
            {
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) < Convert.ToDouble(txtPatlaWt.Text)) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला धान की मात्रा, स्टॉक के पतला धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaWt.Focus();
                    return;
                }

            }

            if ((dtDeliveryOrder.Rows[0]["PaddyType"].ToString()).Equals("4"))
            {
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Hmt"].ToString()) < Convert.ToDouble(txtPatlaWt.Text)) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (एच.एम.टी) धान की मात्रा, स्टॉक के पतला (एच.एम.टी) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaWt.Focus();
                    return;
                }

            }

            if ((dtDeliveryOrder.Rows[0]["PaddyType"].ToString()).Equals("5"))
            {
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_IR36"].ToString()) < Convert.ToDouble(txtPatlaWt.Text)) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (आई.आर.36) धान की मात्रा, स्टॉक के पतला (आई.आर.36) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaWt.Focus();
                    return;
                }

            }


            // The running total of Patla already given plus this entry must not exceed
            // txtAcceptedPaddyPatla; the comparison is rounded to two decimals so small
            // floating-point remainders do not trigger it.
            if (Math.Round(Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddyPatla.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान पतला की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtPatlaWt.Focus();
                return;
            }

        }

        private void txtPatlaWt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }


        //=========================================================
        //New Bags are added with Sarna Bags and  newly calculated bags value is found.
        private void txtSarnaBags_Leave(object sender, System.EventArgs e)
        {
            // The Sarna bags box resets old bags and re-totals the three counts, the same as the
            // other two bag boxes.
            if (txtSarnaBags.Text == "")
                txtSarnaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));

        }
        private void txtSarnaBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        //=========================================================
        //New Bags are added with Mota, Patla and Sarna Bags and  newly calculated bags value is found.
        private void txtSarnaWt_Leave(object sender, System.EventArgs e)
        {

            if (txtSarnaWt.Text == "")
            {
                txtSarnaWt.Text = "0.00";
            }
            else
            {
                // Sarna follows the same steps, with its whole-stock exemption and stock check
                // both using Paddy_Sarna_Sarna.
                txtSarnaWt.Text = Convert.ToSingle(txtSarnaWt.Text).ToString("0.00");
                //This code will allow to issue whole  bardana without considering the percentage of bardana issued

                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == Convert.ToDouble(txtSarnaWt.Text)) || (Convert.ToDouble(txtSarnaWt.Text) < 1))
                {
                }
                else
                {
                    // Under the 40 kg ratio check, weights below 1 and a weight equal to the full
                    // Sarna stock are let through without it.
                    if (!(CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtSarnaWt.Text))))
                    {
                        MessageBox.Show("दिये जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtSarnaWt.Text = "0.00";
                        txtSarnaBags.Text = "0";
                        return;
                    }
                }

                //New logic to calculate Number of Bags Used Mota/Patla/Sarna
                int numOfBags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text));

                // The bag count is derived from the formatted weight, so it matches the
                // two-decimal value now shown in the box.
                txtSarnaBags.Text = numOfBags.ToString();

                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }


            // Only PaddyType "6" triggers the Sarna stock check; for other types the weight is
            // limited only by the order quantity below.
            if ((dtDeliveryOrder.Rows[0]["PaddyType"].ToString()).Equals("6"))
            {
                if ((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) < Convert.ToDouble(txtSarnaWt.Text)) && Convert.ToDouble(txtSarnaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे सरना धान की मात्रा, स्टॉक के सरना धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtSarnaWt.Text = "0.00";
                    txtSarnaWt.Focus();
                    return;
                }

            }

            // The combined Sarna given-plus-current weight is checked against
            // txtAcceptedPaddySarna; on failure the value stays and focus returns for correction.
            if (Math.Round(Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddySarna.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान सरना की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSarnaWt.Focus();
                return;
            }

        }

        private void txtSarnaWt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void DateOfIssue_CloseUp(object sender, System.EventArgs e)
        {

        }

        private void txtMotaWt_TextChanged(object sender, EventArgs e)
        {

        }


        private void txtHDPEBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void txtJUTEOLDBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtPDSBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEBags_Leave(object sender, EventArgs e)
        {
            // An empty HDPE bag box becomes "0" so later numeric reads of it find a number.
            if (txtHDPEBags.Text == "")
                txtHDPEBags.Text = "0";
        }
        private void txtJUTEBags_Leave(object sender, EventArgs e)
        {
        }
        private void txtJUTEOLDBags_Leave(object sender, EventArgs e)
        {
            // The old-jute and PDS bag boxes get the same empty-to-"0" default on leaving.
            if (txtJUTEOLDBags.Text == "")
                txtJUTEOLDBags.Text = "0";
        }
        private void txtPDSBags_Leave(object sender, EventArgs e)
        {
            if (txtPDSBags.Text == "")
                txtPDSBags.Text = "0";
        }

        //*************************************************************************
        public bool checkStockOfHDPEBags(decimal totalNumOfBags)
        {
            // Returns true when the GunnyBagsHDPEUSED column in dtStockAvbl row 0 is at least the
            // requested count. With 100 in stock, a request of 100 passes and 101 fails.
            bool issueHpdeBags = true;
            STOCK dsStock = new STOCK(cCommon);

            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsHDPEUSED"].ToString()) < totalNumOfBags)
                issueHpdeBags = false;
            return issueHpdeBags;
        }

        public bool checkStockOfHDPEBagsMaize(decimal totalNumOfBags)
        {
            bool issueHpdeBags = true;
            STOCK dsStock = new STOCK(cCommon);

            // Follows the same rule as checkStockOfHDPEBags, read from the MaizeBagsHDPEUSED
            // column.
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MaizeBagsHDPEUSED"].ToString()) < totalNumOfBags)
                issueHpdeBags = false;
            return issueHpdeBags;
        }
        //*************************************************************************
        public bool checkStockOfJUTEBags(decimal totalNumOfBags)
        {
            bool issueJUTEBags = true;
            STOCK dsStock = new STOCK(cCommon);

            // Passes while GunnyBagsJUTEUSED is not below the requested total; dtStockAvbl must
            // have a row or the index throws.
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEUSED"].ToString()) < totalNumOfBags)
                issueJUTEBags = false;
            return issueJUTEBags;
        }



        public bool checkStockOfJUTEBags1213(decimal totalNumOfBags)
        {
            bool issueJUTEBags = true;
            STOCK dsStock = new STOCK(cCommon);

            // Each year-wise jute check reads its own Year_..._USED column from row 0, and
            // equality counts as enough stock.
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213_USED"].ToString()) < totalNumOfBags)
                issueJUTEBags = false;
            return issueJUTEBags;
        }

        public bool checkStockOfJUTEBags1314(decimal totalNumOfBags)
        {
            bool issueJUTEBags = true;
            STOCK dsStock = new STOCK(cCommon);

            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1314_USED"].ToString()) < totalNumOfBags)
                issueJUTEBags = false;
            return issueJUTEBags;
        }


        public bool checkStockOfJUTEBags1415(decimal totalNumOfBags)
        {
            bool issueJUTEBags = true;
            STOCK dsStock = new STOCK(cCommon);

            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415_USED"].ToString()) < totalNumOfBags)
                issueJUTEBags = false;
            return issueJUTEBags;
        }


        public bool checkStockOfJUTEBags1516(decimal totalNumOfBags)
        {
            bool issueJUTEBags = true;
            STOCK dsStock = new STOCK(cCommon);

            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516_USED"].ToString()) < totalNumOfBags)
                issueJUTEBags = false;
            return issueJUTEBags;
        }


        public bool checkStockOfJUTEBags1617(decimal totalNumOfBags)
        {
            bool issueJUTEBags = true;
            STOCK dsStock = new STOCK(cCommon);

            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617_USED"].ToString()) < totalNumOfBags)
                issueJUTEBags = false;
            return issueJUTEBags;
        }


        public bool checkStockOfJUTEBagsMill(decimal totalNumOfBags)
        {
            bool issueJUTEBags = true;
            STOCK dsStock = new STOCK(cCommon);

            // Mill bags are checked against the MillerBags_USED column, using the same not-below
            // rule as the other checks.
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MillerBags_USED"].ToString()) < totalNumOfBags)
                issueJUTEBags = false;
            return issueJUTEBags;
        }

        //*************************************************************************
        public bool checkStockOfJUTEOLDBags(decimal totalNumOfBags)
        {
            bool issueJUTEOLDBags = true;
            STOCK dsStock = new STOCK(cCommon);

            // Old jute bags are checked against GunnyBagsJUTEOLDUSED.
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEOLDUSED"].ToString()) < totalNumOfBags)
                issueJUTEOLDBags = false;
            return issueJUTEOLDBags;
        }

        //*************************************************************************
        public bool checkStockOfPDSBags(decimal totalNumOfBags)
        {
            bool issuePDSBags = true;
            STOCK dsStock = new STOCK(cCommon);

            // PDS bags compare against GunnyBagsPDSUSED, and the maize variant below uses
            // MaizeBagsPDSUSED.
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDSUSED"].ToString()) < totalNumOfBags)
                issuePDSBags = false;
            return issuePDSBags;
        }

        public bool checkStockOfPDSBagsMaize(decimal totalNumOfBags)
        {
            bool issuePDSBags = true;
            STOCK dsStock = new STOCK(cCommon);

            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MaizeBagsPDSUSED"].ToString()) < totalNumOfBags)
                issuePDSBags = false;
            return issuePDSBags;
        }


        //*************************************************************************
        //checking stock of Gunny Bags
        public bool checkStockOfGunnyBags(decimal totalNumOfBags)
        {
            bool issueGunnyBags = true;
            STOCK dsStock = new STOCK(cCommon);

            // The overall check uses GunnyBagsTotalUSED, so it covers the total count rather than
            // any single bag type.
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsTotalUSED"].ToString()) < totalNumOfBags)
                issueGunnyBags = false;
            return issueGunnyBags;
        }

        //Added 04/03/2017
        //Used to check Parchee that bardan has not been closed based on an ID

        public bool checkParcheeComplete()
        {
            // Starts true and becomes false only when at least one Parchee row is neither marked
            // Deleted nor Locked as '1'.
            bool flag = true;

            // The count query always returns one row, so a result of "0" means every parchee is
            // deleted or locked. A null DataSet or an empty table also leaves the result true.
            string whereClause = "SELECT count(Parchee.ParcheeNo) as totParchee FROM Parchee where Parchee.opration<>'Deleted' and Parchee.Locked<>'1'";
            DataSet ds = parcheeObj.selectAny(whereClause);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {

                DataRow entryRow = ds.Tables[0].Rows[0];
                if (entryRow["totParchee"].ToString().Trim() != "0")
                {
                    flag = false;
                }
            }

            return flag;
        }

        //Added 14/03/2017
        //Used check Seepage Entry
        public bool checkSeepageBagsEntry()
        {
            // Returns true only when dtGunny row 0 has FStatus "SUCCESS" and a totBags value above
            // zero. Any other status, or zero bags, gives false.
            bool flag = false;

            if (dtGunny.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                // totBags must parse as Int32 after trimming, or the conversion throws.
                if (Convert.ToInt32(dtGunny.Rows[0]["totBags"].ToString().Trim()) > 0)
                {
                    flag = true;
                }
            }
            return flag;
        }


        private void txtJute1213_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1314_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1415_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1516_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1617_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }


        private void txtJute1213_Leave(object sender, EventArgs e)
        {
            // Each year-wise jute box and the mill-bags box default to "0" when left empty, the
            // same as the other bag boxes.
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


      
        private void txtJuteMillBags_Leave(object sender, EventArgs e)
        {
            if (txtJuteMillBags.Text == "")
                txtJuteMillBags.Text = "0";
        }



        //==============================================================
        #region chkMillerBagsStatuse

        public int chkMillerBagsStatus(string mill_id)
        {
            // Returns the miller-bag balance for one mill as bags received minus bags issued, and
            // 0 when the mill has no receipt rows.
            int totRecvBags = 0;
            int totIssuedBags = 0;
            int totBalBags = 0;

            // Doubles any single quote so the mill id stays inside the SQL string literal built
            // below; a null id becomes an empty string.
            string safeMillId = (mill_id ?? string.Empty).Replace("'", "''");

            // sub1 sums the non-deleted MILLERBAGS receipts per mill. sub2 sums MillerOnceUsed
            // from non-deleted issues, grouped by the mill of each representative. The LEFT JOIN
            // keeps a mill that has receipts but no issues, so its IssuedBags comes back null.
            string whereClause = "SELECT sub1.frmWhereToRecv as MillID, sub1.MillName, sub1.RecvBags, sub2.IssuedBags FROM " +
                   "(SELECT GunnyBagsReceipt.frmWhereToRecv ,GunnyBagsReceipt.frmWhereToRecv + ' ( ' + Mill.Mill_Name + ' ) ' as MillName, sum(GunnyBagsReceipt.BagNew) as RecvBags " +
                   " FROM GunnyBagsReceipt INNER JOIN Mill ON GunnyBagsReceipt.frmWhereToRecv = Mill.Mill_ID " +
                   " WHERE (((GunnyBagsReceipt.opration)<>'Deleted') AND ((GunnyBagsReceipt.BagsType)='MILLERBAGS')) " +
                   " group by  GunnyBagsReceipt.frmWhereToRecv,Mill.Mill_Name) " +
                   " AS sub1 LEFT JOIN " +
                   "(SELECT Miller_Representative.Mill_ID,sum(IssueToMiller.MillerOnceUsed) as IssuedBags " +
                   " FROM IssueToMiller INNER JOIN Miller_Representative ON IssueToMiller.MillerRepresentative_Id = Miller_Representative.MR_ID " +
                   " where  IssueToMiller.opration<>'Deleted' group by Miller_Representative.Mill_ID) " +
                   " AS sub2 ON sub1.frmWhereToRecv = sub2.Mill_ID where sub1.frmWhereToRecv='" + safeMillId + "' ";

            DataSet ds = millObj.selectAny(whereClause);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {

                DataRow entryRow = ds.Tables[0].Rows[0];

                // A null column becomes an empty string through ToString, and
                // replaceIfEmptyStringWithZero turns it into "0" before the Int32 parse.
                totRecvBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(entryRow["RecvBags"].ToString().Trim()));
                totIssuedBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(entryRow["IssuedBags"].ToString().Trim()));

            }

            // For example, 500 received and 320 issued gives 180. If issues exceed receipts, the
            // result is negative.
            totBalBags = totRecvBags - totIssuedBags;
            return totBalBags;

        }

        #endregion
    }
    #endregion


}
