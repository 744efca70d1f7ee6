/*
 * Validates and saves edits to an existing paddy receipt, and recomputes the farmer's bonus cheque
 * from their stored receipts. btnSaveEdit_Click checks the cutoff dates, moisture limits, loan
 * recovery, gunny-bag stock and bag counts, DMR loan amounts and the tonnage sheet number in that
 * order. Only after all of these pass does it call editRecord and reset the form. The helpers read
 * the form's text boxes and the first rows of the shared tables dtPCStatus, dtStockAvbl and
 * dtFarmer, and they query through recptObj and bonCheqObj. Some of them set form fields that
 * other code reads, such as paddyQty, VillageAvgPaddy, VillageRakbaofPaddy, MinavgPaddyPerHectare
 * and rakbamsg.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;


namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyDynamicBagsPrev : System.Windows.Forms.Form
    {

        /// <summary>
        /// Rewrites the BonusCheques row of the farmer in txtFarmerCode from that farmer's receipts
        /// and never inserts a row. If the farmer has qualifying receipts and a cheque row that
        /// bonCheqObj.select finds, every field is overwritten and update is called. If no receipts
        /// qualify but a cheque row exists, the amounts are zeroed and the row is set to Locked
        /// '1'. A farmer with no cheque row is left alone in both cases.
        /// </summary>
        public void updateBonusCheq()
        {
            // The full table is read only as a gate: when BonusCheques is empty or selectAll
            // returns null, the method does nothing.
            System.Data.DataSet bchds = bonCheqObj.selectAll();
            string queryBnch;
            String selectedChequeId = "";
            // These locals hold the values parsed from dr1 so they can be formatted to two
            // decimals and turned into words below.
            Double tempTotalQty = 0; Double tempChequeAmt = 0, tempTotalAmount = 0;
            if (bchds != null && bchds.Tables[0].Rows.Count > 0)
            {
                // Sums the three paddy weights for this one farmer. It skips rows whose opration
                // is '3', farmer codes starting with MF, and rows whose summed weight is 0.
                // TotalAmount is the sum times 300 and BonusAmount the sum times 150, both rounded
                // to 2 places. For example, Mota 6.2 plus Patla 4.3 gives 10.5, so TotalAmount is
                // 3150 and BonusAmount 1575. Single quotes in the code are doubled so they stay
                // inside the SQL literal.
                string query1 = "SELECT Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW), 2) as TotalPaddyReceipt, Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW)*300,2) as TotalAmount,Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW)*150,2) as BonusAmount, ReceiptOfPaddy.FarmerCode as FarmerCode, FarmerReg.FarmerName as FarmerName, FarmerReg.Father_HusbandName as Father_HusbandName,FarmerReg.VLocationCode FROM ReceiptOfPaddy, FarmerReg  where ReceiptOfPaddy.FarmerCode = FarmerReg.FarmerCode and ReceiptOfPaddy.opration <> '3' and ReceiptOfPaddy.FarmerCode not like 'MF%' and (ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW) > 0 " +
                                  "and ReceiptOfPaddy.FarmerCode = '" + txtFarmerCode.Text.ToString().Replace("'", "''") + "' " +
                                  "group by ReceiptOfPaddy.FarmerCode, FarmerReg.FarmerName, FarmerReg.Father_HusbandName,VLocationCode  order by trim(FarmerReg.FarmerName) + ' / ' + trim(FarmerReg.Father_HusbandName)";
                System.Data.DataSet ds1 = bonCheqObj.selectAny(query1);

                if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                {
                    // Only the first grouped row is used. The join with FarmerReg can in principle
                    // yield more than one.
                    System.Data.DataRow dr1 = ds1.Tables[0].Rows[0];

                    string query2 = "SELECT BonusCheques.ChequeId FROM BonusCheques where BonusCheques.FarmerCode = '" + txtFarmerCode.Text.ToString().Replace("'", "''") + "'";

                    System.Data.DataSet ds2 = bonCheqObj.selectAny(query2);
                    if (ds2 != null && ds2.Tables[0].Rows.Count > 0)
                    {
                        // If the farmer has several cheque rows, only the first ChequeId returned
                        // is updated.
                        System.Data.DataRow dr2 = ds2.Tables[0].Rows[0];

                        selectedChequeId = dr2["ChequeId"].ToString();
                        tempTotalQty = Convert.ToDouble(dr1["TotalPaddyReceipt"].ToString());
                        tempChequeAmt = Convert.ToDouble(dr1["BonusAmount"].ToString());
                        tempTotalAmount = Convert.ToDouble(dr1["TotalAmount"].ToString());

                        bonCheqObj.ChequeId = selectedChequeId;
                        bonCheqObj.FarmerCode = dr1["FarmerCode"].ToString().Trim();
                        // select loads the row matching both ChequeId and FarmerCode and sets
                        // found. The assignments that follow then overwrite the loaded values
                        // before update.
                        bonCheqObj.select();

                        if (bonCheqObj.found)
                        {
                            bonCheqObj.SocietyId = GlobalValue.getSocietyID;
                            bonCheqObj.AccountNo = "";
                            // ChequeDate is fixed to dd/MM/yyyy. LastUpdate and Datetimestamp use
                            // DateTime.ToString in the current culture, so their text format can
                            // differ from ChequeDate.
                            bonCheqObj.ChequeDate = DateTime.Now.Date.ToString("dd/MM/yyyy");
                            bonCheqObj.TotalQty = tempTotalQty.ToString("0.00");
                            bonCheqObj.ChequeAmount = tempChequeAmt.ToString("0.00");
                            bonCheqObj.ChequeFavourOf = dr1["FarmerName"].ToString() + " / " + dr1["Father_HusbandName"].ToString();
                            bonCheqObj.KharifYear = "2013-14";
                            bonCheqObj.LastUpdate = DateTime.Now.Date.ToString();
                            bonCheqObj.Datetimestamp = DateTime.Now.Date.ToString();
                            bonCheqObj.Locked = "";
                            bonCheqObj.UserId = "BONUSCHEQUEFORM";
                            bonCheqObj.Transferred = "";
                            bonCheqObj.Operation = "Update";
                            bonCheqObj.AmountInWords = figuresToWordsObj.changeCurrencyToWords(tempChequeAmt);
                            bonCheqObj.InternetUpload = "";

                            // The payment mode is chosen in priority order. ONLINEPAYMENT wins if
                            // any non-'3' receipt of this farmer uses it, and Cheque comes next if
                            // any uses Cheque. Only when neither is found does the district code
                            // decide.
                            queryBnch = "SELECT distinct ReceiptOfPaddy.FarmerCode FROM ReceiptOfPaddy where ReceiptOfPaddy.opration<>'3' and ReceiptOfPaddy.ModeOfPayment='ONLINEPAYMENT' and ReceiptOfPaddy.FarmerCode='" + dr1["FarmerCode"].ToString().Trim().Replace("'", "''") + "'";
                            System.Data.DataSet dsBnch = recptObj.selectAny(queryBnch);

                            if (dsBnch != null && dsBnch.Tables[0].Rows.Count > 0)
                            {
                                bonCheqObj.ModeOfPayment = "ONLINEPAYMENT";
                            }
                            else
                            {
                                queryBnch = "SELECT distinct ReceiptOfPaddy.FarmerCode FROM ReceiptOfPaddy where ReceiptOfPaddy.opration<>'3' and ReceiptOfPaddy.ModeOfPayment='Cheque' and ReceiptOfPaddy.FarmerCode='" + dr1["FarmerCode"].ToString().Trim().Replace("'", "''") + "'";
                                System.Data.DataSet dsBnch1 = recptObj.selectAny(queryBnch);

                                if (dsBnch1 != null && dsBnch1.Tables[0].Rows.Count > 0)
                                {
                                    bonCheqObj.ModeOfPayment = "Cheque";
                                }
                                else
                                {
                                    // District codes "41" and "56" fall back to Cheque; every
                                    // other district falls back to ONLINEPAYMENT.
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


                            bonCheqObj.TotalAmount = tempTotalAmount.ToString("0.00");
                            bonCheqObj.TotalAmountInWords = figuresToWordsObj.changeCurrencyToWords(tempTotalAmount);
                            bonCheqObj.SecondPayment = "";
                            bonCheqObj.SecondModeOfPayment = "";

                            // update writes all the fields set above, with Operation set to
                            // "Update".
                            bonCheqObj.update();
                        }
                    }

                }
                else
                {
                    // This branch runs when the farmer has no qualifying receipt, for example when
                    // every receipt weight is 0 or every row has opration '3'.
                    string query4 = "SELECT BonusCheques.ChequeId FROM BonusCheques where BonusCheques.FarmerCode = '" + txtFarmerCode.Text.ToString().Replace("'", "''") + "'";

                    System.Data.DataSet dsBonus = bonCheqObj.selectAny(query4);
                    if (dsBonus != null && dsBonus.Tables[0].Rows.Count > 0)
                    {
                        // OleDb binds ? placeholders by position, not by name. The "@FarmerCode"
                        // name below is ignored, and the order in which parameters are added is
                        // what matters.
                        string query3 = "Update BonusCheques set BonusCheques.TotalQty = '0', BonusCheques.ChequeAmount = '0',TotalAmount='0', BonusCheques.Locked = '1', BonusCheques.Transferred = 'N', BonusCheques.AmountInWords = '',TotalAmountInWords='',InternetUpload='' where BonusCheques.FarmerCode = ?";
                        OleDbCommand cmd3 = new OleDbCommand(query3, (OleDbConnection)cCommon.Connection);
                        cmd3.Parameters.AddWithValue("@FarmerCode", txtFarmerCode.Text.ToString());
                        int rowInserted = cmd3.ExecuteNonQuery();
                    }
                }
            }
        }


        /// <summary>
        /// Returns false only when the selected receipt has a non-empty ParcheeStatus and
        /// chkPaddyQty rejects it. A missing receipt or an empty status passes. An exception from
        /// the query or from chkPaddyQty is caught, and the method returns true.
        /// </summary>
        public bool checkPurchaseFromParcheeWithValidQtyOrNot()
        {
            bool check = true;
            string query = "select * from ReceiptOfPaddy where ReceiveNo = '" + cmbReceiptNo.SelectedValue.ToString().Replace("'", "''") + "'";
            try
            {
                System.Data.DataSet ds = recptObj.selectAny(query);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow dr = ds.Tables[0].Rows[0];
                    if (dr["ParcheeStatus"].ToString() != "")
                    {
                        // The ParcheeStatus text itself is what gets passed to chkPaddyQty as the
                        // parchee number.
                        string parchiNo = dr["ParcheeStatus"].ToString();
                        if (!chkPaddyQty(parchiNo))
                            check = false;
                    }
                }
            }
            catch (Exception)
            {

            }
            return check;
        }
        /// <summary>
        /// Reads the daily limit from PADDYLOCK in the first dtPCStatus row. A value of 0 or 1, or
        /// an empty value, which becomes zero, skips the check. Otherwise it returns false and
        /// shows a message when the quantity already received today reaches the limit. The quantity
        /// being entered now is not added to that total.
        /// </summary>
        public bool checkROPMaxPurchaseforaDay()
        {
            CommonTasks ct = new CommonTasks();
            string temproplimit = dtPCStatus.Rows[0]["PADDYLOCK"].ToString();
            bool isTodayBiggerThanDtOfMarketingYr = true;
            if (Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(temproplimit)) == 0 || Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(temproplimit)) == 1)
            {
                isTodayBiggerThanDtOfMarketingYr = true;
            }
            else
            {
                DateTime tempdate = DateTime.Now.Date;
                // The date is written as an Access #MM/dd/yyyy# literal. The receipt being edited
                // is excluded so that its old quantity does not count against the limit.
                string query = "SELECT round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW),2) AS totRecv FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.opration)<>'3')) and (ReceiptOfPaddy.DateOfReceipt) =#" + tempdate.ToString("MM/dd/yyyy") + "# and ReceiveNo<>'" + cmbReceiptNo.SelectedValue.ToString().Replace("'", "''") + "' ";
                System.Data.DataSet dsRec = recptObj.selectAny(query);
                if (dsRec != null && dsRec.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow drRec = dsRec.Tables[0].Rows[0];
                    // With no receipts today, Sum yields null, whose ToString is empty, and
                    // replaceIfEmptyStringWithZero is applied to it. Because the test is >=, a
                    // limit of 500 fails when others today total exactly 500 and passes at 499.5.
                    if (Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(drRec["totRecv"].ToString())) >= Convert.ToDouble(temproplimit))
                    {
                        MessageBox.Show("आज के दिनांक मे " + temproplimit + " क्विंटल से ज्यादा धान की मात्रा लिया जा चुका है | अतः धान की प्राप्ति और नही किया जा सकता |");
                        isTodayBiggerThanDtOfMarketingYr = false;
                    }
                }
            }
            return isTodayBiggerThanDtOfMarketingYr;
        }
        /// <summary>
        /// Checks only the current time of day, not any date. It allows entry from 09:30:00 to
        /// 21:00:00 with both ends included, and shows a message and returns false outside that
        /// window.
        /// </summary>
        public bool validateHolidayDateForToken()
        {
            bool tokenDeptValid = true;
            //Define max & min time limits------------------
            TimeSpan start = new TimeSpan(9, 30, 0);

            TimeSpan end = new TimeSpan(21, 00, 0);

            TimeSpan now = DateTime.Now.TimeOfDay;

            int result1 = TimeSpan.Compare(now, start);

            int result2 = TimeSpan.Compare(end, now);
            // TimeSpan.Compare returns -1, 0 or 1. The empty first branch is the valid case, and
            // the else-if is its exact complement.
            if (result1 >= 0 && result2 >= 0)
            {
            }
            else if (result1 < 0 || result2 < 0)
            {
                MessageBox.Show("किसानों से धान की प्राप्ति की प्रविष्टि समय प्रातः 09:30 बजे से रात्रि 09:00 बजे तक ही किया जायेगा |",
                " सोसायटी साफ्टवेयर");
                tokenDeptValid = false;
            }


            return tokenDeptValid;
        }

        /// <summary>
        /// Runs the save checks in a fixed order, and each failed check shows a message and stops
        /// before editRecord is reached. Only when everything passes is the record saved and the
        /// form reset for the next receipt.
        /// </summary>
        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            double add;
            // After the configured last paddy date, a normal receipt may keep or lower its
            // quantities but not raise any of them above the loaded PrevMota, PrevPatla or
            // PrevSarna. A parchee receipt gets the same rule only after parcheeValidDate. For
            // example, with PrevMota 10, entering 9.5 is allowed and 10.5 is refused.
            if (DateTime.Today > GlobalValue.getPaddyLastDate)
            {
                if (!receipttype.Equals("PARCHEERECEIPT"))
                {
                    if ((Convert.ToDouble(txtPaddyMota.Text) > PrevMota) || (Convert.ToDouble(txtPaddyPatla.Text) > PrevPatla) || (Convert.ToDouble(txtPaddySarna.Text) > PrevSarna))
                    {
                        MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी की मात्रा बढ़ाया नहीं जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                        return;
                    }
                }
                else
                {
                    if (DateTime.Today > CommonTasks.parcheeValidDate)
                    {
                        if ((Convert.ToDouble(txtPaddyMota.Text) > PrevMota) || (Convert.ToDouble(txtPaddyPatla.Text) > PrevPatla) || (Convert.ToDouble(txtPaddySarna.Text) > PrevSarna))
                        {
                            MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी की मात्रा बढ़ाया नहीं जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                    }
                }
            }

            // Because the checks are chained with else-if, only the first failing rule shows its
            // message, and nothing is saved.
            if (cmbPaddyType.Text == "--चुनिये--")
            {
                MessageBox.Show(" धान के उप किस्म का प्रकार चुनें |");
            }
            else if (Convert.ToDouble(txtPaddyMota.Text) > 0.0 && Convert.ToDouble(txtMoisture_Mota.Text) < 14.0)
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम  है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
            else if (Convert.ToDouble(txtPaddyPatla.Text) > 0.0 && Convert.ToDouble(txtMoisture_Patla.Text) < 14.0)
            {
                MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
            else if (Convert.ToDouble(txtPaddySarna.Text) > 0.0 && Convert.ToDouble(txtMoisture_Sarna.Text) < 14.0)
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }

            else if (Convert.ToDouble(txtMoisture_Mota.Text) > 17.0)
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
            else if (Convert.ToDouble(txtMoisture_Patla.Text) > 17.0)
            {
                MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
            else if (Convert.ToDouble(txtMoisture_Sarna.Text) > 17.0)
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
            else
            {
                // A failed loan recovery check ends the save here, with no message shown by this
                // handler.
                if (!validateLoanRecovery())
                    return;

                validateGunnyBagsCount();
                add = 0.0;
                // Only the increase over PrevTotalBags is checked against stock. For example, 40
                // bags before and 45 now checks 5 bags of the newBags type, while any decrease
                // skips the check.
                if (Convert.ToInt32(txtNewBags.Text) > PrevTotalBags)
                {
                    add = Convert.ToInt32(txtNewBags.Text) - PrevTotalBags;
                    // updateStock_MinusBags only compares against dtStockAvbl and does not change
                    // the stock.
                    if (!updateStock_MinusBags(newBags, add))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त बारदाने नहीं हैं । कृपया बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }
                int newCntBags = 0, i;
                // Adds up the second column of each bag grid. getNumber is applied to each cell's
                // text before it is converted to an integer.
                for (i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                {
                    newCntBags += Convert.ToInt32(DataAccess.Common.getNumber(Convert.ToString(dataGridViewNewBags.Rows[i].Cells[1].Value)));
                }
                int oldCntBags = 0;
                for (i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                {
                    oldCntBags += Convert.ToInt32(DataAccess.Common.getNumber(Convert.ToString(dataGridViewoldBags.Rows[i].Cells[1].Value)));
                }
                // The two grids together must equal txtNewBags exactly. For example, 30 new plus
                // 15 old passes only when txtNewBags is 45.
                if (newCntBags + oldCntBags > Convert.ToInt16(txtNewBags.Text))
                {
                    MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (newCntBags + oldCntBags < Convert.ToInt16(txtNewBags.Text))
                {
                    MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं। कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else
                {
                    // When ROP is YES, the separate new and old totals are checked only if
                    // calculatedoddevenbagsNew returns true. Otherwise they are always checked.
                    if (dtPCStatus.Rows[0]["ROP"].ToString().Equals("YES"))
                    {
                        if (calculatedoddevenbagsNew())
                        {
                            // Convert.ToInt16 accepts only whole numbers from -32768 to 32767.
                            if (newCntBags != Convert.ToInt16(txtnbags.Text))
                            {
                                MessageBox.Show("दिया जा रहे नये बारदानों का विवरण सही नही हैं । कृपया नये बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                            if (Convert.ToInt16(txtOBags.Text) != oldCntBags)
                            {
                                MessageBox.Show("दिया जा रहे पुराने बारदानों का विवरण सही नही हैं । कृपया पुराने बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (newCntBags != Convert.ToInt16(txtnbags.Text))
                        {
                            MessageBox.Show("दिया जा रहे नये बारदानों का विवरण सही नही हैं । कृपया नये बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                        if (Convert.ToInt16(txtOBags.Text) != oldCntBags)
                        {
                            MessageBox.Show("दिया जा रहे पुराने बारदानों का विवरण सही नही हैं । कृपया पुराने बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                    }
                    // These recalculations run only after every bag check passes, and before the
                    // parchee check, the DMR checks and editRecord.
                    calculatePaddyAmounts();
                    calTotalAmount();
                    calNetPayment();
                    calculateNewBags();
                    if (!checkPurchaseFromParcheeWithValidQtyOrNot())
                    {
                        MessageBox.Show("  यह खरीदी पर्ची द्वारा की गई हैं तथा खरीदी जा रही धान की मात्रा आवक पर्ची पर दी गई अनुमानित मात्रा से बहुत ज्यादा अधिक हैं | सही मात्रा प्रविष्ट करें       ", " सोसायटी साफ्टवेयर ");
                    }
                    else
                    {
                        // When any credit recovery or DMR amount is above 0, four rules apply.
                        // Both DMR account numbers must be present in the first dtFarmer row, and
                        // at least one DMR amount must be non-zero. DMR cash plus DMR loan must
                        // equal society credit plus district bank credit when both are rounded to
                        // 2 places. Each non-zero DMR amount must be at least 1. For example,
                        // credit 1200.50 can be split as cash 1000 and loan 200.50, but cash 0.5
                        // is refused.
                        if ((Convert.ToDouble(txtAmountAgainstCredit.Text) > 0) || (Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text) > 0) || (Convert.ToDouble(txtDMR_CASH_AMT.Text) > 0) || Convert.ToDouble(txtDMR_LOAN_AMT.Text) > 0)
                        {
                            if (String.IsNullOrEmpty(dtFarmer.Rows[0]["DMR_CASH_AccountNo"].ToString()) || String.IsNullOrEmpty(dtFarmer.Rows[0]["DMR_LOAN_AccountNo"].ToString()))
                            {
                                MessageBox.Show(" डी.एम.आर. कैश / वस्\u200Dतु ऋण खाता क्रमांक अनुपलब्ध है | अत : ऋण राशि की प्रवष्टि से पूर्व डी.एम.आर. कैश / वस्\u200Dतु ऋण खाता क्रमांक की प्रवष्टि करे | ", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                            if ((Convert.ToDouble(txtDMR_CASH_AMT.Text) == 0) && (Convert.ToDouble(txtDMR_LOAN_AMT.Text) == 0))
                            {
                                MessageBox.Show(" डी.एम.आर. कैश / वस्\u200Dतु ऋण राशि की प्रवष्टि करे  ", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                            if (Math.Round(Convert.ToDouble(txtDMR_CASH_AMT.Text) + Convert.ToDouble(txtDMR_LOAN_AMT.Text), 2) != Math.Round(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text), 2))
                            {
                                MessageBox.Show(" डी.एम.आर. कैश / वस्\u200Dतु ऋण की राशि ,आपके द्वारा  प्रवष्टि सोसायटी ऋण / जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण के विरुद्ध वसूली राशि के बराबर नहीं है | कृपया सही डी.एम.आर राशि की प्रवष्टि करे", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                            if (Convert.ToDouble(txtDMR_CASH_AMT.Text) > 0 && Convert.ToDouble(txtDMR_CASH_AMT.Text) < 1)
                            {
                                MessageBox.Show(" डी.एम.आर. कैश राशि की प्रवष्टि 1 रूपए से कम की नहीं की जा सकती |अतः 1 रुपये या इससे ज्यादा की प्रविष्टि करें  | ", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                            if (Convert.ToDouble(txtDMR_LOAN_AMT.Text) > 0 && Convert.ToDouble(txtDMR_LOAN_AMT.Text) < 1)
                            {
                                MessageBox.Show(" डी.एम.आर. वस्\u200Dतु ऋण राशि की प्रवष्टि 1 रूपए से कम की नहीं की जा सकती |अतः 1 रुपये या इससे ज्यादा की प्रविष्टि करें  | ", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                        }


                        // The record is written only when the tonnage sheet number validates.
                        // Otherwise the taulPatrakMesg text is shown and focus goes back to that
                        // box.
                        if (validateTaulPatrakNo(txtTaulPatrakNo.Text))
                        {
                            editRecord(cmbReceiptNo.SelectedValue.ToString());
                        }
                        else
                        {
                            MessageBox.Show(taulPatrakMesg, " सोसायटी साफ्टवेयर ");
                            txtTaulPatrakNo.Focus();
                            return;
                        }

                        // The form is cleared only after the tonnage sheet number passes validation
                        // and editRecord has run.
                        clearText();
                        // Resets the receipt selection and reopens the token search for the next
                        // receipt.
                        cmbReceiptNo.Text = "--चुनिये--";
                        txtTokenSearch.Text="";
                        txtTokenSearch.ReadOnly = false;
                        btnTokenSearch.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the STOCK row for the bag type and returns whether CurrentStock plus
        /// totalNumOfBags stays at or above zero; no stock is written. For example, CurrentStock 10
        /// with -12 returns false.
        /// </summary>
        public bool updateStock_AddBags(CommonTasks.GunnyBagsType newBags, Decimal totalNumOfBags)
        {
            bool validate = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            // The enum value is formatted as a two-digit id, so value 4 becomes "04".
            stockObj.Commodity_ID = Convert.ToInt32(newBags).ToString("00");
            stockObj.select();
            if (Convert.ToDecimal(stockObj.CurrentStock) + totalNumOfBags >= 0)
            {
                validate = true;
            }
            else
            {
                validate = false;
            }
            return validate;
        }

        /// <summary>
        /// Maps the two-digit bag code to a column of the first dtStockAvbl row. It returns true
        /// when that column minus totalNumOfBags is at least zero. For example, GunnyBagsHDPE 20
        /// for code "06" with 25 requested returns false. A code that matches none of the cases
        /// keeps the initial true. The codes are distinct, so at most one block runs.
        /// </summary>
        public bool updateStock_MinusBags(CommonTasks.GunnyBagsType newBags, Double totalNumOfBags)
        {
            bool validate = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);

            // Codes are compared as zero-padded strings, so enum value 6 must become "06" to
            // match.
            string StockId = Convert.ToInt32(newBags).ToString("00");

            if (StockId.Equals("04"))
            {
                // The column text must parse as a whole number, and the comparison itself is done
                // in double.
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsNew"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            if (StockId.Equals("06"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsHDPE"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            if (StockId.Equals("07"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsJute"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            if (StockId.Equals("08"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsJuteOLD"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            if (StockId.Equals("09"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsPDS"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            // Codes 15 to 19 each read the year-named column in their own block, in the same way
            // as the codes above.
            if (StockId.Equals("15"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["Year_1213"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            if (StockId.Equals("16"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["Year_1314"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            if (StockId.Equals("17"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["Year_1415"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            if (StockId.Equals("18"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["Year_1516"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            if (StockId.Equals("19"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["Year_1617"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            if (StockId.Equals("20"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["MillerOnceUsed"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            if (StockId.Equals("50"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["HDPECurrentNew"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            if (StockId.Equals("51"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["HDPECurrentOLD"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            if (StockId.Equals("52"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["JUTELAST2YR"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            if (StockId.Equals("53"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["JUTELAST3YR"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            if (StockId.Equals("54"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["HDPELAST2YR"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            if (StockId.Equals("55"))
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["HDPEUSEDLAST2YR"].ToString()) - totalNumOfBags >= 0)
                {
                    validate = true;
                }
                else
                {
                    validate = false;
                }
            }
            return validate;
        }

        /// <summary>
        /// A shorter save path for parchee entries. It runs only the loan recovery check and the
        /// recalculations, with no date, moisture, bag-count, DMR or tonnage sheet checks. The
        /// button is disabled first, so a second click cannot run a save in parallel. If the loan
        /// recovery check fails, the method returns and the button stays disabled.
        /// </summary>
        private void btnSaveParchee_Click(object sender, EventArgs e)
        {
            btnSaveParchee.Enabled = false;
            if (!validateLoanRecovery())
                return;
            validateGunnyBagsCount();
            calculatePaddyAmounts();
            calTotalAmount();
            calNetPayment();
            calculateNewBags();
            editRecord(cmbReceiptNo.SelectedValue.ToString());
            clearText();
            cmbReceiptNo.Text = "--चुनिये--";
            // btnNew is enabled and focused so that the next entry can start.
            btnNew.Enabled = true;
            btnNew.Focus();
        }
        /// <summary>
        /// Only fills fmObj's fields for a mobile-number insert; nothing is written here. UserID
        /// records which form produced the row: PARCHEEFORM when paramEditOrParchee is 1 and
        /// EDITRPFORM otherwise.
        /// </summary>
        public void getValuesForFarmerMobileNumber()
        {
            fmObj.FarmerCode = txtFarmerCode.Text;
            fmObj.MobileNo = txtFarmerMobNo.Text;
            if (paramEditOrParchee == 1)
                fmObj.UserID = "PARCHEEFORM";
            else
                fmObj.UserID = "EDITRPFORM";
            fmObj.Operation = "insert";
            fmObj.Datetimestamp = System.DateTime.Now.ToString();
            fmObj.Locked = "";
            fmObj.Transferred = "";
        }

        /// <summary>
        /// Sets paddyQty to the previously sold total plus the three current quantities, rounded to
        /// 2 places. For example, 20 sold plus Mota 5.25, Patla 3 and Sarna 0 gives 28.25.
        /// </summary>
        private void calculateTotalPaddyQuantity(string receiveNo)
        {
            paddyQty = Math.Round(Convert.ToDouble(txtTotalPaddySold.Text) + Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text), 2);
        }

        /// <summary>
        /// Returns false when paddyQty exceeds the land area times the per-hectare average, rounded
        /// to 2 places. An empty or zero configured average falls back to minAvgPaddyPerHectare.
        /// For example, area 1.5 with average 45 gives a ceiling of 67.5, so 68 fails.
        /// </summary>
        public bool comparePaddySellingWithRakba(string farmerCode, double paddyQty)
        {
            bool result = true;
            double totalRakba = DataAccess.Common.getNumber(txtTotalRakbaofPaddy.Text);
            double totalAvgPaddyPerHect;
            totalAvgPaddyPerHect = DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) == 0 ? CommonTasks.minAvgPaddyPerHectare : DataAccess.Common.getNumber(GlobalValue.getAVGPaddy);
            if (paddyQty > Math.Round(totalRakba * totalAvgPaddyPerHect, 2))
                result = false;
            return result;
        }

        public bool comparePaddySellingWithActualRakba()
        {
            bool result = true;
            // As in comparePaddySellingWithRakba, a zero or empty average falls back to
            // minAvgPaddyPerHectare.
            double totalActualRakba = System.Math.Round(Convert.ToDouble(txtTotalRakbaofPaddy.Text) * (DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) == 0 ? CommonTasks.minAvgPaddyPerHectare : DataAccess.Common.getNumber(GlobalValue.getAVGPaddy)), 2);
            double totalPaddy = System.Math.Round(Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text), 2);

            if (totalPaddy > totalActualRakba)
                result = false;
            return result;
        }

        /// <summary>
        /// Resets MinavgPaddyPerHectare and VillageAvgPaddy and then looks up the selected village.
        /// The lookup is narrowed by GlobalValue.getPCID only when the village row has a PC_ID.
        /// VillageRakbaofPaddy is not reset, so it keeps its earlier value when no row is read.
        /// </summary>
        public void getAvgPaddyInVillage()
        {
            MinavgPaddyPerHectare = 0;
            VillageAvgPaddy = 0;
            string query = "";
            Data.VillageProductionStatus villP = new Data.VillageProductionStatus(cCommon);
            villP.vlocation = cmbFarmerVillage.SelectedValue.ToString();
            villP.selectVillage();
            if (villP.found)
            {
                string isAvlVillagePC = CommonTasks.replaceIfEmptyStringWithBlank(villP.PC_ID);
                if (String.IsNullOrEmpty(isAvlVillagePC))
                {
                    query = "SELECT vlocation, RakbaOfPaddy, village_name,AverageProduction FROM VillageProductionStatus WHERE vlocation='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") + "'";
                }
                else
                {
                    query = "SELECT vlocation, RakbaOfPaddy, village_name,AverageProduction FROM VillageProductionStatus WHERE vlocation='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") + "' and PC_ID='" + GlobalValue.getPCID + "'";
                }
                System.Data.DataSet dstemp = recptObj.selectAny(query);
                if (dstemp != null && dstemp.Tables[0].Rows.Count > 0)
                {
                    DataRow tempDt = dstemp.Tables[0].Rows[0];
                    VillageAvgPaddy = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(tempDt["AverageProduction"].ToString()));
                    VillageRakbaofPaddy = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(tempDt["RakbaOfPaddy"].ToString()));
                }
                // The smaller of the configured average and the village average is used. If no
                // village row was read, VillageAvgPaddy stays 0, so the ceiling is 0.
                MinavgPaddyPerHectare = DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) < VillageAvgPaddy ? DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) : VillageAvgPaddy;
            }
            else
            {
                // When the village is not found, only rakbamsg is set, and both averages stay 0.
                rakbamsg = "चयनीत ऋण पुस्तिका ग्राम is not found ।";
            }
        }

        /// <summary>
        /// Loads the receipt into the shared recptObj, which replaces whatever record it held
        /// before. It returns true only when ParcheeStatus is exactly "1".
        /// </summary>
        private bool isParchee(string receiptNo)
        {
            bool result = false;
            recptObj.ReceiveNo = receiptNo;
            recptObj.select();
            if (recptObj.ParcheeStatus == "1")
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
    }
}
