/*
 * Edits a saved paddy receipt on a Windows Forms screen and packs the result into a one-row
 * DataTable. Leaving any of the three quantity boxes runs the same checks: first the quantity
 * still open on the farmer's token, then the land-area check, then the numOfPaddyPer40Bags check.
 * A quantity that passes is priced and turned into a bag count, and the total and net payment are
 * recomputed. Changing a bag count runs calculateNewBags, which sets the bag captions from
 * dtPCStatus. Both table builders read row 0 of dtReceiptofpaddy and the selected receipt number,
 * and either one can set the shared chkLoan field. getCheckID derives the next cheque ID from the
 * last stored one.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Microsoft.Win32;
using Data;

namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyDynamicBags : Form                  
    {
        #region editOfReceiptOfPaddyDynamicBags

        /// <summary>
        /// Builds the grid-variant update row. It has the receipt, amount, payment, moisture and
        /// loan-split fields of getValuesForUpdation, but none of the bag-breakdown or year
        /// columns, and it marks opration as "2" instead of "Update". dtReceiptofpaddy must already
        /// hold the receipt in row 0, because an empty table makes Rows[0] throw. cmbReceiptNo must
        /// have a selected value.
        /// </summary>
        private DataTable getValuesForUpdation_Grid()
        {
            DataTable tbl = new DataTable();
            tbl.TableName = "Society";

            tbl.Columns.Add("ReceiveNo", typeof(System.String));
            tbl.Columns.Add("FarmerCode", typeof(System.String));

            tbl.Columns.Add("DateOfReceipt", typeof(System.DateTime));

            tbl.Columns.Add("PaddyMotaW", typeof(System.String));
            tbl.Columns.Add("PaddyMotaRs", typeof(System.String));

            tbl.Columns.Add("PaddyPatlaW", typeof(System.String));
            tbl.Columns.Add("PaddyPatlaRs", typeof(System.String));
            tbl.Columns.Add("PaddySarnaW", typeof(System.String));
            tbl.Columns.Add("PaddySarnaRs", typeof(System.String));
            tbl.Columns.Add("BagsMota", typeof(System.String));
            tbl.Columns.Add("BagsPatla", typeof(System.String));
            tbl.Columns.Add("BagsSarna", typeof(System.String));
            tbl.Columns.Add("TotalAmount", typeof(System.String));
            tbl.Columns.Add("AmountAgainCredit", typeof(System.String));
            tbl.Columns.Add("NetPayment", typeof(System.String));
            tbl.Columns.Add("NewBags", typeof(System.String));
            tbl.Columns.Add("userid", typeof(System.String));

            tbl.Columns.Add("datetimestamp", typeof(System.DateTime));

            tbl.Columns.Add("opration", typeof(System.String));
            tbl.Columns.Add("SocietyCode", typeof(System.String));
            tbl.Columns.Add("Locked", typeof(System.String));
            tbl.Columns.Add("District_ID", typeof(System.String));
            tbl.Columns.Add("Transferred", typeof(System.String));
            tbl.Columns.Add("ChequeIssued", typeof(System.String));
            tbl.Columns.Add("ParcheeStatus", typeof(System.String));
            tbl.Columns.Add("TaulPatrakNo", typeof(System.String));
            tbl.Columns.Add("InternetUpload", typeof(System.String));
            tbl.Columns.Add("ModeOfPayment", typeof(System.String));
            tbl.Columns.Add("FarmerName", typeof(System.String));
            tbl.Columns.Add("TokenNo", typeof(System.String));
            tbl.Columns.Add("VlocationCode", typeof(System.String));

            tbl.Columns.Add("Moisture_MotaW", typeof(System.String));
            tbl.Columns.Add("Moisture_PatlaW", typeof(System.String));
            tbl.Columns.Add("Moisture_SarnaW", typeof(System.String));            

            tbl.Columns.Add("DMR_CASH_AMT", typeof(System.String));
            tbl.Columns.Add("DMR_LOAN_AMT", typeof(System.String));
            
            tbl.Columns.Add("PaddyType", typeof(System.String));
            tbl.Columns.Add("LoanSociety", typeof(System.String));
            tbl.Columns.Add("LoanJilaSahakariBank", typeof(System.String));

            DataRow dr = tbl.NewRow();

            dr = tbl.NewRow();
            // FarmerCode, DateOfReceipt, FarmerName, TokenNo and PaddyType come from the loaded
            // receipt row and not from any input box, so this edit cannot change them.
            dr["FarmerCode"] = dtReceiptofpaddy.Rows[0]["FarmerCode"].ToString();
            dr["ReceiveNo"] = cmbReceiptNo.SelectedValue.ToString();
            dr["PaddyMotaW"] = txtPaddyMota.Text.ToString();
            dr["PaddyMotaRs"] = txtAmountMota.Text.ToString();
            dr["PaddyPatlaW"] = txtPaddyPatla.Text.ToString();
            dr["PaddyPatlaRs"] = txtAmountPatla.Text.ToString();
            dr["PaddySarnaW"] = txtPaddySarna.Text.ToString();
            dr["PaddySarnaRs"] = txtAmountSarna.Text.ToString();
            dr["BagsMota"] = txtBagsMota.Text.ToString();
            dr["BagsPatla"] = txtBagsPatla.Text.ToString();
            dr["BagsSarna"] = txtBagsSarna.Text.ToString();
            dr["TotalAmount"] = txtTotalAmount.Text.ToString();
            dr["AmountAgainCredit"] = Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString();
            dr["NetPayment"] = txtNetPayment.Text.ToString();
            dr["NewBags"] = txtNewBags.Text.ToString();
            dr["userid"] = "RECEIPTFORM";
            // The DateTime column converts this string back to a date. The text therefore has to
            // parse under the current culture, and the stored stamp keeps whole seconds only.
            dr["datetimestamp"] = System.DateTime.Now.ToString();
            // The society ID is parsed as an integer and zero-padded to six digits, so "123"
            // becomes "000123". A non-numeric ID throws FormatException.
            dr["SocietyCode"] = Convert.ToInt32(GlobalValue.getSocietyID).ToString("000000");
            dr["Locked"] = "";
            dr["District_ID"] = GlobalValue.getDISTID;
            dr["Transferred"] = "";
            // The stored receipt date is turned into text and then parsed back by the DateTime
            // column, so the same culture rule applies.
            dr["DateOfReceipt"] = dtReceiptofpaddy.Rows[0]["DateOfReceipt"].ToString();
            dr["ParcheeStatus"] = "";
            // A net payment of zero means recovery took the whole purchase. ChequeIssued becomes
            // "N" and chkLoan is set to the fully-in-loan marker. This method never clears chkLoan
            // when the net payment is non-zero, so a marker left by an earlier call still decides
            // ModeOfPayment below.
            if (Convert.ToDouble(txtNetPayment.Text.ToString()) != 0)
                dr["ChequeIssued"] = "";
            else
            {
                dr["ChequeIssued"] = "N";
                chkLoan = "TOTALLY IN LOAN";
            }
            dr["opration"] = "2";
            dr["TaulPatrakNo"] = txtTaulPatrakNo.Text;
            dr["InternetUpload"] = "2";
            // When chkLoan holds the marker, ModeOfPayment is "LOAN". Otherwise the payment radio
            // buttons decide, and if neither is checked the column stays DBNull.
            if (chkLoan.Equals("TOTALLY IN LOAN"))
            {
                dr["ModeOfPayment"] = "LOAN";
            }
            else
            {
                if (rdCheque.Checked)
                    dr["ModeOfPayment"] = "Cheque";
                else if (rdBankScroll.Checked)
                    dr["ModeOfPayment"] = "ONLINEPAYMENT";                
            }
            dr["FarmerName"] = dtReceiptofpaddy.Rows[0]["FarmerName"].ToString();
            dr["TokenNo"] = dtReceiptofpaddy.Rows[0]["TokenNo"].ToString();
            dr["VlocationCode"] = "";

            dr["Moisture_MotaW"] = txtMoisture_Mota.Text.ToString();
            dr["Moisture_PatlaW"] = txtMoisture_Patla.Text.ToString();
            dr["Moisture_SarnaW"] = txtMoisture_Sarna.Text.ToString();
            
            dr["DMR_CASH_AMT"] = txtDMR_CASH_AMT.Text;
            dr["DMR_LOAN_AMT"] = txtDMR_LOAN_AMT.Text;
            
            dr["PaddyType"] = dtReceiptofpaddy.Rows[0]["PaddyType"].ToString();
            // The two recovery amounts are also stored separately, next to their sum in
            // AmountAgainCredit.
            dr["LoanSociety"] = txtAmountAgainstCredit.Text.ToString();
            dr["LoanJilaSahakariBank"] = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            tbl.Rows.Add(dr);
            return tbl;
        }

        /// <summary>
        /// Builds the full update row with opration "Update". Besides the fields of
        /// getValuesForUpdation_Grid, it carries old, HDPE, jute, PDS and mill bag counts and the
        /// per-year bag columns. It has the same preconditions: row 0 of dtReceiptofpaddy, a
        /// selected receipt number and numeric recovery boxes.
        /// </summary>
        private DataTable getValuesForUpdation()
        {
            DataTable tbl = new DataTable();
            tbl.TableName = "Society";


            tbl.Columns.Add("ReceiveNo", typeof(System.String));
            tbl.Columns.Add("FarmerCode", typeof(System.String));

            tbl.Columns.Add("DateOfReceipt", typeof(System.DateTime));

            tbl.Columns.Add("PaddyMotaW", typeof(System.String));
            tbl.Columns.Add("PaddyMotaRs", typeof(System.String));

            tbl.Columns.Add("PaddyPatlaW", typeof(System.String));
            tbl.Columns.Add("PaddyPatlaRs", typeof(System.String));
            tbl.Columns.Add("PaddySarnaW", typeof(System.String));
            tbl.Columns.Add("PaddySarnaRs", typeof(System.String));
            tbl.Columns.Add("BagsMota", typeof(System.String));
            tbl.Columns.Add("BagsPatla", typeof(System.String));
            tbl.Columns.Add("BagsSarna", typeof(System.String));
            tbl.Columns.Add("TotalAmount", typeof(System.String));
            tbl.Columns.Add("AmountAgainCredit", typeof(System.String));
            tbl.Columns.Add("NetPayment", typeof(System.String));
            tbl.Columns.Add("NewBags", typeof(System.String));
            tbl.Columns.Add("OldBags", typeof(System.String));
            tbl.Columns.Add("HDPEBags", typeof(System.String));
            tbl.Columns.Add("JuteBags", typeof(System.String));

            tbl.Columns.Add("userid", typeof(System.String));

            tbl.Columns.Add("datetimestamp", typeof(System.DateTime));

            tbl.Columns.Add("opration", typeof(System.String));
            tbl.Columns.Add("SocietyCode", typeof(System.String));
            tbl.Columns.Add("Locked", typeof(System.String));
            tbl.Columns.Add("District_ID", typeof(System.String));
            tbl.Columns.Add("Transferred", typeof(System.String));
            tbl.Columns.Add("ChequeIssued", typeof(System.String));
            tbl.Columns.Add("ParcheeStatus", typeof(System.String));
            tbl.Columns.Add("TaulPatrakNo", typeof(System.String));
            tbl.Columns.Add("InternetUpload", typeof(System.String));
            tbl.Columns.Add("JuteBagsOld", typeof(System.String));
            tbl.Columns.Add("PDSBags", typeof(System.String));

            tbl.Columns.Add("ModeOfPayment", typeof(System.String));
            tbl.Columns.Add("FarmerName", typeof(System.String));
            tbl.Columns.Add("TokenNo", typeof(System.String));
            tbl.Columns.Add("VlocationCode", typeof(System.String));

            tbl.Columns.Add("Year_1213", typeof(System.String));
            tbl.Columns.Add("Year_1314", typeof(System.String));
            tbl.Columns.Add("Year_1415", typeof(System.String));
            tbl.Columns.Add("Year_1516", typeof(System.String));
            tbl.Columns.Add("Year_1617", typeof(System.String));
            tbl.Columns.Add("MillerOnceUsed", typeof(System.String));

            tbl.Columns.Add("Moisture_MotaW", typeof(System.String));
            tbl.Columns.Add("Moisture_PatlaW", typeof(System.String));
            tbl.Columns.Add("Moisture_SarnaW", typeof(System.String));            

            tbl.Columns.Add("DMR_CASH_AMT", typeof(System.String));
            tbl.Columns.Add("DMR_LOAN_AMT", typeof(System.String));
            
            tbl.Columns.Add("PaddyType", typeof(System.String));
            tbl.Columns.Add("LoanSociety", typeof(System.String));
            tbl.Columns.Add("LoanJilaSahakariBank", typeof(System.String));

            tbl.Columns.Add("HDPECurrentNew", typeof(System.String));            
            tbl.Columns.Add("HDPECurrentOLD", typeof(System.String));
            tbl.Columns.Add("JUTELAST2YR", typeof(System.String));
            tbl.Columns.Add("JUTELAST3YR", typeof(System.String));
            tbl.Columns.Add("HDPELAST2YR", typeof(System.String));
            tbl.Columns.Add("HDPEUSEDLAST2YR", typeof(System.String));
          
            
            DataRow dr = tbl.NewRow();

            dr = tbl.NewRow();
            dr["FarmerCode"] = dtReceiptofpaddy.Rows[0]["FarmerCode"].ToString();
            dr["ReceiveNo"] = cmbReceiptNo.SelectedValue.ToString();
            dr["PaddyMotaW"] = txtPaddyMota.Text.ToString();
            dr["PaddyMotaRs"] = txtAmountMota.Text.ToString();
            dr["PaddyPatlaW"] = txtPaddyPatla.Text.ToString();
            dr["PaddyPatlaRs"] = txtAmountPatla.Text.ToString();
            dr["PaddySarnaW"] = txtPaddySarna.Text.ToString();
            dr["PaddySarnaRs"] = txtAmountSarna.Text.ToString();
            dr["BagsMota"] = txtBagsMota.Text.ToString();
            dr["BagsPatla"] = txtBagsPatla.Text.ToString();
            dr["BagsSarna"] = txtBagsSarna.Text.ToString();
            dr["TotalAmount"] = txtTotalAmount.Text.ToString();
            dr["AmountAgainCredit"] = Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString();
            dr["NetPayment"] = txtNetPayment.Text.ToString();
            dr["NewBags"] = txtNewBags.Text.ToString();
            dr["OldBags"] = txtOldBags.Text.ToString();
            // The single txtHDPEBags box feeds one of two columns. It goes to HDPEBags when
            // rdKisan is checked and to Year_1314 when rdSociety is checked, and the column not
            // chosen gets "0". With neither radio checked, both columns get "0".
            if (rdKisan.Checked)
                dr["HDPEBags"] = txtHDPEBags.Text.ToString();
            else
                dr["HDPEBags"] = "0";
            // JuteBags is the sum of four boxes, each parsed with Convert.ToInt16. Each box must
            // hold a whole number that fits in Int16: "12.5", empty text or 40000 throws. The sum
            // itself is computed as an int, so 10 + 5 + 0 + 3 gives "18".
            dr["JuteBags"] = Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text));

            dr["userid"] = "RECEIPTFORM";
            dr["datetimestamp"] = System.DateTime.Now.ToString();
            dr["SocietyCode"] = Convert.ToInt32(GlobalValue.getSocietyID).ToString("000000");
            dr["Locked"] = "";
            dr["District_ID"] = GlobalValue.getDISTID;
            dr["Transferred"] = "";
            dr["DateOfReceipt"] = dtReceiptofpaddy.Rows[0]["DateOfReceipt"].ToString();
            dr["ParcheeStatus"] = "";
            // This is the same zero-net-payment rule as in the grid builder. It sets ChequeIssued
            // to "N" and leaves chkLoan set for later calls.
            if (Convert.ToDouble(txtNetPayment.Text.ToString()) != 0)
                dr["ChequeIssued"] = "";
            else
            {
                dr["ChequeIssued"] = "N";
                chkLoan = "TOTALLY IN LOAN";
            }
            dr["opration"] = "Update";
            dr["TaulPatrakNo"] = txtTaulPatrakNo.Text;
            dr["InternetUpload"] = "2";
            dr["JuteBagsOld"] = txtJUTEOLDBags.Text.ToString();
            dr["PDSBags"] = txtPDSBags.Text.ToString();
            if (chkLoan.Equals("TOTALLY IN LOAN"))
            {
                dr["ModeOfPayment"] = "LOAN";
            }
            else
            {
                if (rdCheque.Checked)
                    dr["ModeOfPayment"] = "Cheque";
                else if (rdBankScroll.Checked)
                    dr["ModeOfPayment"] = "ONLINEPAYMENT";                
            }
            dr["FarmerName"] = dtReceiptofpaddy.Rows[0]["FarmerName"].ToString();
            dr["TokenNo"] = dtReceiptofpaddy.Rows[0]["TokenNo"].ToString();
            dr["VlocationCode"] = "";
            // The year columns copy their boxes as raw text without parsing, unlike JuteBags
            // above, which needs numeric input in four of the jute boxes.
            dr["Year_1213"] = txtJute1213.Text.ToString();
            if (rdSociety.Checked)
                dr["Year_1314"] = txtHDPEBags.Text.ToString();
            else
                dr["Year_1314"] = "0";
            dr["Year_1415"] = txtJute1415.Text.ToString();
            dr["Year_1516"] = txtJute1516.Text.ToString();
            dr["Year_1617"] = txtJute1617.Text.ToString();
            dr["MillerOnceUsed"] = txtJuteMillBags.Text.ToString();

            dr["Moisture_MotaW"] = txtMoisture_Mota.Text.ToString();
            dr["Moisture_PatlaW"] = txtMoisture_Patla.Text.ToString();
            dr["Moisture_SarnaW"] = txtMoisture_Sarna.Text.ToString();            

            dr["DMR_CASH_AMT"] = txtDMR_CASH_AMT.Text;
            dr["DMR_LOAN_AMT"] = txtDMR_LOAN_AMT.Text;
            
            dr["PaddyType"] = dtReceiptofpaddy.Rows[0]["PaddyType"].ToString();
            dr["LoanSociety"] = txtAmountAgainstCredit.Text.ToString();
            dr["LoanJilaSahakariBank"] = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            dr["HDPECurrentNew"] = txtHDPENew.Text.ToString();
            dr["HDPECurrentOLD"] = txtHDPEOLD.Text.ToString();
            dr["JUTELAST2YR"] = txtJutePrev2.Text.ToString();
            dr["JUTELAST3YR"] = txtjutePrev3.Text.ToString();
            dr["HDPELAST2YR"] = txtHDPEPrev2.Text.ToString();
            dr["HDPEUSEDLAST2YR"] = txtHDPEOLDPrev2.Text.ToString();
            
            tbl.Rows.Add(dr);
            return tbl;
        }

        /// <summary>
        /// Disposing the form closes it, and any edits not yet saved are discarded.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// e.Control is cast to a text-box editing control, so a column with any other kind of
        /// editor makes the cast throw InvalidCastException. Both subscriptions send the cell's key
        /// presses to dataGridViewTextBox_KeyPress.
        /// </summary>
        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl txtbox = (DataGridViewTextBoxEditingControl)e.Control;

            txtbox.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }

        /// <summary>
        /// Grid cells are filtered by NumChkClass.OnlyNumcheck, while the form's own text boxes
        /// further down use NumChkClass.Numcheck. These are two separate routines.
        /// </summary>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// The old-bags grid gets the same key-press wiring as the new-bags grid.
        /// </summary>
        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl txtbox = (DataGridViewTextBoxEditingControl)e.Control;

            txtbox.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }
        # endregion editOfReceiptOfPaddyDynamicBags

        #region editOfReceiptOfPaddyDynamicBags_Paddy

        /// <summary>
        /// Checks and prices the mota quantity. A failed check shows a message and resets the box
        /// to "0.00". After the token-balance or land-area failure, the amount, bag and total boxes
        /// are not touched. The numOfPaddyPer40Bags failure returns early in the same way.
        /// </summary>
        private void txtPaddyMota_Leave(object sender, EventArgs e)
        {
            double z = 0;
            // When the receipt selector holds the literal "--चुनिये--" entry, the handler does
            // nothing and no box is changed.
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                // calculateTotalPaddyQuantity parses this box, so an empty box is first set to
                // 0.00. That call runs before the comparisons below, which read
                // txtTotalTokenShesh and paddyQty.
                if (txtPaddyMota.Text == "") txtPaddyMota.Text = "0.00";
                calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());
                // Only this paddy type's quantity is compared with the token balance. The combined
                // quantity is left to the land-area check, through paddyQty.
                if (Convert.ToDouble(txtPaddyMota.Text) > Convert.ToDouble(txtTotalTokenShesh.Text))
                {
                    MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के टोकन में प्राप्ति हेतु शेष धान से अधिक है । कृपया धान की सही मात्रा टाईप करें । ",
                            "सोसायटी सॉफ्टवेयर");
                    txtPaddyMota.Text = "0.00";
                }
                else
                {
                    // When the land-area check fails, the quantity is reset to zero as above, and
                    // the totals are not recalculated.
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                    {
                        MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ",
                            "सोसायटी सॉफ्टवेयर ");
                        txtPaddyMota.Text = "0.00";
                    }
                    else
                    {
                        if (txtPaddyMota.Text == "")
                            txtPaddyMota.Text = "0.00";
                        else
                        {
                            // The text is normalised to two decimals before the ratio check and
                            // pricing, so "12.5" becomes "12.50".
                            z = Convert.ToDouble(txtPaddyMota.Text);
                            txtPaddyMota.Text = Convert.ToString(z.ToString("0.00"));
                            if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(z)))
                            {
                                MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ",
                                    "सोसायटी सॉफ्टवेयर ");
                                txtPaddyMota.Text = "0.00";
                                // The early return skips pricing and bag counting, so
                                // txtAmountMota and txtBagsMota keep whatever they held before.
                                return;
                            }
                            // Amount is quantity times findPrice(paddyMota). For example, 12.50 at
                            // a price of 2000 gives "25000.00".
                            txtAmountMota.Text = Convert.ToDouble(z * findPrice(paddyMota)).ToString("0.00");
                            // With 12.50 as input, calulateBags gives 32 (12.5 × 2.5 = 31.25,
                            // rounded up). Setting the bag box's text raises its TextChanged
                            // event.
                            txtBagsMota.Text = Convert.ToString(calulateBags(z));
                        }
                        // calNetPayment reads txtTotalAmount, so the total has to be recomputed
                        // first.
                        calTotalAmount();
                        calNetPayment();
                    }
                }
            }
        }

        /// <summary>
        /// Enables the three quantity boxes, the society recovery box and the old-bags box as one
        /// group.
        /// </summary>
        private void controlsEnableTrue()
        {
            txtPaddyMota.Enabled = true;
            txtPaddyPatla.Enabled = true;
            txtPaddySarna.Enabled = true;
            txtAmountAgainstCredit.Enabled = true;
            txtOldBags.Enabled = true;
        }
        /// <summary>
        /// Disables the same five inputs that controlsEnableTrue enables.
        /// </summary>
        private void controlsEnableFalse()
        {
            txtPaddyMota.Enabled = false;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = false;
            txtAmountAgainstCredit.Enabled = false;
            txtOldBags.Enabled = false;
        }
        public void getValuesForChequeDel() { }
        

        /// <summary>
        /// Runs the same check and price sequence as txtPaddyMota_Leave, using the patla boxes and
        /// findPrice(paddyPatla).
        /// </summary>
        private void txtPaddyPatla_Leave(object sender, EventArgs e)
        {
            double z = 0;
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                if (txtPaddyPatla.Text == "") txtPaddyPatla.Text = "0.00";
                calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());
                if (Convert.ToDouble(txtPaddyPatla.Text) > Convert.ToDouble(txtTotalTokenShesh.Text))
                {
                    MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के टोकन में प्राप्ति हेतु शेष धान से अधिक है । कृपया धान की सही मात्रा टाईप करें । ",
                          "सोसायटी सॉफ्टवेयर");
                    txtPaddyPatla.Text = "0.00";
                }
                else
                {
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                    {
                        MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ",
                            "सोसायटी सॉफ्टवेयर ");
                        txtPaddyPatla.Text = "0.00";
                    }
                    else
                    {
                        if (txtPaddyPatla.Text == "")
                            txtPaddyPatla.Text = "0.00";
                        else
                        {
                            z = Convert.ToDouble(txtPaddyPatla.Text);
                            txtPaddyPatla.Text = Convert.ToString(z.ToString("0.00"));
                            if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(z)))
                            {
                                MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ",
                                    "सोसायटी सॉफ्टवेयर ");
                                txtPaddyPatla.Text = "0.00";
                                return;
                            }
                            txtAmountPatla.Text = Convert.ToDouble(z * findPrice(paddyPatla)).ToString("0.00");
                            txtBagsPatla.Text = Convert.ToString(calulateBags(z));
                        }
                        calTotalAmount();
                        calNetPayment();
                    }
                }
            }
        }
        /// <summary>
        /// Runs the same check and price sequence for sarna with findPrice(paddySarna). On success
        /// it also moves focus to the society recovery box before recomputing the totals.
        /// </summary>
        private void txtPaddySarna_Leave(object sender, EventArgs e)
        {
            double z = 0.0;
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                if (txtPaddySarna.Text == "") txtPaddySarna.Text = "0.00";
                calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());
                if (Convert.ToDouble(txtPaddySarna.Text) > Convert.ToDouble(txtTotalTokenShesh.Text))
                {
                    MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के टोकन में प्राप्ति हेतु शेष धान से अधिक है । कृपया धान की सही मात्रा टाईप करें । ",
                         "सोसायटी सॉफ्टवेयर");
                    txtPaddySarna.Text = "0.00";
                }
                else
                {
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                    {
                        MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ",
                            "सोसायटी सॉफ्टवेयर ");
                        txtPaddySarna.Text = "0.00";
                    }
                    else
                    {
                        if (txtPaddySarna.Text == "")
                            txtPaddySarna.Text = "0.00";
                        else
                        {
                            z = Convert.ToDouble(txtPaddySarna.Text);
                            txtPaddySarna.Text = Convert.ToString(z.ToString("0.00"));
                            if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(z)))
                            {
                                MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ",
                        "सोसायटी सॉफ्टवेयर ");
                                txtPaddySarna.Text = "0.00";
                                return;
                            }
                            txtAmountSarna.Text = Convert.ToDouble(z * findPrice(paddySarna)).ToString("0.00");
                            txtBagsSarna.Text = Convert.ToString(calulateBags(z));
                        }
                        
                            // Focus moves to the society recovery box, so the recovery amount can
                            // be typed next. Its Leave handler then applies the loan limits.
                            txtAmountAgainstCredit.Focus();
                        calTotalAmount();
                        calNetPayment();
                    }
                }
            }
        }
        /// <summary>
        /// Turns a quantity into a whole bag count by scaling it by 2.5 and rounding up.
        /// Convert.ToInt16 rounds to the nearest integer, and the x &gt; y test adds one bag when
        /// that rounding went down. For example, 10.1 gives 25.25, then 25, then 26 bags; 10.3
        /// gives 25.75, which rounds to 26; 10.0 gives exactly 25. A scaled value above 32767
        /// throws OverflowException.
        /// </summary>
        private int calulateBags(double x)
        {
            x = x * 2.5;
            int y = Convert.ToInt16(x);
            
            if (x > y)
            {
                return y + 1;
            }
            else
            {
                return y;
            }
        }
        /// <summary>
        /// Adds the three amount boxes into the total, so 1000 + 2500.5 + 0 shows "3500.50". Each
        /// box must parse as a number.
        /// </summary>
        private void calTotalAmount()
        {
            txtTotalAmount.Text = Convert.ToDouble((Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text))).ToString("0.00");
        }
        /// <summary>
        /// Net payment is the total minus both recoveries. A total of 3500.50 with recoveries of
        /// 500 and 1000 gives "2000.50". No limit is checked here, so the result can be negative
        /// until txtAmountAgainstCredit_Leave corrects the recoveries.
        /// </summary>
        private void calNetPayment()
        {
            double z = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
            txtNetPayment.Text = Convert.ToDouble((Convert.ToDouble(txtTotalAmount.Text) - z)).ToString("0.00");
        }
        /// <summary>
        /// Sets chequeObj.ChequeNo to the ID after the last row returned in chequeid order. The
        /// serial is padded to five digits.
        /// </summary>
        public void getCheckID()
        {
            string settingOrder = " order by chequeid";
            DataSet ds = chequeObj.selectAll(settingOrder);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1];
                string z = dr["chequeid"].ToString();
                // The serial is read from character 6 onward, which assumes a six-character
                // society prefix on the stored ID. For example, a suffix of "00042" gives 42, and
                // the next number ends in "00043".
                int z1 = Convert.ToInt32(z.Substring(6));
                int z11 = z1 + 1;
                chequeObj.ChequeNo = GlobalValue.getSocietyID + z11.ToString("00000");
            }
            else
            {
                // With no stored cheques, numbering starts at serial 00001 after the society ID.
                chequeObj.ChequeNo = GlobalValue.getSocietyID + "00001";
            }
        }
        

        /// <summary>
        /// Checks the society recovery against two limits, in this order. First, it may not exceed
        /// the outstanding loan. Second, the society and bank recoveries together may not exceed
        /// the total. Empty input is treated as 0.00, and other input is normalised to two
        /// decimals.
        /// </summary>
        private void txtAmountAgainstCredit_Leave(object sender, EventArgs e)
        {
            if (txtAmountAgainstCredit.Text == "") txtAmountAgainstCredit.Text = "0.00";
            else txtAmountAgainstCredit.Text = Convert.ToDouble(txtAmountAgainstCredit.Text).ToString("0.00");
            // The loan limit is compared in single precision. For example, with 2000.00
            // outstanding, an entry of 2500.00 is reset to 0.00 and focus returns to the box.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) - Convert.ToSingle(txtOutstandingLoan.Text) > 0)
            {
                MessageBox.Show("बकाया ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstCredit.Focus();
            }
            else
            {
                calNetPayment();
                // The second limit is that the society and bank recoveries together may not exceed
                // the purchase total. If they do, the bank recovery is kept within the total, the
                // society recovery takes the remainder, and nothing is left to pay.
                if (Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text) > Convert.ToDouble(txtTotalAmount.Text))
                {
                    MessageBox.Show("वसूली की राशि कुल राशि से ज्यादा नहीं हो सकती । ",
                            "सोसायटी सॉफ्टवेयर ");
                    // Example: the total is 3000.00, the bank recovery 1000.00 and the society
                    // recovery 2500.00. The recoveries sum to 3500.00, which is over the total.
                    // The bank recovery stays at 1000.00, the society recovery becomes 2000.00,
                    // and the net payment becomes 0.00.
                    double bankRecovery = Math.Min(Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text), Convert.ToDouble(txtTotalAmount.Text));
                    txtAmountAgainstJilaSahakariBankCredit.Text = bankRecovery.ToString("0.00");
                    txtAmountAgainstCredit.Text = (Convert.ToDouble(txtTotalAmount.Text) - bankRecovery).ToString("0.00");
                    txtNetPayment.Text = "0.00";
                }
                // Focus moves on to the mobile number only after the outstanding-loan check has
                // passed. After that failure, focus stays on the recovery box.
                txtFarmerMobNo.Focus();
            }
        }
        /// <summary>
        /// Text-box key presses are filtered by NumChkClass.Numcheck, unlike grid cells, which use
        /// OnlyNumcheck.
        /// </summary>
        private void txtPaddyMota_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtPaddyPatla_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtPaddySarna_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtAmountAgainstCredit_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtOldBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }
        #endregion editOfReceiptOfPaddyDynamicBags_Paddy

        /// <summary>
        /// Whenever a Leave handler writes a new bag count, the change comes through here and
        /// recomputes the bag totals and captions.
        /// </summary>
        private void txtBagsMota_TextChanged(object sender, EventArgs e)
        {
            calculateNewBags();
        }

        private void txtBagsPatla_TextChanged(object sender, EventArgs e)
        {
            calculateNewBags();
        }

        private void txtBagsSarna_TextChanged(object sender, EventArgs e)
        {
            calculateNewBags();
        }
        /// <summary>
        /// Sums the three bag boxes into txtNewBags, parsing each with Convert.ToInt16, so each box
        /// must hold a whole number. It resets txtOldBags to "0" and then chooses the caption logic
        /// by the ROP value in row 0 of dtPCStatus.
        /// </summary>
        private void calculateNewBags()
        {
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text));
            txtOldBags.Text = "0";
            // Only the exact text "YES" takes this branch. Any other value, including empty text,
            // goes to calculateoddevenbags.
            if (dtPCStatus.Rows[0]["ROP"].ToString().Equals("YES"))
            {
                if (calculatedoddevenbagsNew())
                {
                    // The group box captions briefly hold the raw PRNEW and PROLD values, which
                    // the checks below read and then replace with percentage captions.
                    groupBox5.Text = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
                    groupBox6.Text = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());
                    // "OPEN" means no share is shown, and "0.100" is shown as 100 %. Any other
                    // value has two digits taken from position 2, so "0.60" shows 60 %. A shorter
                    // value is padded with zeros first, so "0.6" also shows 60 %.
                    if (groupBox5.Text.Equals("OPEN"))
                        groupBox5.Text = "";
                    else if (groupBox5.Text.Equals("0.100"))
                    {
                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                    }
                    else
                    {
                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + groupBox5.Text.PadRight(4, '0').Substring(2, 2) + "%";
                    }

                    if (groupBox6.Text.Equals("OPEN"))
                        groupBox6.Text = "";
                    else if (groupBox6.Text.Equals("0.100"))
                    {
                        groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                    }
                    else
                    {
                        groupBox6.Text = "खरीफ वर्ष - पूर्व वर्ष बारदाने की संख्या " + groupBox6.Text.PadRight(4, '0').Substring(2, 2) + "%";
                    }
                }
                else
                {
                    // When calculatedoddevenbagsNew returns false, both captions are set to a
                    // single space.
                    groupBox5.Text = " ";
                    groupBox6.Text = " ";
                }
            }
            else
            {
                calculateoddevenbags();
            }
        }
        
    }
}
