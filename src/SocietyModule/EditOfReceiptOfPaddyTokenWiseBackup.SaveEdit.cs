/*
 * Saves changes to an existing paddy receipt, reached through btnSaveEdit_Click or
 * btnSaveParchee_Click. The edit handler runs its checks in a fixed order: procurement deadlines,
 * moisture limits of 14 to 17 for each paddy type, a printed bonus cheque, loan recovery,
 * gunny-bag stock for every bag type whose count grew, and the split of bags by type against the
 * totals. It then recomputes amounts and calls editRecord. editRecord checks the quantities
 * against the farmer's rakba, asks for confirmation, adjusts paddy stock and writes the
 * ReceiptOfPaddy row with a built UPDATE whose shape depends on paramEditOrParchee being 1 or 2.
 * It also sets editSaved, which both handlers read to decide whether to clear the form. The shared
 * form objects recptObj, srcFarmerLoanObj, farmerObj and iniSocObj carry data between these steps,
 * so the order of select, getValuesForUpdation and the UPDATE matters.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyTokenWiseBackup : Form
    {
        #region EventHandlers

        /// <summary>
        /// Every failed check shows a message and leaves the form as it is, so the user can correct
        /// the entry and click again. The form is cleared only after editRecord reports a save
        /// through editSaved.
        /// </summary>
        private void btnSaveEdit_Click(Object sender, EventArgs e)
        {
            double diffnumofbags = 0 * 1.0;
            // After the last procurement date, a receipt may still be edited, but no paddy
            // quantity may rise above the values held in PrevMota, PrevPatla and PrevSarna.
            // Lowering a quantity is still allowed.
            if (DateTime.Today > CommonTasks.lastDateOfProcurement)
            {
                // Receipts of type PARCHEERECEIPT get a later cutoff: the no-increase rule applies
                // to them only once parcheeValidDate has also passed.
                if (!receipttype.Equals("PARCHEERECEIPT"))
                {
                    if (Convert.ToDouble(txtPaddyMota.Text) > PrevMota || Convert.ToDouble(txtPaddyPatla.Text) > PrevPatla || Convert.ToDouble(txtPaddySarna.Text) > PrevSarna)
                    {
                        MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी की मात्रा बढ़ाया नहीं जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                        return;
                    }
                }
                else
                {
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

            if ((Convert.ToDouble(txtPaddyMota.Text) > 0) && (Convert.ToDouble(txtMoisture_Mota.Text) < 14))
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम  है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }

            else if ((Convert.ToDouble(txtPaddyPatla.Text) > 0) && (Convert.ToDouble(txtMoisture_Patla.Text) < 14))
            {
                MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
            else if ((Convert.ToDouble(txtPaddySarna.Text) > 0) && (Convert.ToDouble(txtMoisture_Sarna.Text) < 14))
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
            else if (Convert.ToDouble(txtMoisture_Mota.Text) > 17)
            {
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

            else if (chkBonusCheqPrintedOfFarmer())
            {
                MessageBox.Show("यह किसान का बोनस चेक बनाया जा चुका हैं तथा यह किसान की खरीदी में संशोधन करने के लिए पहले बोनस चेक निरस्त करें । ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }


            else
            {
                // A failed loan-recovery check ends the handler with nothing written.
                if (!validateLoanRecovery())
                    return;

                validateGunnyBagsCount();


                // Each bag type follows the same pattern. Only the growth over the previously
                // stored count is checked against stock; a smaller count needs no check. Example:
                // PrevTotalBags 100 and txtNewBags 120 give a difference of 20, which must be in
                // the newBags stock. Nothing is deducted here.
                if (Convert.ToInt32(txtNewBags.Text) > PrevTotalBags)
                {
                    diffnumofbags = Convert.ToInt32(txtNewBags.Text) - PrevTotalBags;

                    if (!updateStock_MinusBags(newBags, diffnumofbags))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त बारदाने नहीं हैं । कृपया बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }

                if (Convert.ToInt32(txtJUTEOLDBags.Text) > PrevJUTEOLDBAGS)
                {
                    diffnumofbags = Convert.ToInt32(txtJUTEOLDBags.Text) - PrevJUTEOLDBAGS;

                    if (!updateStock_MinusBags(JuteBagsOld, diffnumofbags))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त मिलर से खरीफ वर्ष " + CommonTasks.PrevYearBags + " का एक भर्ती जूट बारदाने  नहीं हैं । कृपया मिलर से खरीफ वर्ष " + CommonTasks.PrevYearBags + " का एक भर्ती जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }
                if (Convert.ToInt32(txtJute1213.Text) > PrevJute1213)
                {
                    diffnumofbags = Convert.ToInt32(txtJute1213.Text) - Convert.ToInt32(PrevJute1213);

                    if (!updateStock_MinusBags(JuteBags1213, diffnumofbags))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त  खरीफ वर्ष  2012-13 के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष 2012-13 के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }
                if (Convert.ToInt32(txtJute1314.Text) > PrevJute1314)
                {
                    diffnumofbags = Convert.ToInt32(txtJute1314.Text) - Convert.ToInt32(PrevJute1314);

                    if (!updateStock_MinusBags(JuteBags1314, diffnumofbags))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त  खरीफ वर्ष  2013-14 के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष 2013-14 के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }
                if (Convert.ToInt32(txtJute1415.Text) > PrevJute1415)
                {
                    diffnumofbags = Convert.ToInt32(txtJute1415.Text) - Convert.ToInt32(PrevJute1415);

                    if (!updateStock_MinusBags(JuteBags1415, diffnumofbags))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त  खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष " + CommonTasks.PrevtoPrevYearBags + " के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }
                if (Convert.ToInt32(txtJute1516.Text) > PrevJute1516)
                {
                    diffnumofbags = Convert.ToInt32(txtJute1516.Text) - Convert.ToInt32(PrevJute1516);

                    if (!updateStock_MinusBags(JuteBags1516, diffnumofbags))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त  खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष " + CommonTasks.PrevYearBags + " के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }

                if (Convert.ToInt32(txtJute1617.Text) > PrevJute1617)
                {
                    diffnumofbags = Convert.ToInt32(txtJute1617.Text) - Convert.ToInt32(PrevJute1617);

                    if (!updateStock_MinusBags(JuteBags1617, diffnumofbags))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त  खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष " + CommonTasks.CurrentYearBags + " के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }

                if (Convert.ToInt32(txtJuteMillBags.Text) > PrevJuteMill)
                {
                    diffnumofbags = Convert.ToInt32(txtJuteMillBags.Text) - Convert.ToInt32(PrevJuteMill);

                    if (!updateStock_MinusBags(MillerJuteBags, diffnumofbags))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त  मिलर से पूर्व वर्ष का एक भर्ती जूट बारदाने  नहीं हैं । कृपया मिलर से पूर्व वर्ष का एक भर्ती जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }

                if (Convert.ToInt32(txtPDSBags.Text) > PrevPDSBAGS)
                {
                    diffnumofbags = Convert.ToInt32(txtPDSBags.Text) - PrevPDSBAGS;

                    if (!updateStock_MinusBags(PDSBags, diffnumofbags))
                    {
                        MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त पी.डी.एस बारदाने नहीं हैं । कृपया पी.डी.एस बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }

                // The eight per-type counts must add up to exactly txtNewBags. A larger sum and a
                // smaller sum get different messages. The Int16 conversions throw above 32767.
                if (((Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text)) > Convert.ToInt16(txtNewBags.Text)))
                {
                    MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (((Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text)) < Convert.ToInt16(txtNewBags.Text)))
                {
                    MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else
                {
                    // When the PDS bag count grew, the growth is refused if either the JuteBagsOld
                    // stock or the MillerJuteBags stock alone could cover it. PDS bags are
                    // accepted only when neither can. Example: 30 more PDS bags while JuteBagsOld
                    // stock is 50 gives a message and a return.
                    if (Convert.ToDecimal(txtPDSBags.Text) > 0 && Convert.ToInt32(txtPDSBags.Text) - PrevPDSBAGS > 0)
                    {
                        diffnumofbags = Convert.ToInt32(txtPDSBags.Text) - PrevPDSBAGS;
                        if (updateStock_MinusBags(JuteBagsOld, diffnumofbags))
                        {
                            MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त मिलर से एक भर्ती जूट बारदाने खरीफ वर्ष " + CommonTasks.PrevYearBags + " का उपलब्ध है । कृपया मिलर से खरीफ वर्ष " + CommonTasks.PrevYearBags + " का एक भर्ती जूट बारदाना उपयोग करें । ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                        if (updateStock_MinusBags(MillerJuteBags, diffnumofbags))
                        {
                            MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त मिलर से एक भर्ती जूट बारदाने पूर्व वर्ष का उपलब्ध है । कृपया मिलर से पूर्व वर्ष का एक भर्ती जूट बारदाना उपयोग करें । ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                    }

                    // When getLockOpen returns YES for this purchase centre and ROP, the two split
                    // checks below are skipped. Otherwise the five jute-year counts must equal
                    // txtnbags, and miller, old jute and PDS together must equal txtOBags.
                    if (new CommonTasks().getLockOpen(iniSocObj.pur_centercode, "ROP").Equals("YES"))
                    {

                    }
                    else
                    {
                        if (Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) != Convert.ToInt16(txtnbags.Text))
                        {
                            MessageBox.Show("दिया जा रहे नये बारदानों का विवरण सही नही हैं । कृपया नये बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                        if (Convert.ToInt16(txtOBags.Text) != Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text))
                        {
                            MessageBox.Show("दिया जा रहे पुराने बारदानों का विवरण सही नही हैं । कृपया पुराने बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                    }

                    // Recomputes paddy amounts, the total, the net payment and the new-bag figures
                    // from the current entries, so the save below works from fresh values.
                    calculatePaddyAmounts();

                    calTotalAmount();

                    calNetPayment();

                    calculateNewBags();


                    // A parchee purchase whose quantity goes too far beyond the estimate on its
                    // arrival slip is refused here before anything is saved.
                    if (!checkPurchaseFromParcheeWithValidQtyOrNot())
                    {
                        MessageBox.Show("  यह खरीदी पर्ची द्वारा की गई हैं तथा खरीदी जा रही धान की मात्रा आवक पर्ची पर दी गई अनुमानित मात्रा से बहुत ज्यादा अधिक हैं | सही मात्रा प्रविष्ट करें       ", " सोसायटी साफ्टवेयर ");
                    }
                    else
                    {
                        // If the weighing-sheet number is rejected, or editRecord saves nothing,
                        // the form is kept so the entry can be corrected.
                        if (validateTaulPatrakNo(txtTaulPatrakNo.Text))
                        {
                            // editRecord can still refuse on rakba, zero quantities or a No at its
                            // confirmation. In those cases editSaved stays false and the handler
                            // returns without clearing the form.
                            editRecord(cmbReceiptNo.SelectedValue.ToString());
                            if (!editSaved)
                                return;
                        }
                        else
                        {
                            MessageBox.Show(taulPatrakMesg, " सोसायटी साफ्टवेयर ");
                            txtTaulPatrakNo.Focus();
                            return;
                        }

                        // Reached only after a save: the form is emptied, the receipt list goes
                        // back to its placeholder text, and edit saving is turned off until
                        // another receipt is picked.
                        clearText();

                        cmbReceiptNo.Text = "--चुनिये--";

                        btnSaveEdit.Enabled = false;
                    }
                }
            }
        }



        /// <summary>
        /// Only reads the stock row and changes nothing. It returns true when CurrentStock plus
        /// totalNumOfBags is zero or more, so a negative count works as a removal test. Example:
        /// stock 10 and count -15 give -5, so the result is false.
        /// </summary>
        public bool updateStock_AddBags(CommonTasks.GunnyBagsType newBags, decimal totalNumOfBags)
        {
            bool result = true;

            Data.STOCK stObj = new Data.STOCK(cCommon);

            // The enum value is formatted as its number and padded to two digits to match
            // Commodity_ID; a value of 7 becomes "07".
            stObj.Commodity_ID = Convert.ToInt32(newBags.ToString("d")).ToString("00");

            stObj.select();

            if (Convert.ToDecimal(stObj.CurrentStock) + totalNumOfBags >= 0)
            {
                result = true;
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Like updateStock_AddBags, this is a read-only check. It returns true when CurrentStock
        /// minus the requested count is zero or more. Example: stock 50 and a request of 60 give
        /// -10, so the result is false. Callers use it only as a test; no stock is moved.
        /// </summary>
        public bool updateStock_MinusBags(CommonTasks.GunnyBagsType newBags, double totalNumOfBags)
        {
            bool result = true;

            Data.STOCK stObj = new Data.STOCK(cCommon);

            stObj.Commodity_ID = Convert.ToInt32(newBags.ToString("d")).ToString("00");

            stObj.select();

            if (Convert.ToInt32(stObj.CurrentStock) - totalNumOfBags >= 0)
            {
                result = true;
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// This path skips the deadline, moisture, bonus-cheque and bag-stock checks of
        /// btnSaveEdit_Click. Only loan recovery and editRecord's own checks apply.
        /// </summary>
        private void btnSaveParchee_Click(Object sender, EventArgs e)
        {
            // The button is turned off at once so a second click cannot start a second save. Each
            // early return turns it back on.
            btnSaveParchee.Enabled = false;

            if (!validateLoanRecovery())
            {
                btnSaveParchee.Enabled = true;
                return;
            }

            validateGunnyBagsCount();

            calculatePaddyAmounts();

            calTotalAmount();

            calNetPayment();

            calculateNewBags();

            editRecord(cmbReceiptNo.SelectedValue.ToString());

            // Nothing was saved: the form is kept so the entry can be corrected.
            if (!editSaved)
            {
                btnSaveParchee.Enabled = true;
                return;
            }

            clearText();

            cmbReceiptNo.Text = "--चुनिये--";

            btnNew.Enabled = true;

            btnNew.Focus();

            // Any exception from the stock refresh is swallowed, so a refresh failure never undoes
            // or reports against the save already made.
            try { new CommonTasks().updateStock(); }
            catch
            { }
        }

        #endregion

        /// <summary>
        /// Fills fmObj for an insert of the farmer's mobile number. The UserID marks the source
        /// form: PARCHEEFORM when paramEditOrParchee is 1, and EDITRPFORM otherwise.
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

            fmObj.Datetimestamp = DateTime.Now.ToString();

            fmObj.Locked = "";

            fmObj.Transferred = "";
        }

        /// <summary>
        /// The receiptNo argument is not read. paddyQty becomes the farmer's already sold total
        /// plus this receipt's three quantities, and comparePaddySellingWithRakba later reads it.
        /// </summary>
        private void calculateTotalPaddyQuantity(string receiveNo)
        {
            paddyQty = Convert.ToDouble(txtTotalPaddySold.Text) + Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text);
        }

        /// <summary>
        /// Returns false when paddyQty exceeds the rakba in txtTotalRakbaofPaddy times the average
        /// yield. Example: rakba 2.5 and an average of 15 give a limit of 37.5, so a total of 40
        /// fails. Selecting farmerCode loads farmerObj as a side effect.
        /// </summary>
        public bool comparePaddySellingWithRakba(string farmerCode, double paddyQty)
        {
            bool returnCheck = true;

            farmerObj.FarmerCode = farmerCode;

            farmerObj.select();

            double actualysoldrakbaa = Common.getNumber(farmerObj.RakbaOfPaddy);

            double selectedfarmrakba = Common.getNumber(txtTotalRakbaofPaddy.Text);

            ///// यदि किसान से खरीदी की जा रही धान की मात्रा किसान के कुल धान के रकबे के अनुपात से ज्यादा होगी तो शंका में डाल देगा की किसान से अधिक धान तो नही खरीदा जा रहा हैं एक ही परिवार में अलग अलग नामों से /////

            double villageAnphalvalueratio = Common.getNumber(iniSocObj.avgPaddyPerHectare) == 0 ? CommonTasks.minAvgPaddyPerHectare : Common.getNumber(iniSocObj.avgPaddyPerHectare);

            //////  किसान के कुल धान के रकबे के अनुपात की गणना///////////////////////

            double ratioinrakba = Math.Round(selectedfarmrakba * villageAnphalvalueratio, 2);

            // The limit is inclusive: a quantity equal to the rounded limit passes.
            if (paddyQty > ratioinrakba)
                returnCheck = false;
            else
                returnCheck = true;

            return returnCheck;
        }

        /// <summary>
        /// Checks only this receipt's three quantities against the rakba. If the centre's average
        /// is zero, minAvgPaddyPerHectare is used instead, as above.
        /// </summary>
        public bool comparePaddySellingWithActualRakba()
        {
            // Unlike comparePaddySellingWithRakba, the farmer's earlier sales are left out.
            // Example: rakba 2 and an average of 20 give a limit of 40, so 25 mota plus 10 patla
            // plus 5 sarna, which is 40, still passes.
            bool returnCheck = true;

            double ratioinrakba = Math.Round(Convert.ToDouble(txtTotalRakbaofPaddy.Text) * (Common.getNumber(iniSocObj.avgPaddyPerHectare) == 0 ? CommonTasks.minAvgPaddyPerHectare : Common.getNumber(iniSocObj.avgPaddyPerHectare)), 2);

            double totpaddyqtytobepurchase = Math.Round(Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text), 2);

            if (totpaddyqtytobepurchase > ratioinrakba)
                returnCheck = false;
            else
                returnCheck = true;

            return returnCheck;
        }


        /// <summary>
        /// Leaves MinavgPaddyPerHectare as the smaller of the centre average and the village
        /// average. If the village is not found, it stays 0 and rakbamsg is set. If the query
        /// returns no row, VillageAvgPaddy keeps whatever value it held before.
        /// </summary>
        public void getAvgPaddyInVillage()
        {
            MinavgPaddyPerHectare = 0;

            string sqlrakba = "";

            Data.VillageProductionStatus vproObjfarmervillage = new Data.VillageProductionStatus(cCommon);

            vproObjfarmervillage.vlocation = cmbFarmerVillage.SelectedValue.ToString();

            vproObjfarmervillage.selectVillage();

            if (vproObjfarmervillage.found)
            {
                string pcidinvillageproductionstatus = CommonTasks.replaceIfEmptyStringWithBlank(vproObjfarmervillage.PC_ID);

                // The PC_ID filter is added only when the village's production record carries a
                // PC_ID; otherwise every row for that village qualifies and the first one is used.
                if (string.IsNullOrEmpty(pcidinvillageproductionstatus))
                {
                    sqlrakba = "SELECT vlocation, RakbaOfPaddy, village_name,AverageProduction FROM VillageProductionStatus WHERE vlocation='" + escapeSqlValue(cmbFarmerVillage.SelectedValue.ToString()) + "'";
                }
                else
                {
                    sqlrakba = "SELECT vlocation, RakbaOfPaddy, village_name,AverageProduction FROM VillageProductionStatus WHERE vlocation='" + escapeSqlValue(cmbFarmerVillage.SelectedValue.ToString()) + "' and PC_ID='" + escapeSqlValue(iniSocObj.pur_centercode) + "'";
                }


                System.Data.DataSet dsrakba = recptObj.selectAny(sqlrakba);

                if (dsrakba != null && dsrakba.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow drrakba = dsrakba.Tables[0].Rows[0];

                    // Empty column values are turned into zero before conversion, so a blank
                    // AverageProduction gives a village average of 0. The minimum below then
                    // becomes 0 unless the centre average is lower.
                    VillageAvgPaddy = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drrakba["AverageProduction"].ToString()));

                    VillageRakbaofPaddy = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drrakba["RakbaOfPaddy"].ToString()));
                }

                MinavgPaddyPerHectare = Common.getNumber(iniSocObj.avgPaddyPerHectare) < VillageAvgPaddy ? Common.getNumber(iniSocObj.avgPaddyPerHectare) : VillageAvgPaddy;
            }
            else
            {
                rakbamsg = "चयनीत ऋण पुस्तिका ग्राम is not found ।";
            }
        }

        /// <summary>
        /// True only when the stored ParcheeStatus is exactly "1". It also leaves recptObj loaded
        /// with that receipt.
        /// </summary>
        private bool isParchee(string receiptNo)
        {

            bool result = false;

            recptObj.ReceiveNo = receiptNo;

            recptObj.select();

            if (recptObj.ParcheeStatus == "1")
                result = true;
            else
                result = false;

            return result;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal. Numeric fields
        /// in the UPDATE strings are joined in without it.
        /// </summary>
        private static string escapeSqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }


        // set by editRecord when the record has been written
        private bool editSaved;

        /// <summary>
        /// Cleared first so that every early return, including a No at the confirmation, reports
        /// "not saved" to the caller.
        /// </summary>
        private void editRecord(string receiptNo)
        {
            editSaved = false;
            // Three nested checks: a receipt must be selected, the three quantities must add up to
            // more than zero, and the three bag counts must add up to more than zero. Each failure
            // has its own message.
            if (cmbReceiptNo.Text != "--चुनिये--")
            {
                if (Convert.ToSingle(txtPaddyMota.Text) + Convert.ToSingle(txtPaddyPatla.Text) + Convert.ToSingle(txtPaddySarna.Text) > 0)
                {
                    if ((Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text)) > 0)
                    {
                        calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());

                        // The lifetime check runs first, then this receipt's own check. Either
                        // refusal returns before the confirmation, so nothing has been written
                        // yet.
                        if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                        {
                            MessageBox.Show("खरीदे जा रहे धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }

                        if (!comparePaddySellingWithActualRakba())
                        {
                            MessageBox.Show("दिये जा रहे धान की मात्रा किसान के कुल खरीदी योग्य धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }

                        // A No answer leaves everything unchanged. Only Yes leads to stock changes
                        // and the UPDATE.
                        if (MessageBox.Show(
                                    "कृपया सुरक्षित करने से पहले धान खरीदी सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |"
                                    , "सोसायटी सॉफ्टवेयर ",
                                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            btnNew.Enabled = true;

                            // The save button for the current mode is turned off during the save.
                            // btnSaveEdit is turned back on near the end whichever mode ran.
                            if (paramEditOrParchee == 1)
                                btnSaveParchee.Enabled = false;
                            else
                                btnSaveEdit.Enabled = false;

                            string sqlString = "";

                            // Mode 1 adds the full new weights to paddy stock, taking them from
                            // recptObj after getValuesForUpdation. Its UPDATE writes ParcheeStatus
                            // but no weighing-sheet number, bag years or moisture.
                            if (paramEditOrParchee == 1)
                            {
                                getValuesForUpdation();

                                sqlString = "update ReceiptOfPaddy set PaddyMotaW = " + recptObj.PaddyMotaW + ",PaddyMotaRs = " + recptObj.PaddyMotaRs +
                                    ",PaddyPatlaW = " + recptObj.PaddyPatlaW + ",PaddyPatlaRs = " + recptObj.PaddyPatlaRs +
                            ",PaddySarnaW = " + recptObj.PaddySarnaW + ",PaddySarnaRs = " + recptObj.PaddySarnaRs +
                            ",BagsMota = " + recptObj.BagsMota + ",BagsPatla = " + recptObj.BagsPatla + ",BagsSarna = " + recptObj.BagsSarna + ",TotalAmount = " + recptObj.TotalAmount +
                            ",AmountAgainCredit = " + recptObj.AmountAgainCredit + ",NetPayment = " + recptObj.NetPayment + ",NewBags = " + recptObj.NewBags +
                            ",OldBags = " + recptObj.OldBags +
                            ",opration='" + escapeSqlValue(recptObj.opration) + "',ParcheeStatus = '" + escapeSqlValue(recptObj.ParcheeStatus) + "',datetimestamp='" + DateTime.Now.ToString() + "',ChequeIssued='" + escapeSqlValue(recptObj.ChequeIssued) + "',InternetUpload='" + escapeSqlValue(recptObj.InternetUpload)
                            + "',HDPEBags= " + recptObj.HDPEBags + ",JuteBags =" + recptObj.JuteBags + " ,JuteBagsOld = " + recptObj.JuteBagsOld + ",PDSBags=" + recptObj.PDSBags + ",ModeOfPayment='" + escapeSqlValue(recptObj.ModeOfPayment)
                            + "' where ReceiveNo ='" + escapeSqlValue(receiptNo) + "'";

                                updateStock_Add(paddyMota, Convert.ToDouble(recptObj.PaddyMotaW));
                                updateStock_Add(paddyPatla, Convert.ToDouble(recptObj.PaddyPatlaW));
                                updateStock_Add(paddySarna, Convert.ToDouble(recptObj.PaddySarnaW));
                            }
                            else if (paramEditOrParchee == 2)
                            {
                                // Mode 2 reloads the stored receipt first. The stock changes are
                                // taken while recptObj still holds the stored weights, before
                                // getValuesForUpdation runs, so only the change is added. Example:
                                // stored mota 40 and entered 45 add 5; entered 35 adds -5.
                                recptObj.ReceiveNo = receiptNo;

                                recptObj.select();

                                updateStock_Add(paddyMota, Convert.ToDouble(txtPaddyMota.Text) - Convert.ToDouble(recptObj.PaddyMotaW));
                                updateStock_Add(paddyPatla, Convert.ToDouble(txtPaddyPatla.Text) - Convert.ToDouble(recptObj.PaddyPatlaW));
                                updateStock_Add(paddySarna, Convert.ToDouble(txtPaddySarna.Text) - Convert.ToDouble(recptObj.PaddySarnaW));

                                getValuesForUpdation();

                                // The mode 2 UPDATE also writes TaulPatrakNo, the per-year jute
                                // columns, MillerOnceUsed and the three moisture values. Text
                                // values go through escapeSqlValue.
                                sqlString = @"update ReceiptOfPaddy set PaddyMotaW = " + recptObj.PaddyMotaW + ",PaddyMotaRs = " + recptObj.PaddyMotaRs + @",PaddyPatlaW = "
                                    + recptObj.PaddyPatlaW + @",PaddyPatlaRs = " + recptObj.PaddyPatlaRs + @",PaddySarnaW = " + recptObj.PaddySarnaW + @",PaddySarnaRs = " + recptObj.PaddySarnaRs
                                    + @",BagsMota = " + recptObj.BagsMota + @",BagsPatla = " + recptObj.BagsPatla + @",BagsSarna = " + recptObj.BagsSarna + @",TotalAmount = " + recptObj.TotalAmount
                                    + @",AmountAgainCredit = " + recptObj.AmountAgainCredit + @",NetPayment = " + recptObj.NetPayment + @",NewBags = " + recptObj.NewBags + @",OldBags = " + recptObj.OldBags
                                    + @",opration='" + escapeSqlValue(recptObj.opration) + "', TaulPatrakNo='" + escapeSqlValue(recptObj.TaulPatrakNo) + @"',datetimestamp='" + DateTime.Now.ToString() + "',ChequeIssued='" + escapeSqlValue(recptObj.ChequeIssued) + "',InternetUpload='" + escapeSqlValue(recptObj.InternetUpload)
                                    + "' ,HDPEBags= " + recptObj.HDPEBags + ",JuteBags =" + recptObj.JuteBags + @" ,JuteBagsOld = " + recptObj.JuteBagsOld + @",PDSBags=" + recptObj.PDSBags + @",ModeOfPayment='" + escapeSqlValue(recptObj.ModeOfPayment)
                                     + "',Year_1213='" + escapeSqlValue(recptObj.Year_1213) + "',Year_1314='" + escapeSqlValue(recptObj.Year_1314) + "',Year_1415='" + escapeSqlValue(recptObj.Year_1415) + "',Year_1516='" + escapeSqlValue(recptObj.Year_1516) + "',Year_1617='" + escapeSqlValue(recptObj.Year_1617)
                                     + "',MillerOnceUsed='" + escapeSqlValue(recptObj.MillerOnceUsed) + "',Moisture_MotaW='" + escapeSqlValue(recptObj.Moisture_MotaW) + "',Moisture_PatlaW='" + escapeSqlValue(recptObj.Moisture_PatlaW) + "',Moisture_SarnaW='" + escapeSqlValue(recptObj.Moisture_SarnaW)
                                     + "' where ReceiveNo ='" + escapeSqlValue(receiptNo) + "'";
                            }

                            // The UPDATE is sent through selectAny. editSaved is set as soon as
                            // that call returns.
                            System.Data.DataSet _ds1 = recptObj.selectAny(sqlString);
                            editSaved = true;

                            // With no loan-source row for this receipt, one is inserted only when
                            // the society credit and district bank credit together are above zero.
                            // An existing row is always updated, even to zero amounts.
                            srcFarmerLoanObj.ReceiveNo = receiptNo;
                            srcFarmerLoanObj.select();
                            if (!srcFarmerLoanObj.found)
                            {
                                if (Convert.ToDouble(txtAmountAgainstCredit.Text) +
                                    Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text) > 0)
                                {
                                    getValuesOfSourceFarmerLoan();
                                    srcFarmerLoanObj.insert();
                                }
                            }
                            else if (srcFarmerLoanObj.found)
                            {
                                getValuesOfSourceFarmerLoan();
                                srcFarmerLoanObj.update();
                            }

                            // The registry timestamp is written on every completed save.
                            new RegistryAccess().setDTKey(DateTime.Now);

                            // As in btnSaveParchee_Click, any exception from the stock refresh is
                            // ignored.
                            try { new CommonTasks().updateStock(); }
                            catch
                            { }

                            // The receipt report is opened for recptObj.ReceiveNo, which at this
                            // point still refers to the receipt just saved.
                            if (MessageBox.Show("        पावती प्रिंट करें |            ", " सोसायटी साफ्टवेयर ",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                KisanReceipt_Report rObj = new KisanReceipt_Report();
                                rObj.receiptNo = recptObj.ReceiveNo;
                                rObj.Show();
                            }

                            disableControls();

                            btnSaveEdit.Enabled = true;

                            // chkLoan is reset so a loan choice does not carry over to the next
                            // receipt.
                            chkLoan = "";
                        }
                    }
                    else
                        MessageBox.Show("  बोरों की संख्या भरें    |       ", " सोसायटी साफ्टवेयर ");
                    // This line is outside the else, so it also runs after a completed save or a
                    // refusal. Focus then moves on to txtPaddyMota through the next outer line as
                    // well.
                    txtBagsMota.Focus();
                }
                else
                    MessageBox.Show("   धान की मात्रा भरें  |          ", " सोसायटी साफ्टवेयर ");
                // Like the line above, this runs whenever a receipt is selected, whatever the
                // inner checks did, so focus ends on txtPaddyMota.
                txtPaddyMota.Focus();
            }
            else
                MessageBox.Show("प्राप्ति क्रमांक चुनिये |", "सोसायटी सॉफ्टवेयर ");
        }
    }
}
