/*
 * Collects an edited paddy receipt from this form into a one-row "Society" DataTable, and keeps
 * the form's derived boxes in step while the operator types. Leaving a grade's quantity box runs
 * three checks in turn: the token's remaining quantity, the rakba comparison and the
 * numOfPaddyPer40Bags rule. If they pass, the grade's amount and bag count are written, and the
 * totals are refreshed through calTotalAmount and calNetPayment. Writing a bag box fires its
 * TextChanged handler, which reruns calculateNewBags. Leaving the recovery box caps the combined
 * recovery at the total amount. Both table builders read the first row of dtReceiptofpaddy and the
 * chkLoan field, so these must be loaded before either one runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Data;
namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyDynamicBagsPrev : Form
    {
        #region create structure for grid and values
        /// <summary>
        /// Builds the grid variant of the update row. It holds the same receipt, amount, payment,
        /// moisture and loan fields as getValuesForUpdation, but has no old, HDPE, jute, PDS or
        /// per-year bag columns, and its opration is "2". Only one row is ever added, so callers
        /// can read Rows[0].
        /// </summary>
        private DataTable getValuesForUpdation_Grid()
        {
            DataTable dtsoc = new DataTable();
            dtsoc.TableName = "Society";
            dtsoc.Columns.Add("ReceiveNo", typeof(System.String));
            dtsoc.Columns.Add("FarmerCode", typeof(System.String));
            // DateOfReceipt and datetimestamp are the only DateTime columns. Every other value,
            // amounts included, is stored as text in whatever format its box holds.
            dtsoc.Columns.Add("DateOfReceipt", typeof(System.DateTime));
            dtsoc.Columns.Add("PaddyMotaW", typeof(System.String));
            dtsoc.Columns.Add("PaddyMotaRs", typeof(System.String));
            dtsoc.Columns.Add("PaddyPatlaW", typeof(System.String));
            dtsoc.Columns.Add("PaddyPatlaRs", typeof(System.String));
            dtsoc.Columns.Add("PaddySarnaW", typeof(System.String));
            dtsoc.Columns.Add("PaddySarnaRs", typeof(System.String));
            dtsoc.Columns.Add("BagsMota", typeof(System.String));
            dtsoc.Columns.Add("BagsPatla", typeof(System.String));
            dtsoc.Columns.Add("BagsSarna", typeof(System.String));
            dtsoc.Columns.Add("TotalAmount", typeof(System.String));
            dtsoc.Columns.Add("AmountAgainCredit", typeof(System.String));
            dtsoc.Columns.Add("NetPayment", typeof(System.String));
            dtsoc.Columns.Add("NewBags", typeof(System.String));
            
            dtsoc.Columns.Add("userid", typeof(System.String));
            dtsoc.Columns.Add("datetimestamp", typeof(System.DateTime));
            dtsoc.Columns.Add("opration", typeof(System.String));
            dtsoc.Columns.Add("SocietyCode", typeof(System.String));
            dtsoc.Columns.Add("Locked", typeof(System.String));
            dtsoc.Columns.Add("District_ID", typeof(System.String));
            dtsoc.Columns.Add("Transferred", typeof(System.String));
            dtsoc.Columns.Add("ChequeIssued", typeof(System.String));
            dtsoc.Columns.Add("ParcheeStatus", typeof(System.String));
            dtsoc.Columns.Add("TaulPatrakNo", typeof(System.String));
            dtsoc.Columns.Add("InternetUpload", typeof(System.String));
            
            dtsoc.Columns.Add("ModeOfPayment", typeof(System.String));
            dtsoc.Columns.Add("FarmerName", typeof(System.String));
            dtsoc.Columns.Add("TokenNo", typeof(System.String));
            dtsoc.Columns.Add("VlocationCode", typeof(System.String));

            dtsoc.Columns.Add("Moisture_MotaW", typeof(System.String));
            dtsoc.Columns.Add("Moisture_PatlaW", typeof(System.String));
            dtsoc.Columns.Add("Moisture_SarnaW", typeof(System.String));

            dtsoc.Columns.Add("DMR_CASH_AMT", typeof(System.String));
            dtsoc.Columns.Add("DMR_LOAN_AMT", typeof(System.String));

            dtsoc.Columns.Add("PaddyType", typeof(System.String));  // RABI - KHARIF

            dtsoc.Columns.Add("LoanSociety", typeof(System.String));
            dtsoc.Columns.Add("LoanJilaSahakariBank", typeof(System.String));

            DataRow dr = dtsoc.NewRow();
            
            dr = dtsoc.NewRow();
            // FarmerCode, DateOfReceipt, FarmerName, TokenNo and PaddyType come from the first row
            // of dtReceiptofpaddy, so that table must hold at least one row. The receipt number
            // comes from the combo's SelectedValue.
            dr["FarmerCode"] = dtReceiptofpaddy.Rows[0]["FarmerCode"].ToString();
            dr["ReceiveNo"] = cmbReceiptNo.SelectedValue.ToString();
            dr["PaddyMotaW"] = (txtPaddyMota.Text.ToString());
            dr["PaddyMotaRs"] = (txtAmountMota.Text.ToString());
            dr["PaddyPatlaW"] = (txtPaddyPatla.Text.ToString());
            dr["PaddyPatlaRs"] = (txtAmountPatla.Text.ToString());
            dr["PaddySarnaW"] = (txtPaddySarna.Text.ToString());
            dr["PaddySarnaRs"] = (txtAmountSarna.Text.ToString());
            dr["BagsMota"] = (txtBagsMota.Text.ToString());
            dr["BagsPatla"] = (txtBagsPatla.Text.ToString());
            dr["BagsSarna"] = (txtBagsSarna.Text.ToString());
            dr["TotalAmount"] = (txtTotalAmount.Text.ToString());
            dr["AmountAgainCredit"] = Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString();
            dr["NetPayment"] = (txtNetPayment.Text.ToString());
            dr["NewBags"] = (txtNewBags.Text.ToString());
            
            // userid is always the fixed "RECEIPTFORM". Locked, Transferred, ParcheeStatus and
            // VlocationCode are always written as empty strings.
            dr["userid"] = "RECEIPTFORM";
            // The current local time is written as a string, and the DateTime-typed column
            // converts it back on assignment.
            dr["datetimestamp"] = DateTime.Now.ToString();
            // The society id is parsed as an integer and padded to six digits, so 42 becomes
            // "000042". A non-numeric id throws here.
            dr["SocietyCode"] = (Convert.ToInt32(GlobalValue.getSocietyID)).ToString("000000");
            dr["Locked"] = "";
            dr["District_ID"] = GlobalValue.getDISTID;
            dr["Transferred"] = "";
            dr["DateOfReceipt"] = dtReceiptofpaddy.Rows[0]["DateOfReceipt"].ToString();
            dr["ParcheeStatus"] = "";
            // A zero net payment means recovery took the whole amount. ChequeIssued becomes "N",
            // and chkLoan is set so the mode check below picks LOAN. A nonzero payment leaves
            // chkLoan holding whatever value it already had.
            if (Convert.ToDouble(txtNetPayment.Text.ToString()) == 0)
            {
                dr["ChequeIssued"] = "N";
                this.chkLoan = "TOTALLY IN LOAN";
            }
            else
                dr["ChequeIssued"] = "";
            dr["opration"] = "2";
            dr["TaulPatrakNo"] = txtTaulPatrakNo.Text;
            dr["InternetUpload"] = "2";
            // explationcomments var for loan status
            if (chkLoan.Equals("TOTALLY IN LOAN"))
            {
                dr["ModeOfPayment"] = "LOAN";
            }
            else
            {
                // If neither rdCheque nor rdBankScroll is checked, ModeOfPayment is left unset in
                // the row.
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
            dr["LoanSociety"] = txtAmountAgainstCredit.Text.ToString();
            dr["LoanJilaSahakariBank"] = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            dtsoc.Rows.Add(dr);
            return dtsoc;
        }

        /// <summary>
        /// Builds the full update row for an edited receipt. Beyond the grid variant's columns, it
        /// carries the old, HDPE, jute, PDS and miller bag counts, the per-year bag boxes, and the
        /// current and previous-year HDPE counts. Payment and loan values follow the same rules as
        /// getValuesForUpdation_Grid, and opration is "Update".
        /// </summary>
        private DataTable getValuesForUpdation()
        {
            DataTable dtsoc = new DataTable();
            dtsoc.TableName = "Society";
            dtsoc.Columns.Add("ReceiveNo", typeof(System.String));
            dtsoc.Columns.Add("FarmerCode", typeof(System.String));
            dtsoc.Columns.Add("DateOfReceipt", typeof(System.DateTime));
            dtsoc.Columns.Add("PaddyMotaW", typeof(System.String));
            dtsoc.Columns.Add("PaddyMotaRs", typeof(System.String));
            dtsoc.Columns.Add("PaddyPatlaW", typeof(System.String));
            dtsoc.Columns.Add("PaddyPatlaRs", typeof(System.String));
            dtsoc.Columns.Add("PaddySarnaW", typeof(System.String));
            dtsoc.Columns.Add("PaddySarnaRs", typeof(System.String));
            dtsoc.Columns.Add("BagsMota", typeof(System.String));
            dtsoc.Columns.Add("BagsPatla", typeof(System.String));
            dtsoc.Columns.Add("BagsSarna", typeof(System.String));
            dtsoc.Columns.Add("TotalAmount", typeof(System.String));
            dtsoc.Columns.Add("AmountAgainCredit", typeof(System.String));
            dtsoc.Columns.Add("NetPayment", typeof(System.String));
            dtsoc.Columns.Add("NewBags", typeof(System.String));
            dtsoc.Columns.Add("OldBags", typeof(System.String));
            dtsoc.Columns.Add("HDPEBags", typeof(System.String));
            dtsoc.Columns.Add("JuteBags", typeof(System.String));
            dtsoc.Columns.Add("userid", typeof(System.String));
            dtsoc.Columns.Add("datetimestamp", typeof(System.DateTime));
            dtsoc.Columns.Add("opration", typeof(System.String));
            dtsoc.Columns.Add("SocietyCode", typeof(System.String));
            dtsoc.Columns.Add("Locked", typeof(System.String));
            dtsoc.Columns.Add("District_ID", typeof(System.String));
            dtsoc.Columns.Add("Transferred", typeof(System.String));
            dtsoc.Columns.Add("ChequeIssued", typeof(System.String));
            dtsoc.Columns.Add("ParcheeStatus", typeof(System.String));
            dtsoc.Columns.Add("TaulPatrakNo", typeof(System.String));
            dtsoc.Columns.Add("InternetUpload", typeof(System.String));
            dtsoc.Columns.Add("JuteBagsOld", typeof(System.String));
            dtsoc.Columns.Add("PDSBags", typeof(System.String));
            dtsoc.Columns.Add("ModeOfPayment", typeof(System.String));
            dtsoc.Columns.Add("FarmerName", typeof(System.String));
            dtsoc.Columns.Add("TokenNo", typeof(System.String));
            dtsoc.Columns.Add("VlocationCode", typeof(System.String));
            
            dtsoc.Columns.Add("Year_1213", typeof(System.String));
            dtsoc.Columns.Add("Year_1314", typeof(System.String));
            dtsoc.Columns.Add("Year_1415", typeof(System.String));
            dtsoc.Columns.Add("Year_1516", typeof(System.String));
            dtsoc.Columns.Add("Year_1617", typeof(System.String));
            dtsoc.Columns.Add("MillerOnceUsed", typeof(System.String));
            dtsoc.Columns.Add("Moisture_MotaW", typeof(System.String));
            dtsoc.Columns.Add("Moisture_PatlaW", typeof(System.String));
            dtsoc.Columns.Add("Moisture_SarnaW", typeof(System.String));

            dtsoc.Columns.Add("DMR_CASH_AMT", typeof(System.String));
            dtsoc.Columns.Add("DMR_LOAN_AMT", typeof(System.String));

            dtsoc.Columns.Add("PaddyType", typeof(System.String));
            dtsoc.Columns.Add("LoanSociety", typeof(System.String));
            dtsoc.Columns.Add("LoanJilaSahakariBank", typeof(System.String));
            dtsoc.Columns.Add("HDPECurrentNew", typeof(System.String));
            dtsoc.Columns.Add("HDPECurrentOLD", typeof(System.String));

            dtsoc.Columns.Add("JUTELAST2YR", typeof(System.String));
            dtsoc.Columns.Add("JUTELAST3YR", typeof(System.String));
            dtsoc.Columns.Add("HDPELAST2YR", typeof(System.String));
            dtsoc.Columns.Add("HDPEUSEDLAST2YR", typeof(System.String));

            DataRow dr = dtsoc.NewRow();

            dr = dtsoc.NewRow();
            dr["FarmerCode"] = dtReceiptofpaddy.Rows[0]["FarmerCode"].ToString();
            dr["ReceiveNo"] = cmbReceiptNo.SelectedValue.ToString();
            dr["PaddyMotaW"] = (txtPaddyMota.Text.ToString());
            dr["PaddyMotaRs"] = (txtAmountMota.Text.ToString());
            dr["PaddyPatlaW"] = (txtPaddyPatla.Text.ToString());
            dr["PaddyPatlaRs"] = (txtAmountPatla.Text.ToString());
            dr["PaddySarnaW"] = (txtPaddySarna.Text.ToString());
            dr["PaddySarnaRs"] = (txtAmountSarna.Text.ToString());
            dr["BagsMota"] = (txtBagsMota.Text.ToString());
            dr["BagsPatla"] = (txtBagsPatla.Text.ToString());
            dr["BagsSarna"] = (txtBagsSarna.Text.ToString());
            dr["TotalAmount"] = (txtTotalAmount.Text.ToString());
            dr["AmountAgainCredit"] = Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString();
            dr["NetPayment"] = (txtNetPayment.Text.ToString());
            dr["NewBags"] = (txtNewBags.Text.ToString());
            dr["OldBags"] = (txtOldBags.Text.ToString());

            // The single txtHDPEBags box goes into one of two columns depending on the radio
            // choice. It fills HDPEBags when rdKisan is checked, or Year_1314 below when rdSociety
            // is checked, and the other column gets "0". If neither radio is checked, both columns
            // get "0".
            if (rdKisan.Checked)
                dr["HDPEBags"] = txtHDPEBags.Text.ToString();           
            else
                dr["HDPEBags"] = "0";
                
            // JuteBags is the sum of four year boxes, so 10 + 5 + 0 + 3 gives "18". Each box must
            // hold a whole number in Int16 range. The same four values are also stored on their
            // own in Year_1516, Year_1617, JUTELAST3YR and JUTELAST2YR.
            dr["JuteBags"] = Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text));

            dr["userid"] = "RECEIPTFORM";
            dr["datetimestamp"] = DateTime.Now.ToString();
            dr["SocietyCode"] = (Convert.ToInt32(GlobalValue.getSocietyID)).ToString("000000");
            dr["Locked"] = "";
            dr["District_ID"] = GlobalValue.getDISTID;
            dr["Transferred"] = "";
            dr["DateOfReceipt"] = dtReceiptofpaddy.Rows[0]["DateOfReceipt"].ToString();
            dr["ParcheeStatus"] = "";
            if (Convert.ToDouble(txtNetPayment.Text.ToString()) == 0)
            {
                dr["ChequeIssued"] = "N";
                this.chkLoan = "TOTALLY IN LOAN";
            }
            else
                dr["ChequeIssued"] = "";
            // This "Update" value is what separates this row from the grid variant's "2".
            dr["opration"] = "Update";
            dr["TaulPatrakNo"] = txtTaulPatrakNo.Text;
            dr["InternetUpload"] = "2";
            // JuteBagsOld, PDSBags and the bag boxes further down are copied as typed, without
            // parsing. Only JuteBags above requires numeric input among the bag fields.
            dr["JuteBagsOld"] = txtJUTEOLDBags.Text.ToString();
            dr["PDSBags"] = txtPDSBags.Text.ToString();
            // explationcomments var for loan status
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
            
            dtsoc.Rows.Add(dr);
            return dtsoc;
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing closes the form, with no save or confirmation step in this handler.
            this.Dispose();
        }

        #region Grid cell event for now and old bags.
        /// <summary>
        /// Hooks the cell editor so that every keystroke passes through
        /// dataGridViewTextBox_KeyPress. The cast assumes the editing control is a text box cell
        /// editor and throws for any other kind.
        /// </summary>
        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
            tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering for grid cells is handed to NumChkClass.OnlyNumcheck through the event
            // args. The form's text boxes use NumChkClass.Numcheck instead.
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Uses the same editor wiring as the new-bags grid, applied to the old-bags grid.
        /// </summary>
        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
            tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }
        #endregion
          /// <summary>
          /// Validates the mota quantity when its box loses focus and, if it is accepted, prices it
          /// and counts its bags. Nothing happens while the receipt combo still shows "--चुनिये--".
          /// Each failed check shows a message and resets the box to 0.00. Trace: if findPrice
          /// returns 2000, a quantity of 12.40 gives an amount of 24800.00 and 31 bags, and then
          /// the total and net payment are recalculated.
          /// </summary>
          private void txtPaddyMota_Leave(object sender, EventArgs e)
        {
            double paddyMoty=0;
           
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                // calculateTotalPaddyQuantity and the balance check parse the box, so an empty
                // box is first set to 0.00.
                if (txtPaddyMota.Text == "") txtPaddyMota.Text = "0.00";
                // calculateTotalPaddyQuantity runs for the selected receipt before the two checks
                // below read txtTotalTokenShesh and paddyQty.
                calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());
                double amountAgainstRakba = 0;
                // Only this grade's box is compared with the remaining token quantity, not the sum
                // of all three grades.
                if (Convert.ToDouble(txtPaddyMota.Text) > Convert.ToDouble(txtTotalTokenShesh.Text))
                {
                    MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के टोकन में प्राप्ति हेतु शेष धान से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    txtPaddyMota.Text = "0.00";
                }
                else
                {
                    // comparePaddySellingWithRakba receives the farmer code and paddyQty, not this
                    // box's value. The rakba result therefore depends on paddyQty's value at this
                    // point.
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                    {
                        MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ", "सोसायटी सॉफ्टवेयर " );
                        txtPaddyMota.Text = "0.00";
                    }
                    else
                    {
                        
                            if (txtPaddyMota.Text == "") txtPaddyMota.Text = "0.00";
                            else
                            {
                                paddyMoty = Convert.ToDouble(txtPaddyMota.Text);
                                // The box is rewritten with two decimals, so "12.4" becomes
                                // "12.40", before the bag-ratio check runs.
                                txtPaddyMota.Text = Convert.ToString((paddyMoty).ToString("0.00"));
                                if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(paddyMoty)))
                                {
                                    MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                                    txtPaddyMota.Text = "0.00";
                                    return;
                                }
                                // The field paddyMota, not the local quantity paddyMoty, selects
                                // the price passed to findPrice. Writing txtBagsMota fires its
                                // TextChanged handler and with it calculateNewBags.
                                txtAmountMota.Text = Convert.ToDouble(paddyMoty * findPrice(paddyMota)).ToString("0.00");
                                txtBagsMota.Text = Convert.ToString(calulateBags(Convert.ToDouble(paddyMoty)));
                            }
                        
                        // Totals are recalculated only on the accepted path. The rejection paths
                        // above reset the quantity box without touching the amount, bags or
                        // totals.
                        calTotalAmount();
                        calNetPayment();
                    }
                }
            }
        }
        /// <summary>
        /// Enables the three quantity boxes, the society recovery box and the old-bags box.
        /// controlsEnableFalse disables the same five controls.
        /// </summary>
        private void controlsEnableTrue()
        {
            txtPaddyMota.Enabled = true;
            txtPaddyPatla.Enabled = true;
            txtPaddySarna.Enabled = true;
            txtAmountAgainstCredit.Enabled = true;
            txtOldBags.Enabled = true;
        }
        private void controlsEnableFalse()
        {
            txtPaddyMota.Enabled = false;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = false;
            txtAmountAgainstCredit.Enabled = false;
            txtOldBags.Enabled = false;
        }

        public void getValuesForChequeDel()
        {
        }
        /// <summary>
        /// Follows the same flow as txtPaddyMota_Leave, applied to the patla grade with its own
        /// boxes and messages.
        /// </summary>
        private void txtPaddyPatla_Leave(object sender, EventArgs e)
        {
            double paddyPatla = 0;
            
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                if (txtPaddyPatla.Text == "") txtPaddyPatla.Text = "0.00";
                calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());
                double amountAgainstRakba = 0;
                if (Convert.ToDouble(txtPaddyPatla.Text) > Convert.ToDouble(txtTotalTokenShesh.Text))
                {
                    MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के टोकन में प्राप्ति हेतु शेष धान से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    txtPaddyPatla.Text = "0.00";
                }
                else
                {
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                    {
                        MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ", "सोसायटी सॉफ्टवेयर " );
                        txtPaddyPatla.Text = "0.00";
                    }
                    else
                    {
                        
                            if (txtPaddyPatla.Text == "") txtPaddyPatla.Text = "0.00";
                            else
                            {
                                paddyPatla = Convert.ToDouble(txtPaddyPatla.Text);
                                txtPaddyPatla.Text = Convert.ToString((paddyPatla).ToString("0.00"));
                                if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(paddyPatla)))
                                {
                                    MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                                    txtPaddyPatla.Text = "0.00";
                                    return;
                                }
                                // this.paddyPatla names the field used for the price lookup,
                                // because the local paddyPatla here holds the quantity.
                                txtAmountPatla.Text = Convert.ToDouble(paddyPatla * findPrice(this.paddyPatla)).ToString("0.00");
                                txtBagsPatla.Text = Convert.ToString(calulateBags(Convert.ToDouble(paddyPatla)));
                            }
                            
                        
                        calTotalAmount();
                        calNetPayment();
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same flow for the sarna grade. The one difference is that, on success, focus
        /// moves to the recovery box before the totals are recalculated.
        /// </summary>
        private void txtPaddySarna_Leave(object sender, EventArgs e)
        {
            double paddySarna = 0;
            
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                if (txtPaddySarna.Text == "") txtPaddySarna.Text = "0.00";
                calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());
                double amountAgainstRakba = 0;
                if (Convert.ToDouble(txtPaddySarna.Text) > Convert.ToDouble(txtTotalTokenShesh.Text))
                {
                    MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के टोकन में प्राप्ति हेतु शेष धान से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    txtPaddySarna.Text = "0.00";
                }
                else
                {
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                    {
                        MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ", "सोसायटी सॉफ्टवेयर " );
                        txtPaddySarna.Text = "0.00";
                    }
                    else
                    {
                        
                            if (txtPaddySarna.Text == "") txtPaddySarna.Text = "0.00";
                            else
                            {
                                paddySarna = Convert.ToDouble(txtPaddySarna.Text);
                                txtPaddySarna.Text = Convert.ToString((paddySarna).ToString("0.00"));
                                if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(paddySarna)))
                                {
                                    MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                                    txtPaddySarna.Text = "0.00";
                                    return;
                                }
                                // this.paddySarna again means the field, not the local quantity.
                                txtAmountSarna.Text = Convert.ToDouble(paddySarna * findPrice(this.paddySarna)).ToString("0.00");
                                txtBagsSarna.Text = Convert.ToString(calulateBags(Convert.ToDouble(paddySarna)));
                            }
                            
                        
                        txtAmountAgainstCredit.Focus();
                        calTotalAmount();
                        calNetPayment();
                    }
                }
            }
        }

        /// <summary>
        ///  this method is used to calculate the number of bags used.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        private int calulateBags(double x)
        {
            // Scales the quantity by 2.5 and rounds up. Convert.ToInt16 rounds to the nearest
            // value (ties to even), and the check below adds one whenever that rounding went down.
            // For example, 12.20 gives 30.5, which converts to 30, so 31 is returned; 12.40 gives
            // exactly 31, which is returned as is.
            x = x * 2.5;
            // Quantities of 13107 or more give at least 32767.5, which rounds past the Int16 range
            // and makes Convert.ToInt16 throw OverflowException.
            int y = Convert.ToInt16(x);
            if (x > y)
            {
                return (y + 1);
            }
            else
            {
                return y;
            }
        }
        /// <summary>
        ///  this method is used to calTotalAmount.
        /// </summary>
        private void calTotalAmount()
        {
            // Adds the three grade amounts and formats the sum to two decimals, so 24800.00 + 0.00
            // + 5000.00 gives 29800.00. Each amount box must already hold a number.
            txtTotalAmount.Text = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text)).ToString("0.00");
        }
        /// <summary>
        ///  this method is used to net payment.
        /// </summary>
        private void calNetPayment()
        {

            // Both recoveries are subtracted from the total, so 29800.00 − (3000.00 + 1500.00)
            // gives 25300.00. The result is not clamped here and can be negative until
            // txtAmountAgainstCredit_Leave caps the recovery.
            double totalAmt = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
            txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - totalAmt).ToString("0.00");
        }

        ///<summary>
        /// this function is used to get the next cheque id.
        ///</summary>
        public void getCheckID()
        {

            string orderBy = " order by chequeid";
            // Reads every cheque ordered by chequeid and treats the last row as the highest id.
            // The result is stored on chequeObj.ChequeNo, not returned.
            DataSet dsCheqDetail = chequeObj.selectAll(orderBy);
            if (dsCheqDetail.Tables[0].Rows.Count > 0) // records found
            {
                DataRow dr = dsCheqDetail.Tables[0].Rows[dsCheqDetail.Tables[0].Rows.Count - 1]; // select last DTL_ID
                string chequeID = dr["chequeid"].ToString();
                // The sequence number is read from character 6 onward of the last cheque id,
                // sorted by chequeid.
                int chqID = Convert.ToInt32(chequeID.Substring(6));
                // The next id is the society id followed by the incremented sequence padded to
                // five digits, so a last sequence of 42 gives the society id plus "00043". Past
                // 99999, the sequence takes six digits.
                int nextSetOfDTLID = chqID + 1;
                chequeObj.ChequeNo = GlobalValue.getSocietyID + nextSetOfDTLID.ToString("00000");
            }
            else
            {
                // With no cheques on record, numbering starts at 00001 after the society id.
                chequeObj.ChequeNo = GlobalValue.getSocietyID + "00001";
            }
        }
        /// <summary>
        /// Normalises the society recovery to two decimals and rejects it if it exceeds the
        /// outstanding loan. Otherwise it recomputes the net payment and caps the combined recovery
        /// at the total amount.
        /// </summary>
        private void txtAmountAgainstCredit_Leave(object sender, EventArgs e)
        {
            if (txtAmountAgainstCredit.Text == "") txtAmountAgainstCredit.Text = "0.00";
            else txtAmountAgainstCredit.Text = Convert.ToDouble(txtAmountAgainstCredit.Text).ToString("0.00");
            // This comparison parses both boxes as Single, while the rest of the form works in
            // double.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) - Convert.ToSingle(txtOutstandingLoan.Text) > 0)
            {
                MessageBox.Show("बकाया ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstCredit.Focus();
            }
            else
            {
                calNetPayment();
                // Combined recovery larger than the total amount is capped at the total, and the
                // net payment is forced to zero. A zero net payment later marks the receipt as
                // paid entirely by loan.
                if ((Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)) > Convert.ToDouble(txtTotalAmount.Text))
                {
                    MessageBox.Show("वसूली की राशि कुल राशि से ज्यादा नहीं हो सकती । ", "सोसायटी सॉफ्टवेयर ");
                    // The bank recovery is kept within the total and the society recovery takes the remainder.
                    double bankRecovery = Math.Min(Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text), Convert.ToDouble(txtTotalAmount.Text));
                    txtAmountAgainstJilaSahakariBankCredit.Text = bankRecovery.ToString("0.00");
                    // Example: a total of 10000.00 with society recovery 6000.00 and bank recovery
                    // 5000.00. The bank recovery stays at 5000.00, the society recovery becomes
                    // 5000.00, and the net payment becomes 0.00.
                    txtAmountAgainstCredit.Text = (Convert.ToDouble(txtTotalAmount.Text) - bankRecovery).ToString("0.00");
                    txtNetPayment.Text = "0.00";
                }
                // Focus moves on to the mobile number box only on the accepted path. The rejected
                // path above returns focus to the recovery box.
                txtFarmerMobNo.Focus();
            }
        }
        /// <summary>
        /// The quantity, recovery and old-bags boxes filter keys with NumChkClass.Numcheck, unlike
        /// the grid cells, which use OnlyNumcheck.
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
        
        /// <summary>
        /// Each bag-count box reruns calculateNewBags whenever its text changes, including when a
        /// Leave handler writes a computed count into it.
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
        /// Totals the three grade bag counts into txtNewBags, resets txtOldBags to "0", then
        /// refreshes the bag-ratio captions from the first row of dtPCStatus. When ROP is "YES" and
        /// calculatedoddevenbagsNew returns true, the PRNEW and PROLD values become the captions of
        /// groupBox5 and groupBox6. When that check returns false, both captions are blanked. For
        /// any other ROP value, control passes to calculateoddevenbags.
        /// </summary>
        private void calculateNewBags()
        {
            // All three bag boxes must hold whole numbers in Int16 range, because an empty box
            // makes Convert.ToInt16 throw. With every box filled, 31 + 0 + 13 gives "44".
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text));

            // Old bags are cleared on every change to any grade's bag count, so a value typed
            // there earlier is lost.
            txtOldBags.Text = "0";

            if (dtPCStatus.Rows[0]["ROP"].ToString().Equals("YES"))
            {
                if (calculatedoddevenbagsNew())
                {
                    // PRNEW and PROLD pass through replaceIfEmptyStringWithZero before the caption
                    // tests below.
                    groupBox5.Text = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
                    groupBox6.Text = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());

                    // "OPEN" gives an empty caption and "0.100" is shown as 100%. Any other value
                    // shows its third and fourth characters as a percentage, so "0.75" shows as
                    // 75%.
                    if (groupBox5.Text.Equals("OPEN")) groupBox5.Text = "";
                    else if (groupBox5.Text.Equals("0.100"))
                    {
                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                    }
                    else
                    {
                        // A value shorter than four characters is padded with zeros first, so
                        // "0.6" shows as 60%.
                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या "+groupBox5.Text.PadRight(4, '0').Substring(2, 2) + "%";
                    }

                    // groupBox6 applies the same rules to PROLD, using its own caption texts.
                    if (groupBox6.Text.Equals("OPEN")) groupBox6.Text = "";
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
                    // Both captions are set to a single space when calculatedoddevenbagsNew
                    // returns false.
                    groupBox5.Text = " ";
                    groupBox6.Text = " ";
                }
            
            }
            else
            {
                // When ROP is not "YES", the captions are not changed here, and the work passes to
                // calculateoddevenbags.
                calculateoddevenbags();
            }
        }
    }
}
