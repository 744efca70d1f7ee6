/*
 * Holds the lookup, validation and input-cleanup helpers of the paddy receipt form. They work over
 * form-level state: the cached tables dtFarmer, dtSocietyDetails, dtReceiptofpaddy and
 * dtStockAvbl, the data objects farmerObj, recptObj, socDetailObj and frmTokenObj, and the text
 * boxes that later code reads back. Combo boxes are bound to copies of their tables, with a
 * placeholder row at index 0 whose value is "-1". The quantity checks compare entered paddy with
 * rakba times the average yield, and each bag check compares a requested count with one column of
 * the stock row. Token handling runs in a set order: fillTokenDetails binds the farmer's
 * credit-book villages, selects the token's village, then getFarmerRakbainCreditBook fills rakba
 * and calls VillageWiseFarmerPaddySold for paddy already sold.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Data;
using DataAccess;
using System.Data.OleDb;
using System.Data;
using System.Web.Services;
using System.Web;


namespace SocietyModule
{
    public partial class NewBeejReceiptOfPaddyCopy : Form
    {
        /// <summary>
        /// Doubles every single quote so the value stays inside a quoted SQL literal, and turns
        /// null into an empty string. Example: O'Neil becomes O''Neil. The queries below pass text
        /// box and combo values through it before concatenation.
        /// </summary>
        private static string escapeSqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// This function fills the farmer combo box with the farmers, giving their
        /// farmer registration number, as long as the seed corporation purchase period is open.
        /// </summary>
        /// <param name="villageCode"></param>
        public void fillFarmerNames(string villageCode)
        {
            string selectString = "";
            // The purchase window is inclusive at both ends. DateTime.Today carries midnight, so
            // an end date stored without a time still admits that whole day. Convert.ToDateTime
            // throws FormatException if either GlobalValue string is not a parsable date.
            if (DateTime.Today >= Convert.ToDateTime(GlobalValue.getBeejNigamStartDate) && DateTime.Today <= Convert.ToDateTime(GlobalValue.getBeejNigamEndDate))
            {
                selectString = "select  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, FarmerCode from FarmerReg where VLocationCode='" + villageCode + "'  and ((FarmerReg.[MobileNoStatus]) Like 'BN%') and (FarmerReg.[Opration]<>'Deleted') and ((FarmerReg.UserID) = 'FARMERREG')   order by  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName))";
            }
            else
            {
                // Outside the window the combo is unbound and the method returns, so callers see
                // SelectedIndex -1 rather than a placeholder.
                MessageBox.Show("बीज निगम से धान खरीदी की समय सीमा समाप्त होने से धान खरीदी नहीं की जा सकती हैं", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                cmbFarmerCode.DataSource = null;
                return;
            }
            DataSet selectFarmer = new DataSet();
            // Merging into a new, empty DataSet makes Tables[0] the merged farmer table, so the
            // placeholder row added below goes into that table and not into dtFarmer.
            selectFarmer.Merge(dtFarmer);
              cmbFarmerCode.DisplayMember = "FarmerName";
            cmbFarmerCode.ValueMember = "FarmerCode";
            // The placeholder is inserted at position 0 with FarmerCode "-1", so index 0 means no
            // farmer chosen. fillTokenFarmerData depends on this by testing SelectedIndex == 0.
            DataRow newRow = selectFarmer.Tables[0].NewRow();
            selectFarmer.Tables[0].Rows.InsertAt(newRow, 0);
            newRow["FarmerCode"] = "-1";
            newRow["FarmerName"] = "--चुनिये--";
            cmbFarmerCode.DataSource = selectFarmer.Tables[0];


        }

        /// <summary>
        /// It will fill all the villages associated to the society
        /// </summary>
        public void fillVillageNames()
        {
            // When the society details table is null or empty, the village combo keeps whatever
            // binding it already had.
            if (dtSocietyDetails != null && dtSocietyDetails.Rows.Count > 0)
            {
                DataSet selectVillage = new DataSet();
                selectVillage.Merge(dtSocietyDetails);
                cmbVillage.DisplayMember = "vlocationname";
                cmbVillage.ValueMember = "vulocation";
                DataRow newRow = selectVillage.Tables[0].NewRow();
                selectVillage.Tables[0].Rows.InsertAt(newRow, 0);
                newRow["vulocation"] = "-1";
                newRow["vlocationname"] = "--चुनिये--";
                // The display text is set to the placeholder before binding, and the placeholder
                // row sits first in the bound table, so the combo opens on "--चुनिये--".
                cmbVillage.Text = "--चुनिये--";
                cmbVillage.DataSource = selectVillage.Tables[0];

            }
        }
        /// <summary>
        /// This method will check the paddy qty sold against the qty allowed for the total rakba.
        /// If the qty sold exceeds the allowed qty return false else return true.
        /// </summary>
        /// <param name="paddyQty"></param>
        public bool comparePaddySellingWithRakba(string farmerCode, double paddyQty)
        {
            bool retVal = true;

            // getNumber is used on the rakba box so blank text does not stop the check. When the
            // configured average yield reads as zero, CommonTasks.minAvgPaddyPerHectare takes its
            // place.
            double getTotalRakba = DataAccess.Common.getNumber(txtTotalRakbaofPaddy.Text);
            double getAVGPaddy = DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) == 0 ? CommonTasks.minAvgPaddyPerHectare : DataAccess.Common.getNumber(GlobalValue.getAVGPaddy);
            // Example: rakba 2.5 and average 21 give 52.5. A paddyQty of 53 returns false, and
            // 52.5 returns true because only a strictly larger quantity fails.
            double totalAllowedQty = Math.Round(getTotalRakba * getAVGPaddy, 2);
            // The computed limit is kept in the allowedPaddyQty field on every call, whether the
            // check passes or not, so other code can read the latest limit.
            allowedPaddyQty =totalAllowedQty;

            if (paddyQty > totalAllowedQty)
                retVal = false;

            return retVal;
        }

        public bool comparePaddySellingWithActualRakba()
        {
            bool retVal = true;

            double totalAllowedQty = Math.Round(Convert.ToDouble(txtTotalRakbaofPaddy.Text) * (DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) == 0 ? CommonTasks.minAvgPaddyPerHectare : DataAccess.Common.getNumber(GlobalValue.getAVGPaddy)), 2);
            // The three grades are added and rounded to two places before the comparison. Example:
            // 20.5 + 10 + 5.25 = 35.75 against a limit of 36.00 returns true.
            double paddySellQty = Math.Round(Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text), 2);

            if (paddySellQty > totalAllowedQty)
                retVal = false;

            return retVal;
        }




        /// <summary>
        /// Returns false once the farmer's loaded receipts contain a non-deleted entry made through
        /// the BEEJNIGAMFORM user with a positive total weight. A first row with FStatus "NOTFOUND"
        /// marks a farmer with no receipts, and that case returns true.
        /// </summary>
        public bool checkBeejNigamForFarmerOneTime(string farmercode)
        {

            bool retVal = true;
            if (dtReceiptofpaddy.Rows.Count > 0 && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
            {
                string strFilter = "opration <> 'Deleted' and userid = 'BEEJNIGAMFORM'";
                object totpaddyqty = 0;
                // Compute sums the three weight columns over the filtered rows only. With no
                // matching rows the result is DBNull, whose text is empty, so it goes through
                // replaceIfEmptyStringWithZeroDecimal before Convert.ToDecimal.
                totpaddyqty = dtReceiptofpaddy.Compute("sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)", strFilter);

                if (Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZeroDecimal(totpaddyqty.ToString())) > 0)
                {
                    retVal = false;
                
                   
                }
            }
            return retVal;
        }

        /// <summary>
        /// Totals paddy from every farmer's non-deleted receipts for the village chosen in
        /// cmbFarmerVillage. A village must be selected, because SelectedValue.ToString() is called
        /// on it.
        /// </summary>
        public double VillageWisePaddySold()
        {
            double retval = 0;
            string strFilter = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where opration <> 'DELETED' and VlocationCode='" + escapeSqlValue(cmbFarmerVillage.SelectedValue.ToString()) + "' ";
            DataSet paddy = recptObj.selectAny(strFilter);
            if (paddy != null && paddy.Tables[0].Rows.Count > 0)
            {
                DataRow drPaddy = paddy.Tables[0].Rows[0];
                // An SQL SUM over no matching rows still returns one row with a null DhanQty. That
                // null reaches here as empty text and is mapped through
                // replaceIfEmptyStringWithZeroDecimal before conversion.
                retval = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drPaddy["DhanQty"].ToString()));

            }
            return retval;
        }

        /// <summary>
        /// It will  check total stock available of Gunny Bags 
        /// and compare the value with the Gunny Bags sold (Mota + patla + sarna). 
        ///  If less then return false.
        /// </summary>
        /// <param name="totalNumOfBags"></param>
        /// <returns></returns>
        public bool checkStockOfGunnyBags(decimal totalNumOfBags)
        {
            // dtStockAvbl must already hold at least one row, since row 0 is read directly. Stock
            // equal to the request passes. Example: 100 bags in stock allow a request for 100, and
            // a request for 101 returns false.
            bool retVal = true;
            STOCK stockObj = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsNew"].ToString()) < totalNumOfBags)
                retVal = false;
            return retVal;
        }

        /// <summary>
        /// It will  check total stock available of HDPE Bags 
        /// and compare the value with the bags sold (Mota + patla + sarna). 
        ///  If less then return false.
        /// </summary>
        /// <param name="totalNumOfBags"></param>
        /// <returns></returns>
        public bool checkStockOfHDPEBags(decimal totalNumOfBags)
        {
            // Same rule as checkStockOfGunnyBags, read from the GunnyBagsHDPE column of the stock
            // row.
            bool retVal = true;
            STOCK stockObj = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsHDPE"].ToString()) < totalNumOfBags)
                retVal = false;
            return retVal;
        }


        /// <summary>
        /// It will  check total stock available of Jute Bags 
        /// and compare the value with the bags sold (Mota + patla + sarna). 
        ///  If less then return false.
        /// </summary>
        /// <param name="totalNumOfBags"></param>
        /// <returns></returns>
        public bool checkStockOfJUTEBags(decimal totalNumOfBags)
        {
            // Same rule, read from the GunnyBagsJute column.
            bool retVal = true;
            STOCK stockObj = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJute"].ToString()) < totalNumOfBags)
                retVal = false;

            return retVal;
        }

        public bool checkStockOfJUTEBags1213(decimal totalNumOfBags)
        {
            // Same rule, read from the Year_1213 column of the stock row.
            bool retVal = true;
            STOCK stockObj = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213"].ToString()) < totalNumOfBags)
                retVal = false;

            return retVal;
        }

        public bool checkStockOfJUTEBags1314(decimal totalNumOfBags)
        {
            // Same rule, read from the Year_1314 column.
            bool retVal = true;
            STOCK stockObj = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1314"].ToString()) < totalNumOfBags)
                retVal = false;

            return retVal;
        }

        public bool checkStockOfJUTEBags1415(decimal totalNumOfBags)
        {
            // Same rule, read from the Year_1415 column.
            bool retVal = true;
            STOCK stockObj = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415"].ToString()) < totalNumOfBags)
                retVal = false;

            return retVal;
        }

        public bool checkStockOfJUTEBags1516(decimal totalNumOfBags)
        {
            // Same rule, read from the Year_1516 column.
            bool retVal = true;
            STOCK stockObj = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516"].ToString()) < totalNumOfBags)
                retVal = false;

            return retVal;
        }
        public bool checkStockOfJUTEBags1617(decimal totalNumOfBags)
        {
            // Same rule, read from the Year_1617 column.
            bool retVal = true;
            STOCK stockObj = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617"].ToString()) < totalNumOfBags)
                retVal = false;

            return retVal;
        }


        public bool checkStockOfJUTEBagsMill(decimal totalNumOfBags)
        {
            // Same rule, read from the MillerOnceUsed column.
            bool retVal = true;
            STOCK stockObj = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MillerOnceUsed"].ToString()) < totalNumOfBags)
                retVal = false;

            return retVal;
        }

        /// <summary>
        /// It will  check total stock available of old Jute Bags 
        /// and compare the value with the bags sold (Mota + patla + sarna). 
        ///  If less then return false.
        /// </summary>
        /// <param name="totalNumOfBags"></param>
        /// <returns></returns>
        public bool checkStockOfJUTEOLDBags(decimal totalNumOfBags)
        {
            // Same rule, read from the GunnyBagsJuteOLD column.
            bool retVal = true;
            STOCK stockObj = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJuteOLD"].ToString()) < totalNumOfBags)
                retVal = false;

            return retVal;
        }
        /// <summary>
        /// It will  check total stock available of PDS Bags 
        /// and compare the value with the bags sold (Mota + patla + sarna). 
        ///  If less then return false.
        /// </summary>
        /// <param name="totalNumOfBags"></param>
        /// <returns></returns>
        public bool checkStockOfPDSBags(decimal totalNumOfBags)
        {
            // Same rule, read from the GunnyBagsPDS column.
            bool retVal = true;
            STOCK stockObj = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDS"].ToString()) < totalNumOfBags)
                retVal = false;

            return retVal;
        }


        /// <summary>
        /// It will  check total stock available of new HDPE Bags 
        /// and compare the value with the bags sold (Mota + patla + sarna). 
        ///  If less then return false.
        /// </summary>
        /// <param name="totalNumOfBags"></param>
        /// <returns></returns>
        public bool checkStockOfHDPENewBags(decimal totalNumOfBags)
        {
            // Same rule, read from the HDPECurrentNew column.
            bool retVal = true;
            STOCK stockObj = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNew"].ToString()) < totalNumOfBags)
                retVal = false;

            return retVal;
        }
        /// <summary>
        /// This function is to clear Farmer details in Receipt of Paddy
        /// </summary>
        private void clearFarmerDetails()
        {
            // Quantities and amounts are reset to "0.00" and bag counts to "0", so later numeric
            // parsing of those boxes succeeds. The rakba, mobile and credit-book boxes are
            // emptied, the village combo is unbound and the picture is cleared.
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

        private void txtTaulPatrakNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // OnlyNumcheck is used on bag-count and slip-number boxes here, and Numcheck on amount
            // and moisture boxes.
            Data.NumChkClass.OnlyNumcheck(e);

        }
        private bool validateTaulPatrakNo(string taulPatrakNo)
        {
            bool retVal = true;
            // Whitespace-only input counts as blank. taulPatrakMesg is set only on failure, so
            // callers should read it only after a false result.
            if (taulPatrakNo.Trim() == "")
            {
                taulPatrakMesg = " कृपया तौल पत्रक क्रमांक डालें । ";
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Returns true only when the farmer has a credit-book record whose CreditBookNo is not
        /// blank. In that case every book number for the farmer is also listed in lblCreditBookNo.
        /// </summary>
        public bool checkCreditBookNoEntered(string farmerCode)
        {
            string creditBookNos = "";
            bool status = false;
            FarmerCreditBookNo FCBSobj = new FarmerCreditBookNo(cCommon);
            FCBSobj.FarmerCode = farmerCode;
            FCBSobj.selectFarmer();
            if (FCBSobj.found)
            {
                if (FCBSobj.CreditBookNo.Trim() != "")
                {
                    string selectQuery = "SELECT FarmerCreditBookNo.CreditBookNo FROM FarmerCreditBookNo where FarmerCreditBookNo.FarmerCode ='" + escapeSqlValue(farmerCode.Trim()) + "'";
                    DataSet selectCreditBook = FCBSobj.selectAny(selectQuery);
                    if (selectCreditBook != null && selectCreditBook.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < selectCreditBook.Tables[0].Rows.Count; i++)
                        {
                            DataRow drCredit = selectCreditBook.Tables[0].Rows[i];
                            // Each number is followed by " ,". Example: books 12 and 34 build "12
                            // ,34 ,", and removing the last character below leaves "12 ,34 ".
                            creditBookNos = creditBookNos + drCredit["CreditBookNo"].ToString().Trim() + " ,";
                        }
                    }
                    lblCreditBookNo.Text = creditBookNos.Substring(0, creditBookNos.Length - 1);
                    status = true;
                }
            }
            return status;
        }
        /// <summary>
        /// This method checks whether the adhiya rakba of the farmer is fully covered
        /// by the adhiya credit books entered for the farmer.
        /// Returns true if it is covered or if the farmer has no adhiya rakba.
        /// </summary>
        /// <returns></returns>
        public bool checkAdhiyaCreditBookNoEntered(string farmerCode)
        {
            string creditBookNos = "";
            bool status = false;
            // The left join pairs the registered adhiya rakba, present only when AdhiyaRakbaLand
            // is YES, with the summed RakbaOfPaddy of the farmer's credit books marked Transferred
            // 'A'. With no credit books of that kind, Adhiya comes back null.
            string selectQuery = "select sub.FarmerCode, sub.AdhiyaRakba,sub2.Adhiya from(SELECT FarmerReg.FarmerCode, FarmerReg.AdhiyaRakba FROM FarmerReg where  FarmerReg.AdhiyaRakbaLand='YES' and FarmerReg.FarmerCode='" + escapeSqlValue(farmerCode) + "') as sub left join (SELECT FarmerCreditBookNo.FarmerCode, sum(FarmerCreditBookNo.RakbaOfPaddy) as Adhiya FROM FarmerCreditBookNo where FarmerCreditBookNo.Transferred='A' and FarmerCreditBookNo.FarmerCode='" + escapeSqlValue(farmerCode) + "' group by FarmerCreditBookNo.FarmerCode) as sub2 on sub.FarmerCode=sub2.FarmerCode";
            DataSet selectCreditBook = farmerObj.selectAny(selectQuery);
            if (selectCreditBook != null && selectCreditBook.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < selectCreditBook.Tables[0].Rows.Count; i++)
                {
                    DataRow drCredit = selectCreditBook.Tables[0].Rows[i];
                    // The two areas must match exactly, and a null sum counts as zero. Example:
                    // adhiya rakba 1.2 with books totalling 1.2 gives true, while books totalling
                    // 1.0 leave the status false.
                    if (Convert.ToDouble(drCredit["AdhiyaRakba"]) == Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCredit["Adhiya"].ToString())))
                    {
                        status = true;
                    }
                }
            }
            else
            {
                // No result row means the farmer has no adhiya land registered, so nothing needs
                // covering and the check passes.
                status = true;
            }
            return status;
        }
        /// <summary>
        /// This function will return true if the farmer BankingDetailsVerified to YES (checked) in Farmer Registration.
        /// By default this value is NO (unchecked) if the flag is yes return true
        /// </summary>
        /// <param name="farmerCode"></param>
        /// <returns></returns>
        public bool checkFarmerBankDetailsVerified(string farmerCode)
        {
            // Loading through the shared farmerObj replaces its current farmer. Any code that
            // later reads farmerObj sees this farmer's data. The flag must be exactly "YES" after
            // trimming.
            bool status = false;
            farmerObj.FarmerCode = farmerCode;
            farmerObj.select();
            if (farmerObj.found)
            {
                if (farmerObj.VerifyBankDetails.Trim() == "YES")
                    status = true;
            }
            return status;
        }

        private void txtAmountAgainstJilaSahakariBankCredit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtAmountAgainstJilaSahakariBankCredit_Leave(object sender, EventArgs e)
        {
            // Blank becomes 0.00, and any other entry is reformatted to two decimals before the
            // three-way check below.
            if (txtAmountAgainstJilaSahakariBankCredit.Text == "")
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
            else
                txtAmountAgainstJilaSahakariBankCredit.Text = Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text).ToString("0.00");

            // First rule: recovery may not exceed the total paddy amount. A larger value is reset
            // to zero, net payment is recalculated, and focus goes back to the box.
            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstJilaSahakariBankCredit.Focus();
            }
            else if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) - Convert.ToSingle(txtJilaSahakariBankLoan.Text) > 0)
            {
                MessageBox.Show("  बकाया जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                txtAmountAgainstJilaSahakariBankCredit.Focus();
            }
            else
            {
                calNetPayment();
                // Alert when the bank loan recovery is below the minimum percentage

                if (Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString()) > 0)
                {
                    // The soft minimum is 25% of the outstanding loan. Example: a loan of 10000
                    // gives 2500, so entering 2000 raises the Yes/No prompt.
                    double checkMinBankRecovery = 0.25 * Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString());
                    if (Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text.ToString()) < checkMinBankRecovery)
                    {
                        if (MessageBox.Show("आपके द्वारा प्रविष्ट जिला सहकारी कृषि एवं ग्रामीण विकास बैंक के विरूध वसूली राशि उसके बकाया राशि के 25 प्रतिशत से कम हैं । \n क्या आप यही राशि प्रविष्ट करना चाहते हैं । यदि हाँ तो \"Yes\" और नहीं के लिये \"No\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            // Answering No zeroes the recovery, recalculates, and returns with
                            // focus still on the box. Answering Yes keeps the amount and falls
                            // through to the mobile number box.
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
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEOLDBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtPDSBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEBags_Leave(object sender, EventArgs e)
        {
            // The bag-count leave handlers turn a blank box into "0", so later numeric reads of
            // these boxes get a number.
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
        /// It will return true if Linking Account Number is already entered in Society Details Menu or 
        /// else it will return false and wont allow to enter data in Receipt of Paddy.
        /// </summary>
        /// <returns></returns>
        public bool validateLinkingAccountNoExist()
        {
            // Reads the linking account from a new IniDistSocietyNew instance on each call. A
            // blank value shows a message telling the user to enter it in the society details
            // change menu, and returns false.
            bool status = true;
            IniDistSocietyNew iniSocObj = new IniDistSocietyNew();
            if (string.IsNullOrEmpty(iniSocObj.LinkingAccount.ToString().Trim()))
            {
                MessageBox.Show("सोसायटी का लिंकिंग खाता नंबर प्रविष्ट नहीं किया गया हैं | अत: सोसायटी विवरण परिवर्तन मेनू में जा कर लिंकिंग खाता नंबर क़ी प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                status = false;
            }
            return status;
        }

        public bool checkROPTenTransComplete()
        {
            bool status = true;
            // Counts non-deleted receipts whose ChequeIssued is neither empty nor 'CASH'. A count
            // of one or more makes the method return false.
            string selectRecv = "SELECT Count(ReceiptOfPaddy.ReceiveNo) AS totRecv FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.opration)<>'Deleted')) and ReceiptOfPaddy.ChequeIssued<>'' and ReceiptOfPaddy.ChequeIssued<>'CASH'";
            DataSet totalRecv = recptObj.selectAny(selectRecv);
            if (totalRecv != null && totalRecv.Tables[0].Rows.Count > 0)
            {
                DataRow drCount = totalRecv.Tables[0].Rows[0];
                if (Convert.ToInt16(drCount["totRecv"]) >= 1)
                {
                    status = false;
                }

            }
            return status;
        }

        private void cmbParcheeNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Rebinds the farmer combo, then loads the farmer from the code already in
            // txtFarmerCode.
            fillFarmerNames("");
            fillTokenFarmerData();

        }
        public void fillTokenFarmerData() 
        {
            // After binding, the combo sits on the placeholder at index 0. If the purchase window
            // is closed, the combo is unbound, SelectedIndex is -1, and nothing below runs.
            fillFarmerNames("");
            if (cmbFarmerCode.SelectedIndex == 0)
            {
                // The code is captured before clearFarmerDetails, because that call empties
                // txtFarmerCode.
                string farmerCode = txtFarmerCode.Text;

                clearFarmerDetails();
                // FindFarmerDetails decides the outcome. On true, the form's controls are enabled
                // and entry starts at the weighing-slip number. On false, the combo is reset to no
                // selection.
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
        public void fillTokenDetails() 
        {
            // Binds the village combo from the credit books of the farmer in txtFarmerCode. This
            // must happen first, because assigning SelectedValue below only takes effect on a
            // bound combo.
            fillFarmerCreditBookVillageNames();
            // The token is looked up by the value chosen in cmbParcheeNo. If either the token or
            // its farmer is not found, the token quantity boxes keep their previous values.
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

                    // Selecting the token's village here decides which village
                    // getFarmerRakbainCreditBook and VillageWiseFarmerPaddySold read next.
                    cmbFarmerVillage.SelectedValue = frmTokenObj.VLocationCode;

                    getFarmerRakbainCreditBook();
                }
            }


        }

        public void getFarmerRakbainCreditBook()
        {
            try
            {
                // Sums RakbaOfPaddy of the farmer's credit books in the selected village. With no
                // matching books, the box shows 0.00.
                string selectFarmerBooks = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSqlValue(txtFarmerCode.Text) + "') and VLocationCode ='" + escapeSqlValue(cmbFarmerVillage.SelectedValue.ToString()) + "') GROUP BY FarmerCreditBookNo.VLocationCode";
                DataSet selectFarmerBook = socDetailObj.selectAny(selectFarmerBooks);
                if (selectFarmerBook != null && selectFarmerBook.Tables[0].Rows.Count > 0)
                {
                    DataRow drFarmerBook = selectFarmerBook.Tables[0].Rows[0];
                    txtCreditBookRakba.Text = drFarmerBook["RakbaOfPaddy"].ToString();

                }
                else
                {
                    txtCreditBookRakba.Text = "0.00";
                }
                // Any exception inside this try block is caught and ignored. The rakba and sold
                // boxes then keep whatever values they had at that point.
                VillageWiseFarmerPaddySold();
            }
            catch (Exception)
            {
            }
        }

        public void VillageWiseFarmerPaddySold()
        {
            // A farmer with no non-deleted receipts at all gets 0.00 straight away, without
            // running the village-level query.
            DataSet paddyPurchasesDS = recptObj.select(" FarmerCode = '" + escapeSqlValue(txtFarmerCode.Text) + "' and opration <> 'DELETED'");
             if (paddyPurchasesDS.Tables[0].Rows.Count > 0)
            {
                // Sums only this farmer's non-deleted receipts in the selected village. A farmer
                // whose receipts are all in other villages gets a null sum, shown here as 0.00.
                string selectPaddyPrev = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where FarmerCode='" + escapeSqlValue(txtFarmerCode.Text) + "' and opration <> 'DELETED' and VlocationCode='" + escapeSqlValue(cmbFarmerVillage.SelectedValue.ToString()) + "' ";
                DataSet paddyPrev = recptObj.selectAny(selectPaddyPrev);
                if (paddyPrev.Tables[0].Rows.Count > 0)
                {
                    DataRow drFarmerPrev = paddyPrev.Tables[0].Rows[0];
                    double prevpaddy=Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drFarmerPrev["DhanQty"].ToString()));
                    txtCreditBookWisePaddySold.Text=prevpaddy.ToString("0.00");
                    
                }

            }
            else
            {
                txtCreditBookWisePaddySold.Text = "0.00";
            }
        
        }


        public void fillFarmerCreditBookVillageNames()
        {


            // The UNION combines the farmer's credit-book villages with vlocation codes longer
            // than 13 characters and those that belong to this society's purchase centre. UNION
            // also drops rows that appear in both halves. Each row carries the summed rakba for
            // its village.
            string selectquery = " SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name  FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSqlValue(txtFarmerCode.Text) + "')) and len(vlocation) > 13 GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name  union SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSqlValue(txtFarmerCode.Text) + "')) and pc_id='" + escapeSqlValue(iniSocObj.pur_centercode) + "' GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name";
            DataSet selectVillageName = socDetailObj.selectAny(selectquery);
            cmbFarmerVillage.DisplayMember ="village_name";
            cmbFarmerVillage.ValueMember ="VLocationCode";
            // Adds the same "-1" placeholder convention used for the other combos.
            DataRow newRow = selectVillageName.Tables[0].NewRow();
            selectVillageName.Tables[0].Rows.InsertAt(newRow, 0);
            newRow["VLocationCode"] = "-1";
            newRow["village_name"] = "--चुनिये--";
            cmbFarmerVillage.Text = "--चुनिये--";
            cmbFarmerVillage.DataSource = selectVillageName.Tables[0];

        }

        private void txtTaulPatrakNo_Leave(object sender, EventArgs e)
        {
                    // After the weighing-slip number, entry moves on to the coarse paddy quantity.
                    txtPaddyMota.Focus();
        }
        public void setValueOfParcheeFlag(string tokenNo)
        {
            // Marks the token as locked and records the receipt number from lblRecptNo in
            // Transferred, so lblRecptNo must already hold the saved receipt number. The update is
            // issued through selectAny, and any exception is ignored.
            string updateSql = "update FarmerToken set Locked = '1', Transferred = '" + escapeSqlValue(lblRecptNo.Text.ToString()) + "' where TokenNo = '" + escapeSqlValue(tokenNo) + "'";
            try
            {
                DataSet tokenData = frmTokenObj.selectAny(updateSql);

            }
            catch (Exception)
            {

            }
        }

        private void cmbFarmerVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Quantities and bag counts are zeroed before the new village's rakba is loaded, so
            // figures entered for the previous village do not carry over.
            txtPaddyMota.Text = "0.00";
            txtPaddyPatla.Text = "0.00";
            txtPaddySarna.Text = "0.00";
            txtBagsMota.Text = "0";
            txtBagsPatla.Text = "0";
            txtBagsSarna.Text = "0";
            string selectRakbaVillage = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSqlValue(txtFarmerCode.Text) + "') and VLocationCode ='" + escapeSqlValue(cmbFarmerVillage.SelectedValue.ToString()) + "') GROUP BY FarmerCreditBookNo.VLocationCode";
            DataSet selectRakba = socDetailObj.selectAny(selectRakbaVillage);
            if (selectRakba != null && selectRakba.Tables[0].Rows.Count > 0)
            {
                DataRow drRakba = selectRakba.Tables[0].Rows[0];
                // A null sum from the database shows as 0.00 through
                // replaceIfEmptyStringWithZeroDecimal.
                txtCreditBookRakba.Text = CommonTasks.replaceIfEmptyStringWithZeroDecimal(drRakba["RakbaOfPaddy"].ToString());
            }
            else
            {
                txtCreditBookRakba.Text = "0.00";
            }
            VillageWiseFarmerPaddySold();
           
        }

        public  bool databaseFileExists()
        {
            // Looks for a file named after the purchase centre code with an .xml extension, in the
            // folder of the running executable.
            string dbPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\" + iniSocObj.pur_centercode + ".xml";
            if (File.Exists(dbPath))
                return true;
            else
                return false;
      
        }

        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The year-wise jute bag boxes accept whole numbers only, the same as the other bag
            // counts.
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1314_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1415_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1516_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1617_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1213_Leave(object sender, EventArgs e)
        {
            // Blank becomes "0", matching the other bag-count leave handlers.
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
            Data.NumChkClass.Numcheck(e);
        }

        private void txtMoisture_Patla_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtMoisture_Sarna_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtMoisture_Mota_Leave(object sender, EventArgs e)
        {
            // moisture stays 0 when the box is blank, so a blank entry becomes 0.00 and never
            // triggers the warning.
            double moisture = 0.0;
            if (txtMoisture_Mota.Text == "")
                txtMoisture_Mota.Text = "0.00";
            else
            {
                moisture = Convert.ToDouble(txtMoisture_Mota.Text);
                txtMoisture_Mota.Text = Convert.ToString(moisture.ToString("0.00"));
            }
            // The limit is strictly above 17. Example: 17.00 passes and 17.01 warns. The warning
            // does not clear the value or move focus back to the box.
            if (moisture > 17)
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }
    }
}
