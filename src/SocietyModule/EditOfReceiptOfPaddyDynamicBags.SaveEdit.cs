/*
 * Validates and saves an edit to an existing paddy receipt on this form, and also holds helper
 * checks for bag stock, moisture, daily limits and land-based quantity limits. btnSaveEdit_Click
 * runs a long chain of checks over the text boxes, bag grids and the loaded tables dtPCStatus,
 * dtFarmer and dtStockAvbl, then calls editRecord and resets the form only when every check
 * passes. btnSaveParchee_Click takes a shorter path through the same recovery, bag-count and
 * amount routines before editRecord. selectWithValue is the shared helper for queries with one
 * positional parameter, and every caller tests its result for null and for zero rows.
 * updateBonusCheq recomputes a farmer's bonus cheque from the remaining receipts and writes it
 * back through bonCheqObj.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using System.Data.OleDb;
using DataAccess;

using Data;

namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyDynamicBags : Form
    {
        /// <summary>
        /// Recomputes the BonusCheques entry for the farmer in txtFarmerCode. Nothing is done while
        /// bonCheqObj.selectAll returns no rows. If the farmer still has qualifying receipts and a
        /// cheque row, the cheque is refilled and saved through bonCheqObj.update. If no qualifying
        /// receipts remain but a cheque row exists, every cheque row for that farmer is zeroed and
        /// locked by a direct UPDATE.
        /// </summary>
        public void updateBonusCheq()
        {
            
            // Search for FarmerCode in Bonus Cheque Table

            DataSet dsbon = bonCheqObj.selectAll();

             // Holds the ChequeId read from BonusCheques; it stays empty unless a cheque row is
             // found.
             string ChequeID = "";

            
            // These stay 0 unless both the receipt sum and the cheque lookup return rows.
            double TotalPaddyReceipt = 0;
            double BonusAmount = 0;
            double TotalAmount = 0;


            // A null set or an empty first table from selectAll skips all the work below,
            // including the zeroing branch.
            if (dsbon != null && dsbon.Tables[0].Rows.Count > 0)
            {

                //Select Values from New Tables

                string queryBonusCheq = "SELECT Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW), 2) as TotalPaddyReceipt, Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW)*300,2) as TotalAmount,Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW)*150,2) as BonusAmount, ReceiptOfPaddy.FarmerCode as FarmerCode, FarmerReg.FarmerName as FarmerName, FarmerReg.Father_HusbandName as Father_HusbandName,FarmerReg.VLocationCode FROM ReceiptOfPaddy, FarmerReg  where ReceiptOfPaddy.FarmerCode = FarmerReg.FarmerCode and ReceiptOfPaddy.opration <> '3' and ReceiptOfPaddy.FarmerCode not like 'MF%' and (ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW) > 0 and ReceiptOfPaddy.FarmerCode = ? group by ReceiptOfPaddy.FarmerCode, FarmerReg.FarmerName, FarmerReg.Father_HusbandName,VLocationCode  order by trim(FarmerReg.FarmerName) + ' / ' + trim(FarmerReg.Father_HusbandName)";

                // The query sums the three paddy weights per farmer. It skips rows whose opration
                // is '3', farmer codes starting with 'MF', and rows whose weights add up to 0. The
                // TotalAmount column is the sum times 300 and the BonusAmount column is the sum
                // times 150, each rounded to 2 places. For example, 4 + 3.5 + 3 = 10.5 gives
                // TotalAmount 3150 and BonusAmount 1575.
                DataSet dsbrecpt = selectWithValue(queryBonusCheq, txtFarmerCode.Text.ToString());
                if (dsbrecpt != null && dsbrecpt.Tables[0].Rows.Count > 0)
                {

                    // Only the first grouped row is used. The grouping also includes name and
                    // VLocationCode, so a farmer code could yield more than one row.
                    DataRow drow = dsbrecpt.Tables[0].Rows[0]; ;

                    // Update Existing bonus cheque

                    string query = "SELECT BonusCheques.ChequeId FROM BonusCheques where BonusCheques.FarmerCode = ?";

                    // Looks up the farmer's existing cheque. No cheque row means nothing is
                    // inserted here.
                    DataSet dsbrecpt1 = selectWithValue(query, txtFarmerCode.Text.ToString());
                    if (dsbrecpt1 != null && dsbrecpt1.Tables[0].Rows.Count > 0)
                    {

                        // If several cheque rows share the farmer code, only the first ChequeId is
                        // used.
                        DataRow drow2 = dsbrecpt1.Tables[0].Rows[0]; ;

                        ChequeID = drow2["ChequeId"].ToString();

                        // The query already rounds these sums to 2 places, so parsing the strings
                        // keeps those values.
                        TotalPaddyReceipt = Convert.ToDouble(drow["TotalPaddyReceipt"].ToString());
                        BonusAmount = Convert.ToDouble(drow["BonusAmount"].ToString());
                        TotalAmount = Convert.ToDouble(drow["TotalAmount"].ToString());

                        ////update Existing bonus cheque

                        bonCheqObj.ChequeId = ChequeID;
                        // select() is given both ChequeId and the trimmed FarmerCode and sets
                        // found; the update below runs only when that lookup succeeds.
                        bonCheqObj.FarmerCode = drow["FarmerCode"].ToString().Trim();

                        bonCheqObj.select();

                        if (bonCheqObj.found == true)
                        {
                            // Every field of bonCheqObj is reassigned before update, so nothing
                            // left over from selectAll or select decides what is saved.
                            bonCheqObj.SocietyId = GlobalValue.getSocietyID;
                            bonCheqObj.AccountNo = "";

                            // ChequeDate uses an explicit dd/MM/yyyy format, while LastUpdate and
                            // Datetimestamp use the default ToString of today's date.
                            bonCheqObj.ChequeDate = DateTime.Now.Date.ToString("dd/MM/yyyy");

                            // "0.00" keeps two decimals, so 10.5 is stored as "10.50".
                            bonCheqObj.TotalQty = TotalPaddyReceipt.ToString("0.00");
                            bonCheqObj.ChequeAmount = BonusAmount.ToString("0.00");

                            // Builds the payee text as "FarmerName / Father_HusbandName" from the
                            // grouped receipt row.
                            bonCheqObj.ChequeFavourOf = drow["FarmerName"].ToString() + " / " + drow["Father_HusbandName"].ToString();

                            bonCheqObj.KharifYear = "2013-14";
                            bonCheqObj.LastUpdate = DateTime.Now.Date.ToString();
                            bonCheqObj.Datetimestamp = DateTime.Now.Date.ToString();
                            bonCheqObj.Locked = "";
                            bonCheqObj.UserId = "BONUSCHEQUEFORM";
                            bonCheqObj.Transferred = "";
                            bonCheqObj.Operation = "Update";
                            // The words text is built from the same BonusAmount that fills
                            // ChequeAmount.
                            bonCheqObj.AmountInWords = figuresToWordsObj.changeCurrencyToWords(BonusAmount);

                            bonCheqObj.InternetUpload = "";

                            string query1 = "SELECT distinct ReceiptOfPaddy.FarmerCode FROM ReceiptOfPaddy where ReceiptOfPaddy.opration<>'3' and ReceiptOfPaddy.ModeOfPayment='ONLINEPAYMENT' and ReceiptOfPaddy.FarmerCode=?";

                            // The payment mode is picked in order. ONLINEPAYMENT wins if any live
                            // receipt of this farmer uses it. Otherwise Cheque is chosen if any
                            // live receipt uses Cheque. Only when neither exists does the district
                            // ID decide.
                            DataSet dsRecpt1 = selectWithValue(query1, drow["FarmerCode"].ToString().Trim());
                            if (dsRecpt1 != null && dsRecpt1.Tables[0].Rows.Count > 0)
                            {
                                bonCheqObj.ModeOfPayment = "ONLINEPAYMENT";
                            }
                            else
                            {
                                string query2 = "SELECT distinct ReceiptOfPaddy.FarmerCode FROM ReceiptOfPaddy where ReceiptOfPaddy.opration<>'3' and ReceiptOfPaddy.ModeOfPayment='Cheque' and ReceiptOfPaddy.FarmerCode=?";
                                DataSet dsRecpt2 = selectWithValue(query2, drow["FarmerCode"].ToString().Trim());
                                if (dsRecpt2 != null && dsRecpt2.Tables[0].Rows.Count > 0)
                                {
                                    bonCheqObj.ModeOfPayment = "Cheque";
                                }
                                else
                                {
                                    // With no receipt evidence, district IDs "41" and "56" get
                                    // Cheque and all others get ONLINEPAYMENT.
                                    if (GlobalValue.getDISTID == "41" || GlobalValue.getDISTID == "56")
                                    {
                                        bonCheqObj.ModeOfPayment = "Cheque";
                                    }
                                    else
                                    {
                                        bonCheqObj.ModeOfPayment = "ONLINEPAYMENT";
                                    }
                                }
                            }

                            // TotalAmount and its words come from the 300 multiple, while
                            // ChequeAmount and AmountInWords come from the 150 multiple.
                            bonCheqObj.TotalAmount = TotalAmount.ToString("0.00");
                            bonCheqObj.TotalAmountInWords = figuresToWordsObj.changeCurrencyToWords(TotalAmount);

                            // Any second payment details on the cheque are blanked on every
                            // recompute.
                            bonCheqObj.SecondPayment = "";
                            bonCheqObj.SecondModeOfPayment = "";

                            // save into database                            
                            bonCheqObj.update();

                        }
                    }



                }
                else //Code to update if ReceiptofPaddy doesnot have this farmer code -
                {

                    // Update Existing bonus cheque

                    string query = "SELECT BonusCheques.ChequeId FROM BonusCheques where BonusCheques.FarmerCode = ?";

                    // This branch runs when no receipt for this farmer passes the query's filters,
                    // for example when all of its receipts have opration '3' or zero weight.
                    DataSet dsbrecpt1 = selectWithValue(query, txtFarmerCode.Text.ToString());
                    if (dsbrecpt1 != null && dsbrecpt1.Tables[0].Rows.Count > 0)
                    {

                        // Every BonusCheques row with this farmer code is set to zero quantity and
                        // amounts, Locked '1' and Transferred 'N'. The row is kept, not deleted.
                        string updateQuery = "Update BonusCheques set BonusCheques.TotalQty = '0', BonusCheques.ChequeAmount = '0',TotalAmount='0', BonusCheques.Locked = '1', BonusCheques.Transferred = 'N', BonusCheques.AmountInWords = '',TotalAmountInWords='',InternetUpload='' where BonusCheques.FarmerCode = ?";
                        OleDbCommand cmd11 = new OleDbCommand(updateQuery, cCommon.Connection);
                        // OLE DB binds parameters by position, so the name "@FarmerCode" only
                        // labels the value for the single ? placeholder.
                        cmd11.Parameters.AddWithValue("@FarmerCode", txtFarmerCode.Text.ToString());
                        int rowsAffected = cmd11.ExecuteNonQuery();

                    }


                }


            }
           
        }

        /// <summary>
        /// Runs a query that has exactly one ? placeholder, bound to value by position, and returns
        /// the filled DataSet. An OleDbException gives null instead of throwing, so callers must
        /// test for null as well as for zero rows. Other exception types still reach the caller.
        /// </summary>
        private DataSet selectWithValue(string query, string value)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand(query, cCommon.Connection);
                cmd.Parameters.AddWithValue("@p1", value);
                DataSet ds = new DataSet();
                // The adapter opens and closes cCommon.Connection itself if it is closed, and
                // leaves it open if it already was.
                new OleDbDataAdapter(cmd).Fill(ds);
                return ds;
            }
            catch (OleDbException)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns false only when the selected receipt has a non-empty ParcheeStatus and
        /// chkPaddyQty rejects it. A missing receipt, an empty status or any exception inside the
        /// try all give true.
        /// </summary>
        public bool checkPurchaseFromParcheeWithValidQtyOrNot()
        {
            bool booResult = true;
            string query = "select * from ReceiptOfPaddy where ReceiveNo = ?";
            // This read sits outside the try, so a null SelectedValue throws a
            // NullReferenceException to the caller instead of returning true.
            string receiveNo = cmbReceiptNo.SelectedValue.ToString();
            try
            {
                DataSet dsrecpt = selectWithValue(query, receiveNo);
                if (dsrecpt != null && dsrecpt.Tables[0].Rows.Count > 0)
                {
                    DataRow drecpt = dsrecpt.Tables[0].Rows[0];
                    // Receipts with no ParcheeStatus are not checked against chkPaddyQty.
                    if (drecpt["ParcheeStatus"].ToString() != "")
                    {
                        string parcheestatus = drecpt["ParcheeStatus"].ToString();
                        if (!chkPaddyQty(parcheestatus))
                            booResult = false;

                    }
                }
            }
            catch (Exception)
            {
            }

            return booResult;

        }
        /// <summary>
        /// Enforces a daily ceiling taken from PADDYLOCK in the first row of dtPCStatus. A value of
        /// 0, 1 or empty means there is no limit. Any other value is compared with the sum of
        /// today's live receipts other than the one being edited. For example, with PADDYLOCK 500,
        /// others totalling 500 block the save, while 499.99 passes even if this receipt would push
        /// the day past 500.
        /// </summary>
        public bool checkROPMaxPurchaseforaDay(){ 
            
            CommonTasks objct=new CommonTasks();
            // dtPCStatus must already hold at least one row, or Rows[0] throws.
            string PBAGSTATUS = dtPCStatus.Rows[0]["PADDYLOCK"].ToString();
            

            bool result =true;

            // An empty value becomes 0 through replaceIfEmptyStringWithZero and lands in this
            // no-limit branch. Non-integer text makes Convert.ToInt32 throw a FormatException.
            if(Convert.ToInt32( CommonTasks.replaceIfEmptyStringWithZero(PBAGSTATUS))==0  || Convert.ToInt32( CommonTasks.replaceIfEmptyStringWithZero(PBAGSTATUS))==1 )
            {
                result =true;
            }else
            {
               DateTime curDate=System.DateTime.Now.Date;
                // The date is built into the SQL as an Access #MM/dd/yyyy# literal, so the text
                // must stay in month/day order whatever the machine's culture. The receipt being
                // edited is excluded through the ? parameter so its old weights are not counted.
                string cryQuery ="SELECT round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW),2) AS totRecv FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.opration)<>'3')) and (ReceiptOfPaddy.DateOfReceipt) =#"+curDate.ToString("MM/dd/yyyy")+"# and ReceiveNo<>? ";

                DataSet dt=selectWithValue(cryQuery, cmbReceiptNo.SelectedValue.ToString());
                 if (dt != null && dt.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dt.Tables[0].Rows[0];
                        // If no rows match, the SUM is null, becomes 0 after
                        // replaceIfEmptyStringWithZero, and passes any positive limit.
                        if(Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(dr["totRecv"].ToString()))>=Convert.ToDouble(PBAGSTATUS))
                        {
                           MessageBox.Show("आज के दिनांक मे " + PBAGSTATUS + " क्विंटल से ज्यादा धान की मात्रा लिया जा चुका है | अतः धान की प्राप्ति और नही किया जा सकता |");
                           result=false;                            
                        }
                    }

             }  

                 
            return result;
        }
        

        /// <summary>
        /// Despite its name, this only checks the time of day. Entry is allowed from 09:30:00
        /// through 21:00:00 inclusive, and the date is never looked at. For example, 21:00:00
        /// passes, while 21:00:01 and 09:29:59 show the message and return false.
        /// </summary>
        public bool validateHolidayDateForToken()
        {
            bool bool_result = true;

            TimeSpan startTime = new TimeSpan(09, 30, 0); //09:30
            TimeSpan endTime = new TimeSpan(21, 0, 0); //21:00

            TimeSpan now = DateTime.Now.TimeOfDay;

            // Compare returns a negative number when now is before startTime; the second call is
            // negative when now is after endTime.
            int result1 = TimeSpan.Compare(now, startTime);
            int result2 = TimeSpan.Compare(endTime, now);


            // Inside the window nothing needs to change, because bool_result already starts as
            // true.
            if (result1 >= 0 && result2 >= 0)
            {

            }
            else if (result1 < 0 || result2 < 0)
            {
                MessageBox.Show("किसानों से धान की प्राप्ति की प्रविष्टि समय प्रातः 09:30 बजे से रात्रि 09:00 बजे तक ही किया जायेगा |", " सोसायटी साफ्टवेयर");
                
                bool_result = false;
            }

            return bool_result;
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {

            //Validation for paddyLastDate

            if (DateTime.Today > GlobalValue.getPaddyLastDate)
            {
                // After GlobalValue.getPaddyLastDate, a non-parchee receipt may keep or lower its
                // quantities but may not raise any of the three. A parchee receipt is held to the
                // same rule only after CommonTasks.parcheeValidDate.
                if (!receipttype.Equals("PARCHEERECEIPT"))
                {

                    // Each variety is compared with its own previous value, so raising Mota from
                    // 10 to 10.5 is blocked even if Patla drops by more than that.
                    if (Convert.ToDouble(txtPaddyMota.Text) > PrevMota || Convert.ToDouble(txtPaddyPatla.Text) > PrevPatla || Convert.ToDouble(txtPaddySarna.Text) > PrevSarna)
                    {
                        MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी की मात्रा बढ़ाया नहीं जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                        return;
                    }
                }
                else
                {
                    //Condition for locking of parcheereceipt
                    if (DateTime.Today > CommonTasks.parcheeValidDate)
                    {
                        if (Convert.ToDouble(txtPaddyMota.Text) > PrevMota || Convert.ToDouble(txtPaddyPatla.Text) > PrevPatla || Convert.ToDouble(txtPaddySarna.Text) > PrevSarna)
                        {
                            MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी की मात्रा बढ़ाया नहीं जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                    }
                }
            }





            // These branches form a single else-if chain. A failing branch only shows its message,
            // and the handler then ends because the save lives in the final else.
            if (cmbPaddyType.Text == "--चुनिये--")
            {
                MessageBox.Show(" धान के उप किस्म का प्रकार चुनें |");
            }

            //check Moisture not less than 14 %

            else if (Convert.ToDouble(txtPaddyMota.Text) > 0 && (Convert.ToDouble(txtMoisture_Mota.Text) < 14))
            {
                // The 14 percent lower bound applies only to a variety with a positive quantity,
                // and exactly 14 passes.
                MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम  है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
            else if (Convert.ToDouble(txtPaddyPatla.Text) > 0 && (Convert.ToDouble(txtMoisture_Patla.Text) < 14))
            {
                MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
            else if (Convert.ToDouble(txtPaddySarna.Text) > 0 && (Convert.ToDouble(txtMoisture_Sarna.Text) < 14))
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
            //check Moisture not greater than 17 %

            else if (Convert.ToDouble(txtMoisture_Mota.Text) > 17)
            {
                // The 17 percent upper bound is checked on every variety's moisture box even when
                // that variety's quantity is 0. Exactly 17 passes.
                MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
            else if (Convert.ToDouble(txtMoisture_Patla.Text) > 17)
            {
                MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
            else if (Convert.ToDouble(txtMoisture_Sarna.Text) > 17)
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
            else if (Convert.ToDouble(txtPaddyMota.Text) > 0 && (Convert.ToDouble(txtPaddyMota.Text) != Convert.ToDouble(CalculateTotalQty())))
            {
                // Each variety with a positive quantity must equal the same CalculateTotalQty()
                // value, and the comparison is exact. For example, Mota 10 and Patla 5 with a
                // total of 15 fails on Mota, so in practice only one variety can be positive.
                MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा और गाँववार धान खरीदी की मात्रा की प्रविष्टि में अंतर है, कृपया सही प्रविष्टि करें।", "सोसायटी सॉफ्टवेयर ");
            }
            else if (Convert.ToDouble(txtPaddyPatla.Text) > 0 && (Convert.ToDouble(txtPaddyPatla.Text) != Convert.ToDouble(CalculateTotalQty())))
            {
                MessageBox.Show("खरीदे जा रहे पतला धान की मात्रा और गाँववार धान खरीदी की मात्रा की प्रविष्टि में अंतर है, कृपया सही प्रविष्टि करें।", "सोसायटी सॉफ्टवेयर ");
            }
            else if (Convert.ToDouble(txtPaddySarna.Text) > 0 && (Convert.ToDouble(txtPaddySarna.Text) != Convert.ToDouble(CalculateTotalQty())))
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा और गाँववार धान खरीदी की मात्रा की प्रविष्टि में अंतर है, कृपया सही प्रविष्टि करें।", "सोसायटी सॉफ्टवेयर ");
            }

            //Code to save Edit Receipt Record
            else
            {

                //Validate Recovery

                if (!validateLoanRecovery())
                    return;

                //validate gunnybags count

                validateGunnyBagsCount();

                //for update stock (-)
                double newlyAddedGunnyBagsInThisTrans = 0;

                // Stock is checked only for the increase over PrevTotalBags. For example, going
                // from 40 to 45 bags checks 5 bags of type this.newBags, while lowering the count
                // checks nothing.
                if (Convert.ToInt32(txtNewBags.Text) > PrevTotalBags)
                {
                    newlyAddedGunnyBagsInThisTrans = Convert.ToInt32(txtNewBags.Text) - PrevTotalBags;

                    // updateStock_MinusBags only compares the increase with dtStockAvbl and writes
                    // nothing.
                    if (!updateStock_MinusBags(this.newBags, newlyAddedGunnyBagsInThisTrans))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त बारदाने नहीं हैं । कृपया बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");

                        return;
                    }
                }

                int totalNumOfNewBagsGivenInTextBox = 0;
                // Sums the new-bag grid row by row; its total is compared with txtNewBags and
                // txtnbags below.
                for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                {

                    // Cells[1] holds the bag count for each row, and an empty or cleared cell counts as 0.
                    totalNumOfNewBagsGivenInTextBox = totalNumOfNewBagsGivenInTextBox + Convert.ToInt32(DataAccess.Common.getNumber(Convert.ToString(dataGridViewNewBags.Rows[i].Cells[1].Value)));
                }

                int totalNumOfOldBagsGivenInTextbox = 0;
                //Code for calculating oldgunny bags count
                for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                {
                    // Same summing for the old-bag grid, whose total is compared with txtOBags
                    // below.
                    totalNumOfOldBagsGivenInTextbox = totalNumOfOldBagsGivenInTextbox + Convert.ToInt32(DataAccess.Common.getNumber(Convert.ToString(dataGridViewoldBags.Rows[i].Cells[1].Value)));
                }



                // The two grid totals together must equal txtNewBags exactly. Too many and too few
                // each get their own message, and neither case continues to the save.
                if (totalNumOfNewBagsGivenInTextBox + totalNumOfOldBagsGivenInTextbox > Convert.ToInt16(txtNewBags.Text))
                {
                    MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                //Code for checking count of nebagsgiven+oldbagsgiven with textbox validation

                else if (totalNumOfNewBagsGivenInTextBox + totalNumOfOldBagsGivenInTextbox < Convert.ToInt16(txtNewBags.Text))
                {
                    MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं। कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }

                else
                {
                    //actual Code for checking count for odd - 

                    if (dtPCStatus.Rows[0]["ROP"].ToString().Equals("YES"))
                    {
                        // When ROP is "YES", the per-type counts are checked only if
                        // calculatedoddevenbagsNew() returns true. In any other case the same
                        // checks always run.
                        if (this.calculatedoddevenbagsNew())
                        {

                            //old code block for edit of bags
                            if (totalNumOfNewBagsGivenInTextBox != Convert.ToInt16(txtnbags.Text))
                            {
                                // The new-bag grid total must match txtnbags, and the old-bag grid
                                // total must match txtOBags.
                                MessageBox.Show("दिया जा रहे नये बारदानों का विवरण सही नही हैं । कृपया नये बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                            if (Convert.ToInt16(txtOBags.Text) != totalNumOfOldBagsGivenInTextbox)
                            {
                                MessageBox.Show("दिया जा रहे पुराने बारदानों का विवरण सही नही हैं । कृपया पुराने बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                        }
                    }
                    else
                    {
                        //old code block for edit of bags
                        if (totalNumOfNewBagsGivenInTextBox != Convert.ToInt16(txtnbags.Text))
                        {
                            MessageBox.Show("दिया जा रहे नये बारदानों का विवरण सही नही हैं । कृपया नये बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                        if (Convert.ToInt16(txtOBags.Text) != totalNumOfOldBagsGivenInTextbox)
                        {
                            MessageBox.Show("दिया जा रहे पुराने बारदानों का विवरण सही नही हैं । कृपया पुराने बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                    }

                    //Calculate the Various Amounts and total Amount etc

                    calculatePaddyAmounts();
                    // The amount routines run in this order, with calculateNewBags after them,
                    // before the parchee and DMR checks read the amount text boxes.
                    calTotalAmount();
                    calNetPayment();

                    calculateNewBags();

                    // A false result shows the message and skips the save, but the form keeps its
                    // entries.
                    if(!checkPurchaseFromParcheeWithValidQtyOrNot())
                    {
                       MessageBox.Show("  यह खरीदी पर्ची द्वारा की गई हैं तथा खरीदी जा रही धान की मात्रा आवक पर्ची पर दी गई अनुमानित मात्रा से बहुत ज्यादा अधिक हैं | सही मात्रा प्रविष्ट करें       ", " सोसायटी साफ्टवेयर ");
                    }
                    else
                    {
                    // The DMR rules apply only when at least one recovery or DMR amount is
                    // positive. If all four are 0, this block is skipped.
                    if (
                        (Convert.ToDouble(txtAmountAgainstCredit.Text) > 0) ||
                        (Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text) > 0) ||
                        (Convert.ToDouble(txtDMR_CASH_AMT.Text) > 0) ||
                        (Convert.ToDouble(txtDMR_LOAN_AMT.Text) > 0)
                    )
                    {

                        // Both DMR account numbers on the first row of dtFarmer are required, even
                        // if only one DMR amount is used.
                        if (
                        (String.IsNullOrEmpty(dtFarmer.Rows[0]["DMR_CASH_AccountNo"].ToString()))
                        || (String.IsNullOrEmpty(dtFarmer.Rows[0]["DMR_LOAN_AccountNo"].ToString()))

                     )
                        {
                            MessageBox.Show(" डी.एम.आर. कैश / वस्\u200Dतु ऋण खाता क्रमांक अनुपलब्ध है | अत : ऋण राशि की प्रवष्टि से पूर्व डी.एम.आर. कैश / वस्\u200Dतु ऋण खाता क्रमांक की प्रवष्टि करे | ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }

                        else if (
                        (Convert.ToDouble(txtDMR_CASH_AMT.Text) == 0)
                        && (Convert.ToDouble(txtDMR_LOAN_AMT.Text) == 0)


                        )
                        {

                            MessageBox.Show(" डी.एम.आर. कैश / वस्\u200Dतु ऋण राशि की प्रवष्टि करे  ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }

                        else if (
                        Math.Round(Convert.ToDouble(txtDMR_CASH_AMT.Text) + Convert.ToDouble(txtDMR_LOAN_AMT.Text), 2) !=
                        Math.Round(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text), 2)
                        )
                        {
                            MessageBox.Show(" डी.एम.आर. कैश / वस्\u200Dतु ऋण की राशि ,आपके द्वारा  प्रवष्टि सोसायटी ऋण / जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण के विरुद्ध वसूली राशि के बराबर नहीं है | कृपया सही डी.एम.आर राशि की प्रवष्टि करे", "सोसायटी सॉफ्टवेयर");
                            return;
                        }

                        else if (Convert.ToDouble(txtDMR_CASH_AMT.Text) > 0 && Convert.ToDouble(txtDMR_CASH_AMT.Text) < 1)
                        {
                            MessageBox.Show(" डी.एम.आर. कैश राशि की प्रवष्टि 1 रूपए से कम की नहीं की जा सकती |अतः 1 रुपये या इससे ज्यादा की प्रविष्टि करें  | ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }

                        else if (Convert.ToDouble(txtDMR_LOAN_AMT.Text) > 0 && Convert.ToDouble(txtDMR_LOAN_AMT.Text) < 1)
                        {
                            MessageBox.Show(" डी.एम.आर. वस्\u200Dतु ऋण राशि की प्रवष्टि 1 रूपए से कम की नहीं की जा सकती |अतः 1 रुपये या इससे ज्यादा की प्रविष्टि करें  | ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                    }

                    // A false result shows taulPatrakMesg and puts focus back on the taul patrak
                    // box without saving.
                    if (validateTaulPatrakNo(txtTaulPatrakNo.Text))
                    {
                        // If editRecord returns false, the handler stops with the entries still on
                        // screen.
                        if (!editRecord(cmbReceiptNo.SelectedValue.ToString()))
                            return;
                    }
                    else
                    {
                        MessageBox.Show(taulPatrakMesg, " सोसायटी साफ्टवेयर ");
                        txtTaulPatrakNo.Focus();
                        return;
                    }

                    // The form is reset and token search is re-enabled only after the taul patrak
                    // number is accepted and editRecord has not kept the entry for another try.
                    clearText();
                    // Puts the receipt combo back on its placeholder text after a successful save.
                    cmbReceiptNo.Text = "--चुनिये--";
                    txtTokenSearch.Text = "";

                    // Token search is re-enabled so the next receipt can be looked up.
                    txtTokenSearch.ReadOnly = false;
                    btnTokenSearch.Enabled = true;
                        }

                }
            }
        }

        /// <summary>
        /// Only checks a stock level and writes nothing. It loads the STOCK row whose Commodity_ID
        /// is the enum's number padded to two digits, so 4 becomes "04". It returns whether
        /// CurrentStock plus totalNumOfBags stays at 0 or above; for example, 10 + (-12) gives
        /// false.
        /// </summary>
        public bool updateStock_AddBags(CommonTasks.GunnyBagsType newBags, decimal totalNumOfBags)
        {

            bool bResult = true;
            STOCK stkObj = new STOCK(cCommon);
            stkObj.Commodity_ID = Convert.ToInt32(newBags).ToString("00");
            stkObj.select();

            if (Convert.ToDecimal(stkObj.CurrentStock) + totalNumOfBags >= 0)
            {
                bResult = true;
            }
            else
            {
                bResult = false;
            }

            return bResult;
        }



        /// <summary>
        /// Checks the requested count against the available column in the first row of dtStockAvbl
        /// that matches the bag type's two-digit code, and writes nothing. It returns false only
        /// when available minus requested is below 0; for example, GunnyBagsNew 100 with 101
        /// requested gives false. A code that matches none of the blocks returns true.
        /// </summary>
        public bool updateStock_MinusBags(CommonTasks.GunnyBagsType newBags, double totalNumOfBags)
        {



            #region highlight

            #region stock Edit Unchangeable
            bool bResult = true;
            STOCK stkObj = new STOCK(cCommon);
            // The enum's numeric value, zero-padded to two digits, selects the column; for
            // example, 6 becomes "06" and maps to GunnyBagsHDPE.
            string commodId = Convert.ToInt32(newBags).ToString("00");

            if (commodId.Equals("04"))
            {
                // The column text goes through Convert.ToInt32, so empty or non-integer stock text
                // throws a FormatException. Exactly enough bags, giving 0 left, passes.
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsNew"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }

            if (commodId.Equals("06"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsHDPE"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }

            if (commodId.Equals("07"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsJute"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }

            if (commodId.Equals("08"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsJuteOLD"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }

            if (commodId.Equals("09"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsPDS"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }

            // Codes 15 through 19 map to the Year_ stock columns and are checked the same way.
            if (commodId.Equals("15"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["Year_1213"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }

            if (commodId.Equals("16"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["Year_1314"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }

            if (commodId.Equals("17"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["Year_1415"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }

            if (commodId.Equals("18"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["Year_1516"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }


            if (commodId.Equals("19"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["Year_1617"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }

            if (commodId.Equals("20"))
            {
                // Code 20 checks the MillerOnceUsed column.
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["MillerOnceUsed"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }

            //Condition for HDPE new

            if (commodId.Equals("50"))
            {
                // Codes 50 through 55 map to the HDPE and jute stock columns for older bags; each
                // block is separate, and because the codes differ, at most one of them runs.
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["HDPECurrentNew"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }


            //Condition for HDPE OLD

            if (commodId.Equals("51"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["HDPECurrentOLD"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }



            //Condition for Jute LAST 2YEAR

            if (commodId.Equals("52"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["JUTELAST2YR"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }


            //Condition for Jute LAST 3 YEAR
            if (commodId.Equals("53"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["JUTELAST3YR"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }

            //Condition for HDPE LAST2 YEAR
            if (commodId.Equals("54"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["HDPELAST2YR"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }


            //Condition for HDPE USED LAST2 YEAR

            if (commodId.Equals("55"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["HDPEUSEDLAST2YR"].ToString()) - totalNumOfBags >= 0)
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }


            #endregion

            #endregion

            return bResult;


        }

        /// <summary>
        /// Saves a parchee edit without the time, moisture, quantity, bag-detail, parchee, DMR or
        /// taul patrak checks of btnSaveEdit_Click. It still runs loan recovery, the bag count
        /// check and the amount routines in the same order before editRecord.
        /// </summary>
        private void btnSaveParchee_Click(object sender, EventArgs e)
        {
            // The button is disabled before anything else, and nothing in this handler turns it
            // back on; on success, btnNew is enabled instead.
            btnSaveParchee.Enabled = false;

            //Validate Recovery

            if (!validateLoanRecovery())
                return;

            //validate gunnybags count
            validateGunnyBagsCount();

            //Calculate the Various Amounts and total Amount etc

            calculatePaddyAmounts();
            calTotalAmount();
            calNetPayment();
            //calculation begins new gunny bags
            calculateNewBags();

            //Actual Receipt of Paddy

            if (!editRecord(cmbReceiptNo.SelectedValue.ToString()))
                return;

            //clear the text fields after complete operation
            clearText();
            cmbReceiptNo.Text = "--चुनिये--";


            // After a successful save, btnNew is enabled and focused so the user can start the
            // next entry.
            btnNew.Enabled = true;
            btnNew.Focus();
        }


        /// <summary>
        /// Only fills fmObj with the farmer code, mobile number and audit fields; it does not save
        /// them, so the caller must persist fmObj afterwards. A paramEditOrParchee of 1 tags the
        /// row PARCHEEFORM, and any other value tags it EDITRPFORM.
        /// </summary>
        public void getValuesForFarmerMobileNumber()
        {
            fmObj.FarmerCode = txtFarmerCode.Text;
            fmObj.MobileNo = txtFarmerMobNo.Text;
            if (paramEditOrParchee == 1)
                fmObj.UserID = "PARCHEEFORM";
            else
                fmObj.UserID = "EDITRPFORM";

            // Operation is always "insert" here, whichever form mode set UserID.
            fmObj.Operation = "insert";
            fmObj.Datetimestamp = System.DateTime.Now.ToString();
            fmObj.Locked = "";
            fmObj.Transferred = "";
        }

        /// <summary>
        /// Sets the paddyQty field to the farmer's earlier sold total plus this receipt's three
        /// varieties, rounded to 2 places. For example, 20 + 5 + 3.25 + 0 gives 28.25.
        /// </summary>
        private void calculateTotalPaddyQuantity(string receiveNo)
        {
            paddyQty = Math.Round((Convert.ToDouble(txtTotalPaddySold.Text) + Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text)), 2);
        }

        /// <summary>
        /// Returns false when paddyQty exceeds the land area times the average yield. A
        /// GlobalValue.getAVGPaddy of 0 falls back to CommonTasks.minAvgPaddyPerHectare. For
        /// example, area 2 and average 21 allow 42, so 42 passes and 42.01 fails.
        /// </summary>
        public bool comparePaddySellingWithRakba(string farmerCode, double paddyQty)
        {
            bool bool_result = true;
            double rakba = DataAccess.Common.getNumber(txtTotalRakbaofPaddy.Text);

            double avgPaddyofRakba = DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) == 0 ? CommonTasks.minAvgPaddyPerHectare : DataAccess.Common.getNumber(GlobalValue.getAVGPaddy);
            double totalPaddyQty = Math.Round(rakba * avgPaddyofRakba, 2);
            if (paddyQty > totalPaddyQty)
                bool_result = false;

            return bool_result;
        }


        public bool comparePaddySellingWithActualRakba()
        {
            bool bool_result = true;

            // As in the method above, a zero average falls back to minAvgPaddyPerHectare.
            double rakba = Math.Round(Convert.ToDouble(txtTotalRakbaofPaddy.Text) * (DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) == 0 ? CommonTasks.minAvgPaddyPerHectare : DataAccess.Common.getNumber(GlobalValue.getAVGPaddy)), 2);

            double paddyQty = Math.Round(Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text), 2);
           
             // A quantity equal to the rounded limit still passes; only a larger one fails.
             if(paddyQty>rakba)
                bool_result=false;

            return bool_result;
        }
      



    }
}
