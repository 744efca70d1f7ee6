/*
 * Drives the bag-count, credit-recovery and reset behaviour of the paddy receipt edit form, and
 * holds the queries that load receipt numbers, check quantity limits and rewrite a farmer's bonus
 * cheque row. Key-press handlers send every numeric box through Data.NumChkClass.Numcheck. The
 * three bag boxes feed calculateNewBags, which resets old bags and hands the total to
 * calculateoddevenbags for the two-way split. Choosing a receipt loads its details and, by
 * paramEditOrParchee, enables either the parchee save button or the edit save and delete buttons.
 * The data objects recptObj, stkObj, mspBonusObj, bonCheqObj and srcFarmerLoanObj are shared
 * fields: key properties are set first, then select or update is called, and found reports whether
 * a row matched.
 */
using DataAccess;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddy : Form
    {
        #region Events

        /// <summary>
        /// Turns the recovery amount into two decimals, with an empty box becoming 0.00. It then
        /// rejects any amount above the outstanding loan. Otherwise it recomputes the net payment
        /// and caps recovery at the total amount.
        /// </summary>
        private void txtAmountAgainstCredit_Leave(object sender, EventArgs e)
        {
            if (txtAmountAgainstCredit.Text == "")
                txtAmountAgainstCredit.Text = "0.00";
            else
                txtAmountAgainstCredit.Text = Convert.ToDouble(txtAmountAgainstCredit.Text).ToString("0.00");

            // Compared in single precision. For example, 1500.00 against an outstanding 1200.00
            // gives 300 > 0, so the box goes back to 0.00 and keeps focus. An amount equal to the
            // loan passes.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) - Convert.ToSingle(txtOutstandingLoan.Text) > 0)
            {
                MessageBox.Show("बकाया ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें | "," सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstCredit.Focus();
            }
            else
            {
                // Net payment is computed before the cap check, so when the cap applies the value
                // it produced is overwritten with 0.00 just below.
                calNetPayment();
                if (Convert.ToDouble(txtAmountAgainstCredit.Text) > Convert.ToDouble(txtTotalAmount.Text))
                {
                    MessageBox.Show("वसूली की राशि कुल राशि से ज्यादा नहीं हो सकती । ", "सोसायटी सॉफ्टवेयर ");
                    // For example, with a total of 8000.00 and a recovery of 9000.00, recovery
                    // becomes 8000.00 and net payment 0.00.
                    txtAmountAgainstCredit.Text = txtTotalAmount.Text;
                    txtNetPayment.Text = "0.00";
                }
                // Focus moves to the mobile number only in the accepted branch. A rejected amount
                // keeps the cursor in the recovery box.
                txtFarmerMobNo.Focus();
            }

        }

        /// <summary>
        /// Each KeyPress handler in this group passes its key event to the same
        /// Data.NumChkClass.Numcheck call, so every weight, bag, amount and mobile box shares one
        /// key rule.
        /// </summary>
        private void txtPaddyMota_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtPaddyPatla_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtPaddySarna_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtAmountAgainstCredit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtOldBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Any edit in any of the three bag boxes recomputes the total, so typing a number digit by
        /// digit reruns the sum and split on each change.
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

        private void calculateNewBags()
        {
            // All three bag boxes must hold whole numbers within Int16 range. An empty box counts
            // as 0 here.
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsMota.Text))
                                               + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsPatla.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsSarna.Text)));
            // Every bag-box change resets old bags to "0", which drops any earlier old-bag
            // deduction. txtOldBags_Leave has to run again to reapply it.
            txtOldBags.Text = "0";
            // The split reads txtNewBags, so it must run after the sum is written.
            calculateoddevenbags();
        }
        /// <summary>
        /// Splits txtNewBags into txtnbags and txtOBags. An even count is halved, so 40 gives 20
        /// and 20. For an odd count, the extra bag goes to one side or the other, chosen by a flag
        /// read from the most recent other odd-count receipt.
        /// </summary>
        private void calculateoddevenbags()
        {
            if ((Convert.ToInt32(txtNewBags.Text) % 2) == 0)
            {
                txtnbags.Text = Convert.ToString(Convert.ToInt32(txtNewBags.Text) / 2);
                txtOBags.Text = Convert.ToString(Convert.ToInt32(txtNewBags.Text) / 2);
            }
            else
            {
                // Takes the top non-deleted receipt by receiveno descending, other than the
                // current one, whose NewBags Mod 2 equals True. It returns '1' when that receipt's
                // JuteBags exceed the sum of its old jute, PDS, miller-once-used and HDPE bags,
                // and '0' otherwise. SelectedValue must be set or ToString throws.
                string getNbags = "Select * from(SELECT TOP 1 iif(ReceiptOfPaddy.JuteBags > (ReceiptOfPaddy.JuteBagsOld+ ReceiptOfPaddy.PDSBags+ ReceiptOfPaddy.MillerOnceUsed+ReceiptOfPaddy.HDPEBags),'1','0') as nbags FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.[opration])<>'Deleted') AND (([ReceiptOfPaddy].[NewBags] Mod 2)=True)" +
                               " and ReceiveNo<>'" + escapeSql(cmbReceiptNo.SelectedValue.ToString()) + "') ORDER BY ReceiptOfPaddy.receiveno DESC)";
                DataSet nbagsds = recptObj.selectAny(getNbags);

                if (nbagsds.Tables[0].Rows.Count > 0)
                {
                    DataRow nbagsdr = nbagsds.Tables[0].Rows[0];

                    // A flag of 0, or an empty flag, puts the extra bag in txtnbags. For example,
                    // 41 gives n = 20, txtnbags 21 and txtOBags 20.
                    if (Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(nbagsdr["nbags"].ToString())) <= 0)
                    {
                        // The odd branch converts with Int16, so counts above 32767 throw
                        // OverflowException here, while the even branch uses Int32.
                        int n = Convert.ToInt16(txtNewBags.Text) / 2;
                        int nbag = n + 1;
                        txtnbags.Text = Convert.ToString(nbag);
                        txtOBags.Text = Convert.ToString(nbag - 1);
                    }
                    else
                    {
                        // A flag of 1 puts the extra bag in txtOBags instead. For example, 41
                        // gives txtnbags 20 and txtOBags 21.
                        int n = Convert.ToInt16(txtNewBags.Text) / 2;
                        int nbag = n;
                        txtnbags.Text = Convert.ToString(nbag);
                        txtOBags.Text = Convert.ToString(nbag + 1);
                    }
                }
                else
                {
                    // With no earlier odd-count receipt, the split matches the flag-0 case: 41
                    // gives 21 and 20.
                    int n = Convert.ToInt16(txtNewBags.Text) / 2;
                    int nbag = n + 1;
                    txtnbags.Text = Convert.ToString(nbag);
                    txtOBags.Text = Convert.ToString(nbag - 1);
                }
            }
        }

        private void txtOldBags_Leave(object sender, EventArgs e)
        {
            // Leaving old bags sets the new-bag count to the bag-box total less the old bags, and
            // the half split is recomputed. An empty box is stored as 0 and deducts nothing.
            if (txtOldBags.Text == "")
                txtOldBags.Text = "0";
            else
            {
                // For example, bag boxes 30, 10 and 0 with 5 old bags give 35 new bags. Unlike
                // calculateNewBags, this path keeps the old-bag value.
                txtNewBags.Text = Convert.ToString(Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsMota.Text))
                                                   + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsPatla.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsSarna.Text))
                                                   - Convert.ToInt16(txtOldBags.Text));
                calculateoddevenbags();
            }
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Resets every field to the blank or zero form the form uses: three decimals for area
        /// boxes, two for weights, amounts and moisture, and whole numbers for bag counts. The
        /// token and credit-book labels are cleared, the picture is removed and the bardana check
        /// is cleared.
        /// </summary>
        private void clearText()
        {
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
            txtDateOfReceipt.Text = "";
            txtPaddyMota.Text = "0.00";
            txtPaddyPatla.Text = "0.00";
            txtPaddySarna.Text = "0.00";
            // When their text changes, setting these three boxes fires their TextChanged handlers.
            // calculateNewBags and the split therefore run mid-reset, before txtNewBags,
            // txtOldBags, txtOBags and txtnbags are zeroed further down.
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
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";
            txtOBags.Text = "0";
            txtnbags.Text = "0";
            chkKisanBardana.Checked = false;
        }

        /// <summary>
        /// Locks the weight, bag, moisture, credit and jute inputs along with the village combo.
        /// </summary>
        private void disableControls()
        {
            txtPaddyMota.Enabled = false;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = false;
            txtBagsMota.Enabled = false;
            txtBagsPatla.Enabled = false;
            txtBagsSarna.Enabled = false;
            txtAmountAgainstCredit.Enabled = false;
            txtAmountAgainstJilaSahakariBankCredit.Enabled = false;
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
            txtJute1516.Enabled = false;
            txtJute1617.Enabled = false;
            txtJuteMillBags.Enabled = false;
        }

        /// <summary>
        /// Unlocks credit, bag-type, mobile, tauPatrak, village and jute inputs, and enables
        /// btnSaveEdit. The paddy weight, the three bag boxes and the moisture boxes that
        /// disableControls locks are not re-enabled here.
        /// </summary>
        private void enableControls()
        {
            txtAmountAgainstCredit.Enabled = true;
            txtAmountAgainstJilaSahakariBankCredit.Enabled = true;
            txtNewBags.Enabled = true;
            txtOldBags.Enabled = true;
            btnSaveEdit.Enabled = true;
            txtFarmerMobNo.Enabled = true;
            txtTaulPatrakNo.Enabled = true;
            cmbFarmerVillage.Enabled = true;
            txtHDPEBags.Enabled = true;
            txtJUTEBags.Enabled = true;
            txtJUTEOLDBags.Enabled = true;
            txtPDSBags.Enabled = true;
            txtJute1213.Enabled = true;
            txtJute1314.Enabled = true;
            txtJute1415.Enabled = true;
            txtJute1516.Enabled = true;
            txtJute1617.Enabled = true;
            txtJuteMillBags.Enabled = true;
        }

        private void cmbReceiptNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The placeholder text is the row the loaders insert at index 0. Picking it loads
            // nothing and leaves the buttons unchanged.
            if (cmbReceiptNo.Text != "--चुनिये--")
            {
                getReceiptOfPaddyDetails(cmbReceiptNo.SelectedValue.ToString());

                // Mode 1 is the parchee path: focus goes to the weight and parchee save is
                // enabled. Mode 2 is the edit path: focus goes to tauPatrak, and save and delete
                // are enabled. Any other value only loads the details.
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

        /// <summary>
        /// Passes a WHERE-clause fragment without the keyword to fmObj.select and returns the first
        /// matching row's MobileNo. It returns "" when no farmer matches.
        /// </summary>
        public string findFarmerMobileNo(string farmercode)
        {
            string mobno = "";

            string stmt = " FarmerCode='" + escapeSql(farmercode) + "'";
            DataSet ds = fmObj.select(stmt);

            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                mobno = dr["MobileNo"].ToString();
            }
            return mobno;
        }
        private void txtFarmerMobNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        private void txtFarmerMobNo_Leave(object sender, EventArgs e)
        {
            // A non-empty number shorter than 10 characters shows a warning and regains focus. Ten
            // or more characters pass silently. An empty box moves focus to the save button of the
            // current mode.
            if (txtFarmerMobNo.Text != "")
            {
                if (txtFarmerMobNo.Text.Length < 10)
                {
                    MessageBox.Show("   मोबाइल नम्बर दस अंकों में टाईप करें !", " सोसायटी साफ्टवेयर");
                    txtFarmerMobNo.Focus();
                }
            }
            else
                if (paramEditOrParchee == 1)
                    btnSaveParchee.Focus();
                else
                    btnSaveEdit.Focus();
        }

        /// <summary>
        /// Builds the lookup key from the enum's numeric value padded to two digits, so a value of
        /// 2 becomes "02". The result is M_S_P plus Bonus for that row, or 0 when no row is found.
        /// </summary>
        private double findPrice(CommonTasks.PaddyType ptype)
        {
            double price = 0;
            string sno = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            mspBonusObj.SNO = sno;
            mspBonusObj.select();
            if (mspBonusObj.found)
            {
                price = Convert.ToDouble(mspBonusObj.M_S_P) + Convert.ToDouble(mspBonusObj.Bonus);
            }

            return price;
        }

        private int updateStock_Add(CommonTasks.PaddyType ptype, double value)
        {
            int okay = 0;
            // Uses the same two-digit key as findPrice. The value is added to CurrentStock, so a
            // negative value lowers it. The method returns update's result, or 0 when no stock row
            // exists and nothing is written.
            stkObj.Commodity_ID = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            stkObj.select();
            if (stkObj.found)
            {
                stkObj.CurrentStock = (Convert.ToDouble(stkObj.CurrentStock) + value).ToString();
                stkObj.DateTimeStamp = DateTime.Now.ToString();
                okay = stkObj.update();
            }
            return okay;
        }
        /// <summary>
        /// Returns the price text for a paddy type. It is M_S_P alone, or "M_S_P + Bonus" when a
        /// bonus is set, with each part to two decimals. It returns "" when no row is found.
        /// </summary>
        private string getPriceInLabel(CommonTasks.PaddyType ptype)
        {
            string p_s_bonus = "";
            string sno = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            mspBonusObj.SNO = sno;
            mspBonusObj.select();
            if (mspBonusObj.found)
            {
                // Only the exact string "0" counts as no bonus.
                if (mspBonusObj.Bonus != "0")
                {
                    // The appended suffix is trimmed so the caption ends exactly as the EndsWith
                    // test expects, which keeps the suffix from being added twice across calls.
                    if (!groupBoxPaddyDetails.Text.EndsWith("+ बोनस"))
                        groupBoxPaddyDetails.Text = groupBoxPaddyDetails.Text + "+ बोनस ".Trim();
                    p_s_bonus = Convert.ToSingle(mspBonusObj.M_S_P).ToString("0.00") + " + " + Convert.ToSingle(mspBonusObj.Bonus).ToString("0.00");
                }
                else
                {
                    p_s_bonus = Convert.ToSingle(mspBonusObj.M_S_P).ToString("0.00");
                }
            }
            return p_s_bonus;
        }

        public void loadReceiptNumbersAsParchee()
        {
            // Lists receipts that carry ParcheeStatus '1', have no cheque issued and are not
            // deleted, in receipt-number order.
            string stmt = " where ParcheeStatus = '1' and ChequeIssued = '' and opration <> 'DELETED' " +
                          " order by ReceiveNo";

            DataSet ds = recptObj.selectAll(stmt);

            cmbReceiptNo.DisplayMember = "ReceiveNo";
            cmbReceiptNo.ValueMember = "ReceiveNo";

            // The placeholder row is inserted at index 0 before binding, so it shows first in the
            // combo.
            DataRow emptyRow = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(emptyRow, 0);
            emptyRow["ReceiveNo"] = "--चुनिये--";
            cmbReceiptNo.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Lists receipts still open for editing. These have no parchee status, no cheque, are not
        /// deleted, are not transferred as LINK or BEEJNIGAM, and have farmer codes not starting
        /// with MF. The list can optionally be limited to one date.
        /// </summary>
        public void loadUncommittedReceiptNumbers()
        {
            string stmt = "";
            if (rdBtnSelectDate.Checked)
                stmt = stmt + " where DateOfReceipt=#" + DateOfReceipt.Value.ToString("MM/dd/yyyy") 
                            +"# and ParcheeStatus <> '1' and ChequeIssued = '' and opration <> 'DELETED' and Transferred <> 'LINK' " +
                            "and Transferred <> 'BEEJNIGAM' and FarmerCode NOT LIKE 'MF%' ";
            else
                stmt += " where ParcheeStatus <> '1' and ChequeIssued = '' and opration <> 'DELETED' and Transferred <> 'LINK' and Transferred <> 'BEEJNIGAM' and FarmerCode NOT LIKE 'MF%' ";
            stmt += " order by ReceiveNo";

            DataSet ds = recptObj.selectAll(stmt);

            cmbReceiptNo.DataSource = ds.Tables[0];
            cmbReceiptNo.DisplayMember = "ReceiveNo";
            cmbReceiptNo.ValueMember = "ReceiveNo";
            DataRow emptyRow = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(emptyRow, 0);
            emptyRow["ReceiveNo"] = "--चुनिये--";
            cmbReceiptNo.DataSource = ds.Tables[0];
            // Shows the placeholder so no receipt is selected until the user picks one.
            cmbReceiptNo.Text = "--चुनिये--";
        }

        #endregion Methods

        #region rdbSelectDate CheckedChanged

        /// <summary>
        /// Together with rdBtnSelectDate_CheckedChanged, swaps between the date picker used for
        /// filtering and the read-only receipt date box. Only one pair is visible at a time.
        /// </summary>
        private void rdBtnShowAllRecptNos_CheckedChanged(object sender, EventArgs e)
        {
            lblSelectDateOfReceipt.Visible = false;
            DateOfReceipt.Visible = false;
            lblDateOfReceipt.Visible = true;
            txtDateOfReceipt.Visible = true;
        }

        private void rdBtnSelectDate_CheckedChanged(object sender, EventArgs e)
        {
            lblSelectDateOfReceipt.Visible = true;
            DateOfReceipt.Visible = true;
            lblDateOfReceipt.Visible = false;
            txtDateOfReceipt.Visible = false;
        }

        #endregion

        /// <summary>
        /// Fills srcFarmerLoanObj from the form and the society settings. Nothing is written here,
        /// so a later call on that object has to save it.
        /// </summary>
        private void getValuesOfSourceFarmerLoan()
        {
            srcFarmerLoanObj.ReceiveNo = cmbReceiptNo.SelectedValue.ToString();
            srcFarmerLoanObj.FarmerCode = txtFarmerCode.Text.ToString();
            srcFarmerLoanObj.LoanSociety = txtAmountAgainstCredit.Text.ToString();
            srcFarmerLoanObj.LoanJilaSahakariBank = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            srcFarmerLoanObj.User_ID = "RECEIPTFORM";
            srcFarmerLoanObj.DateTimeStamp = DateTime.Now.ToString();
            srcFarmerLoanObj.Operation = "Update";
            // The society code is padded to six digits, so 1234 becomes "001234".
            srcFarmerLoanObj.SocietyCode = Convert.ToInt32(iniSocObj.soccode).ToString("000000");
            srcFarmerLoanObj.Locked = "";
            srcFarmerLoanObj.District_ID = iniSocObj.distid;

            // Reads recptObj.ParcheeStatus, so recptObj must already hold the selected receipt.
            // Transferred stays empty on or before the last procurement date, or for a parchee
            // receipt. Otherwise it is "LINK".
            if (DateTime.Today <= CommonTasks.lastDateOfProcurement || recptObj.ParcheeStatus.ToString() != "")
            {
                srcFarmerLoanObj.Transferred = "";
            } else
            {
                srcFarmerLoanObj.Transferred = "LINK";
            }

            srcFarmerLoanObj.InternetUpload = "";
        }

        /// <summary>
        /// Returns false when the form's three weights, summed and rounded to two decimals, exceed
        /// the parchee's AppPaddyQty. It also returns false on any exception, such as non-numeric
        /// text.
        /// </summary>
        public bool chkPaddyQty(string parcheeNo)
        {
            Data.Parchee parcheeObj = new Data.Parchee((Common)cCommon);
            string sql;
            bool value = true;
            double paddyQty = 0.00;
            double paddyQty2 = 0.00;
            double paddyQty1 = 0.00;
            double AppPaddyQtyO = 0.00;
            double AppPaddyBags = 0.00;
            sql = "select * from Parchee where ParcheeNo = '" + escapeSql(parcheeNo) + "'";
            try
            {
                DataSet ds = parcheeObj.selectAny(sql);
                
                // With no matching parchee row the approved quantity stays 0, so any positive
                // weight fails. For example, an approved 50.00 against weights of 20 + 20 + 15 =
                // 55.00 returns false.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    AppPaddyQtyO = Convert.ToDouble(dr["AppPaddyQty"].ToString());
                    AppPaddyBags = Convert.ToDouble(dr["AppPaddyBags"].ToString());
                }

                paddyQty2 = Math.Round(Convert.ToSingle(txtPaddyMota.Text) + Convert.ToSingle(txtPaddyPatla.Text) + Convert.ToSingle(txtPaddySarna.Text), 2);
                int NBags = Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text);
                paddyQty1 = 0.15 * Convert.ToInt16(AppPaddyBags) + Convert.ToInt16(AppPaddyBags);

                paddyQty = Math.Round(Convert.ToDouble(AppPaddyQtyO), 2);

                if (paddyQty2 > paddyQty)
                    value = false;
            }
            catch (Exception)
            {
                value = false;
            }
            return value;
        }

        /// <summary>
        /// True only when a BonusCheques row for the farmer has Locked '1'. An exception in the
        /// query leaves the result false.
        /// </summary>
        public bool chkBonusCheqPrintedOfFarmer()
        {
            string stmt;
            bool bonusChequePrinted = false;

            stmt = "SELECT * FROM BonusCheques where BonusCheques.FarmerCode = '" + escapeSql(txtFarmerCode.Text.ToString()) + "' and BonusCheques.Locked = '1'";
            try
            {
                DataSet ds = bonCheqObj.selectAny(stmt);
                
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                    bonusChequePrinted = true;
                else
                    bonusChequePrinted = false;
            }
            catch (Exception)
            {
            }
            return bonusChequePrinted;
        }

        /// <summary>
        /// Rebuilds the current farmer's bonus cheque row from their receipts. It does nothing
        /// unless the BonusCheques table has at least one row.
        /// </summary>
        public void updateBonusCheq()
        {

            DataSet dse = bonCheqObj.selectAll();

            if (dse != null && dse.Tables[0].Rows.Count > 0)
            {
                string stmtbun;
                string chequeId = "";

                double totalQtyInBon;
                double totalBonusAmountInBon;
                double totalAmountInBon;

                // Sums the farmer's non-deleted, positive-weight receipt weights and multiplies
                // them by the query's fixed factors. For example, 10.5 gives TotalAmount 3150.00
                // and BonusAmount 1575.00.
                stmtbun = "SELECT Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW), 2) as TotalPaddyReceipt, "
                                + " Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW)*300,2) "
                                +" as TotalAmount,Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW)*150,2) "
                                +" as BonusAmount, ReceiptOfPaddy.FarmerCode as FarmerCode, FarmerReg.FarmerName as FarmerName, FarmerReg.Father_HusbandName as Father_HusbandName,FarmerReg.VLocationCode "
                                + " FROM ReceiptOfPaddy, FarmerReg " 
                                + " where ReceiptOfPaddy.FarmerCode = FarmerReg.FarmerCode and ReceiptOfPaddy.opration <> 'DELETED' and ReceiptOfPaddy.FarmerCode not like 'MF%'"
                                +" and (ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW) > 0 "
                                +" and ReceiptOfPaddy.FarmerCode = '" + escapeSql(txtFarmerCode.Text.ToString()) + "'"
                                + " group by ReceiptOfPaddy.FarmerCode, FarmerReg.FarmerName, FarmerReg.Father_HusbandName,VLocationCode " +
                                   " order by trim(FarmerReg.FarmerName) + ' / ' + trim(FarmerReg.Father_HusbandName)";

                DataSet dsbun = bonCheqObj.selectAny(stmtbun);



                // A farmer with qualifying receipts gets the cheque row updated with the new
                // totals. One without qualifying receipts falls to the else branch.
                if (dsbun != null && dsbun.Tables[0].Rows.Count > 0)
                {
                    DataRow drpl = dsbun.Tables[0].Rows[0];

                    string stmtChequeId;

                    stmtChequeId = "SELECT BonusCheques.ChequeId FROM BonusCheques where BonusCheques.FarmerCode = '" + escapeSql(txtFarmerCode.Text.ToString()) + "'";

                    DataSet dsChequeId = bonCheqObj.selectAny(stmtChequeId);

                    if (dsChequeId != null && dsChequeId.Tables[0].Rows.Count > 0)
                    {
                        // When the farmer has several cheque rows, only the first returned
                        // ChequeId is updated.
                        DataRow drpl1 = dsChequeId.Tables[0].Rows[0];
                        chequeId = drpl1["ChequeId"].ToString();
                        totalQtyInBon = Convert.ToDouble(drpl["TotalPaddyReceipt"].ToString());
                        totalBonusAmountInBon = Convert.ToDouble(drpl["BonusAmount"].ToString());
                        totalAmountInBon = Convert.ToDouble(drpl["TotalAmount"].ToString());

                        bonCheqObj.ChequeId = chequeId;
                        bonCheqObj.FarmerCode = drpl["FarmerCode"].ToString().Trim();
                        bonCheqObj.select();
                        // Fields are overwritten only when the reload by ChequeId and FarmerCode
                        // finds the row.
                        if (bonCheqObj.found == true)
                        {
                            bonCheqObj.SocietyId = iniSocObj.soccode;
                            bonCheqObj.AccountNo = iniSocObj.acc_no;
                            bonCheqObj.ChequeDate = DateTime.Now.Date.ToString("dd/MM/yyyy");
                            bonCheqObj.TotalQty = totalQtyInBon.ToString("0.00");
                            // ChequeAmount takes the BonusAmount column. The TotalAmount column is
                            // stored separately further down.
                            bonCheqObj.ChequeAmount = totalBonusAmountInBon.ToString("0.00");
                            bonCheqObj.ChequeFavourOf = drpl["FarmerName"].ToString() + " / " + drpl["Father_HusbandName"].ToString();
                            
                                bonCheqObj.KharifYear = "2013-14";
                            
                            bonCheqObj.LastUpdate = DateTime.Now.Date.ToString();
                            bonCheqObj.Datetimestamp = DateTime.Now.Date.ToString();
                            bonCheqObj.Locked = "";
                            bonCheqObj.UserId = "BONUSCHEQUEFORM";
                            bonCheqObj.Transferred = "";
                            
                            bonCheqObj.Operation = "Update";
                            bonCheqObj.AmountInWords = figuresToWordsObj.changeCurrencyToWords(totalBonusAmountInBon);
                            bonCheqObj.InternetUpload = "";

                            // Payment mode precedence: any ONLINEPAYMENT receipt for the farmer
                            // wins. Failing that, any Cheque receipt wins. Otherwise the district
                            // setting decides.
                            string stmtONL = "SELECT distinct ReceiptOfPaddy.FarmerCode FROM ReceiptOfPaddy where ReceiptOfPaddy.opration<>'Deleted' and ReceiptOfPaddy.ModeOfPayment='ONLINEPAYMENT' and ReceiptOfPaddy.FarmerCode='" + escapeSql(drpl["FarmerCode"].ToString().Trim()) + "'";

                            DataSet dsONL = recptObj.selectAny(stmtONL);

                            if (dsONL != null && dsONL.Tables[0].Rows.Count > 0)
                            {
                                bonCheqObj.ModeOfPayment = "ONLINEPAYMENT";
                            }
                            else
                            {
                                string stmtChq = "SELECT distinct ReceiptOfPaddy.FarmerCode FROM ReceiptOfPaddy where ReceiptOfPaddy.opration<>'Deleted' and ReceiptOfPaddy.ModeOfPayment='Cheque' and ReceiptOfPaddy.FarmerCode='" + escapeSql(drpl["FarmerCode"].ToString().Trim()) + "'";

                                DataSet dsChq = recptObj.selectAny(stmtChq);

                                if (dsChq != null && dsChq.Tables[0].Rows.Count > 0)
                                {
                                    bonCheqObj.ModeOfPayment = "Cheque";
                                }
                                else
                                {
                                    //************* AUTOONLINE ****************//
                                    if (iniSocObj.distid == "41" || iniSocObj.distid == "56")
                                    {
                                        bonCheqObj.ModeOfPayment = "Cheque";
                                    }
                                    else
                                    {
                                        bonCheqObj.ModeOfPayment = "ONLINEPAYMENT";
                                    }
                                    //************* AUTOONLINE ****************//
                                }
                            }

                            bonCheqObj.TotalAmount = totalAmountInBon.ToString("0.00");
                            bonCheqObj.TotalAmountInWords = figuresToWordsObj.changeCurrencyToWords(totalAmountInBon);
                            bonCheqObj.SecondPayment = "";
                            bonCheqObj.SecondModeOfPayment = "";

                            bonCheqObj.update();
                        }
                    }
                }
                else
                {

                    string stmtChequeId1;

                    stmtChequeId1 = "SELECT BonusCheques.ChequeId FROM BonusCheques where BonusCheques.FarmerCode = '" + escapeSql(txtFarmerCode.Text.ToString()) + "'";

                    DataSet dsChequeId1 = bonCheqObj.selectAny(stmtChequeId1);

                    if (dsChequeId1 != null && dsChequeId1.Tables[0].Rows.Count > 0)
                    {
                        // A farmer whose receipts no longer add up to a positive weight has the
                        // cheque row zeroed, locked and marked 'N'.
                        string updateStmt = "Update BonusCheques set BonusCheques.TotalQty = '0', BonusCheques.ChequeAmount = '0',TotalAmount='0', BonusCheques.Locked = '1', BonusCheques.Transferred = 'N', BonusCheques.AmountInWords = '',TotalAmountInWords='',InternetUpload=''"
                                              + " where BonusCheques.FarmerCode = ?";
                        // OleDb binds '?' placeholders by position, so the parameter name is not
                        // matched against the SQL. The shared connection must already be open, or
                        // ExecuteNonQuery throws.
                        OleDbCommand updateCmd = new OleDbCommand(updateStmt, (OleDbConnection)cCommon.Connection);
                        updateCmd.Parameters.AddWithValue("@FarmerCode", txtFarmerCode.Text.ToString());
                        int ok = updateCmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Loads the selected receipt. A non-empty ParcheeStatus holds the parchee number, which is
        /// checked with chkPaddyQty. The result is true when there is no receipt, no parchee, or
        /// the quantity is within the limit. An exception from the query leaves it true.
        /// </summary>
        public bool checkPurchaseFromParcheeWithValidQtyOrNot()
        {
            bool value=true;
            string stmtROP = "select * from ReceiptOfPaddy where ReceiveNo = '" + escapeSql(cmbReceiptNo.SelectedValue.ToString()) + "'";
            try
            {
                DataSet dsROP = recptObj.selectAny(stmtROP);

                if (dsROP != null && dsROP.Tables[0].Rows.Count > 0)
                {
                    DataRow drROP = dsROP.Tables[0].Rows[0];

                    if (drROP["ParcheeStatus"].ToString() != "")
                    {
                        string grepParcheeNo = drROP["ParcheeStatus"].ToString();
                        if (!chkPaddyQty(grepParcheeNo))
                            value = false;
                    }
                }
            }
            catch (Exception)
            {
            }
            return value;
        }

        /// <summary>
        /// getLockOpen supplies a daily quantity limit for the purchase centre. Zero or empty turns
        /// the check off.
        /// </summary>
        public bool checkROPMaxPurchaseforaDay()
        {
            CommonTasks cts = new CommonTasks();
            string value = cts.getLockOpen(iniSocObj.pur_centercode, "PADDYLOCK");

            bool fl = true;
            if (Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(value)) == 0)
            {
                fl = true;
            } else
            {

                DateTime todDate = System.DateTime.Now.Date;
                // Uses the machine's current date, not the receipt's date. It also leaves out the
                // selected receipt itself, so its own weight is not counted.
                string stmtNPaddy = "SELECT round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW),2) AS totRecv FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.opration)<>'Deleted')) and (ReceiptOfPaddy.DateOfReceipt) =#" + todDate.ToString("MM/dd/yyyy") + "# and ReceiveNo<>'" + escapeSql(cmbReceiptNo.SelectedValue.ToString()) + "' ";
                DataSet dsNPad = recptObj.selectAny(stmtNPaddy);
                if (dsNPad != null && dsNPad.Tables[0].Rows.Count > 0)
                {
                    DataRow drNPadddy = dsNPad.Tables[0].Rows[0];
                    // An empty sum, with no receipts today, counts as 0. For example, with a limit
                    // of 500, others totalling 500.00 block the receipt, while 499.50 allows it
                    // even if this receipt pushes the day past the limit.
                    if (Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(drNPadddy["totRecv"].ToString())) >= Convert.ToDouble(value))
                    {
                        MessageBox.Show("आज के दिनांक मे " + value + " क्विंटल से ज्यादा धान की मात्रा लिया जा चुका है | अतः धान की प्राप्ति और नही किया जा सकता |");
                        fl = false;
                    }

                }
            }
            return fl;
        }
    }
}
