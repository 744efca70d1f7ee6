/*
 * Holds the checks, lookups and field handlers that a paddy receipt form runs before and while a
 * farmer's sale is entered. Bag-stock checks compare a requested count with one column of the
 * first row of dtStockAvbl, and the farmer checks ask the database whether credit books, adhiya
 * area and bank details are in place. When a token (parchee) is chosen, the code loads the farmer,
 * builds the village list from the farmer's credit books, and fills in the area and the paddy
 * already sold for that village. The shared objects farmerObj, frmTokenObj, recptObj and
 * socDetailObj are reused across calls, so each lookup overwrites what the last one loaded. Leave
 * handlers on the numeric boxes turn an empty box into a zero, so later conversions always see a
 * number.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataAccess;
using System.Data;
using System.Xml.Xsl;

namespace SocietyModule 
{
    public partial class NewBeejReceiptOfPaddy : Form
    {
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal; for example
        /// ab'c becomes ab''c. A null input is returned unchanged.
        /// </summary>
        static string escapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads the 2012-13 jute column from the first row of dtStockAvbl and fails only when that
        /// stock is smaller than the request. With stock 100, a request of 100 passes and 101
        /// fails. The table must already hold at least one row, and the cell must convert to a
        /// decimal: a DBNull becomes an empty string and makes Convert.ToDecimal throw. The sibling
        /// checks below follow the same rule, each on its own stock column.
        /// </summary>
        public bool checkStockOfJUTEBags1213(decimal totalNumOfBags)
        {
            bool OK = true;
            Data.STOCK objStock = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213"].ToString()) < totalNumOfBags)
                OK = false;
            return OK;
        }
        public bool checkStockOfJUTEBags1314(decimal totalNumOfBags)
        {
            bool OK = true;
            Data.STOCK objStock = new Data.STOCK(cCommon);

            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1314"].ToString()) < totalNumOfBags)
                OK = false;

            return OK;
        }

        public bool checkStockOfJUTEBags1415(decimal totalNumOfBags)
        {
            bool OK = true;
            Data.STOCK objStock = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415"].ToString()) < totalNumOfBags)
                OK = false;
            return OK;
        }

        public bool checkStockOfJUTEBags1516(decimal totalNumOfBags)
        {
            bool OK = true;
            Data.STOCK objStock = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516"].ToString()) < totalNumOfBags)
                OK = false;
            return OK;
        }

        public bool checkStockOfJUTEBags1617(decimal totalNumOfBags)
        {
            bool OK = true;
            Data.STOCK objStock = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617"].ToString()) < totalNumOfBags)
                OK = false;
            return OK;
        }

        /// <summary>
        /// Same comparison, made against the MillerOnceUsed stock column.
        /// </summary>
        public bool checkStockOfJUTEBagsMill(decimal totalNumOfBags)
        {
            bool OK = true;
            Data.STOCK objStock = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MillerOnceUsed"].ToString()) < totalNumOfBags)
                OK = false;
            return OK;
        }

        /// <summary>
        /// Same comparison, made against the GunnyBagsJuteOLD stock column.
        /// </summary>
        public bool checkStockOfJUTEOLDBags(decimal totalNumOfBags)
        {
            bool OK = true;
            Data.STOCK objStock = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJuteOLD"].ToString()) < totalNumOfBags)
                OK = false;
            return OK;
        }

        /// <summary>
        /// Same comparison, made against the GunnyBagsPDS stock column.
        /// </summary>
        public bool checkStockOfPDSBags(decimal totalNumOfBags)
        {
            bool OK = true;
            Data.STOCK objStock = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDS"].ToString()) < totalNumOfBags)
                OK = false;
            return OK;
        }

        /// <summary>
        /// Same comparison, made against the HDPECurrentNew stock column.
        /// </summary>
        public bool checkStockOfHDPENewBags(decimal totalNumOfBags)
        {
            bool OK = true;
            Data.STOCK objStock = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNew"].ToString()) < totalNumOfBags)
                OK = false;
            return OK;

        }


        /// <summary>
        /// Blanks the text fields and sets the amount fields to "0.00" and the bag counts to "0",
        /// so the numeric conversions elsewhere never meet an empty box. Unbinding the village
        /// combo drops the previous farmer's village list.
        /// </summary>
        void clearFarmerDetails()
        {
            txtFarmerCode.Text = "";
            txtFatherHusbandName.Text = "";
            txtTotalRakba.Text = "";
            txtRakbaOfPaddy.Text = "";
            txtAdhiyaRakba.Text = "";
            txtTotalRakbaofPaddy.Text = "";
            txtTotalPaddySold.Text = "0.00";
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
            txtNetPayment.Text = "0.00";
            txtNewBags.Text = "0";
            txtOldBags.Text = "0";
            txtFarmerMobNo.Text = "";
            lblCreditBookNo.Text = "";
            cmbFarmerVillage.DataSource = null;
            txtCreditBookRakba.Text = "";
            txtCreditBookWisePaddySold.Text = "";
            txtTokenPaddyM.Text = "0.00";
            txtTokenPaddyP.Text = "0.00";
            txtTokenPaddyS.Text = "0.00";
            pictureBox1.Image = null;
        }



        /// <summary>
        /// Every key typed into this box goes through Data.NumChkClass.OnlyNumcheck. The moisture
        /// and bank-recovery boxes use Numcheck instead.
        /// </summary>
        private void txtTaulPatrakNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck((KeyPressEventArgs)e);
        }

        /// <summary>
        /// A blank or whitespace-only number fails and stores a message in taulPatrakMesg. On
        /// success that field is left as it was, so callers should read it only after a false
        /// result. A null argument throws at Trim.
        /// </summary>
        bool validateTaulPatrakNo(string taulPatrakNo)
        {
            bool OK = true;
            if (taulPatrakNo.Trim() == "")
            {
                taulPatrakMesg = " कृपया तौल पत्रक क्रमांक डालें । ";
                OK = false;
            }
            return OK;
        }

        /// <summary>
        /// Returns true only when the farmer's FarmerCreditBookNo record is found and has a
        /// non-blank CreditBookNo. In that case every book number for the farmer is shown in
        /// lblCreditBookNo.
        /// </summary>
        public bool checkCreditBookNoEntered(string farmerCode)
        {
            string text = "";
            bool creditBookFound = false;
            Data.FarmerCreditBookNo objFarmerCrBookNo = new Data.FarmerCreditBookNo(cCommon);
            objFarmerCrBookNo.FarmerCode = farmerCode;
            objFarmerCrBookNo.selectFarmer();
            if (objFarmerCrBookNo.found)
            {
                if (objFarmerCrBookNo.CreditBookNo.Trim() != "")
                {
                    string sql1 = "SELECT FarmerCreditBookNo.CreditBookNo FROM FarmerCreditBookNo where FarmerCreditBookNo.FarmerCode ='" + escapeSql(farmerCode.Trim()) + "'";
                    DataSet ds1 = objFarmerCrBookNo.selectAny(sql1);
                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        for (int k = 0; k < ds1.Tables[0].Rows.Count; k++)
                        {
                            DataRow dr1 = ds1.Tables[0].Rows[k];
                            // Each number is followed by " ,", and the Substring below cuts off
                            // only the last comma. For example, books A1 and B2 give "A1 ,B2 ,",
                            // which is shown as "A1 ,B2 ".
                            text = text + dr1["CreditBookNo"].ToString().Trim() + " ,";
                        }
                    }

                    lblCreditBookNo.Text = text.Substring(0, text.Length - 1);
                    creditBookFound = true;
                }
            }
            return creditBookFound;
        }

        /// <summary>
        /// The inner query keeps the farmer only if they are registered with AdhiyaRakbaLand='YES'.
        /// The left join adds the sum of RakbaOfPaddy over that farmer's credit books marked
        /// Transferred='A'. When there is no such farmer row, or the DataSet is null, the check
        /// passes. When there is a row, it passes only if the registered adhiya area equals that
        /// sum: 2.5 against 2.5 passes, and 2.5 against 2.0 fails.
        /// </summary>
        public bool checkAdhiyaCreditBookNoEntered(string farmerCode)
        {
            bool creditBookFound = false;
            string sql = "select sub.FarmerCode, sub.AdhiyaRakba,sub2.Adhiya from(SELECT FarmerReg.FarmerCode, FarmerReg.AdhiyaRakba FROM FarmerReg where  FarmerReg.AdhiyaRakbaLand='YES' and FarmerReg.FarmerCode='" + escapeSql(farmerCode) + "') as sub left join (SELECT FarmerCreditBookNo.FarmerCode, sum(FarmerCreditBookNo.RakbaOfPaddy) as Adhiya FROM FarmerCreditBookNo where FarmerCreditBookNo.Transferred='A' and FarmerCreditBookNo.FarmerCode='" + escapeSql(farmerCode) + "' group by FarmerCreditBookNo.FarmerCode) as sub2 on sub.FarmerCode=sub2.FarmerCode";
            DataSet ds = farmerObj.selectAny(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
                {
                    DataRow dr = ds.Tables[0].Rows[k];
                    // A farmer with no 'A' books gets a null Adhiya, which ToString turns into an
                    // empty string. That string goes through replaceIfEmptyStringWithZeroDecimal
                    // before conversion. The comparison is an exact double equality.
                    if (Convert.ToDouble(dr["AdhiyaRakba"]) == Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Adhiya"].ToString())))
                    {
                        creditBookFound = true;
                    }
                }
            }
            else
            {
                creditBookFound = true;
            }
            return creditBookFound;
        }

        /// <summary>
        /// Loads the farmer into the shared farmerObj, which replaces whatever that object held.
        /// Returns true only for a found farmer whose trimmed VerifyBankDetails is exactly "YES",
        /// so the match is case-sensitive.
        /// </summary>
        public bool checkFarmerBankDetailsVerified(string farmerCode)
        {
            bool bankDetailsOk = false;
            farmerObj.FarmerCode = farmerCode;
            farmerObj.select();
            if (farmerObj.found)
            {
                if (farmerObj.VerifyBankDetails.Trim() == "YES")
                    bankDetailsOk = true;
            }
            return bankDetailsOk;
        }

        private void txtAmountAgainstJilaSahakariBankCredit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck((KeyPressEventArgs)e);
        }

        /// <summary>
        /// Formats the recovery amount to two decimals, or "0.00" when empty, before any
        /// comparison. An amount above the total paddy amount is rejected first, and one above the
        /// outstanding loan in txtJilaSahakariBankLoan second. Either rejection resets the box to
        /// zero and returns focus to it.
        /// </summary>
        private void txtAmountAgainstJilaSahakariBankCredit_Leave(object sender, EventArgs e)
        {
            if (txtAmountAgainstJilaSahakariBankCredit.Text == "")
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
            else
                txtAmountAgainstJilaSahakariBankCredit.Text = Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text).ToString("0.00");

            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ",
                    " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstJilaSahakariBankCredit.Focus();
            }
            else if ((Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) - Convert.ToSingle(txtJilaSahakariBankLoan.Text)) > 0)
            {
                MessageBox.Show("  बकाया जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                txtAmountAgainstJilaSahakariBankCredit.Focus();
            }
            else
            {
                calNetPayment();
                if (Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString()) > 0)
                {
                    // Threshold is a quarter of the outstanding loan. With a loan of 10000 the
                    // threshold is 2500, so 2000 asks for confirmation and 3000 does not.
                    double valTest = 0.25 * Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString());
                    if (Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text.ToString()) < valTest)
                    {
                        if (MessageBox.Show("आपके द्वारा प्रविष्ट जिला सहकारी कृषि एवं ग्रामीण विकास बैंक के विरूध वसूली राशि उसके बकाया राशि के 25 प्रतिशत से कम हैं । \n क्या आप यही राशि प्रविष्ट करना चाहते हैं । यदि हाँ तो \"Yes\" और नहीं के लिये \"No\" पर क्लिक करें |"
                            , "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            // Answering No discards the amount, recalculates the net payment and
                            // returns early, so focus stays on this box instead of moving to the
                            // mobile number.
                            txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                            calNetPayment();
                            txtAmountAgainstJilaSahakariBankCredit.Focus();
                            return;
                        }

                    }
                }
                else
                {
                    calNetPayment();
                }

                txtFarmerMobNo.Focus();
            }
        }

        private void txtHDPEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck((KeyPressEventArgs)e);
        }

        private void txtJUTEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck((KeyPressEventArgs)e);
        }

        private void txtJUTEOLDBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck((KeyPressEventArgs)e);
        }

        private void txtPDSBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck((KeyPressEventArgs)e);
        }

        /// <summary>
        /// An empty bag count becomes "0" when the box loses focus. The HDPE, jute, old jute and
        /// PDS boxes all behave this way.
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
            if (txtPDSBags.Text == "")
                txtPDSBags.Text = "0";
        }

        /// <summary>
        /// Reads the linking account from a freshly created Data.IniDistSocietyNew. A blank value
        /// shows the user a message and returns false, and that is the only way this returns false.
        /// </summary>
        public bool validateLinkingAccountNoExist()
        {
            bool OK = true;
            Data.IniDistSocietyNew objIni = new Data.IniDistSocietyNew();
            if (string.IsNullOrEmpty(objIni.LinkingAccount.ToString().Trim()))
            {
                MessageBox.Show("सोसायटी का लिंकिंग खाता नंबर प्रविष्ट नहीं किया गया हैं | अत: सोसायटी विवरण परिवर्तन मेनू में जा कर लिंकिंग खाता नंबर क़ी प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                OK = false;
            }
            return OK;
        }

        /// <summary>
        /// Counts receipts whose opration is not '3' and whose ChequeIssued is neither empty nor
        /// 'CASH'. The result is true only when that count is zero; any single such receipt makes
        /// it false.
        /// </summary>
        public bool checkROPTenTransComplete()
        {
            bool tenTransCompletd = true;
            string sql = "SELECT Count(ReceiptOfPaddy.ReceiveNo) AS totRecv FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.opration)<>'3')) and ReceiptOfPaddy.ChequeIssued<>'' and ReceiptOfPaddy.ChequeIssued<>'CASH'";
            DataSet ds = recptObj.selectAny(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                if (Convert.ToInt16(dr["totRecv"]) >= 1)
                {
                    tenTransCompletd = false;
                }
            }
            return tenTransCompletd;
        }

        /// <summary>
        /// A newly committed token refreshes the farmer list and then loads the token's farmer
        /// data. fillTokenFarmerData itself calls fillFarmerNames again.
        /// </summary>
        private void cmbParcheeNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fillFarmerNames("");
            fillTokenFarmerData();
        }
       
        /// <summary>
        /// Splits dtSocietyBags by BagType into the NEW and OLD grids. When no rows match,
        /// CopyToDataTable is avoided and an empty clone is used. Each grid row gets the Hindi bag
        /// name in blue, a starting quantity of "0", the BagID, the EmptyBags stock in red and the
        /// stkcolumnName.
        /// </summary>
        public void fillSocietyBags()
        {
            string strFilter = "BagType='NEW'";
            if (dtSocietyBags != null && dtSocietyBags.Rows.Count > 0)
            {
                DataRow[] newRows = dtSocietyBags.Select(strFilter);
                DataTable newRecord = newRows.Length > 0 ?
                System.Data.DataTableExtensions.CopyToDataTable(newRows) : dtSocietyBags.Clone();

                for (int i = 0; i < newRecord.Rows.Count; i++)
                {
                    if (newRecord.Rows[i]["BagType"].ToString() == "NEW")
                    {
                        // Cells are addressed by the loop index i, so the rows added here are
                        // expected to start at grid index 0. That means the grid should be empty
                        // before this runs.
                        dataGridViewNewBags.Rows.Add();
                        dataGridViewNewBags.Rows[i].Cells[0].Value = newRecord.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[0].Style.ForeColor = Color.Blue;
                        dataGridViewNewBags.Rows[i].Cells[1].Value = "0";
                        dataGridViewNewBags.Rows[i].Cells[2].Value = newRecord.Rows[i]["BagID"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[3].Value = newRecord.Rows[i]["EmptyBags"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[3].Style.ForeColor = Color.Red;
                        dataGridViewNewBags.Rows[i].Cells[4].Value = newRecord.Rows[i]["stkcolumnName"].ToString();
                    }
                }

                DataTable oldRecord;

                strFilter = "BagType='OLD'";
                DataRow[] oldRows = dtSocietyBags.Select(strFilter);
                oldRecord = oldRows.Length > 0 ?
                System.Data.DataTableExtensions.CopyToDataTable(oldRows) : dtSocietyBags.Clone();

                for (int i = 0; i < oldRecord.Rows.Count; i++)
                {
                    if (oldRecord.Rows[i]["BagType"].ToString() == "OLD")
                    {
                        dataGridViewoldBags.Rows.Add();
                        dataGridViewoldBags.Rows[i].Cells[0].Value = oldRecord.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[0].Style.ForeColor = Color.Blue;
                        dataGridViewoldBags.Rows[i].Cells[1].Value = "0";
                        dataGridViewoldBags.Rows[i].Cells[2].Value = oldRecord.Rows[i]["BagID"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[3].Value = oldRecord.Rows[i]["EmptyBags"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[3].Style.ForeColor = Color.Red;
                        dataGridViewoldBags.Rows[i].Cells[4].Value = oldRecord.Rows[i]["stkcolumnName"].ToString();
                    }
                }
            }
        }
 
        /// <summary>
        /// Acts only when the first farmer entry (index 0) is selected. On success it enables the
        /// entry controls and moves to the weight-slip number. On failure it clears the selection
        /// back to the placeholder text.
        /// </summary>
        public void fillTokenFarmerData()
        {
            fillFarmerNames("");
            if (cmbFarmerCode.SelectedIndex == 0)
            {
                // The code is read before clearFarmerDetails runs, because that call blanks
                // txtFarmerCode.
                string farmerCode = txtFarmerCode.Text;
                clearFarmerDetails();
                mesgOfFarmerDetailsDisplayed = FindFarmerDetails(farmerCode);
                if (mesgOfFarmerDetailsDisplayed)
                {
                    enableControls();
                    txtTaulPatrakNo.Focus();
                }
                else
                {
                    cmbFarmerCode.SelectedIndex = -1;
                    cmbFarmerCode.Text = "--चुनिये--";
                    cmbFarmerCode.Focus();
                }
            }
        }

        /// <summary>
        /// The village list has to be bound before SelectedValue is set from the token's
        /// VLocationCode, or there is nothing to select. The farmer is loaded into farmerObj only
        /// to confirm that the token's farmer exists. The area query that follows uses the farmer
        /// code already in txtFarmerCode.
        /// </summary>
        public void fillTokenDetails()
        {
            fillFarmerCreditBookVillageNames();
            frmTokenObj.TokenNo = cmbParcheeNo.SelectedValue.ToString();
            frmTokenObj.select();
            if (frmTokenObj.found)
            {
                farmerObj.FarmerCode = frmTokenObj.FarmerCode;
                farmerObj.select();
                if (farmerObj.found)
                {
                    txtTokenPaddyM.Text = frmTokenObj.PaddyMW;
                    txtTokenPaddyP.Text = frmTokenObj.PaddyPW;
                    txtTokenPaddyS.Text = frmTokenObj.PaddySW;
                    cmbFarmerVillage.SelectedValue = frmTokenObj.VLocationCode;
                    getFarmerRakbainCreditBook();
                }
            }
        }

        /// <summary>
        /// Sums RakbaOfPaddy over the farmer's credit books for the selected village and shows
        /// "0.00" when there are none, then refreshes the paddy sold for that village. Any
        /// exception, for example from a null SelectedValue, is swallowed. When that happens, both
        /// fields keep their earlier values.
        /// </summary>
        public void getFarmerRakbainCreditBook()
        {
            try
            {
                string sql = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSql(txtFarmerCode.Text) + "') and VLocationCode ='" + escapeSql(cmbFarmerVillage.SelectedValue.ToString()) + "') GROUP BY FarmerCreditBookNo.VLocationCode";
                DataSet ds = socDetailObj.selectAny(sql);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    txtCreditBookRakba.Text = dr["RakbaOfPaddy"].ToString();
                }
                else
                {
                    txtCreditBookRakba.Text = "0.00";
                }
                VillageWiseFarmerPaddySold();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows "0.00" when the farmer has no receipt whose opration is other than 'DELETED'.
        /// Otherwise it shows the combined Mota, Patla and Sarna weights already received for the
        /// selected village; for example 10.50 + 0 + 2.25 gives 12.75.
        /// </summary>
        public void VillageWiseFarmerPaddySold()
        {
            DataSet dsr = recptObj.select(" FarmerCode = '" + escapeSql(txtFarmerCode.Text) + "' and opration <> 'DELETED'");

            if (dsr.Tables[0].Rows.Count > 0)
            {
                string sqlRop = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where FarmerCode='" + escapeSql(txtFarmerCode.Text) + "' and opration <> 'DELETED' and VlocationCode='" + escapeSql(cmbFarmerVillage.SelectedValue.ToString()) + "' ";
                DataSet ropDs = recptObj.selectAny(sqlRop);
                if (ropDs.Tables[0].Rows.Count > 0)
                {
                    DataRow ropDr = ropDs.Tables[0].Rows[0];
                    // If the farmer has receipts only in other villages, the sums are null and
                    // DhanQty is empty. Passing it through replaceIfEmptyStringWithZeroDecimal
                    // before conversion makes the box show "0.00" in that case.
                    double totPaddyMaund = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(ropDr["DhanQty"].ToString()));
                    txtCreditBookWisePaddySold.Text = totPaddyMaund.ToString("0.00");
                }
            }
            else
            {
                txtCreditBookWisePaddySold.Text = "0.00";
            }


        }

        /// <summary>
        /// Lists each village in the farmer's credit books that either has a vlocation longer than
        /// 13 characters or belongs to this purchase centre (pc_id). The two halves are joined with
        /// UNION, which drops a village that matches both.
        /// </summary>
        public void fillFarmerCreditBookVillageNames()
        {
            string sql = " SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name  FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation WHERE (((FarmerCreditBookNo.FarmerCode)='"
                       + escapeSql(txtFarmerCode.Text) + "')) and len(vlocation) > 13 GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name " +
                       " union" +
                       " SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation WHERE (((FarmerCreditBookNo.FarmerCode)='"
                       + escapeSql(txtFarmerCode.Text) + "')) and pc_id='" + iniSocObj.pur_centercode + "' GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name";
            DataSet ds = socDetailObj.selectAny(sql);
            cmbFarmerVillage.DisplayMember = "village_name";
            cmbFarmerVillage.ValueMember = "VLocationCode";
            // A placeholder row with value "-1" is inserted at index 0, so the real villages start
            // at index 1. Callers can compare against "-1" to detect that nothing was chosen.
            DataRow dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dr, 0);
            dr["VLocationCode"] = "-1";
            dr["village_name"] = "--चुनिये--";
            cmbFarmerVillage.Text = "--चुनिये--";
            cmbFarmerVillage.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Leaving the weight-slip number always moves focus to the Mota paddy quantity, which
        /// fixes the entry order.
        /// </summary>
        private void txtTaulPatrakNo_Leave(object sender, EventArgs e)
        {
            txtPaddyMota.Focus();
        }

        /// <summary>
        /// Marks the token as used by setting Locked to '1' and storing the current receipt number
        /// in Transferred. The statement runs through selectAny, and any exception is swallowed, so
        /// a failed update gives the user no sign.
        /// </summary>
        public void setValueOfParcheeFlag(string tokenNo)
        {
            string strSql = "update FarmerToken set Locked = '1', Transferred = '" + escapeSql(lblRecptNo.Text.ToString()) + "' where TokenNo = '" + escapeSql(tokenNo) + "'";
            try
            {
                DataSet dsCheck = frmTokenObj.selectAny(strSql);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Quantities and bag counts entered for the previous village are reset to zero, because
        /// the area and sold figures reloaded below apply only to the new village. Unlike
        /// getFarmerRakbainCreditBook, this handler has no try/catch, so a query error reaches the
        /// user.
        /// </summary>
        private void cmbFarmerVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txtPaddyMota.Text = "0.00";
            txtPaddyPatla.Text = "0.00";
            txtPaddySarna.Text = "0.00";
            txtBagsMota.Text = "0";
            txtBagsPatla.Text = "0";
            txtBagsSarna.Text = "0";

            string sql = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSql(txtFarmerCode.Text) + "') and VLocationCode ='" + escapeSql(cmbFarmerVillage.SelectedValue.ToString()) + "') GROUP BY FarmerCreditBookNo.VLocationCode";
            DataSet ds = socDetailObj.selectAny(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                txtCreditBookRakba.Text = CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["RakbaOfPaddy"].ToString());
            }
            else
            {
                txtCreditBookRakba.Text = "0.00";
            }
            VillageWiseFarmerPaddySold();
        }

        /// <summary>
        /// Looks for a file named after the purchase centre code with an .xml extension in the
        /// executable's folder. For centre code X1 the path is &lt;exe folder&gt;\X1.xml.
        /// </summary>
        public Boolean databaseFileExists()
        {
            string path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\" + iniSocObj.pur_centercode + ".xml";
            if (System.IO.File.Exists(path))
                return true;
            else
                return false;
        }

        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck((KeyPressEventArgs)e);
        }

        private void txtJute1314_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck((KeyPressEventArgs)e);
        }

        private void txtJute1415_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck((KeyPressEventArgs)e);
        }

        private void txtJute1516_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck((KeyPressEventArgs)e);
        }

        private void txtJute1617_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck((KeyPressEventArgs)e);
        }

        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck((KeyPressEventArgs)e);
        }

        /// <summary>
        /// An empty year-wise jute or mill bag count becomes "0" when the box loses focus. The 1213
        /// to 1617 and mill boxes all behave this way.
        /// </summary>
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

        private void txtJuteMillBags_Leave(object sender, EventArgs e)
        {
            if (txtJuteMillBags.Text == "")
                txtJuteMillBags.Text = "0";
        }

        private void txtMoisture_Mota_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck((KeyPressEventArgs)e);
        }

        private void txtMoisture_Patla_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck((KeyPressEventArgs)e);
        }

        private void txtMoisture_Sarna_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck((KeyPressEventArgs)e);
        }

        /// <summary>
        /// An empty box becomes "0.00" and leaves temp at 0, so only an entered value can trigger
        /// the warning. The limit is strictly above 17, so 17.00 passes and 17.50 warns. The
        /// warning only shows a message: the value stays in the box and focus is not forced back.
        /// </summary>
        private void txtMoisture_Mota_Leave(object sender, EventArgs e)
        {
            double temp = 0;
            if (txtMoisture_Mota.Text == "")
                txtMoisture_Mota.Text = "0.00";
            else
            {
                temp = Convert.ToDouble(txtMoisture_Mota.Text);
                txtMoisture_Mota.Text = Convert.ToString(temp.ToString("0.00"));
            }
            if (temp > 17)
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }

        
    }
}
