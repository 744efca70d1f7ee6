/*
 * Validates and fills the bag and paddy-weight fields of the issue-to-miller form. Bag-stock
 * checks read the first row of dtBagsStockAvbl or dtStockAvbl and compare a requested count with
 * the one column picked by bag type. Choosing a delivery order clears the weight and bag boxes
 * and, after a gate for orders that chkMillerSpecialDO marks as "5", loads the order's data
 * through fillDataOfDOnMiller. Leaving a weight box formats the weight, derives its bag count,
 * sums the three variety bag counts into txtNewBags, and checks the weight against stock and the
 * order's accepted quantity. The weight handlers read row 0 of both dtDeliveryOrder and
 * dtStockAvbl, so an order must be loaded before they run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Data;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicSubVariety: Form
    {
        /// <summary>
        /// Returns how many bags of one type can be issued, as a decimal string, or the marker
        /// "ZERO" when none can. The request is first capped at the stock in the column chosen by
        /// bagstype, and the capped value is then reduced by the count in txtJute1213. The
        /// paddyvariety argument plays no part in the result.
        /// </summary>
        public String chkBagsStockVarietyWiseHDPE(String paddyvariety, String bagstype, decimal bagsVal)
        {
            String stockFlag = String.Empty;
            String check = String.Empty;
            decimal dbagsVal = 0;
            DataSet ds1 = new System.Data.DataSet();
            // The stock table is merged into a new DataSet, and only its first row is read. When
            // it has no rows, dbagsVal stays 0 and the result is "ZERO".
            ds1.Merge(dtBagsStockAvbl);
            if (ds1.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds1.Tables[0].Rows[0];
                // Each JUTEyyyy key reads the column one season earlier than its own name, so
                // "JUTE1516" reads JUTE1415 and "JUTE1920" reads JUTE1819. HDPEBAGS reads
                // KisanBags and MILLERBAGSOLD reads JuteBagsOld. Any key not listed leaves
                // dbagsVal at 0.
                if (bagstype.Equals("JUTE1516"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JUTE1415"].ToString());
                }
                else if (bagstype.Equals("JUTE1617"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JUTE1516"].ToString());
                }
                else if (bagstype.Equals("JUTE1718"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JUTE1617"].ToString());
                }
                else if (bagstype.Equals("JUTE1819"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JUTE1718"].ToString());
                }
                else if (bagstype.Equals("JUTE1920"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JUTE1819"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGS"))
                {
                    dbagsVal = Convert.ToDecimal(dr["MillerBags"].ToString());
                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    dbagsVal = Convert.ToDecimal(dr["PDSBags"].ToString());
                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    dbagsVal = Convert.ToDecimal(dr["KisanBags"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JuteBagsOld"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentNew"))
                {
                    dbagsVal = Convert.ToDecimal(dr["HDPECurrentNew"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentOLD"))
                {
                    dbagsVal = Convert.ToDecimal(dr["HDPECurrentOLD"].ToString());
                }
                else if (bagstype.Equals("JUTELAST2YR"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JUTELAST2YR"].ToString());
                }
                else if (bagstype.Equals("JUTELAST3YR"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JUTELAST3YR"].ToString());
                }
                else if (bagstype.Equals("HDPELAST2YR"))
                {
                    dbagsVal = Convert.ToDecimal(dr["HDPELAST2YR"].ToString());
                }
                else if (bagstype.Equals("HDPEUSEDLAST2YR"))
                {
                    dbagsVal = Convert.ToDecimal(dr["HDPEUSEDLAST2YR"].ToString());
                }
            }

            // Three cases. Stock 500 with a request of 300 gives "300". Stock 200 with a request
            // of 300 is capped to "200". Stock 0, or a bag type not listed, gives "ZERO".
            if (dbagsVal > 0 && dbagsVal >= bagsVal)
            {
                check = Convert.ToString(bagsVal);
            }
            else if (dbagsVal > 0 && dbagsVal < bagsVal)
            {
                check = Convert.ToString(dbagsVal);
                // In the capped case, the result becomes "ZERO" when the stock equals the number
                // in txtJute1415. That box must hold a number, or the conversion throws.
                if (dbagsVal == Convert.ToDecimal(txtJute1415.Text))
                    check = "ZERO";
            }
            else
            {
                check = "ZERO";
            }


            if (check.Equals("ZERO"))
            {

            }
            else
            {
                // Only a positive txtJute1213 is subtracted, and only when it is smaller than the
                // current result. With check 300 and txtJute1213 100 the result is "200". With
                // check 80 and txtJute1213 100, "80" is returned unchanged.
                if (Convert.ToDecimal(txtJute1213.Text) > 0)
                {
                    if (Convert.ToDecimal(check) > Convert.ToDecimal(txtJute1213.Text))
                    {
                        check = Convert.ToString(Convert.ToDecimal(check) - Convert.ToDecimal(txtJute1213.Text));
                        if (Convert.ToDecimal(check) <= 0)
                        {
                            check = "ZERO";

                        }
                    }

                }
            }

            // Callers must test for "ZERO" before converting the result to a number, because
            // "ZERO" is not numeric.
            return check;
        }
        /// <summary>
        /// Uses the same bag-type-to-column mapping as chkBagsStockVarietyWiseHDPE, but answers yes
        /// or no instead of a count. It returns false only when the requested count is above the
        /// stock. For example, stock 100 with a request of 100 gives true, and a request of 101
        /// gives false.
        /// </summary>
        public bool chkBagsStockVarietyWise(String paddyvariety, String bagstype, decimal bagsval)
        {
            bool status = true;
            String stockFlag = String.Empty;
            decimal dbagsVal = 0;
            DataSet ds1 = new System.Data.DataSet();
            ds1.Merge(dtBagsStockAvbl);
            // With no stock row or an unlisted bag type, the stock is taken as 0, so any positive
            // request fails and a request of 0 passes.
            if (ds1.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds1.Tables[0].Rows[0];
                if (bagstype.Equals("JUTE1516"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JUTE1415"].ToString());
                }
                else if (bagstype.Equals("JUTE1617"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JUTE1516"].ToString());
                }
                else if (bagstype.Equals("JUTE1718"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JUTE1617"].ToString());
                }
                else if (bagstype.Equals("JUTE1819"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JUTE1718"].ToString());
                }
                else if (bagstype.Equals("JUTE1920"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JUTE1819"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGS"))
                {
                    dbagsVal = Convert.ToDecimal(dr["MillerBags"].ToString());
                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    dbagsVal = Convert.ToDecimal(dr["PDSBags"].ToString());
                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    dbagsVal = Convert.ToDecimal(dr["KisanBags"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JuteBagsOld"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentNew"))
                {
                    dbagsVal = Convert.ToDecimal(dr["HDPECurrentNew"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentOLD"))
                {
                    dbagsVal = Convert.ToDecimal(dr["HDPECurrentOLD"].ToString());
                }
                else if (bagstype.Equals("JUTELAST2YR"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JUTELAST2YR"].ToString());
                }
                else if (bagstype.Equals("JUTELAST3YR"))
                {
                    dbagsVal = Convert.ToDecimal(dr["JUTELAST3YR"].ToString());
                }
                else if (bagstype.Equals("HDPELAST2YR"))
                {
                    dbagsVal = Convert.ToDecimal(dr["HDPELAST2YR"].ToString());
                }
                else if (bagstype.Equals("HDPEUSEDLAST2YR"))
                {
                    dbagsVal = Convert.ToDecimal(dr["HDPEUSEDLAST2YR"].ToString());
                }
            }
            if (bagsval > dbagsVal)
            {
                status = false;
            }
            return status;
        }


        /// <summary>
        /// Resets only the quantity, bag, truck and transport boxes. The issue number, the delivery
        /// order, the miller code and the grids are left alone, so a newly chosen order keeps its
        /// header while its old figures are wiped.
        /// </summary>
        private void clearWtAndBagsText()
        {
            // Numeric boxes are reset to "0" or "0.00" rather than left empty. The Leave handlers
            // and stock checks convert these texts directly, and an empty string would make those
            // conversions throw.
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
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtHDPENew.Text = "0";
            txtHDPEOLD.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";
            txtJutePrev2.Text = "0";
            txtjutePrev3.Text = "0";
            txtHDPEPrev2.Text = "0";
            txtHDPEOLDPrev2.Text = "0";
        }
        /// <summary>
        /// Full reset for a new issue. It clears everything that clearWtAndBagsText clears, and
        /// also the issue number, the order and miller selections, both bag grids and the paddy
        /// list's data source.
        /// </summary>
        private void clearText()
        {
            txtIssueNo.Text = "";
            // The placeholder text is what cmbDONumber_SelectionChangeCommitted tests to recognise
            // that no order is selected, so both places must use exactly the same string.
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
            txtHDPENew.Text = "0";
            txtHDPEOLD.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";
            txtTruck1.Text = "";
            txtTruck2.Text = "";
            txtTruck3.Text = "";
            txtTruck4.Text = "";
            txtJutePrev2.Text = "0";
            txtjutePrev3.Text = "0";
            txtHDPEPrev2.Text = "0";
            txtHDPEOLDPrev2.Text = "0";
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            ddlPaddy.DataSource = null;
        }

        private void txtBagOld_Leave(object sender, EventArgs e)
        {
            // An empty old-bags box is set to "0" first, because its text is converted without the
            // empty-to-zero helper that the other three boxes go through.
            if (txtOldBags.Text == "")
                txtOldBags.Text = "0";
            // Old bags are taken off the sum of the three variety bag counts as Int16. A non-numeric
            // value or a result outside Int16 throws.
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)) - Convert.ToInt16(txtOldBags.Text));
        }

        private void txtBagOld_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Closes the shared cCommon connection when the form closes, so no database call through
        /// it should follow.
        /// </summary>
        private void NewIssueToMiller_FormClosing(object sender, FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
        }

        /// <summary>
        /// Wipes the previous order's quantities first, then loads the chosen order unless it is
        /// the placeholder. Orders for which chkMillerSpecialDO returns "5" load only when
        /// chkMillerBardanaRecvSpecialDO confirms that the bags sent with that order have been
        /// received.
        /// </summary>
        private void cmbDONumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            clearWtAndBagsText();
            String bagType = String.Empty;
            if (cmbDONumber.Text != "--चुनिये--")
            {
                // The miller representative list, mill name and miller code are cleared before the
                // new order is checked. If the bag-receipt gate then blocks loading, they stay
                // empty and no stale miller remains on screen.
                cmbMillerRepName.DataSource = null;
                lblMillName.Text = "";
                txtMillerCode.Text = "";
                bagType = chkMillerSpecialDO(cmbDONumber.SelectedValue.ToString());
                if (bagType.Equals("5"))
                {
                    if (chkMillerBardanaRecvSpecialDO(cmbDONumber.SelectedValue.ToString()))
                    {
                        lblSpecialDO.Text = "";
                        lblSpecialDO.Visible = false;
                        fillDataOfDOnMiller();
                    }
                    else
                    {
                        // When the gate fails, only a message is shown and fillDataOfDOnMiller is
                        // not called, so the form holds no order data until another order is
                        // chosen.
                        MessageBox.Show("आपके द्वारा मिलर का डिलीवरी आर्डर के साथ जारी बारदाना प्राप्त नहीं किया गया है  । अत : मिलर का  डिलीवरी आर्डर के साथ जारी किये गये बारदाना प्राप्ति के बाद ही चयनित डिलीवरी आर्डर में धान जारी किया जा सकेगा  । ",
                               "सोसायटी सॉफ्टवेयर");
                    }
                }
                else
                {
                    lblSpecialDO.Text = "";
                    lblSpecialDO.Visible = false;
                    fillDataOfDOnMiller();
                }
            }
        }

        private void cmbMillerRepName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Typing a bag count directly resets old bags to 0 and sets new bags to the plain sum of
        /// the three variety counts. All three boxes are converted as UInt16, so each must hold a
        /// whole number from 0 to 65535 or the conversion throws.
        /// </summary>
        private void txtMotaBags_Leave(object sender, EventArgs e)
        {
            if (txtMotaBags.Text == "")
                txtMotaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtMotaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtTransporterName_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// clearText must run before the new issue number is written, because clearText blanks
        /// txtIssueNo.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            clearText();
            txtIssueNo.Text = generateNewIssueToMillNo();
            // Save is enabled and New disabled, so the buttons stay in that state until the issue
            // is saved or the form is reset.
            ControlEnableTrue();
            btnNew.Enabled = false;
            btnSave.Enabled = true;
            cmbDONumber.Focus();
            cmbHamali.SelectedItem = "--चुनिये--";
        }

        /// <summary>
        /// Runs when focus leaves the Mota weight box. The weight is formatted, its bag count is
        /// derived, and the weight is then checked against stock for the order's paddy type and
        /// against the order's accepted Mota quantity. An empty box becomes "0.00" and still passes
        /// through the later checks, where a zero weight raises no stock message.
        /// </summary>
        private void txtMotaWt_Leave(object sender, EventArgs e)
        {
            if (txtMotaWt.Text == "")
            {
                txtMotaWt.Text = "0.00";
            }
            else
            {
                // The weight is rewritten with two decimals, so "12.5" becomes "12.50". Text that
                // is not a number throws here.
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");
                // A weight equal to the whole Paddy_Mota_Mota stock, or below 1, skips the 40-kg
                // check. Any other weight must pass CommonTasks.numOfPaddyPer40Bags, or the weight
                // and its bag count are reset and the handler returns.
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text))
                {

                }
                else
                {
                    if (Convert.ToDouble(txtMotaWt.Text) < 1)
                    {

                    }
                    else
                    {
                        if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtMotaWt.Text)))
                        {
                            MessageBox.Show("दिये जा रहे मोटा धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ," +
                                "कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");

                            txtMotaWt.Text = "0.00";
                            txtMotaBags.Text = "0";
                            return;
                        }
                    }


                }

                // The bag count comes from CommonTasks.numOfGunnyBagsUsed for this weight. The
                // total in txtNewBags is then recomputed from all three varieties, with empty
                // boxes treated as zero.
                int polybsgsUsed = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text));
                txtMotaBags.Text = polybsgsUsed.ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // The order's PaddyType decides which stock column limits the Mota weight. Type "1" is
            // checked against Paddy_Mota_Mota and type "2" against Paddy_Mota_Mahamaya; other
            // types skip this check.
            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) < Convert.ToDouble(txtMotaWt.Text) && Convert.ToDouble(txtMotaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा धान की मात्रा, स्टॉक के मोटा धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaBags.Text = "0";
                    // After resetting the weight and bags, txtMotaBags_Leave is called so that
                    // txtNewBags drops this variety's bags and old bags returns to 0.
                    txtMotaBags_Leave(sender, e);
                    txtMotaWt.Focus();
                    return;
                }
            }
            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mahamaya"].ToString()) < Convert.ToDouble(txtMotaWt.Text) && Convert.ToDouble(txtMotaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा (महामाया) धान की मात्रा, स्टॉक के मोटा (महामाया) धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaBags.Text = "0";
                    txtMotaBags_Leave(sender, e);
                    txtMotaWt.Focus();
                    return;
                }
            }

            // The sum of the quantity already given and the quantity now entered is rounded to two
            // places before it is compared with the accepted quantity. For example, 0.1 plus 0.2
            // is 0.30000000000000004 in double arithmetic and would exceed an accepted 0.30
            // without rounding. On excess, the value is kept, focus moves back, and the handler
            // carries on.
            if (Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtMotaWt.Focus();
            }

            // When calculatedoddevenbagsNew returns false, the captions of both group boxes are
            // blanked.
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";

            }


        }

        /// <summary>
        /// Weight boxes use NumChkClass.Numcheck, while the bag-count boxes use OnlyNumcheck.
        /// </summary>
        private void txtMotaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Same recalculation as txtMotaBags_Leave, applied when the Patla bag count is typed: old
        /// bags go to 0 and new bags become the sum of the three counts.
        /// </summary>
        private void txtPatlaBags_Leave(object sender, EventArgs e)
        {
            if (txtPatlaBags.Text == "")
                txtPatlaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtPatlaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }


        /// <summary>
        /// Follows the Mota handler step for step for the Patla weight. The 40-kg check is skipped
        /// when the weight equals the whole Paddy_Patla_Patla stock or is below 1.
        /// </summary>
        private void txtPatlaWt_Leave(object sender, EventArgs e)
        {
            if (txtPatlaWt.Text == "")
                txtPatlaWt.Text = "0.00";
            else
            {
                txtPatlaWt.Text = Convert.ToSingle(txtPatlaWt.Text).ToString("0.00");
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text))
                {

                }
                else
                {
                    if (Convert.ToDouble(txtPatlaWt.Text) < 1)
                    {

                    }
                    else
                    {
                        if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtPatlaWt.Text)))
                        {
                            MessageBox.Show("दिये जा रहे पतला धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ," +
                                "कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");

                            txtPatlaWt.Text = "0.00";
                            txtPatlaBags.Text = "0";
                            return;
                        }
                    }
                }

                int polybsgsUsed = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text));
                txtPatlaBags.Text = polybsgsUsed.ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // Patla weights are limited by order type: "3" uses Paddy_Patla_Patla, "4" uses
            // Paddy_Patla_Hmt and "5" uses Paddy_Patla_IR36. On excess the weight and bags reset
            // and txtPatlaBags_Leave re-sums the totals.
            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला धान की मात्रा, स्टॉक के पतला धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaBags.Text = "0";
                    txtPatlaBags_Leave(sender, e);
                    txtPatlaWt.Focus();
                    return;
                }
            }
            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Hmt"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (एच.एम.टी) धान की मात्रा, स्टॉक के पतला (एच.एम.टी) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaBags.Text = "0";
                    txtPatlaBags_Leave(sender, e);
                    txtPatlaWt.Focus();
                    return;
                }
            }
            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_IR36"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (आई.आर.36) धान की मात्रा, स्टॉक के पतला (आई.आर.36) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaBags.Text = "0";
                    txtPatlaBags_Leave(sender, e);
                    txtPatlaWt.Focus();
                    return;
                }
            }
            // Same rounded comparison as for Mota, using txtHasGivenPatlaWt and
            // txtAcceptedPaddyPatla. The entered value is kept when it is too large.
            if (Math.Round(Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddyPatla.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान पतला की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtPatlaWt.Focus();
            }
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";

            }

        }

        private void txtPatlaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Same recalculation as the other bag-count handlers, applied when the Sarna bag count is
        /// typed.
        /// </summary>
        private void txtSarnaBags_Leave(object sender, EventArgs e)
        {
            if (txtSarnaBags.Text == "")
                txtSarnaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtSarnaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Follows the Mota handler step for step for the Sarna weight, with the 40-kg check
        /// skipped when the weight equals the whole Paddy_Sarna_Sarna stock or is below 1.
        /// </summary>
        private void txtSarnaWt_Leave(object sender, EventArgs e)
        {
            if (txtSarnaWt.Text == "")
                txtSarnaWt.Text = "0.00";
            else
            {
                txtSarnaWt.Text = Convert.ToSingle(txtSarnaWt.Text).ToString("0.00");
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == Convert.ToDouble(txtSarnaWt.Text))
                {
                }
                else
                {
                    if (Convert.ToDouble(txtSarnaWt.Text) < 1)
                    {

                    }
                    else
                    {
                        if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtSarnaWt.Text)))
                        {
                            MessageBox.Show("दिये जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ," +
                                "कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                            txtSarnaWt.Text = "0.00";
                            txtSarnaBags.Text = "0";
                            return;
                        }
                    }

                }

                int polybsgsUsed = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text));
                txtSarnaBags.Text = polybsgsUsed.ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // Only order type "6" limits the Sarna weight by stock, using Paddy_Sarna_Sarna. Every
            // other type reaches the accepted-quantity check directly.
            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) < Convert.ToDouble(txtSarnaWt.Text) && Convert.ToDouble(txtSarnaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे सरना धान की मात्रा, स्टॉक के सरना धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtSarnaWt.Text = "0.00";
                    txtSarnaBags.Text = "0";
                    txtSarnaBags_Leave(sender, e);
                    txtSarnaWt.Focus();
                    return;
                }
            }
            // Same rounded comparison as for Mota, using txtHasGivenSarnaWt and
            // txtAcceptedPaddySarna.
            if (Math.Round(Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddySarna.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान सरना की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSarnaWt.Focus();
            }
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
            }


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
        /// An empty box is set to "0" so that later numeric conversions of this text do not throw.
        /// </summary>
        private void txtHDPEBags_Leave(object sender, EventArgs e)
        {
            if (txtHDPEBags.Text == "")
                txtHDPEBags.Text = "0";
        }

        private void txtJUTEBags_Leave(object sender, EventArgs e)
        {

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
        /// Each checkStockOf method below compares one column of dtStockAvbl's first row with the
        /// requested count. It returns false only when the stock is below the request, so stock 100
        /// with a request of 100 passes and a request of 101 fails. An empty stock table throws,
        /// and so does a value that is not numeric.
        /// </summary>
        public bool checkStockOfHDPEBags(decimal totalNumOfBags)
        {
            bool status = true;
            STOCK Stock = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsHDPEUSED"].ToString()) < totalNumOfBags)
                status = false;
            else
                status = true;

            return status;
        }
        /// <summary>
        /// Checks the MaizeBagsHDPEUSED column, so this check covers maize bags rather than paddy
        /// bags.
        /// </summary>
        public bool checkStockOfHDPEBagsMaize(decimal totalNumOfBags)
        {
            bool status = true;
            STOCK Stock = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MaizeBagsHDPEUSED"].ToString()) < totalNumOfBags)
                status = false;
            else
                status = true;

            return status;
        }
        /// <summary>
        /// Checks the GunnyBagsJUTEUSED column.
        /// </summary>
        public bool checkStockOfJUTEBags(decimal totalNumOfBags)
        {
            bool status = true;
            STOCK Stock = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEUSED"].ToString()) < totalNumOfBags)
                status = false;
            else
                status = true;

            return status;
        }
        /// <summary>
        /// The season-numbered checks here and below each read their own Year_xxxx_USED column,
        /// with no shift between the method name and the column.
        /// </summary>
        public bool checkStockOfJUTEBags1213(decimal totalNumOfBags)
        {
            bool status = true;
            STOCK Stock = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213_USED"].ToString()) < totalNumOfBags)
                status = false;
            else
                status = true;

            return status;
        }
        public bool checkStockOfJUTEBags1314(decimal totalNumOfBags)
        {
            bool status = true;
            STOCK Stock = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1314_USED"].ToString()) < totalNumOfBags)
                status = false;
            else
                status = true;

            return status;
        }
        public bool checkStockOfJUTEBags1415(decimal totalNumOfBags)
        {
            bool status = true;
            STOCK Stock = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415_USED"].ToString()) < totalNumOfBags)
                status = false;
            else
                status = true;

            return status;
        }
        /// <summary>
        /// Checks the HDPECurrentNewUSED column.
        /// </summary>
        public bool checkStockOfHDPENEW(decimal totalNumOfBags)
        {
            bool status = true;
            STOCK Stock = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNewUSED"].ToString()) < totalNumOfBags)
                status = false;
            else
                status = true;

            return status;
        }
        /// <summary>
        /// Checks the HDPECurrentOLDUSED column.
        /// </summary>
        public bool checkStockOfHDPEOLD(decimal totalNumOfBags)
        {
            bool status = true;
            STOCK Stock = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentOLDUSED"].ToString()) < totalNumOfBags)
                status = false;
            else
                status = true;

            return status;
        }
        public bool checkStockOfJUTEBags1516(decimal totalNumOfBags)
        {
            bool status = true;
            STOCK Stock = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516_USED"].ToString()) < totalNumOfBags)
                status = false;
            else
                status = true;

            return status;
        }
        /// <summary>
        /// Checks the JUTELAST2YRUSED column.
        /// </summary>
        public bool checkStockOfJUTEBagsPrevLast2Yr(decimal totalNumOfBags)
        {
            bool status = true;
            STOCK Stock = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST2YRUSED"].ToString()) < totalNumOfBags)
                status = false;
            else
                status = true;

            return status;
        }
        /// <summary>
        /// Checks the JUTELAST3YRUSED column.
        /// </summary>
        public bool checkStockOfJUTEBagsPrevLast3yr(decimal totalNumOfBags)
        {
            bool status = true;
            STOCK Stock = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST3YRUSED"].ToString()) < totalNumOfBags)
                status = false;
            else
                status = true;

            return status;
        }
        /// <summary>
        /// Checks the HDPELAST2YRUSED column.
        /// </summary>
        public bool checkStockOfHDPELast2yr(decimal totalNumOfBags)
        {
            bool status = true;
            STOCK Stock = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPELAST2YRUSED"].ToString()) < totalNumOfBags)
                status = false;
            else
                status = true;

            return status;
        }
    }
}
