/*
 * Event handlers and helpers for a Windows Forms screen that edits or re-issues paddy receipts
 * chosen from cmbReceiptNo. They recalculate amounts, net payment and the bag split as boxes
 * change, and they enable or clear the inputs. Other helpers check the received quantity against
 * the approved slip, rebuild the farmer's bonus-cheque row, adjust stock and fill the loan-source
 * object. The text boxes act as the shared working state: values are parsed from their strings,
 * recomputed and written back as formatted strings, so any box that holds non-numeric text makes
 * the Convert calls throw. The data objects (recptObj, chequeObj, stkObj, mspBonusObj, bonCheqObj)
 * follow one pattern: set key properties, call select, test found, then set fields and call
 * update. calNetPayment reads txtTotalAmount, so calTotalAmount has to run first for the net to be
 * current.
 */
using System;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyTokenWiseBackup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scales x by 2.5 and rounds up to a whole count. Convert.ToInt16 rounds to nearest, so
        /// the extra check adds one when rounding went down. For x=2.1, 5.25 becomes 5, and since
        /// 5.25 &gt; 5 it returns 6. For x=3, 7.5 becomes 8 and stays 8. A scaled value above
        /// Int16's range throws.
        /// </summary>
        int calulateBags(double x)
        {
            x = x * 2.5;
            int b = Convert.ToInt16(x);
            if (x > b) 
                return b + 1;
            return b;
        }
        /// <summary>
        /// Sums the three variety amounts and stores the result with two decimals. An empty amount
        /// box throws, so clearText keeps them at "0.00".
        /// </summary>
        private void calTotalAmount()
        {
            txtTotalAmount.Text = Convert.ToDouble((Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text))).ToString("0.00");
        }
        /// <summary>
        /// Net payment is the total amount minus both credit recoveries. It is not clamped, so it
        /// can go negative until the caller corrects it.
        /// </summary>
        private void calNetPayment()
        {
            double totalLoanAmt = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
            txtNetPayment.Text = Convert.ToDouble((Convert.ToDouble(txtTotalAmount.Text) - totalLoanAmt)).ToString("0.00");
        }
        /// <summary>
        /// Builds the next cheque number from the last row when ordered by chequeid, which is the
        /// greatest id in the ordering the store uses. The numeric tail is incremented and padded
        /// to five digits, so ...00042 becomes soccode + "00043". Past 99999 the padding no longer
        /// limits the length. The result is only stored on chequeObj.ChequeNo, and nothing is saved
        /// here.
        /// </summary>
        public void getCheckID()
        {
            string order = " order by chequeid";
            System.Data.DataSet dschequeids = chequeObj.selectAll(order);
            if (dschequeids.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow drcheqids = dschequeids.Tables[0].Rows[dschequeids.Tables[0].Rows.Count - 1];
                string checkIDTemp = drcheqids["chequeid"].ToString();
                // Assumes the first six characters of chequeid are the society-code prefix. An id
                // shorter than six characters throws.
                int checkID = Convert.ToInt32(checkIDTemp.Substring(6));
                int checkID1 = checkID + 1;
                chequeObj.ChequeNo = iniSocObj.soccode + checkID1.ToString("00000");
            }
            else
            {
                chequeObj.ChequeNo = iniSocObj.soccode + "00001";
            }
        }
        /// <summary>
        /// Normalises the society-credit recovery to two decimals, where empty means 0.00. The
        /// value is then validated twice. It may not exceed the outstanding loan; if it does, it
        /// resets to 0.00 and the box keeps focus. It also may not exceed the total amount.
        /// </summary>
        private void txtAmountAgainstCredit_Leave(object sender, System.EventArgs e)
        {
            if (txtAmountAgainstCredit.Text == "")
                txtAmountAgainstCredit.Text = "0.00";
            else
                txtAmountAgainstCredit.Text = Convert.ToDouble(txtAmountAgainstCredit.Text).ToString("0.00");
            if ((Convert.ToSingle(txtAmountAgainstCredit.Text) - Convert.ToSingle(txtOutstandingLoan.Text) > 0))
            {
                System.Windows.Forms.MessageBox.Show("बकाया ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstCredit.Focus();
            }
            else
            {
                // The net is computed before the cap check, so when the cap applies, the negative
                // net shown for a moment is overwritten with 0.00 below.
                calNetPayment();
                if (Convert.ToDouble(txtAmountAgainstCredit.Text) > Convert.ToDouble(txtTotalAmount.Text))
                {
                    System.Windows.Forms.MessageBox.Show("वसूली की राशि कुल राशि से ज्यादा नहीं हो सकती । ", "सोसायटी सॉफ्टवेयर ");
                    // Caps the recovery at the total amount rather than zeroing it. Focus still
                    // moves on to the mobile number box.
                    txtAmountAgainstCredit.Text = txtTotalAmount.Text;
                    txtNetPayment.Text = "0.00";
                }
                txtFarmerMobNo.Focus();
            }
        }
        /// <summary>
        /// This handler and the other KeyPress handlers pass every keystroke to Numcheck, which
        /// decides what to do with the key.
        /// </summary>
        private void txtPaddyMota_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        private void txtPaddyPatla_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        private void txtPaddySarna_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        private void txtAmountAgainstCredit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        private void txtOldBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        /// <summary>
        /// Any change to one of the three variety bag boxes recomputes new bags and the even/odd
        /// split.
        /// </summary>
        private void txtBagsMota_TextChanged(object sender, System.EventArgs e)
        {
            calculateNewBags();
        }
        private void txtBagsPatla_TextChanged(object sender, System.EventArgs e)
        {
            calculateNewBags();
        }
        private void txtBagsSarna_TextChanged(object sender, System.EventArgs e)
        {
            calculateNewBags();
        }
        private void calculateNewBags()
        {
            // Runs on every TextChanged, including while a box is briefly empty during typing or
            // clearing. An empty box counts as 0.
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsMota.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsPatla.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsSarna.Text)));
            // Editing any variety bag count resets the old-bag deduction to zero. Old bags must
            // therefore be entered after the variety counts, through txtOldBags_Leave.
            txtOldBags.Text = "0";
            calculateoddevenbags();
        }
        /// <summary>
        /// Splits txtNewBags between txtnbags and txtOBags. An even count splits equally: 12 gives
        /// 6 and 6. For an odd count, the most recent other non-deleted receipt matching the
        /// NewBags Mod 2 filter decides which box gets the extra bag. Its nbags flag is '1' when
        /// that receipt's JuteBags exceeds old plus PDS plus miller-once-used bags. With 7 bags, a
        /// flag of 0 or no such receipt gives nbags 4 and OBags 3, and a flag of 1 gives nbags 3
        /// and OBags 4.
        /// </summary>
        private void calculateoddevenbags()
        {
            if (Convert.ToInt32(txtNewBags.Text) % 2 == 0)
            {
                txtnbags.Text = Convert.ToString(Convert.ToInt32(txtNewBags.Text) / 2);
                txtOBags.Text = Convert.ToString(Convert.ToInt32(txtNewBags.Text) / 2);
            }
            else
            {
                // The current receipt is excluded by ReceiveNo, so re-editing a receipt never uses
                // its own stored bags to decide its split.
                string query = "Select * from(SELECT TOP 1 iif(ReceiptOfPaddy.JuteBags > (ReceiptOfPaddy.JuteBagsOld+ ReceiptOfPaddy.PDSBags+ ReceiptOfPaddy.MillerOnceUsed),'1','0') as nbags FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.[opration])<>'Deleted') AND (([ReceiptOfPaddy].[NewBags] Mod 2)=True) and ReceiveNo<>'" + cmbReceiptNo.SelectedValue.ToString().Replace("'", "''") + "') ORDER BY ReceiptOfPaddy.receiveno DESC)";
                System.Data.DataSet dsevenodd = recptObj.selectAny(query);
                if (dsevenodd.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow dr = dsevenodd.Tables[0].Rows[0];


                    // An empty nbags value is read as 0, which falls into the branch that gives
                    // txtnbags the extra bag.
                    if (Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(dr["nbags"].ToString())) <= 0)
                    {
                        int m1 = Convert.ToInt16(txtNewBags.Text) / 2;
                        int m2 = m1 + 1;
                        txtnbags.Text = Convert.ToString(m2);
                        txtOBags.Text = Convert.ToString(m2 - 1);
                    }
                    else
                    {
                        int m1 = Convert.ToInt16(txtNewBags.Text) / 2;
                        int m2 = m1;
                        txtnbags.Text = Convert.ToString(m2);
                        txtOBags.Text = Convert.ToString(m2 + 1);
                    }
                }
                else
                {
                    int m1 = Convert.ToInt16(txtNewBags.Text) / 2;
                    int m2 = m1 + 1;
                    txtnbags.Text = Convert.ToString(m2);
                    txtOBags.Text = Convert.ToString(m2 - 1);
                }
            }
        }
        private void txtOldBags_Leave(object sender, System.EventArgs e)
        {
            // An empty old-bag entry becomes "0", and nothing is subtracted in that case. Each
            // non-empty leave rebuilds txtNewBags from the variety bag boxes minus old bags, and
            // the half split is recomputed.
            if (txtOldBags.Text == "") txtOldBags.Text = "0";
            else
            {
                // Example: Mota 10, Patla 5, Sarna 0 and old bags 3 give 12 new bags, which split
                // 6/6. An old-bag count larger than the sum gives a negative new-bag figure.
                txtNewBags.Text = Convert.ToString(Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsMota.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsPatla.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsSarna.Text)) - Convert.ToInt16(txtOldBags.Text));
                calculateoddevenbags();
            }
        }
        /// <summary>
        /// Resets every input to its neutral value: quantities and amounts to "0.00", acreage to
        /// "0.000", bag counts to "0", and identity fields to empty. Assigning the three variety
        /// bag boxes one by one can fire their TextChanged handlers while the other two still hold
        /// old counts. The later assignments to txtNewBags, txtOldBags, txtOBags and txtnbags then
        /// restore zeros whatever those intermediate recalculations wrote.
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
            // Net payment is zeroed directly instead of through calNetPayment, so the order of
            // these assignments does not matter for it.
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
        }
        /// <summary>
        /// Locks all editable entry fields, including the paddy quantities, variety bags and
        /// moisture.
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
        /// Not the reverse of disableControls. The paddy quantity, variety bag and moisture boxes
        /// stay disabled, and btnSaveEdit is enabled here as well. After this call, bag changes can
        /// only come through old bags and the bag-type boxes.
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
        /// <summary>
        /// Selecting the placeholder row does nothing. A real receipt is loaded first, and then
        /// focus and buttons depend on paramEditOrParchee: mode 1 enables the slip save, and mode 2
        /// enables edit save and delete. Any other mode value only loads the details.
        /// </summary>
        private void cmbReceiptNo_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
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
        /// <summary>
        /// Returns the MobileNo of the first FarmerReg row that matches the code, or an empty
        /// string when there is none. A null code is searched as an empty code.
        /// </summary>
        public string findFarmerMobileNo(string farmercode)
        {
            string farmerMobNo = "";
            string order0 = " FarmerCode='" + (farmercode ?? "").Replace("'", "''") + "'";
            System.Data.DataSet dsfarmers0 = fmObj.select(order0);
            if (dsfarmers0.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow drf0 = dsfarmers0.Tables[0].Rows[0];
                farmerMobNo = drf0["MobileNo"].ToString();
            }
            return farmerMobNo;
        }
        private void txtFarmerMobNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        /// <summary>
        /// A non-empty number shorter than 10 characters shows a message and keeps focus. Longer
        /// entries are not rejected. An empty box moves focus to the save button of the current
        /// mode.
        /// </summary>
        private void txtFarmerMobNo_Leave(object sender, System.EventArgs e)
        {
            if (txtFarmerMobNo.Text != "")
            {
                if (txtFarmerMobNo.Text.Length < 10)
                {
                    System.Windows.Forms.MessageBox.Show("   मोबाइल नम्बर दस अंकों में टाईप करें !", " सोसायटी साफ्टवेयर");
                    txtFarmerMobNo.Focus();
                }
            }
            else
                if (paramEditOrParchee == 1) btnSaveParchee.Focus();
                else btnSaveEdit.Focus();
        }
        /// <summary>
        /// Uses the enum's numeric value, padded to two digits, as the price row key: a value of 2
        /// becomes "02". The price is MSP plus bonus. It is 0.00 when no row is found, and callers
        /// cannot tell that apart from a real zero price.
        /// </summary>
        private double findPrice(CommonTasks.PaddyType ptype)
        {
            double pPrice = 0.00;
            string pCode = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            mspBonusObj.SNO = pCode;
            mspBonusObj.select();
            if (mspBonusObj.found)
            {
                pPrice = Convert.ToDouble(mspBonusObj.M_S_P) + Convert.ToDouble(mspBonusObj.Bonus);
            }
            return pPrice;
        }

        /// <summary>
        /// Adds value to the stock row keyed the same way as findPrice. A negative value lowers the
        /// stock. It returns update's result, or 0 when no stock row exists, in which case nothing
        /// is written.
        /// </summary>
        private int updateStock_Add(CommonTasks.PaddyType ptype, double value)
        {
            int record = 0;
            String StockCommodityID = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            stkObj.Commodity_ID = StockCommodityID;
            stkObj.select();
            if (stkObj.found)
            {
                // Read-modify-write on a string field. Stock changes that run between this select
                // and update are not taken into account.
                stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) + value);
                stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                record = stkObj.update();
            }
            return record;
        }
        /// <summary>
        /// Builds the price caption for one variety. When a bonus applies, the group box caption
        /// gets the bonus suffix once, since EndsWith keeps repeated calls from stacking it. Only
        /// the exact string "0" counts as no bonus, so "0.00" would be shown as a bonus.
        /// </summary>
        private string getPriceInLabel(CommonTasks.PaddyType ptype)
        {
            string labelTotalPrice = "";
            string pCode = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            mspBonusObj.SNO = pCode;
            mspBonusObj.select();
            if (mspBonusObj.found)
            {
                if (mspBonusObj.Bonus != "0")
                {
                    if (!groupBoxPaddyDetails.Text.EndsWith("+ बोनस"))
                        groupBoxPaddyDetails.Text = groupBoxPaddyDetails.Text + "+ बोनस ".Trim();

                    labelTotalPrice = Convert.ToSingle(mspBonusObj.M_S_P).ToString("0.00") + " + " + Convert.ToSingle(mspBonusObj.Bonus).ToString("0.00");
                }
                else
                {
                    labelTotalPrice = Convert.ToSingle(mspBonusObj.M_S_P).ToString("0.00");
                }
            }
            return labelTotalPrice;
        }
        /// <summary>
        /// Lists receipts that have a slip status of '1', no cheque issued and are not deleted. A
        /// placeholder row is inserted at index 0 before binding, so the combo opens on the
        /// placeholder.
        /// </summary>
        public void loadReceiptNumbersAsParchee()
        {
            string order = " where ParcheeStatus = '1' and ChequeIssued = '' and opration <> 'DELETED' order by ReceiveNo";
            System.Data.DataSet dsReceiptNos = recptObj.selectAll(order);
            cmbReceiptNo.DisplayMember = "ReceiveNo";
            cmbReceiptNo.ValueMember = "ReceiveNo";
            System.Data.DataRow dr = dsReceiptNos.Tables[0].NewRow();
            dsReceiptNos.Tables[0].Rows.InsertAt(dr, 0);
            dr["ReceiveNo"] = "--चुनिये--";
            cmbReceiptNo.DataSource = dsReceiptNos.Tables[0];
        }
        /// <summary>
        /// Lists receipts that are not yet committed. Receipts with slip status '1', issued
        /// cheques, deletions, LINK or BEEJNIGAM transfers and MF farmer codes are excluded,
        /// optionally for one date only.
        /// </summary>
        public void loadUncommittedReceiptNumbers()
        {
            string order = "";
            if (rdBtnSelectDate.Checked)
                order = order + " where DateOfReceipt=#" + DateOfReceipt.Value.ToString("MM/dd/yyyy") + "# and ParcheeStatus <> '1' and ChequeIssued = '' and opration <> 'DELETED' and Transferred <> 'LINK' and Transferred <> 'BEEJNIGAM' and FarmerCode NOT LIKE 'MF%' ";
            else
                order += " where ParcheeStatus <> '1' and ChequeIssued = '' and opration <> 'DELETED' and Transferred <> 'LINK' and Transferred <> 'BEEJNIGAM' and FarmerCode NOT LIKE 'MF%' ";
            order += " order by ReceiveNo";
            System.Data.DataSet dsReceiptNos = recptObj.selectAll(order);
            cmbReceiptNo.DataSource = dsReceiptNos.Tables[0];
            cmbReceiptNo.DisplayMember = "ReceiveNo";
            cmbReceiptNo.ValueMember = "ReceiveNo";
            System.Data.DataRow dr = dsReceiptNos.Tables[0].NewRow();
            dsReceiptNos.Tables[0].Rows.InsertAt(dr, 0);
            dr["ReceiveNo"] = "--चुनिये--";
            // The table is rebound after the placeholder insert, and Text is set so the combo
            // shows the placeholder instead of the first receipt.
            cmbReceiptNo.DataSource = dsReceiptNos.Tables[0];
            cmbReceiptNo.Text = "--चुनिये--";
        }
        /// <summary>
        /// The two radio handlers show opposite controls: the date picker when filtering by date,
        /// or the read-only receipt date box otherwise.
        /// </summary>
        private void rdBtnShowAllRecptNos_CheckedChanged(object sender, System.EventArgs e)
        {
            lblSelectDateOfReceipt.Visible = false;
            DateOfReceipt.Visible = false;
            lblDateOfReceipt.Visible = true;
            txtDateOfReceipt.Visible = true;
        }
        private void rdBtnSelectDate_CheckedChanged(object sender, System.EventArgs e)
        {
            lblSelectDateOfReceipt.Visible = true;
            DateOfReceipt.Visible = true;
            lblDateOfReceipt.Visible = false;
            txtDateOfReceipt.Visible = false;
        }
        /// <summary>
        /// Only fills srcFarmerLoanObj from the form and the selected receipt, and nothing is
        /// written here. The society code is padded to six digits, so 1234 becomes "001234".
        /// </summary>
        private void getValuesOfSourceFarmerLoan()
        {
            srcFarmerLoanObj.ReceiveNo = cmbReceiptNo.SelectedValue.ToString();
            srcFarmerLoanObj.FarmerCode = txtFarmerCode.Text.ToString();
            srcFarmerLoanObj.LoanSociety = txtAmountAgainstCredit.Text.ToString();
            srcFarmerLoanObj.LoanJilaSahakariBank = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            srcFarmerLoanObj.User_ID = "RECEIPTFORM";
            srcFarmerLoanObj.DateTimeStamp = System.DateTime.Now.ToString();
            srcFarmerLoanObj.Operation = "Update";
            srcFarmerLoanObj.SocietyCode = Convert.ToInt32(iniSocObj.soccode).ToString("000000");
            srcFarmerLoanObj.Locked = "";
            srcFarmerLoanObj.District_ID = iniSocObj.distid;
            // Transferred stays empty while today is on or before the last procurement date, or
            // when the loaded receipt has a slip status. Otherwise it is marked LINK.
            if (System.DateTime.Today <= CommonTasks.lastDateOfProcurement || recptObj.ParcheeStatus.ToString() != "") srcFarmerLoanObj.Transferred = "";
            else srcFarmerLoanObj.Transferred = "LINK";
            srcFarmerLoanObj.InternetUpload = "";
        }

        /// <summary>
        /// Returns false when the summed receipt quantity exceeds the approved slip quantity
        /// rounded to two places, or when the check throws. When no slip is found the approved
        /// quantity stays 0, so any positive receipt fails.
        /// </summary>
        public bool chkPaddyQty(string parcheeNo)
        {
            Data.Parchee parObj = new Data.Parchee(cCommon);
            bool flag = true;
            double paddyqty = 0;
            double paddybag = 0.00;
            double totalpaddyqty = 0;
            double totalpaddybag = 0.00;

            // Missing slip rows and parse errors both end in false through the catch below.
            string sel = "select * from Parchee where ParcheeNo = '" + (parcheeNo ?? "").Replace("'", "''") + "'";

            try
            {
                System.Data.DataSet dspar = parObj.selectAny(sel);
                if (dspar != null && dspar.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow drdspar = dspar.Tables[0].Rows[0];
                    totalpaddyqty = (System.Convert.ToDouble(drdspar["AppPaddyQty"].ToString()));
                    totalpaddybag = (System.Convert.ToDouble(drdspar["AppPaddyBags"].ToString()));
                }

                // Reads the form's current Mota, Patla and Sarna boxes, not the stored receipt.
                // Example: an approved 10.00 against 6.50 + 3.50 + 0.01 = 10.01 returns false.
                double receiptqty = System.Math.Round((System.Convert.ToSingle(this.txtPaddyMota.Text) + System.Convert.ToSingle(this.txtPaddyPatla.Text) + System.Convert.ToSingle(this.txtPaddySarna.Text)), 2);
                double receiptbags = (System.Convert.ToInt16(this.txtBagsMota.Text) + System.Convert.ToInt16(this.txtBagsPatla.Text) + System.Convert.ToInt16(this.txtBagsSarna.Text));

                paddybag = (0.15 * (System.Convert.ToInt16(totalpaddybag))) + System.Convert.ToInt16(totalpaddybag);
                paddyqty = System.Math.Round(System.Convert.ToDouble(totalpaddyqty), 2);
                if (receiptqty > paddyqty)
                    flag = false;

            }
            catch (System.Exception)
            {
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// True only when the current farmer has a BonusCheques row with Locked '1'. Any query
        /// failure also yields false.
        /// </summary>
        public bool chkBonusCheqPrintedOfFarmer()
        {
            bool status = false;
            string sel = "SELECT * FROM BonusCheques where BonusCheques.FarmerCode = '" + this.txtFarmerCode.Text.ToString().Replace("'", "''") + "' and BonusCheques.Locked = '1'";
            try
            {
                System.Data.DataSet dspar = bonCheqObj.selectAny(sel);
                if (dspar != null && dspar.Tables[0].Rows.Count > 0)
                    status = true;
                else
                    status = false;
            }
            catch (System.Exception)
            {

            }
            return status;
        }
        /// <summary>
        /// Rebuilds the current farmer's bonus cheque from all non-deleted receipts with positive
        /// weight, and only when the BonusCheques table has rows. The totals use fixed multipliers:
        /// 10.5 units gives TotalAmount 3150.00 and a cheque amount of 1575.00. When the farmer has
        /// no qualifying receipts, the existing cheque rows are zeroed and locked instead.
        /// </summary>
        public void updateBonusCheq()
        {
            //select all BonusCheque 
            System.Data.DataSet dsBonusCheck = bonCheqObj.selectAll();
            string BonusCheqId;
            string query = "";
            double totalqtyb = 0.00, totalBonusb = 0.00, totalAmountb = 0.00;
            if (dsBonusCheck != null && dsBonusCheck.Tables[0].Rows.Count > 0)
            {
                string selb = "SELECT Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW), 2) as TotalPaddyReceipt, Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW)*300,2) as TotalAmount,Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW)*150,2) as BonusAmount, ReceiptOfPaddy.FarmerCode as FarmerCode, FarmerReg.FarmerName as FarmerName, FarmerReg.Father_HusbandName as Father_HusbandName,FarmerReg.VLocationCode FROM ReceiptOfPaddy, FarmerReg  where ReceiptOfPaddy.FarmerCode = FarmerReg.FarmerCode and ReceiptOfPaddy.opration <> 'DELETED' and ReceiptOfPaddy.FarmerCode not like 'MF%' and (ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW) > 0 and ReceiptOfPaddy.FarmerCode = '" + this.txtFarmerCode.Text.ToString().Replace("'", "''") + "' group by ReceiptOfPaddy.FarmerCode, FarmerReg.FarmerName, FarmerReg.Father_HusbandName,VLocationCode  order by trim(FarmerReg.FarmerName) + ' / ' + trim(FarmerReg.Father_HusbandName)";
                System.Data.DataSet dspar = bonCheqObj.selectAny(selb);
                if (dspar != null && dspar.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow drDspar = dspar.Tables[0].Rows[0];
                    string selc = "SELECT BonusCheques.ChequeId FROM BonusCheques where BonusCheques.FarmerCode = '" + this.txtFarmerCode.Text.ToString().Replace("'", "''") + "'";
                    System.Data.DataSet dsc = bonCheqObj.selectAny(selc);
                    if (dsc != null && dsc.Tables[0].Rows.Count > 0)
                    {
                        System.Data.DataRow drdsc = dsc.Tables[0].Rows[0];
                        // Only the first cheque id returned for the farmer is rebuilt.
                        BonusCheqId = drdsc["ChequeId"].ToString();
                        totalqtyb = System.Convert.ToDouble(drDspar["TotalPaddyReceipt"].ToString());
                        totalBonusb = System.Convert.ToDouble(drDspar["BonusAmount"].ToString());
                        totalAmountb = System.Convert.ToDouble(drDspar["TotalAmount"].ToString());
                        bonCheqObj.ChequeId = BonusCheqId;
                        bonCheqObj.FarmerCode = drDspar["FarmerCode"].ToString().Trim();
                        bonCheqObj.select();
                        if (bonCheqObj.found)
                        {
                            bonCheqObj.SocietyId = iniSocObj.soccode;
                            bonCheqObj.AccountNo = iniSocObj.acc_no;
                            bonCheqObj.ChequeDate = System.DateTime.Now.Date.ToString("dd/MM/yyyy");
                            bonCheqObj.TotalQty = totalqtyb.ToString("0.00");
                            bonCheqObj.ChequeAmount = totalBonusb.ToString("0.00");
                            bonCheqObj.ChequeFavourOf = drDspar["FarmerName"].ToString() + " / " + drDspar["Father_HusbandName"].ToString();
                            bonCheqObj.KharifYear = "2013-14";
                            bonCheqObj.LastUpdate = System.DateTime.Now.Date.ToString();
                            bonCheqObj.Datetimestamp = System.DateTime.Now.Date.ToString();
                            bonCheqObj.Locked = "";
                            bonCheqObj.UserId = "BONUSCHEQUEFORM";
                            bonCheqObj.Transferred = "";
                            bonCheqObj.Operation = "Update";
                            bonCheqObj.AmountInWords = figuresToWordsObj.changeCurrencyToWords(totalBonusb);
                            bonCheqObj.InternetUpload = "";
                            // The payment mode is chosen in order: ONLINEPAYMENT if any live
                            // receipt of the farmer used it, else Cheque if any used cheque, else
                            // a default that depends on the district id.
                            string select = "SELECT distinct ReceiptOfPaddy.FarmerCode FROM ReceiptOfPaddy where ReceiptOfPaddy.opration<>'Deleted' and ReceiptOfPaddy.ModeOfPayment='ONLINEPAYMENT' and ReceiptOfPaddy.FarmerCode='" + drDspar["FarmerCode"].ToString().Trim().Replace("'", "''") + "'";
                            System.Data.DataSet ds = recptObj.selectAny(select);
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                bonCheqObj.ModeOfPayment = "ONLINEPAYMENT";
                            }
                            else
                            {
                                string sel1 = "SELECT distinct ReceiptOfPaddy.FarmerCode FROM ReceiptOfPaddy where ReceiptOfPaddy.opration<>'Deleted' and ReceiptOfPaddy.ModeOfPayment='Cheque' and ReceiptOfPaddy.FarmerCode='" + drDspar["FarmerCode"].ToString().Trim().Replace("'", "''") + "'";
                                System.Data.DataSet ds1 = recptObj.selectAny(sel1);
                                if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                                {
                                    bonCheqObj.ModeOfPayment = "Cheque";
                                }
                                else
                                {
                                    if (iniSocObj.distid == "41" || iniSocObj.distid == "56")
                                    {
                                        bonCheqObj.ModeOfPayment = "Cheque";
                                    }
                                    else
                                    {
                                        bonCheqObj.ModeOfPayment = "ONLINEPAYMENT";
                                    }
                                }
                            }
                            bonCheqObj.TotalAmount = totalAmountb.ToString("0.00");
                            bonCheqObj.TotalAmountInWords = figuresToWordsObj.changeCurrencyToWords(totalAmountb);
                            bonCheqObj.SecondPayment = "";
                            bonCheqObj.SecondModeOfPayment = "";
                            bonCheqObj.update();
                        }
                    }
                }
                else
                {
                    string selc = "SELECT BonusCheques.ChequeId FROM BonusCheques where BonusCheques.FarmerCode = '" + this.txtFarmerCode.Text.ToString().Replace("'", "''") + "'";
                    System.Data.DataSet dsc = bonCheqObj.selectAny(selc);
                    if (dsc != null && dsc.Tables[0].Rows.Count > 0)
                    {
                        // Zeroes every cheque row of the farmer and sets Locked '1' and
                        // Transferred 'N'. After this, chkBonusCheqPrintedOfFarmer reports true
                        // for that farmer.
                        query = "Update BonusCheques set BonusCheques.TotalQty = '0', BonusCheques.ChequeAmount = '0',TotalAmount='0', BonusCheques.Locked = '1', BonusCheques.Transferred = 'N', BonusCheques.AmountInWords = '',TotalAmountInWords='',InternetUpload='' where BonusCheques.FarmerCode = ?";
                        System.Data.OleDb.OleDbCommand cmd10 = new System.Data.OleDb.OleDbCommand(query, (System.Data.OleDb.OleDbConnection)this.cCommon.Connection);
                        cmd10.Parameters.AddWithValue("@FarmerCode", this.txtFarmerCode.Text.ToString());
                        int ret6 = cmd10.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Returns false only when the selected receipt carries a slip number in ParcheeStatus and
        /// chkPaddyQty rejects the form's current quantities. A receipt without a slip, a missing
        /// receipt or any exception returns true.
        /// </summary>
        public bool checkPurchaseFromParcheeWithValidQtyOrNot()
        {
            bool flag = true;

            string selectSql = "select * from ReceiptOfPaddy where ReceiveNo = '" + this.cmbReceiptNo.SelectedValue.ToString().Replace("'", "''") + "'";
            try
            {
                System.Data.DataSet dsSelect = recptObj.selectAny(selectSql);
                if (dsSelect != null && dsSelect.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow drDSS = dsSelect.Tables[0].Rows[0];
                    if (drDSS["ParcheeStatus"].ToString() != "")
                    {
                        string parCheeno = drDSS["ParcheeStatus"].ToString();
                        if (!chkPaddyQty(parCheeno))
                        {
                            flag = false;
                        }
                    }
                }
            }
            catch (System.Exception)
            {

            }
            return flag;
        }
    }
}
