/*
 * Handles the entry side of a paddy issue form: resetting its fields, filtering keystrokes,
 * turning blank boxes into zero, and checking each variety's weight against stock, the delivery
 * order and a 40 kg bag ratio. btnNew_Click allows a new entry only after an internet check, a
 * server date match, a pending-status check and a non-empty gate pass list. It then binds the gate
 * passes to cmbReceiptNo and enables the controls. The weight Leave handlers read row 0 of the
 * shared tables dtStockAvbl and dtTransportDeliveryOrder, so both must hold a row before the user
 * leaves a weight box. Each handler sets its bag count from the weight and then recomputes
 * txtNewBags through calculateNewBags, while the checkStockOf methods compare a requested bag
 * count with one stock column or a database sum.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using Data;

namespace SocietyModule
{
    public partial class NewIssueToSK : Form
    {
        /// <summary>
        /// Puts every entry box back to its empty or zero default and empties both bag grids.
        /// Counts get "0" and accepted quantities get "0.00", so the Convert calls in the Leave
        /// handlers never see an empty string. txtDOSearch is left alone here; btnNew_Click clears
        /// it separately.
        /// </summary>
        private void clearText()
        {
            txtIssueNo.Text = "";
            // This placeholder is the text cmbDONumber_SelectionChangeCommitted treats as no
            // delivery order chosen.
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
            txtHasGivenMotaWt.Text ="0";
            txtHasGivenPatlaWt.Text ="0";
            txtHasGivenSarnaWt.Text="0";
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
            txtTruck4.Text="";
            txtTruckOwnerName.Text="";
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

            // The grid rows go too, so bag lines from the previous issue cannot carry into the
            // next one.
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();

        }

        /// <summary>
        /// A blank box is set to "0" before parsing because Convert.ToInt16("") throws. New bags
        /// are the variety bag total minus old bags, so 50 and 12 give 38. Int16 caps both values
        /// at 32767.
        /// </summary>
        private void txtBagOld_Leave(object sender, EventArgs e)
        {
            if (txtOldBags.Text == "")
                txtOldBags.Text = "0";
            // Recomputing the variety total first makes the subtraction start from a fresh sum.
            // Without it, leaving this box twice with 12 old bags would take 24 off instead of 12.
            calculateNewBags();
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
        }

        /// <summary>
        /// Bag-count boxes all route keystrokes through NumChkClass.OnlyNumcheck, while weight
        /// boxes use NumChkClass.Numcheck.
        /// </summary>
        private void txtBagOld_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Closes the connection held by cCommon when the form closes.
        /// </summary>
        private void NewIssueToMiller_FormClosing(object sender, FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
        }

        /// <summary>
        /// Weights and bags are cleared before anything else, so figures from the previously chosen
        /// order do not survive. Choosing the placeholder entry therefore just leaves the fields
        /// cleared.
        /// </summary>
        private void cmbDONumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            clearWtandBagText();
            if (cmbDONumber.Text != "--चुनिये--")
                fillDataOfDOnTransport();
        }

        /// <summary>
        /// A blank box becomes "0" because calculateNewBags parses it with Convert.ToUInt16, which
        /// throws on an empty string. Old bags are reset to 0 so txtNewBags equals the plain
        /// variety total until the old-bags box is left again and subtracts from it.
        /// </summary>
        private void txtMotaBags_Leave(object sender, EventArgs e)
        {
            if (txtMotaBags.Text == "")
                txtMotaBags.Text = "0";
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

        /// <summary>
        /// Starts a new issue only after a chain of checks, each of which ends in a message when it
        /// fails: internet connectivity, the server date matching the local date, no pending
        /// status, and at least one available gate pass. Only the final success enables the
        /// controls, disables btnNew and enables btnSave, so another issue cannot be started while
        /// one is being entered.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // The form is cleared before any check runs, so it is blank even when a later check
            // stops the process.
            clearText();
            txtDOSearch.Text = "";
            txtDOSearch.ReadOnly = true;
            btnDOSearch.Enabled = true;

            if (chkCommon.fnChkInternetConn())
            {
                // Clearing the tables means a failed service call leaves them empty instead of
                // holding rows from an earlier click.
                dtGetDateTime.Clear();
                dtAntarYuktKarwaihStatus.Clear();
                dtGatePass.Clear();

               
                // If getDateTime throws, dtGetDateTime stays empty after the Clear above.
                // Rows.Count is then 0 and control falls to the server-failure message in the else
                // branch further down.
                try
                {
                    dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                }
                catch (Exception)
                {
                }

                if (dtGetDateTime.Rows.Count > 0)
                {
                    if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {

                        // The comparison uses DateTime values, and the two dd/MM/yyyy strings are
                        // used only in the message. Because today is midnight, a TodayDate that
                        // carries any other time of day also counts as a mismatch.
                        DateTime today = DateTime.Today.Date;
                        String dtToday = today.ToString("dd/MM/yyyy");
                        String webtoday = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");
                        if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(today))
                        {
                            MessageBox.Show("आपके सिस्टम का दिनांक जो की " + dtToday + " है , आज के दिनांक " + webtoday + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर संग्रहण केन्द्र को धान जारी करें |", " सोसायटी साफ्टवेयर");
                        }
                        else
                        {


                            // Row 0 is read without checking the row count, so this call must
                            // return at least one row.
                            dtAntarYuktKarwaihStatus = socService.getAntarYuktkarwaihStatus(GlobalValue.getPCID);

                            if (dtAntarYuktKarwaihStatus.Rows[0]["FStatus"].ToString().Equals("PENDING"))
                            {
                                MessageBox.Show("सोसायटी-ओरियन संघ संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही शेष है | अत: ऑनलाइन सोसाइटी मॉड्यूल से मिलान कार्यवाही->सोसायटी - ओरियन संघ संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही करें, उसके बाद संग्रहण केन्द्र को धान जारी करें | ", " सोसायटी साफ्टवेयर");

                            }
                            else
                            {
                                dtGatePass = socService.getSelectedGatePassForSK(GlobalValue.getPCID);
                                // The gate pass list is accepted when it has rows and either has
                                // no FStatus column or its first FStatus is neither NOTFOUND nor
                                // WSFAIL. For example, a one-row table whose FStatus is "NOTFOUND"
                                // fails here and reaches the next branch.
                                if (dtGatePass.Rows.Count > 0 && !(dtGatePass.Columns.Contains("FStatus") && (dtGatePass.Rows[0]["FStatus"].ToString().Equals("NOTFOUND") || dtGatePass.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))))
                                {
                                    // An empty token binds the whole gate pass list without
                                    // filtering.
                                    getActiveTokenNumbers("");
                                    MessageBox.Show("जानकारी प्राप्त हो गई है |कृपया गेट पास क्रमांक चुने |  ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                    getIssueNo();
                                    ControlEnableTrue();
                                    btnNew.Enabled = false;
                                    btnSave.Enabled = true;
                                    cmbDONumber.Focus();
                                    cmbHamali.SelectedItem = "--चुनिये--";

                                }
                                else if (dtGatePass.Rows.Count == 0 || dtGatePass.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                                {
                                    MessageBox.Show("कोई भी गेट पास धान जारी करने के लिये उपलब्ध नहीं है | सोसाइटी एंड्राइड गेट पास एप्प से आवक लेकर पुनः प्रयास करें|");
                                }
                                else if (dtGatePass.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                                {
                                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                        txtDOSearch.Focus();
                    }

                }
                else
                {
                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                        txtDOSearch.Focus();
                    }
                

            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }
        }

        /// <summary>
        /// Builds the cmbReceiptNo data source from dtGatePass, with an extra blank row at the top.
        /// When a token is given, that TempGatePassID is filtered out and dtGatePass itself is
        /// replaced by the filtered table, so the removal also applies to every later call.
        /// </summary>
        private void getActiveTokenNumbers(String tokeno)
        {

            DataSet ds = new DataSet();
            DataRow dr;

            if (string.IsNullOrEmpty(tokeno))
            {
                cmbReceiptNo.DataSource = null;
                ds.Merge(dtGatePass);
            }
            else
            {
                DataView dv = dtGatePass.DefaultView;
                // Doubling apostrophes keeps the RowFilter expression valid. For example, a token
                // A'1 becomes the literal 'A''1'.
                dv.RowFilter = "TempGatePassID<>'" + tokeno.Replace("'", "''") + "'";
                dtGatePass = dv.ToTable();
                ds.Merge(dtGatePass);
            }


            // The combo shows GatePassID and returns TempGatePassID as its value, which is the
            // same key the filter above removes by.
            cmbReceiptNo.DisplayMember = "GatePassID";
            cmbReceiptNo.ValueMember = "TempGatePassID";

            // ds.Tables[0] is the table created by the merge. Inserting a new row at index 0 makes
            // the first entry in the list an empty row rather than a real gate pass.
            dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dr, 0);
            cmbReceiptNo.DataSource = ds.Tables[0];

            dr["TempGatePassID"] = "-1";
            dr["TempGatePassID"] = "--चुनिये--";

        }

        /// <summary>
        /// A blank weight becomes "0.00" and skips the ratio check and bag derivation. Any other
        /// text is rounded to two decimals first, so "120.5" becomes "120.50". The stock and
        /// delivery-order checks below run in both cases, and the column checked depends on
        /// PaddyType: "2" uses Paddy_Mota_Mahamaya and any other value uses Paddy_Mota_Mota.
        /// </summary>
        private void txtMotaWt_Leave(object sender, EventArgs e)
        {
            if (txtMotaWt.Text == "")
            {
                txtMotaWt.Text = "0.00";
            }
            else
            {
                // Parsing goes through Single, which keeps about seven significant digits, before
                // the value is formatted with two decimals.
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");

                // The 40 kg ratio rule is skipped when the weight equals the whole stock figure
                // for that column or is below 1. This lets the remaining stock be issued in full
                // even when it is not a whole number of bags.
                if (Convert.ToDouble(dtStockAvbl.Rows[0][dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2") ? "Paddy_Mota_Mahamaya" : "Paddy_Mota_Mota"].ToString()) != Convert.ToDouble(txtMotaWt.Text) && Convert.ToDouble(txtMotaWt.Text) >= 1)
                {
                    // When the ratio check fails, both boxes are reset and the method returns at
                    // once. The stock and delivery-order checks and calculateNewBags are skipped,
                    // so txtNewBags keeps its previous total.
                    if (!(CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtMotaWt.Text))))
                    {
                        MessageBox.Show("दिये जा रहे मोटा धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtMotaWt.Text = "0.00";
                        txtMotaBags.Text = "0";
                        return;
                    }
                }

                // The bag count is always derived from the weight, replacing whatever was typed in
                // txtMotaBags.
                Int32 bagsUsed = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text));
                txtMotaBags.Text = bagsUsed.ToString();

            }


               // Only PaddyType "1" and "2" get a stock check in this handler. A weight above
               // stock resets both boxes, recomputes the total, returns focus to the weight box
               // and exits.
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

               // The amount already given plus the amount now entered is rounded to two decimals
               // before it is compared with the accepted quantity, so floating-point residue
               // cannot push a sum just over the limit. For example, 10.10 + 20.20 compares as
               // 30.30 against a limit of 30.30 and passes. Unlike the stock check, this only
               // warns and refocuses; the value stays and execution continues.
               if ((Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text),2)) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
                {
                     MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                     txtMotaWt.Focus();
                }

                // When calculatedoddevenbagsNew returns false, the captions of groupBox5 and
                // groupBox1 are blanked.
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
        /// Same as the Mota bag box: a blank becomes "0", old bags are reset, and the total is
        /// recomputed.
        /// </summary>
        private void txtPatlaBags_Leave(object sender, EventArgs e)
        {
            if (txtPatlaBags.Text == "")
                txtPatlaBags.Text = "0";
            txtOldBags.Text = "0";
            calculateNewBags();

        }

        private void txtPatlaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Follows the Mota handler, with one difference: the ratio exemption compares with
        /// Paddy_Patla_Patla for every PaddyType, while the stock checks below use a column chosen
        /// by type ("3" Patla_Patla, "4" Patla_Hmt, "5" Patla_IR36).
        /// </summary>
        private void txtPatlaWt_Leave(object sender, EventArgs e)
        {
            if (txtPatlaWt.Text == "")
                txtPatlaWt.Text = "0.00";
            else
            {
                txtPatlaWt.Text = Convert.ToSingle(txtPatlaWt.Text).ToString("0.00");

                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) != Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) >= 1)
                {
                   if (!(CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtPatlaWt.Text))))
                    {
                        MessageBox.Show("दिये जा रहे पतला धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtPatlaWt.Text = "0.00";
                        txtPatlaBags.Text = "0";
                        return;
                    }
                }

                Int32 bagsUsed = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text));
                txtPatlaBags.Text = bagsUsed.ToString();
            }
               if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3"))
                {
                  // A weight above stock resets the boxes and refocuses but does not return. The
                  // delivery-order check then runs on "0.00", and calculateNewBags still follows.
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
                // Uses the same rounding rule as the Mota limit; a sum above the accepted Patla
                // quantity only warns.
                if ((Math.Round(Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text),2)) > Convert.ToDouble(txtAcceptedPaddyPatla.Text))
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
        /// Same as the other bag boxes: a blank becomes "0", old bags return to 0, and the total is
        /// recomputed.
        /// </summary>
        private void txtSarnaBags_Leave(object sender, EventArgs e)
        {
            if (txtSarnaBags.Text == "")
                txtSarnaBags.Text = "0";

            txtOldBags.Text = "0";
            calculateNewBags();

        }

        /// <summary>
        /// Adds the three variety bag counts, parsing each box as UInt16. Each box must therefore
        /// hold digits only, from 0 to 65535, and an empty box throws. The sum is an int, so 40000
        /// + 40000 + 0 gives 80000 without overflow.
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
        /// Follows the Patla pattern: the ratio exemption compares with Paddy_Sarna_Sarna, and only
        /// PaddyType "6" gets a stock check. An over-stock value is reset without returning.
        /// </summary>
        private void txtSarnaWt_Leave(object sender, EventArgs e)
        {
            if (txtSarnaWt.Text == "")
                txtSarnaWt.Text = "0.00";
            else
            {
                txtSarnaWt.Text = Convert.ToSingle(txtSarnaWt.Text).ToString("0.00");

                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) != Convert.ToDouble(txtSarnaWt.Text) && Convert.ToDouble(txtSarnaWt.Text) >= 1)
                {
                    if (!(CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtSarnaWt.Text))))
                    {
                        MessageBox.Show("दिये जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtSarnaWt.Text = "0.00";
                        txtSarnaBags.Text = "0";
                        return;
                    }
                }

                Int32 bagsUsed = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text));
                txtSarnaBags.Text = bagsUsed.ToString();
            }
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

                // Same rounded delivery-order limit as the other varieties, checked against
                // txtAcceptedPaddySarna.
                if ((Math.Round(Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text),2)) > Convert.ToDouble(txtAcceptedPaddySarna.Text))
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
        /// These Leave handlers only turn a blank into "0". Stock limits for these bag kinds are
        /// checked through the checkStockOf methods, which take the requested count as an argument.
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
            if(txtPDSBags.Text=="")
                txtPDSBags.Text="0";
        }

        /// <summary>
        /// Each column-based check returns true when the stock column is at least the requested
        /// count, so equal values pass. For example, a stock of 100 with a request of 100 gives
        /// true, and a request of 101 gives false. The column is converted through ToString, so an
        /// empty value would make Convert.ToDecimal throw.
        /// </summary>
        public bool checkStockOfHDPEBags(Decimal totalNumOfBags)
        {
            bool status = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsHDPEUSED"].ToString()) < totalNumOfBags)
                status = false;
             return status;
        }

        public bool checkStockOfJUTEBags(Decimal totalNumOfBags)
        {
            bool status = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEUSED"].ToString()) < totalNumOfBags)
                status = false;
             return status;
        }

        /// <summary>
        /// Sums CurrentStock over four commodity IDs in the local STOCK table and reads the sum as
        /// Int16, which caps it at 32767. Traced: with stk 500, remnewbags 100 and totalNumOfBags
        /// 300, 400 &lt; 300 is false, so status becomes false. When no row comes back, status
        /// stays true.
        /// </summary>
        public bool checkStockOfRemNewBags(int totalNumOfBags,int remnewbags)
        {
            bool status = true;
            STOCK stockObj = new STOCK(cCommon);
            string query = "SELECT sum(STOCK.CurrentStock) as stk FROM STOCK where STOCK.Commodity_ID in('21','22','23','25')";
            DataSet ds1 = stockObj.selectAny(query);
            if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds1.Tables[0].Rows[0];

                if (!(Convert.ToInt16(row["stk"]) - remnewbags < totalNumOfBags))
                {
                    status = false;
                }
            }
            return status;
        }

        /// <summary>
        /// The jute checks differ only in the dtStockAvbl column they read. Each compares that
        /// column with the requested count in the same way as checkStockOfHDPEBags.
        /// </summary>
        public bool checkStockOfJUTEBags1213(Decimal totalNumOfBags)
        {
            bool status = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213_USED"].ToString()) < totalNumOfBags)
                status = false;
            return status;
        }

        public bool checkStockOfJUTEBags1314(Decimal totalNumOfBags)
        {
            bool status = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1314_USED"].ToString()) < totalNumOfBags)
                status = false;
            return status;
        }
        public bool checkStockOfJUTEBags1415(Decimal totalNumOfBags)
        {
            bool status = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415_USED"].ToString()) < totalNumOfBags)
                status = false;
            return status;
        }

        public bool checkStockOfJUTEBags1516(Decimal totalNumOfBags)
        {
            bool status = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516_USED"].ToString()) < totalNumOfBags)
                status = false;
            return status;
        }

        /// <summary>
        /// The two previous-year jute checks read JUTELAST2YRUSED and JUTELAST3YRUSED in the same
        /// way.
        /// </summary>
        public bool checkStockOfJUTEBagsPrevLast2Yr(Decimal totalNumOfBags)
        {
            bool status = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST2YRUSED"].ToString()) < totalNumOfBags)
                status = false;
            return status;
        }

        public bool checkStockOfJUTEBagsPrevLast3yr(Decimal totalNumOfBags)
        {
            bool status = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST3YRUSED"].ToString()) < totalNumOfBags)
                status = false;
            return status;
        }

        public bool checkStockOfJUTEBags1617(Decimal totalNumOfBags)
        {
            bool status = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617_USED"].ToString()) < totalNumOfBags)
                status = false;
            return status;
        }

        /// <summary>
        /// Mill bags use the MillerBags_USED column under the same at-least rule.
        /// </summary>
        public bool checkStockOfJUTEBagsMill(Decimal totalNumOfBags)
        {
            bool status = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MillerBags_USED"].ToString()) < totalNumOfBags)
                status = false;
            return status;
        }
        public bool checkStockOfJUTEOLDBags(Decimal totalNumOfBags)
        {
            bool status = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEOLDUSED"].ToString()) < totalNumOfBags)
                status = false;
             return status;
        }
        public bool checkStockOfPDSBags(Decimal totalNumOfBags)
        {
            bool status = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDSUSED"].ToString()) < totalNumOfBags)
                status = false;
             return status;
        }
        public bool checkStockOfHDPENEW(Decimal totalNumOfBags)
        {
            STOCK stockObj = new STOCK(cCommon);
            bool status = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNewUSED"].ToString()) < totalNumOfBags)
                status = false;
             return status;
        }

        /// <summary>
        /// Compares the request with the combined figure GunnyBagsTotalUSED, not with any single
        /// bag kind.
        /// </summary>
        public bool checkStockOfGunnyBags(Decimal totalNumOfBags)
        {
            bool status = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsTotalUSED"].ToString()) < totalNumOfBags)
                status = false;
            return status;
        }

        /// <summary>
        /// Returns true only when the count of rows that are neither deleted nor locked is "0", or
        /// when the query returns no data. Under SQL comparison rules, rows whose opration or
        /// Locked is NULL fail the &lt;&gt; test and are not counted. Trim guards the string
        /// comparison against surrounding spaces.
        /// </summary>
        public bool checkParcheeComplete()
        {
            bool status = true;
            string query = "SELECT count(Parchee.ParcheeNo) as totParchee FROM Parchee where Parchee.opration<>'Deleted' and Parchee.Locked<>'1'";
            DataSet ds1 = parcheeObj.selectAny(query);
            if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds1.Tables[0].Rows[0];
                if (row["totParchee"].ToString().Trim() != "0")
                {
                    status = false;
                }
            }
            return status;
        }

        /// <summary>
        /// The year-wise jute boxes accept digits through OnlyNumcheck, and their Leave handlers
        /// below turn a blank into "0".
        /// </summary>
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
        /// Free-text truck, driver and owner boxes use OnlyCharAndNumcheck instead of the
        /// digits-only filter.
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
            if (txtJuteMillBags.Text == "")
                txtJuteMillBags.Text = "0";
        }

        /// <summary>
        /// The truck number is split across four boxes: boxes 1 and 3 use OnlyChar, and boxes 2 and
        /// 4 use OnlyNumcheck.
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
        /// A blank or one-character value shows a message and pulls focus back, keeping the user in
        /// the box. Only a value of two or more characters is upper-cased.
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
            else {

                txtTruck1.Text = txtTruck1.Text.ToUpper();
            }
        }

        /// <summary>
        /// Applies the same two-character minimum as txtTruck1, but does not upper-case the value.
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
      
    }
}
