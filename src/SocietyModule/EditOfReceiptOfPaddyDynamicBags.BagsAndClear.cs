/*
 * Splits an entered count of society bags into new and old shares using the percentages in the
 * first row of dtPCStatus, and for later receipts checks those shares against the stock left in
 * two bag grids. fillSocietyBags fills those grids, and calculatedoddevenbagsNew reads them back
 * by cell position, so the grid columns must stay in the order fillSocietyBags writes them. The
 * rest of the file resets, locks and unlocks the form's fields, fills the receipt-number combo
 * with a placeholder first row, and maps paddy types to prices and stock rows. It also copies form
 * values into the shared gunny-bag and loan objects or into a one-row table, and runs quantity and
 * bonus-cheque checks against the database.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using DataAccess;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Drawing;

namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyDynamicBags : Form
    {
        /// <summary>
        /// Returns true only when the receipt date is on or after the cutoff and the remaining
        /// stock in both grids covers the computed split. On success it writes the shares to
        /// txtnbags and txtOBags. If the old-bag check fails, those boxes keep their earlier
        /// values. If only the new-bag check fails, both are reset to "0".
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool status = false;
            string changedate = "06/12/2020";
            // Both dates go through Convert.ToDateTime, so they are read in the current culture.
            // Receipts before the cutoff return false at once and leave txtnbags and txtOBags
            // unchanged.
            if (Convert.ToDateTime(txtDateOfReceipt.Text) < Convert.ToDateTime(changedate))
            {
                status = false;
            }
            else
            {
                int enterednewbagnumbers = Convert.ToInt32(txtNewBags.Text);
                // The percentages are compared as exact text, so only "0.100" and "OPEN" take the
                // whole-count branches. Any other value must parse as a number. dtPCStatus must
                // hold at least one row.
                string percentageofnewbags = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
                string percentageofoldbags = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());
                int calnewbags = 0;
                int caloldbags = 0;
                // In this branch the new share is the whole entered count, so no percentage is
                // applied.
                if (percentageofnewbags.Equals("0.100") || (percentageofnewbags.Equals("OPEN")))
                {
                    calnewbags = enterednewbagnumbers;
                }
                else
                {
                    // Math.Round uses banker's rounding by default. With 10 bags and a percentage
                    // of 0.55, the product 5.5 rounds to 6, while 0.45 gives 4.5, which rounds to
                    // 4.
                    calnewbags = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(percentageofnewbags)));
                }
                // As with the new share, a match here assigns the whole entered count to the old
                // share.
                if (percentageofoldbags.Equals("0.100") || (percentageofoldbags.Equals("OPEN")))
                {
                    caloldbags = enterednewbagnumbers;
                }
                else
                {
                    caloldbags = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(percentageofoldbags)));
                }

                // Whatever the two rounded shares miss or overshoot goes to the old share, and it
                // can be negative. With 7 bags at 0.5 each, both 3.5 values round to 4, so the odd
                // bag is 7 - 8 = -1 and the old share becomes 4 - 1 = 3.
                int oddbag = enterednewbagnumbers - (calnewbags + caloldbags);
                string newbags = Convert.ToString(calnewbags);
                string oldbags = Convert.ToString(caloldbags + oddbag);
                // Sums, for each new-bag grid row, cell 3 minus cell 1 minus cell 5.
                // fillSocietyBags stores EmptyBags in cell 3 and PrevBags in both cells 1 and 5.
                // With EmptyBags 50 and PrevBags 10, a row adds 50 - 10 - 10 = 30. Rows whose
                // result is negative add nothing, and empty cells convert to 0.
                int hdpenew = 0;
                for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[3].Value) - Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value) - Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[5].Value) >= 0)
                        hdpenew = hdpenew + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[3].Value) - Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value) - Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[5].Value);
                }
                // Same row-by-row remainder as above, taken over the old-bag grid.
                int jutenew = 0;
                for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[3].Value) - Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value) - Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[5].Value) >= 0)
                        jutenew = jutenew + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[3].Value) - Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value) - Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[5].Value);

                }

                // The old-bag remainder is checked first, against the old share including the odd
                // bag. The new-bag check only runs when this one passes.
                if (jutenew >= Convert.ToInt32(oldbags))
                {
                    status = true;
                    txtnbags.Text = Convert.ToString(calnewbags);
                    txtOBags.Text = Convert.ToString(caloldbags + oddbag);

                    // Here the share boxes are already filled. A shortfall in new-bag stock clears
                    // them back to "0" and returns false.
                    if (hdpenew >= Convert.ToInt32(newbags))
                    {
                        status = true;
                    }
                    else
                    {
                        status = false;
                        txtnbags.Text = "0";
                        txtOBags.Text = "0";
                    }
                }

            }
            return status;
        }
        /// <summary>
        /// Does the same new/old split as calculatedoddevenbagsNew, but with no date cutoff and no
        /// stock check, and it always writes the shares to txtnbags and txtOBags. Only "0.100" is
        /// treated as the whole count here, so any other percentage text, including "OPEN", must
        /// parse as a number.
        /// </summary>
        private void calculateoddevenbags()
        {
            int enterednewbagnumbers = Convert.ToInt32(txtNewBags.Text);
            string percentageofnewbags = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
            string percentageofoldbags = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());
            int calnewbags = 0;
            int caloldbags = 0;
            if (percentageofnewbags.Equals("0.100"))
            {
                calnewbags = enterednewbagnumbers;
            }
            else
            {
                calnewbags = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(percentageofnewbags)));
            }
            if (percentageofoldbags.Equals("0.100"))
            {
                caloldbags = enterednewbagnumbers;
            }
            else
            {
                caloldbags = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(percentageofoldbags)));
            }

            // As above, the odd bag (possibly negative) is absorbed into the old share. Seven bags
            // at 0.5 each show 4 new and 3 old.
            int oddbag = enterednewbagnumbers - (calnewbags + caloldbags);
            txtnbags.Text = Convert.ToString(calnewbags);
            txtOBags.Text = Convert.ToString(caloldbags + oddbag);
        }
        /// <summary>
        /// Leaving the box after an edit subtracts the old bags from txtNewBags once; leaving it
        /// again without an edit changes nothing. Both values must fit in Int16.
        /// </summary>
        private void txtOldBags_Leave(object sender, EventArgs e)
        {
            // When the box is emptied it becomes "0", and txtNewBags is not adjusted on this
            // leave.
            if (txtOldBags.Text == "")
                txtOldBags.Text = "0";
            else if (txtOldBags.Modified)
            {
                txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
                txtOldBags.Modified = false;
            }
        }
        /// <summary>
        /// Puts every entry field back to its empty or zero-formatted default and unchecks the
        /// bag-source radio buttons. The two bag grids keep their columns and lose only their rows,
        /// which fillSocietyBags relies on because it writes to rows by index.
        /// </summary>
        private void clearText()
        {
            txtFarmerName.Text = "";
            txtFarmerCode.Text = ""; txtFatherName.Text = "";
            txtVillageName.Text = "";
            txtTotalRakba.Text = "0.000";
            txtRakbaOfPaddy.Text = "0.000";
            txtAdhiyaRakba.Text = "0.000";
            txtTotalRakbaofPaddy.Text = "";
            txtTotalPaddySold.Text = "0.00";
            txtTaulPatrakNo.Text = "";
            chkKisanBardana.Checked = false;
            txtTotalTokenShesh.Text = "0.00";
            txtDMR_LOAN_AMT.Text = "0.00";
            txtDMR_CASH_AMT.Text = "0.00";
            txtPaddyMota.Text = "0.00";
            txtPaddyPatla.Text = "0.00";
            txtPaddySarna.Text = "0.00";
            txtBagsMota.Text = "0";
            txtBagsPatla.Text = "0";
            txtBagsSarna.Text = "0";
            txtAmountMota.Text = "0.00";
            txtAmountPatla.Text = "0.00";
            txtAmountSarna.Text = "0.00";
            txtAmountAgainstCredit.Text = "0.00";
            txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
            txtTotalAmount.Text = "0.00";
            txtOutstandingLoan.Text = "0.00";
            txtJilaSahakariBankLoan.Text = "0.00";
            txtNetPayment.Text = "0.00";
            txtNewBags.Text = "0";
            txtOldBags.Text = "0";
            txtFarmerMobNo.Text = "";
            txtHDPEBags.Text = "0";
            txtJUTEBags.Text = "0";
            txtJUTEOLDBags.Text = "0";
            txtPDSBags.Text = "0";
            lblCreditBookNo.Text = "";
            txtCreditBookRakba.Text = "";
            txtCreditBookWisePaddySold.Text = "";
            txtTokenPaddyM.Text = "0.00";
            txtTokenPaddyP.Text = "0.00";
            txtTokenPaddyS.Text = "0.00";
            lblTokenNo.Text = "";
            pictureBox1.Image = null;
            txtMoisture_Mota.Text = "0.00";
            txtMoisture_Patla.Text = "0.00";
            txtMoisture_Sarna.Text = "0.00";
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0"; txtHDPENew.Text = "0"; txtHDPEOLD.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0"; txtJutePrev2.Text = "0"; txtjutePrev3.Text = "0"; txtHDPEPrev2.Text = "0"; txtHDPEOLDPrev2.Text = "0";
            txtOBags.Text = "0";
            txtnbags.Text = "0"; rdKisan.Checked = false; rdSociety.Checked = false;
            // The data source is detached before the rows are cleared, since DataGridView refuses
            // to clear the rows of a bound grid. The columns are removed as well, so the next
            // binding rebuilds them.
            dataGridView1.DataSource = null; dataGridView1.Rows.Clear(); dataGridView1.Columns.Clear();
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();

        }
        /// <summary>
        /// Locks the weight, bag, amount and bag-type fields. Some of these, such as the paddy
        /// weights, bag counts per type, moisture values and txtHDPEBags, are not unlocked again by
        /// enableControls.
        /// </summary>
        private void disableControls()
        {
            #region Disable Before First Time
            txtPaddyMota.Enabled = false;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = false;
            txtBagsMota.Enabled = false;
            txtBagsPatla.Enabled = false;
            txtBagsSarna.Enabled = false;
            txtAmountAgainstCredit.Enabled = false;
            txtAmountAgainstJilaSahakariBankCredit.Enabled = false;
            txtDMR_LOAN_AMT.Enabled = false;
            txtDMR_CASH_AMT.Enabled = false;
            txtNewBags.Enabled = false;
            txtOldBags.Enabled = false;
            #endregion Disable Before First Time

            #region Disable Before Only Edit
            txtFarmerMobNo.Enabled = false;
            txtTaulPatrakNo.Enabled = false;
            cmbFarmerVillage.Enabled = false;
            txtHDPEBags.Enabled = false;
            txtJUTEBags.Enabled = false;
            txtJUTEOLDBags.Enabled = false;
            txtPDSBags.Enabled = false;
            txtMoisture_Mota.Enabled = false;
            txtMoisture_Patla.Enabled = false;
            txtMoisture_Sarna.Enabled = false;
            txtJute1213.Enabled = false;
            txtJute1314.Enabled = false;
            txtJute1415.Enabled = false; txtHDPENew.Enabled = false; txtHDPEOLD.Enabled = false;
            txtJute1516.Enabled = false;
            txtJute1617.Enabled = false;
            txtJuteMillBags.Enabled = false; txtJutePrev2.Enabled = false; txtjutePrev3.Enabled = false; txtHDPEPrev2.Enabled = false; txtHDPEOLDPrev2.Enabled = false;
            #endregion Disable Before Only Edit
        }
        /// <summary>
        /// Unlocks the amount, bag-count and bag-type fields and btnSaveEdit. txtHDPEBags is set
        /// disabled again here, and the paddy weight, per-type bag and moisture boxes are left as
        /// they were.
        /// </summary>
        private void enableControls()
        {
            #region Enable Before First Time
            txtAmountAgainstCredit.Enabled = true;
            txtAmountAgainstJilaSahakariBankCredit.Enabled = true;
            txtDMR_LOAN_AMT.Enabled = true;
            txtDMR_CASH_AMT.Enabled = true;
            txtNewBags.Enabled = true;
            txtOldBags.Enabled = true;
            btnSaveEdit.Enabled = true;
            #endregion Enable Before First Time

            #region Enable Before Only Edit
            txtFarmerMobNo.Enabled = true;
            txtTaulPatrakNo.Enabled = true;
            cmbFarmerVillage.Enabled = true;
            txtHDPEBags.Enabled = false;
            txtJUTEBags.Enabled = true;
            txtJUTEOLDBags.Enabled = true;
            txtPDSBags.Enabled = true;


            txtJute1213.Enabled = true;
            txtJute1314.Enabled = true;
            txtJute1415.Enabled = true; txtHDPENew.Enabled = true; txtHDPEOLD.Enabled = true;
            txtJute1516.Enabled = true;
            txtJute1617.Enabled = true;
            txtJuteMillBags.Enabled = true; txtJutePrev2.Enabled = true; txtjutePrev3.Enabled = true; txtHDPEPrev2.Enabled = true; txtHDPEOLDPrev2.Enabled = true;
            #endregion Enable Before Only Edit
        }
        private void cmbReceiptNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The placeholder first row, inserted by the loaders below, is skipped, so choosing it
            // does nothing. With paramEditOrParchee 1 the weight box gets focus and the slip save
            // button is enabled. With 2 the edit and delete buttons are enabled. Any other value
            // only loads the details.
            if (cmbReceiptNo.Text != "--चुनिये--")
            {
                getReceiptOfPaddyDetails(cmbReceiptNo.SelectedValue.ToString());
                if (paramEditOrParchee == 1)
                {
                    txtPaddyMota.Focus();
                    btnSaveParchee.Enabled = true;
                }
                else if (paramEditOrParchee == 2)
                {
                    txtTaulPatrakNo.Focus();
                    btnSaveEdit.Enabled = true;
                    btnDelete.Enabled = true;
                }
            }
        }
        public string findFarmerMobileNo(string farmercode)
        {
            string mobileno="";
            // Single quotes are doubled so the code can sit inside the quoted condition, and a
            // null code becomes an empty string. When no farmer row matches, the method returns an
            // empty string.
            string cond = " FarmerCode='" + (farmercode ?? "").Replace("'", "''") + "'";
            DataSet ds = fmObj.select(cond);
            if(ds.Tables[0].Rows.Count>0)
            {
                DataRow drFarmerRow = ds.Tables[0].Rows[0];
                mobileno = drFarmerRow["MobileNo"].ToString();
            }
            return mobileno;
        }
        private void txtFarmerMobNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        private void txtFarmerMobNo_Leave(object sender, EventArgs e)
        {
            // A number shorter than 10 digits shows a message and pulls focus back to the box. An
            // empty box is allowed and moves focus to the save button for the current mode.
            if (txtFarmerMobNo.Text != "")
            {
                if (txtFarmerMobNo.Text.Length < 10)
                {
                    MessageBox.Show("   मोबाइल नम्बर दस अंकों में टाईप करें !", " सोसायटी साफ्टवेयर");
                    txtFarmerMobNo.Focus();
                }
            }
            else if (paramEditOrParchee == 1)
                btnSaveParchee.Focus();
            else
                btnSaveEdit.Focus();
        }
        private double findPrice(CommonTasks.PaddyType ptype)
        {
            double price = 0.00;
            // The enum's numeric value is formatted to two digits, so value 1 becomes "01". A type
            // whose value is not 1, 2 or 3 matches nothing and gives a price of 0.
            string value = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            if (value.Equals("01"))
            {
                price = Convert.ToDouble(GlobalValue.getMSPMOTA);
            }
            if (value.Equals("02"))
            {
                price = Convert.ToDouble(GlobalValue.getMSPPATLA);
            }
            if (value.Equals("03"))
            {
                price = Convert.ToDouble(GlobalValue.getMSPSARNA);
            }
            return price;
        }
        private int updateStock_Add(CommonTasks.PaddyType ptype, double value)
        {
            int effectedRows = 0;
            // The commodity id is set on the shared stkObj before select, because select looks up
            // by it. If no stock row is found, nothing is written and 0 is returned. Otherwise the
            // value is added to the stored stock, so a negative value reduces it. For example,
            // 100.5 plus 20 is saved as "120.5".
            stkObj.Commodity_ID = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            stkObj.select();
            if (stkObj.found == true)
            {
                stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) + value);
                stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                effectedRows = stkObj.update();
            }
            return effectedRows;
        }
        private string getPriceInLabel(CommonTasks.PaddyType ptype)
        {
            string value = "";
            // Uses the same two-digit type code as findPrice. The price is formatted with two
            // decimals through float, and an unmatched type gives an empty string.
            string result = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            if (result.Equals("01")) value = Convert.ToSingle(GlobalValue.getMSPMOTA).ToString("0.00");
            if (result.Equals("02")) value = Convert.ToSingle(GlobalValue.getMSPPATLA).ToString("0.00");
            if (result.Equals("03")) value = Convert.ToSingle(GlobalValue.getMSPSARNA).ToString("0.00");
            return value;
        }
        public void loadReceiptNumbersAsParchee()
        {
            // Lists receipts whose slip status is '1', that have no cheque issued and whose
            // opration is not '3', sorted by receipt number.
            string selcmd = " where ParcheeStatus = '1' and ChequeIssued = '' and opration <> '3' order by ReceiveNo";
            DataSet ds = recptObj.selectAll(selcmd);
            cmbReceiptNo.DisplayMember = "ReceiveNo";
            cmbReceiptNo.ValueMember = "ReceiveNo";
            // The placeholder row is inserted at index 0 before binding, so it shows first. The
            // selection handler ignores it by its text.
            DataRow drow = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(drow, 0);
            drow["ReceiveNo"] = "--चुनिये--";
            cmbReceiptNo.DataSource = ds.Tables[0];
        }
        public void fillSocietyBags()
        {
            string selcmdNewBags = @"BagType='NEW'";

            // Nothing is added when the bag table is null or empty, so the grids stay as clearText
            // left them.
            if (dtReceiptofpaddyBags != null && dtReceiptofpaddyBags.Rows.Count > 0)
            {
                // CopyToDataTable throws when Select matches no rows, so an empty selection
                // uses an empty copy of the table's columns instead.
                DataTable getNewBags = dtReceiptofpaddyBags.Select(selcmdNewBags).Length > 0 ? dtReceiptofpaddyBags.Select(selcmdNewBags).CopyToDataTable<DataRow>() : dtReceiptofpaddyBags.Clone();
                // Each new grid row is reached as Rows[i], which matches the row just added only
                // if the grid was empty beforehand, so clearText must run before a refill. The
                // cell order is name, PrevBags, BagID, EmptyBags, stock column name, then PrevBags
                // again, and calculatedoddevenbagsNew reads cells 3, 1 and 5.
                for (int i = 0; i < getNewBags.Rows.Count; i++)
                {
                    if (getNewBags.Rows[i]["BagType"].ToString() == "NEW")
                    {
                        dataGridViewNewBags.Rows.Add();
                        dataGridViewNewBags.Rows[i].Cells[0].Value = getNewBags.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[0].Style.ForeColor = Color.Blue;
                        dataGridViewNewBags.Rows[i].Cells[1].Value = getNewBags.Rows[i]["PrevBags"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[2].Value = getNewBags.Rows[i]["BagID"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[3].Value = getNewBags.Rows[i]["EmptyBags"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[3].Style.ForeColor = Color.Red;
                        dataGridViewNewBags.Rows[i].Cells[4].Value = getNewBags.Rows[i]["stkcolumnName"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[5].Value = getNewBags.Rows[i]["PrevBags"].ToString();
                    }
                }

                string selcmdOldBags = @"BagType='OLD'";
                // Same copy-or-empty-clone approach as for the new bags, this time filtered on
                // BagType 'OLD'.
                DataTable getOldBags = dtReceiptofpaddyBags.Select(selcmdOldBags).Length > 0 ? dtReceiptofpaddyBags.Select(selcmdOldBags).CopyToDataTable<DataRow>() : dtReceiptofpaddyBags.Clone();
                // Fills the old-bag grid with the same cell layout and the same empty-grid
                // requirement as the new-bag grid.
                for (int i = 0; i < getOldBags.Rows.Count; i++)
                {
                    if (getOldBags.Rows[i]["BagType"].ToString() == "OLD")
                    {
                        dataGridViewoldBags.Rows.Add();
                        dataGridViewoldBags.Rows[i].Cells[0].Value = getOldBags.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[0].Style.ForeColor = Color.Blue;
                        dataGridViewoldBags.Rows[i].Cells[1].Value = getOldBags.Rows[i]["PrevBags"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[2].Value = getOldBags.Rows[i]["BagID"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[3].Value = getOldBags.Rows[i]["EmptyBags"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[3].Style.ForeColor = Color.Red;
                        dataGridViewoldBags.Rows[i].Cells[4].Value = getOldBags.Rows[i]["stkcolumnName"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[5].Value = getOldBags.Rows[i]["PrevBags"].ToString();

                    }
                }
            }
        }
        public void loadUncommittedReceiptNumbers()
        {
            // The receipt table is merged into a fresh DataSet, and the placeholder is inserted at
            // index 0 of that set's table, which is then rebound. Setting Text shows the
            // placeholder as the current choice.
            DataSet ds = new DataSet();
            ds.Merge(dtReceiptofpaddy);
            cmbReceiptNo.DataSource = ds.Tables[0];
            cmbReceiptNo.DisplayMember = "ReceiveNo";
            cmbReceiptNo.ValueMember = "ReceiveNo";
            DataRow drow = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(drow, 0);
            drow["ReceiveNo"] = "--चुनिये--";
            cmbReceiptNo.DataSource = ds.Tables[0];
            cmbReceiptNo.Text = "--चुनिये--";
        }
        private void rdBtnShowAllRecptNos_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the read-only receipt date box in place of the date picker. It does this on
            // every checked-state change, whether the button becomes checked or unchecked.
            lblSelectDateOfReceipt.Visible = false;
            DateOfReceipt.Visible = false;
            lblDateOfReceipt.Visible = true;
            txtDateOfReceipt.Visible = true;
        }
        private void rdBtnSelectDate_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the date picker and hides the receipt date box. Like the handler above, it
            // runs on any checked-state change.
            lblSelectDateOfReceipt.Visible = true;
            DateOfReceipt.Visible = true;
            lblDateOfReceipt.Visible = false;
            txtDateOfReceipt.Visible = false;
        }
        public void getValuesOfGunnyBagsReceiveFromFarmers()
        {
            // Fills only the fields the update path needs. The new-bag and total counts both come
            // from txtHDPEBags, and the old-bag count is fixed at "0".
            gunnyBagObj.DMNumber = cmbReceiptNo.SelectedValue.ToString();
            gunnyBagObj.BagNew = txtHDPEBags.Text.ToString();
            gunnyBagObj.BagOld = "0";
            gunnyBagObj.NoOfBags = txtHDPEBags.Text.ToString();
            gunnyBagObj.datetimestamp = System.DateTime.Now.ToString();
        }

        public DataTable getValuesOfGunnyBagsReceiveFromFarmersOnline(string receiptNo)
        {
            // Builds a one-row table named "Society" that describes bags received against the
            // given receipt, with the same field values as
            // getValuesOfGunnyBagsReceiveFromFarmersInsert. The difference is that the bag type
            // and source depend on rdKisan, and opration is "Update".
            DataTable dtgunnyReceiveFarm = new DataTable();
            dtgunnyReceiveFarm.Columns.Add("GReceiptNo", typeof(string));
            dtgunnyReceiveFarm.Columns.Add("DMNumber", typeof(string));
            dtgunnyReceiveFarm.Columns.Add("DateOfRecv", typeof(DateTime));
            dtgunnyReceiveFarm.Columns.Add("BagNew", typeof(string));
            dtgunnyReceiveFarm.Columns.Add("BagOld", typeof(string));
            dtgunnyReceiveFarm.Columns.Add("NoOfBags", typeof(string));
            dtgunnyReceiveFarm.Columns.Add("fromWhereType", typeof(string));
            dtgunnyReceiveFarm.Columns.Add("frmWhereToRecv", typeof(string));
            dtgunnyReceiveFarm.Columns.Add("BagsType", typeof(string));
            dtgunnyReceiveFarm.Columns.Add("TruckNo", typeof(string));
            dtgunnyReceiveFarm.Columns.Add("userid", typeof(string));
            dtgunnyReceiveFarm.Columns.Add("datetimestamp", typeof(DateTime));
            dtgunnyReceiveFarm.Columns.Add("opration", typeof(string));
            dtgunnyReceiveFarm.Columns.Add("SocietyCode", typeof(string));
            dtgunnyReceiveFarm.Columns.Add("District_ID", typeof(string));
            dtgunnyReceiveFarm.Columns.Add("Locked", typeof(string));
            dtgunnyReceiveFarm.Columns.Add("Transferred", typeof(string));
            dtgunnyReceiveFarm.Columns.Add("Years", typeof(string));

            dtgunnyReceiveFarm.TableName = "Society";
            DataRow dr = dtgunnyReceiveFarm.NewRow();
            dr = dtgunnyReceiveFarm.NewRow();
            dr["GReceiptNo"] = getGunnyBagsReceiptNo();
            dr["DMNumber"] = receiptNo;
            dr["DateOfRecv"] = DateTime.Today.ToString("dd/MM/yyyy");
            dr["BagNew"] = txtHDPEBags.Text.ToString();
            dr["BagOld"] = "0";
            dr["NoOfBags"] = txtHDPEBags.Text.ToString();
            dr["fromWhereType"] = "8";
            dr["frmWhereToRecv"] = txtFarmerCode.Text.ToString();
            // When rdKisan is checked, the row records farmer bags received from the farmer. In
            // every other case it records society bags received from the society.
            if (rdKisan.Checked == true)
            {
                dr["BagsType"] = "HDPEBAGS";
                dr["TruckNo"] = "ReceiveFromFarmer";
            }
            else
            {
                dr["BagsType"] = "SOCBAGS";
                dr["TruckNo"] = "ReceiveFromSociety";
            }
            dr["userid"] = GlobalValue.getPCID;
            dr["datetimestamp"] = System.DateTime.Now.ToString();
            dr["opration"] = "Update";
            dr["SocietyCode"] = GlobalValue.getSocietyID;
            dr["District_ID"] = GlobalValue.getDISTID;
            dr["Locked"] = "";
            dr["Transferred"] = "OnceUsed";
            dr["Years"] = "";

            dtgunnyReceiveFarm.Rows.Add(dr);

            return dtgunnyReceiveFarm;
        }

        public void getValuesOfGunnyBagsReceiveFromFarmersInsert()
        {
            // Sets every field for a new record from the selected receipt and farmer. The bag type
            // and source are always farmer HDPE bags, and opration is "Save".
            gunnyBagObj.GReceiptNo = getGunnyBagsReceiptNo();
            gunnyBagObj.DMNumber = cmbReceiptNo.SelectedValue.ToString();
            gunnyBagObj.DateOfRecv = DateTime.Today.ToString("dd/MM/yyyy");
            gunnyBagObj.BagNew = txtHDPEBags.Text.ToString();
            gunnyBagObj.BagOld = "0";
            gunnyBagObj.NoOfBags = txtHDPEBags.Text.ToString();
            gunnyBagObj.fromWhereType = "8";
            gunnyBagObj.frmWhereToRecv = txtFarmerCode.Text.ToString();
            gunnyBagObj.BagsType = "HDPEBAGS";
            gunnyBagObj.TruckNo = "ReceiveFromFarmer";
            gunnyBagObj.userid = GlobalValue.getPCID;
            gunnyBagObj.datetimestamp = System.DateTime.Now.ToString();
            gunnyBagObj.opration = "Save";
            gunnyBagObj.SocietyCode = GlobalValue.getSocietyID;
            gunnyBagObj.District_ID = GlobalValue.getDISTID;
            gunnyBagObj.Locked = "";
            gunnyBagObj.Transferred = "OnceUsed";
            gunnyBagObj.Years = "";
        }
        public string getGunnyBagsReceiptNo()
        {
            string newid = "";
            // The number is built from "GR", the PC id, the crop-year initial and a fixed suffix.
            // Every call with the same global values therefore returns the same string.
            newid = "GR" + GlobalValue.getPCID + CommonTasks.kmsInitial + "0001";
            return newid;
        }
        private void getValuesOfSourceFarmerLoan()
        {
            srcFarmerLoanObj.ReceiveNo = cmbReceiptNo.SelectedValue.ToString();
            srcFarmerLoanObj.FarmerCode = txtFarmerCode.Text.ToString();
            srcFarmerLoanObj.LoanSociety = txtAmountAgainstCredit.Text.ToString();
            srcFarmerLoanObj.LoanJilaSahakariBank = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            srcFarmerLoanObj.User_ID = "RECEIPTFORM";
            srcFarmerLoanObj.DateTimeStamp = System.DateTime.Now.ToString();
            srcFarmerLoanObj.Operation = "Update";
            // The society id is parsed and padded to six digits, so "42" becomes "000042". A
            // non-numeric id throws here.
            srcFarmerLoanObj.SocietyCode = Convert.ToInt32(GlobalValue.getSocietyID).ToString("000000");
            srcFarmerLoanObj.Locked = "";
            srcFarmerLoanObj.District_ID = GlobalValue.getDISTID;
            srcFarmerLoanObj.Transferred = "";
            srcFarmerLoanObj.InternetUpload = "";
        }
        /// <summary>
        /// Returns false when the weighed total of the three paddy types exceeds the approved
        /// quantity rounded to 2 places, or when the check throws. If no slip is found, the
        /// approved quantity is 0, so any positive weight fails.
        /// </summary>
        public bool chkPaddyQty(string parcheeNo)
        {
            Data.Parchee parcheeObj = new Data.Parchee(cCommon);
            bool flag = true;
            double ParcheePaddyQty = 0;
            double totalPaddyQty  = 0;
            double parcheeBags = 0;
            double totalBags = 0;
            // The quoting is the same as in findFarmerMobileNo: single quotes are doubled, and
            // null becomes an empty string.
            string cmdText = "select * from Parchee where ParcheeNo = '" + (parcheeNo ?? "").Replace("'", "''") + "'";
            
            try
            {
                DataSet ds = parcheeObj.selectAny(cmdText);
                // When the query returns nothing, ParcheePaddyQty stays 0, which leads to the
                // failure described in the summary.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    parcheeBags = Convert.ToDouble(dr["AppPaddyBags"].ToString());
                    ParcheePaddyQty = Convert.ToDouble(dr["AppPaddyQty"].ToString());
                }
                // The three weights are summed as float and then rounded. For 10.25 + 5.5 + 0 the
                // total is 15.75, and against an approved 15.75 the check passes. An empty or
                // non-numeric weight box throws, which makes the method return false.
                totalPaddyQty = Math.Round(Convert.ToSingle(txtPaddyMota.Text) + Convert.ToSingle(txtPaddyPatla.Text) + Convert.ToSingle(txtPaddySarna.Text), 2);
                totalBags = Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text);
                totalBags = ((0.15 * Convert.ToInt16(parcheeBags)) + Convert.ToInt16(parcheeBags));
                double approvedPaddyQty = Math.Round(Convert.ToDouble(ParcheePaddyQty),2);
                if (totalPaddyQty > approvedPaddyQty)
                    flag = false;
            }
            catch(Exception)
            {
                flag = false;
            }
            return flag;
        }
        public bool chkBonusCheqPrintedOfFarmer()
        {
            bool isPrinted = false;
            // Returns true when at least one locked bonus-cheque row exists for the farmer code in
            // the form. Any exception is swallowed, so a failed query reads as not printed.
            string cmdText = "SELECT * FROM BonusCheques where BonusCheques.FarmerCode = '" + txtFarmerCode.Text.ToString().Replace("'", "''") + "' and BonusCheques.Locked = '1'";
            try
            {
                DataSet ds = bonCheqObj.selectAny(cmdText);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                    isPrinted = true;
                else
                    isPrinted = false;
            }
            catch(Exception)
            { }
            return isPrinted;
        }
    }
}
