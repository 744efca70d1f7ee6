/*
 * Holds the bag, reset, lookup and record-building code of the paddy receipt edit form. Receipt
 * bag rows are split into a new-bag grid and an old-bag grid. The bag-split methods read those
 * grids and write the split into txtnbags and txtOBags. Picking a receipt in cmbReceiptNo loads
 * its details and enables buttons that depend on paramEditOrParchee. The getValuesOf... methods
 * copy whatever the text boxes hold at call time onto the shared gunnyBagObj and srcFarmerLoanObj
 * objects, so they reflect the currently loaded receipt only after it has been loaded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
using Data;

namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyDynamicBagsPrev : Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal built by
        /// concatenation; for example ab'c becomes ab''c. A null value becomes an empty string, so
        /// the literal is then ''.
        /// </summary>
        private static string escapeSqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Splits txtNewBags between the new and old pools using the PRNEW and PROLD fractions from
        /// the first row of dtPCStatus. It returns true only when the positive balances summed from
        /// both grids cover both shares. Receipts dated before the cutoff return false without
        /// touching txtnbags or txtOBags.
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool status = false;

            // Both this literal and txtDateOfReceipt go through Convert.ToDateTime, so which day
            // and month they mean follows the current culture.
            string dateoddeven = "06/12/2020";
            if (Convert.ToDateTime(txtDateOfReceipt.Text) < Convert.ToDateTime(dateoddeven))
            {
                status = false;
            }
            else
            {
                int totalbags = Convert.ToInt32(txtNewBags.Text);
                string perpcnew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
                string perpcold = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());
                int rqdBagsfromNewPc = 0;
                int rqdBagsfromOldPc = 0;

                // This is a string comparison against the exact literals, so "0.1" would not match
                // and would be multiplied instead. On a match the whole total goes to this pool.
                // If both pools match, the difference below becomes negative; for 10 bags the old
                // share ends as 10 + (−10) = 0.
                if (perpcnew.Equals("0.100") || perpcnew.Equals("OPEN"))
                {
                    rqdBagsfromNewPc = totalbags;
                }
                else
                {
                    // Math.Round defaults to banker's rounding, so 10 bags × 0.25 = 2.5 rounds to
                    // 2, not 3.
                    rqdBagsfromNewPc = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(perpcnew)));
                }

                if (perpcold.Equals("0.100") || perpcold.Equals("OPEN"))
                {
                    rqdBagsfromOldPc = totalbags;
                }
                else
                {
                    rqdBagsfromOldPc = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(perpcold)));
                }

                // pcdifference takes up the rounding error so the two shares always add up to the
                // total. Example: 11 bags with both fractions 0.5 gives 5.5 → 6 twice, a
                // difference of −1, and an old share of 5.
                int pcdifference = totalbags - (rqdBagsfromNewPc + rqdBagsfromOldPc);
                string neopcew = Convert.ToString(rqdBagsfromNewPc);
                string pcold = Convert.ToString(rqdBagsfromOldPc + pcdifference);

                int totalbalancesquantityofNewPc = 0;
                int totalbalancesquantityofOldPc = 0;

                // A row's balance is column 3 (EmptyBags) minus column 1 and column 5 (both loaded
                // from PrevBags by fillSocietyBags). A row with a negative balance is skipped
                // rather than lowering the total. A cell that holds non-numeric text makes
                // Convert.ToInt32 throw.
                for (int i = 0; i < dataGridViewNewBags.Rows.Count; ++i)
                {
                    if (Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[3].Value) -
                        Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value) -
                        Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[5].Value) >= 0)
                    {
                        totalbalancesquantityofNewPc += Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[3].Value) -
                        Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value) -
                        Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[5].Value);
                    }
                }

                for (int i = 0; i < dataGridViewoldBags.Rows.Count; ++i)
                {
                    if (Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[3].Value) -
                        Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value) -
                        Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[5].Value) >= 0)
                    {
                        totalbalancesquantityofOldPc += Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[3].Value) -
                            Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value) -
                            Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[5].Value);
                    }
                }

                // The old pool is checked first. When its balance is short, status stays false and
                // txtnbags and txtOBags keep whatever they held before.
                if (totalbalancesquantityofOldPc >= Convert.ToInt32(pcold))
                {
                    status = true;
                    txtnbags.Text = Convert.ToString(rqdBagsfromNewPc);
                    txtOBags.Text = Convert.ToString(rqdBagsfromOldPc + pcdifference);

                    if (totalbalancesquantityofNewPc >= Convert.ToInt32(neopcew))
                    {
                        status = true;
                    }
                    else
                    {
                        // If the old pool passes but the new pool is short, both result boxes are
                        // zeroed.
                        status = false;
                        txtnbags.Text = "0";
                        txtOBags.Text = "0";
                    }
                }
            }
            return status;
        }

        private void calculateoddevenbags()
        {
            int totalbags = Convert.ToInt32(txtNewBags.Text);
            string perpcnew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
            string perpcold = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());
            int rqdBagsfromNewPc = 0;
            int rqdBagsfromOldPc = 0;

            if (perpcnew.Equals("0.100"))
            {
                rqdBagsfromNewPc = totalbags;
            }
            else
            {
                rqdBagsfromNewPc = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(perpcnew)));
            }

            if (perpcold.Equals("0.100"))
            {
                rqdBagsfromOldPc = totalbags;
            }
            else
            {
                rqdBagsfromOldPc = Convert.ToInt32(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(perpcold)));
            }

            int pcdifference = totalbags - (rqdBagsfromNewPc + rqdBagsfromOldPc);

            txtnbags.Text = Convert.ToString(rqdBagsfromNewPc);
            txtOBags.Text = Convert.ToString(rqdBagsfromOldPc + pcdifference);

        }

        /// <summary>
        /// Subtracts an edited old-bag count from txtNewBags; for example, new 50 with old typed as
        /// 10 becomes 40. Clearing Modified stops a later leave without a new edit from subtracting
        /// again. An empty box is set to "0" and leaves txtNewBags alone. Convert.ToInt16 throws
        /// for values outside −32768..32767.
        /// </summary>
        private void txtOldBags_Leave(object sender, EventArgs e)
        {
            if (txtOldBags.Text == "")
                txtOldBags.Text = "0";
            else if (txtOldBags.Modified)
            {
                txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
                txtOldBags.Modified = false;
            }
        }

        /// <summary>
        /// Clear text in all text boxes
        /// </summary>

        private void clearText()
        {
            // Numeric boxes are reset to "0", "0.00" or "0.000" instead of empty text, so the
            // Convert calls in the split and quantity checks can still parse them after a reset.
            txtFarmerName.Text = "";
            txtFarmerCode.Text = "";
            txtFatherName.Text = "";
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

            //clearing the text in the control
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

            // These two boxes hold the new/old bag split written by the split methods.
            txtOBags.Text = "0";
            txtnbags.Text = "0";

            rdKisan.Checked = false;
            rdSociety.Checked = false;

            // fillSocietyBags writes each added row through its loop index, which only lines up
            // with the row just added when the grid starts empty.
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
        }

        /// <summary>
        /// Disables all controls
        /// </summary>

        private void disableControls()
        {
            //disabling the control initialy set
            txtPaddyMota.Enabled = false;
            // Leaves btnSaveEdit as it is; only enableControls changes that button here.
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
            txtJute1415.Enabled = false;
            txtHDPENew.Enabled = false;
            txtHDPEOLD.Enabled = false;
            txtJute1516.Enabled = false;
            txtJute1617.Enabled = false;
            txtJuteMillBags.Enabled = false;
            txtJutePrev2.Enabled = false;
            txtjutePrev3.Enabled = false;
            txtHDPEPrev2.Enabled = false;
            txtHDPEOLDPrev2.Enabled = false;
        }

        /// <summary>
        /// Re-enables the loan, bag, mobile and village inputs and the edit save button. The paddy
        /// quantity, per-type bag and moisture boxes stay as disableControls left them.
        /// </summary>
        private void enableControls()
        {
            txtAmountAgainstCredit.Enabled = true;
            txtAmountAgainstJilaSahakariBankCredit.Enabled = true;
            txtDMR_LOAN_AMT.Enabled = true;
            txtDMR_CASH_AMT.Enabled = true;

            txtNewBags.Enabled = true;
            txtOldBags.Enabled = true;
            btnSaveEdit.Enabled = true;
            txtFarmerMobNo.Enabled = true;
            txtTaulPatrakNo.Enabled = true;
            cmbFarmerVillage.Enabled = true;

            // txtHDPEBags stays disabled even here, so the user cannot type into it while the
            // other bag boxes are editable.
            txtHDPEBags.Enabled = false;
            txtJUTEBags.Enabled = true;
            txtJUTEOLDBags.Enabled = true;
            txtPDSBags.Enabled = true;

            txtJute1213.Enabled = true;
            txtJute1314.Enabled = true;
            txtJute1415.Enabled = true;
            txtHDPENew.Enabled = true;
            txtHDPEOLD.Enabled = true;
            txtJute1516.Enabled = true;
            txtJute1617.Enabled = true;
            txtJuteMillBags.Enabled = true;
            txtJutePrev2.Enabled = true;
            txtjutePrev3.Enabled = true;
            txtHDPEPrev2.Enabled = true;
            txtHDPEOLDPrev2.Enabled = true;
        }

        /// <summary>
        /// Handles the SelectionChangeCommitted event of the cmbReceiptNo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>

        private void cmbReceiptNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //if cmbReceiptno changed by clicking on a valid rec. no. then getReceiptOfPaddyDetails is called for processing.
            if (cmbReceiptNo.Text != "--चुनिये--")
            {
                // SelectedValue is the ReceiveNo column, because both receipt loaders set
                // ValueMember to it; the placeholder entry is filtered out by the text check
                // above. A paramEditOrParchee of 1 enables parchee save, 2 enables edit save and
                // delete, and any other value only loads the details.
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
            string mobileno = "";
            // Looks up the farmer through fmObj and returns MobileNo from the first matching row,
            // or an empty string when no row matches.
            string whereClause = " FarmerCode='" + escapeSqlValue(farmercode) + "'";
            DataSet dsMobNo = fmObj.select(whereClause);
            if (dsMobNo.Tables[0].Rows.Count > 0)
            {
                DataRow drMobNo = dsMobNo.Tables[0].Rows[0];
                mobileno = drMobNo["MobileNo"].ToString();
            }
            return mobileno;
        }

        private void txtFarmerMobNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtFarmerMobNo_Leave(object sender, EventArgs e)
        {
            if (txtFarmerMobNo.Text != "")
            {
                // Any non-empty entry shorter than 10 characters shows the message and takes focus
                // back; longer entries pass this check. An empty box is allowed and moves focus to
                // the save button of the current mode.
                if (txtFarmerMobNo.Text.Length < 10)
                {
                    MessageBox.Show("   मोबाइल नम्बर दस अंकों में टाईप करें !", " सोसायटी साफ्टवेयर");
                    txtFarmerMobNo.Focus();
                }
            }
            else
            {
                if (paramEditOrParchee == 1)
                    btnSaveParchee.Focus();
                else
                    btnSaveEdit.Focus();
            }
        }

        private double findPrice(CommonTasks.PaddyType ptype)
        {
            double price = 0;
            // The "d" format gives the enum's numeric value as text, and "00" pads it, so 1
            // becomes "01" to match the commodity ids. Any type other than 01–03 returns a price
            // of 0.
            string commodityid = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            if (commodityid.Equals("01"))
            {
                price = Convert.ToDouble(GlobalValue.getMSPMOTA);
            }

            if (commodityid.Equals("02"))
            {
                price = Convert.ToDouble(GlobalValue.getMSPPATLA);
            }

            if (commodityid.Equals("03"))
            {
                price = Convert.ToDouble(GlobalValue.getMSPSARNA);
            }

            return price;

        }

        /// <summary>
        /// Updates the stock add.
        /// </summary>
        /// <param name="ptype">The ptype.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>

        private int updateStock_Add(CommonTasks.PaddyType ptype, double value)
        {
            int stockupdate = 0;
            // Uses the same two-digit id format as findPrice. CurrentStock is kept as text, so it
            // is parsed, increased by value (a negative value lowers it) and written back. The
            // method returns update's result, or 0 when no stock row is found.
            stkObj.Commodity_ID = Convert.ToInt32(ptype.ToString("d")).ToString("00"); ;
            stkObj.select();

            if (stkObj.found)
            {
                stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) + value);
                stkObj.DateTimeStamp = DateTime.Now.ToString();
                stockupdate = stkObj.update();
            }

            return stockupdate;

        }

        /// <summary>
        /// Gets the price in label.
        /// </summary>
        /// <param name="ptype">The paddy type.</param>
        /// <returns></returns>

        private string getPriceInLabel(CommonTasks.PaddyType ptype)
        {
            string price = "";
            // Formats the matching MSP to two decimals for display; types other than 01–03 return
            // an empty string.
            string commodityid = (Convert.ToInt32(ptype.ToString("d"))).ToString("00");
            if (commodityid.Equals("01"))
                price = Convert.ToSingle(GlobalValue.getMSPMOTA).ToString("0.00");

            if (commodityid.Equals("02"))
                price = Convert.ToSingle(GlobalValue.getMSPPATLA).ToString("0.00");

            if (commodityid.Equals("03"))
                price = Convert.ToSingle(GlobalValue.getMSPSARNA).ToString("0.00");

            return price;
        }

        /// <summary>
        /// Loads the receipt numbers as parchee.
        /// </summary>

        public void loadReceiptNumbersAsParchee()
        {
            // selectAll receives the full tail of the query, including "where" and "order by". The
            // placeholder row is inserted at index 0 before binding so it becomes the first combo
            // entry. Its other columns stay null.
            string whereclause = " where ParcheeStatus = '1' and ChequeIssued = '' and opration <> '3' order by ReceiveNo";
            DataSet ds = recptObj.selectAll(whereclause);

            cmbReceiptNo.DisplayMember = "ReceiveNo";
            cmbReceiptNo.ValueMember = "ReceiveNo";
            // Add blank row in dataset                
            DataRow drSelect = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(drSelect, 0);
            drSelect["ReceiveNo"] = "--चुनिये--";

            cmbReceiptNo.DataSource = ds.Tables[0];
        }

        public void fillSocietyBags()
        {
            // Copies NEW rows of dtReceiptofpaddyBags into the new-bag grid and OLD rows into the
            // old-bag grid. PrevBags goes into both column 1 and column 5, which
            // calculatedoddevenbagsNew subtracts from EmptyBags in column 3. A null or empty bag
            // table leaves both grids untouched.
            string wherebagsclause = "BagType='NEW'";

            if (dtReceiptofpaddyBags != null && dtReceiptofpaddyBags.Rows.Count > 0)
            {
                // CopyToDataTable throws when no rows match, so an empty match uses an empty
                // copy of the bag table's columns instead.
                DataRow[] newRows = dtReceiptofpaddyBags.Select(wherebagsclause);
                DataTable dtNew = newRows.Length > 0 ? newRows.CopyToDataTable() : dtReceiptofpaddyBags.Clone();
                for (int r = 0; r < dtNew.Rows.Count; ++r)
                {
                    // Every row copied by the filter already has this BagType, so the check passes
                    // for each one.
                    if (dtNew.Rows[r]["BagType"].ToString() == "NEW")
                    {
                        dataGridViewNewBags.Rows.Add();
                        dataGridViewNewBags.Rows[r].Cells[0].Value = dtNew.Rows[r]["BagNameHindi"].ToString();
                        dataGridViewNewBags.Rows[r].Cells[0].Style.ForeColor = Color.Blue;
                        dataGridViewNewBags.Rows[r].Cells[1].Value = dtNew.Rows[r]["PrevBags"].ToString();
                        dataGridViewNewBags.Rows[r].Cells[2].Value = dtNew.Rows[r]["BagID"].ToString();
                        dataGridViewNewBags.Rows[r].Cells[3].Value = dtNew.Rows[r]["EmptyBags"].ToString();
                        dataGridViewNewBags.Rows[r].Cells[3].Style.ForeColor = Color.Red;
                        dataGridViewNewBags.Rows[r].Cells[4].Value = dtNew.Rows[r]["stkcolumnName"].ToString();
                        dataGridViewNewBags.Rows[r].Cells[5].Value = dtNew.Rows[r]["PrevBags"].ToString();
                    }
                }
                wherebagsclause = "BagType='OLD'";
                DataRow[] oldRows = dtReceiptofpaddyBags.Select(wherebagsclause);
                DataTable dtOld = oldRows.Length > 0 ? oldRows.CopyToDataTable() : dtReceiptofpaddyBags.Clone();
                for (int s = 0; s < dtOld.Rows.Count; ++s)
                {
                    if (dtOld.Rows[s]["BagType"].ToString() == "OLD")
                    {
                        dataGridViewoldBags.Rows.Add();
                        dataGridViewoldBags.Rows[s].Cells[0].Value = dtOld.Rows[s]["BagNameHindi"].ToString();
                        dataGridViewoldBags.Rows[s].Cells[0].Style.ForeColor = Color.Blue;
                        dataGridViewoldBags.Rows[s].Cells[1].Value = dtOld.Rows[s]["PrevBags"].ToString();
                        dataGridViewoldBags.Rows[s].Cells[2].Value = dtOld.Rows[s]["BagID"].ToString();
                        dataGridViewoldBags.Rows[s].Cells[3].Value = dtOld.Rows[s]["EmptyBags"].ToString();
                        dataGridViewoldBags.Rows[s].Cells[3].Style.ForeColor = Color.Red;
                        dataGridViewoldBags.Rows[s].Cells[4].Value = dtOld.Rows[s]["stkcolumnName"].ToString();
                        dataGridViewoldBags.Rows[s].Cells[5].Value = dtOld.Rows[s]["PrevBags"].ToString();
                    }
                }

            }

        }
        

        public void loadUncommittedReceiptNumbers()
        {
            string whereclause = "";
            if (rdBtnSelectDate.Checked)
                whereclause = whereclause + " where DateOfReceipt=#" + DateOfReceipt.Value.ToString("MM/dd/yyyy") + "# and ParcheeStatus <> '1' and ChequeIssued = '' and opration <> '3' and Transferred <> 'LINK' and Transferred <> 'BEEJNIGAM' and FarmerCode NOT LIKE 'MF%' ";
            else
                whereclause += " where ParcheeStatus <> '1' and ChequeIssued = '' and opration <> '3' and Transferred <> 'LINK' and Transferred <> 'BEEJNIGAM' and FarmerCode NOT LIKE 'MF%' ";

            whereclause += " order by ReceiveNo";

            // The combo is bound to the first table of a DataSet built by merging
            // dtReceiptofpaddy. After the placeholder row is inserted at index 0, DataSource is
            // assigned again and Text is set to the placeholder, so no real receipt shows as
            // selected.
            DataSet ds = new DataSet();
            ds.Merge(dtReceiptofpaddy);
            cmbReceiptNo.DataSource = ds.Tables[0];


            cmbReceiptNo.DisplayMember = "ReceiveNo";
            cmbReceiptNo.ValueMember = "ReceiveNo";
            // Add blank row in dataset                
            DataRow drSelect = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(drSelect, 0);
            drSelect["ReceiveNo"] = "--चुनिये--";

            cmbReceiptNo.DataSource = ds.Tables[0];
            cmbReceiptNo.Text = "--चुनिये--";
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rdBtnShowAllRecptNos control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void rdBtnShowAllRecptNos_CheckedChanged(object sender, EventArgs e)
        {
            // Showing all receipts hides the date picker and shows the receipt date text box;
            // rdBtnSelectDate_CheckedChanged does the reverse.
            lblSelectDateOfReceipt.Visible = false;
            DateOfReceipt.Visible = false;
            lblDateOfReceipt.Visible = true;
            txtDateOfReceipt.Visible = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rdBtnSelectDate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>

        private void rdBtnSelectDate_CheckedChanged(object sender, EventArgs e)
        {
            lblSelectDateOfReceipt.Visible = true;
            DateOfReceipt.Visible = true;
            lblDateOfReceipt.Visible = false;
            txtDateOfReceipt.Visible = false;
        }

        public void getValuesOfGunnyBagsReceiveFromFarmers()
        {

            // Sets only the fields needed to update an existing gunny bag record. BagNew and
            // NoOfBags both come from txtHDPEBags, and BagOld is fixed at "0". A null
            // SelectedValue makes ToString throw.
            gunnyBagObj.DMNumber = cmbReceiptNo.SelectedValue.ToString();
            gunnyBagObj.BagNew = txtHDPEBags.Text.ToString();
            gunnyBagObj.BagOld = "0";
            gunnyBagObj.NoOfBags = txtHDPEBags.Text.ToString();
            gunnyBagObj.datetimestamp = DateTime.Now.ToString();
        }

        public DataTable getValuesOfGunnyBagsReceiveFromFarmersOnline(string receiptNo)
        {
            // Builds a one-row table named "Society" that describes the HDPE bags received against
            // receiptNo, marked as an "Update" operation. rdKisan chooses between the farmer
            // labels and the society labels for BagsType and TruckNo. The receipt number comes
            // from getGunnyBagsReceiptNo, and the society and district come from GlobalValue.
            DataTable GunnyBagDatatable = new DataTable();
            GunnyBagDatatable.Columns.Add("GReceiptNo", typeof(string));
            GunnyBagDatatable.Columns.Add("DMNumber", typeof(string));
            GunnyBagDatatable.Columns.Add("DateOfRecv", typeof(DateTime));
            GunnyBagDatatable.Columns.Add("BagNew", typeof(string));
            GunnyBagDatatable.Columns.Add("BagOld", typeof(string));
            GunnyBagDatatable.Columns.Add("NoOfBags", typeof(string));
            GunnyBagDatatable.Columns.Add("fromWhereType", typeof(string));
            GunnyBagDatatable.Columns.Add("frmWhereToRecv", typeof(string));
            GunnyBagDatatable.Columns.Add("BagsType", typeof(string));
            GunnyBagDatatable.Columns.Add("TruckNo", typeof(string));
            GunnyBagDatatable.Columns.Add("userid", typeof(string));
            GunnyBagDatatable.Columns.Add("datetimestamp", typeof(DateTime));
            GunnyBagDatatable.Columns.Add("opration", typeof(string));
            GunnyBagDatatable.Columns.Add("SocietyCode", typeof(string));
            GunnyBagDatatable.Columns.Add("District_ID", typeof(string));
            GunnyBagDatatable.Columns.Add("Locked", typeof(string));
            GunnyBagDatatable.Columns.Add("Transferred", typeof(string));
            GunnyBagDatatable.Columns.Add("Years", typeof(string));
            GunnyBagDatatable.TableName = "Society";
            DataRow GunnyBagDataRow = GunnyBagDatatable.NewRow();
            GunnyBagDataRow = GunnyBagDatatable.NewRow();
            // frmWhereToRecv stores the farmer code even when the society branch is chosen below.
            GunnyBagDataRow["GReceiptNo"] = getGunnyBagsReceiptNo();
            GunnyBagDataRow["DMNumber"] = receiptNo;
            GunnyBagDataRow["DateOfRecv"] = DateTime.Today.ToString("dd/MM/yyyy");
            GunnyBagDataRow["BagNew"] = txtHDPEBags.Text.ToString();
            GunnyBagDataRow["BagOld"] = "0";
            GunnyBagDataRow["NoOfBags"] = txtHDPEBags.Text.ToString();
            GunnyBagDataRow["fromWhereType"] = "8";
            GunnyBagDataRow["frmWhereToRecv"] = txtFarmerCode.Text.ToString();
            if (rdKisan.Checked)
            {
                GunnyBagDataRow["BagsType"] = "HDPEBAGS";
                GunnyBagDataRow["TruckNo"] = "ReceiveFromFarmer";
            }
            else
            {
                GunnyBagDataRow["BagsType"] = "SOCBAGS";
                GunnyBagDataRow["TruckNo"] = "ReceiveFromSociety";
            }
            GunnyBagDataRow["userid"] = GlobalValue.getPCID;
            GunnyBagDataRow["datetimestamp"] = DateTime.Now.ToString();
            GunnyBagDataRow["opration"] = "Update";
            GunnyBagDataRow["SocietyCode"] = GlobalValue.getSocietyID;
            GunnyBagDataRow["District_ID"] = GlobalValue.getDISTID;
            GunnyBagDataRow["Locked"] = "";
            GunnyBagDataRow["Transferred"] = "OnceUsed";
            GunnyBagDataRow["Years"] = "";
            GunnyBagDatatable.Rows.Add(GunnyBagDataRow);
            return GunnyBagDatatable;
        }

        public void getValuesOfGunnyBagsReceiveFromFarmersInsert()
        {

            // Fills every gunnyBagObj field for a new record, marked "Save". Unlike the online
            // table, it always uses the farmer labels, whatever rdKisan holds.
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
            gunnyBagObj.datetimestamp = DateTime.Now.ToString();
            gunnyBagObj.opration = "Save";
            gunnyBagObj.SocietyCode = GlobalValue.getSocietyID;
            gunnyBagObj.District_ID = GlobalValue.getDISTID;
            gunnyBagObj.Locked = "";
            gunnyBagObj.Transferred = "OnceUsed";
            gunnyBagObj.Years = "";

        }

        public string getGunnyBagsReceiptNo()
        {
            string gunnyBagsReceiptNo = "";
            // Concatenates "GR", the PC id, kmsInitial and a fixed "0001", so every call with the
            // same PC id and kmsInitial returns the same number.
            gunnyBagsReceiptNo = "GR" + GlobalValue.getPCID + CommonTasks.kmsInitial + "0001";
            return gunnyBagsReceiptNo;
        }

        private void getValuesOfSourceFarmerLoan()
        {
            // Copies the receipt number, farmer code and the two credit amounts from the form onto
            // srcFarmerLoanObj for an "Update" operation, with User_ID fixed to "RECEIPTFORM".
            srcFarmerLoanObj.ReceiveNo = cmbReceiptNo.SelectedValue.ToString();
            srcFarmerLoanObj.FarmerCode = txtFarmerCode.Text.ToString();
            srcFarmerLoanObj.LoanSociety = txtAmountAgainstCredit.Text.ToString();
            srcFarmerLoanObj.LoanJilaSahakariBank = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            srcFarmerLoanObj.User_ID = "RECEIPTFORM";
            srcFarmerLoanObj.DateTimeStamp = DateTime.Now.ToString();
            srcFarmerLoanObj.Operation = "Update";
            // Pads the society id to six digits, so 123 becomes "000123"; a non-numeric id makes
            // Convert.ToInt32 throw.
            srcFarmerLoanObj.SocietyCode = Convert.ToInt32(GlobalValue.getSocietyID).ToString("000000");
            srcFarmerLoanObj.Locked = "";
            srcFarmerLoanObj.District_ID = GlobalValue.getDISTID;
            srcFarmerLoanObj.Transferred = "";
            srcFarmerLoanObj.InternetUpload = "";
        }

        /// <summary>
        /// Returns false when the entered Mota + Patla + Sarna quantity exceeds the approved
        /// quantity on the parchee, or when the check throws.
        /// </summary>
        public bool chkPaddyQty(string parcheeNo)
        {
            Parchee parchee = new Parchee(cCommon);
            bool validate = true;
            double maxQtyAllowed = 0, maxBagsAllowed = 0;
            double actPaddyQty = 0, actPaddyBags = 0;

            string whereClause = "select * from Parchee where ParcheeNo = '" + escapeSqlValue(parcheeNo) + "'";
            try
            {
                DataSet dsParchee = parchee.selectAny(whereClause);
                // When no parchee row is found, maxQtyAllowed stays 0, so any positive entered
                // quantity fails the check below.
                if (dsParchee != null && dsParchee.Tables[0].Rows.Count > 0)
                {
                    DataRow drParchee = dsParchee.Tables[0].Rows[0];
                    maxQtyAllowed = Convert.ToDouble(drParchee["AppPaddyQty"].ToString());
                    maxBagsAllowed = Convert.ToDouble(drParchee["AppPaddyBags"].ToString());

                    actPaddyQty = Convert.ToDouble(drParchee["AppPaddyQty"].ToString());
                    actPaddyBags = Convert.ToDouble(drParchee["AppPaddyBags"].ToString());

                }

                // Adds the three paddy boxes as float and rounds to two decimals, for example 10.5
                // + 20.25 + 0 = 30.75. Any non-numeric box throws, and the catch turns that into
                // false.
                double enteredQty = Math.Round(Convert.ToSingle(txtPaddyMota.Text) + Convert.ToSingle(txtPaddyPatla.Text) + Convert.ToSingle(txtPaddySarna.Text), 2);
                int enteredBags = Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text);

                double limit = 0.15 * Convert.ToInt16(actPaddyBags) + Convert.ToInt16(actPaddyBags);

                maxQtyAllowed = Math.Round(Convert.ToDouble(maxQtyAllowed), 2);
                // An entered quantity equal to the approved quantity still passes; only a larger
                // one fails.
                if (enteredQty > maxQtyAllowed)
                    validate = false;
            }
            catch (Exception)
            {
                validate = false;
            }
            return validate;
        }

        public bool chkBonusCheqPrintedOfFarmer()
        {
            bool result = false;
            // Returns true when at least one locked BonusCheques row exists for the farmer code in
            // txtFarmerCode. Any exception from the query is swallowed and the result stays false.
            string wherePram = "SELECT * FROM BonusCheques where BonusCheques.FarmerCode = '" + escapeSqlValue(txtFarmerCode.Text.ToString()) + "' and BonusCheques.Locked = '1'";
            try
            {
                DataSet dsBonusCheques = bonCheqObj.selectAny(wherePram);
                if (dsBonusCheques != null && dsBonusCheques.Tables[0].Rows.Count > 0)
                    result = true;
                else
                    result = false;
            }
            catch (Exception)
            {
            }
            return result;
        }


    }
}
