/*
 * Saves changes to a paddy purchase receipt loaded into this form, in either the edit mode or the
 * parchee mode chosen by paramEditOrParchee. btnSaveEdit_Click runs its checks in a fixed order:
 * daily limit, procurement deadline, moisture range, bonus cheque, loan recovery, gunny bag stock,
 * and the bag breakdown totals. It then recalculates the amounts and calls editRecord.
 * btnSaveParchee_Click runs a shorter path into the same editRecord. editRecord applies the rakba
 * limits, asks for confirmation and builds one UPDATE on ReceiptOfPaddy. It then adjusts paddy
 * stock, the farmer loan source row and the farmer gunny bag row, and reports success through the
 * shared editSaved flag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Timers;
using DataAccess;

namespace SocietyModule
{
	public partial class EditOfReceiptOfPaddy : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every failed check shows a message and ends the handler, so nothing is written until all
		/// checks pass. Once they pass, the amounts are recalculated, the parchee quantity and taul
		/// patrak number are checked, and only then does editRecord run.
		/// </summary>
		private void btnSaveEdit_Click(Object eventSender, EventArgs eventArgs)
		{
			// checkROPMaxPurchaseforaDay runs first, so no later check or save happens when the
			// day's purchase limit check fails.
			if (!checkROPMaxPurchaseforaDay())
				return; // code for : show ROP maximum record for a day:
			
			// One variable is reused for each bag type below. It holds only the increase over the
			// saved count, for example 120 entered against 100 saved gives 20.
			double newBagsdifference = 0; // code for : updating Bags stock
			// After the last procurement date, a paddy weight may only stay the same or go down.
			// Raising any of the three varieties above the saved value, for example 45 against a
			// saved 40, is refused. Lowering it is still allowed.
			if (DateTime.Today > CommonTasks.lastDateOfProcurement) {
				// code for : check normal receipt for last date
				if (!receipttype.Equals("PARCHEERECEIPT")) { // if its normal receipt
					if (Convert.ToDouble(txtPaddyMota.Text) > PrevMota || Convert.ToDouble(txtPaddyPatla.Text) > PrevPatla || Convert.ToDouble(txtPaddySarna.Text) > PrevSarna) {
						MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी की मात्रा बढ़ाया नहीं जा सकता । ", "सोसायटी सॉफ्टवेयर ");
						return;
					}
				} else { // if its paarchee receipt
					// A parchee receipt gets the same rule, but only once the parchee validity
					// date has also passed. Until then, parchee receipts may still be raised after
					// the procurement deadline.
					if (DateTime.Today > CommonTasks.parcheeValidDate) {
						if (Convert.ToDouble(txtPaddyMota.Text) > PrevMota || Convert.ToDouble(txtPaddyPatla.Text) > PrevPatla || Convert.ToDouble(txtPaddySarna.Text) > PrevSarna) {
							MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी की मात्रा बढ़ाया नहीं जा सकता । ", "सोसायटी सॉफ्टवेयर ");
							return;
						}
					}
				}
			}
			
			// validation for Moisture Content
			if (Convert.ToDouble(txtPaddyMota.Text) > 0 && Convert.ToDouble(txtMoisture_Mota.Text) < 14) {
				// Moisture must lie between 14 and 17 percent. The below-14 test applies only to a
				// variety whose weight is above zero, while the above-17 tests check the moisture
				// field whatever the weight. Because the whole block is one else-if chain, the
				// first failed test shows its message and the handler ends, since no code follows
				// the chain.
				MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम  है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
			}
			// validation for Moisture Content
			else if (Convert.ToDouble(txtPaddyPatla.Text) > 0 && Convert.ToDouble(txtMoisture_Patla.Text) < 14) {
				MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
			}
			// validation for Moisture Content
			else if (Convert.ToDouble(txtPaddySarna.Text) > 0 && Convert.ToDouble(txtMoisture_Sarna.Text) < 14) {
				MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
			}
			// validation for Moisture Content
			else if (Convert.ToDouble(txtMoisture_Mota.Text) > 17) {
				MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
			}
			// validation for Moisture Content
			else if (Convert.ToDouble(txtMoisture_Patla.Text) > 17) {
				MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
			}
			// validation for Moisture Content
			else if (Convert.ToDouble(txtMoisture_Sarna.Text) > 17) {
				MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
			}
			else if (chkBonusCheqPrintedOfFarmer()) {
				MessageBox.Show("यह किसान का बोनस चेक बनाया जा चुका हैं तथा यह किसान की खरीदी में संशोधन करने के लिए पहले बोनस चेक निरस्त करें । ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			} else {
				// When validateLoanRecovery fails, the handler returns before any stock check or
				// save.
				if (!validateLoanRecovery()) // validation for Amount against Credit
								return;
				
				// validateGunnyBagsCount runs before the stock checks below compare the bag text
				// boxes against their saved counts.
				validateGunnyBagsCount();
				// Each bag type is checked against stock only for the increase over its saved
				// count. Example: 120 new bags entered, 100 saved and 15 in stock gives 15 - 20 =
				// -5, so the check fails and the save stops. A decrease or an unchanged count
				// skips the stock lookup entirely.
				if (Convert.ToInt32(txtNewBags.Text) > PrevTotalBags) {
					newBagsdifference = Convert.ToInt32(txtNewBags.Text) - PrevTotalBags;
					if (!updateStock_MinusBags(newBags, newBagsdifference)) {
						MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त बारदाने नहीं हैं । कृपया बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
						return;
					}
				}
						
						// code for : updating Bags stock
				if (Convert.ToInt32(txtJUTEOLDBags.Text) > PrevJUTEOLDBAGS) {
					newBagsdifference = Convert.ToInt32(txtJUTEOLDBags.Text) - PrevJUTEOLDBAGS;
					if (!updateStock_MinusBags(JuteBagsOld, newBagsdifference)) {
						MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त मिलर से खरीफ वर्ष " + CommonTasks.PrevYearBags + " का एक भर्ती जूट बारदाने  नहीं हैं । कृपया मिलर से खरीफ वर्ष " + CommonTasks.PrevYearBags + " का एक भर्ती जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
						return;
					}
				}
				// code for : updating Bags stock
				if (Convert.ToInt32(txtJute1213.Text) > PrevJute1213) {
					newBagsdifference = Convert.ToInt32(txtJute1213.Text) - Convert.ToInt32(PrevJute1213);
					if (!updateStock_MinusBags(JuteBags1213, newBagsdifference)) {
						MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त  खरीफ वर्ष  2012-13 के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष 2012-13 के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
						return;
					}
				}
				// code for : updating Bags stock
				if (Convert.ToInt32(txtJute1314.Text) > PrevJute1314) {
					newBagsdifference = Convert.ToInt32(txtJute1314.Text) - Convert.ToInt32(PrevJute1314);
					if (!updateStock_MinusBags(JuteBags1314, newBagsdifference)) {
						MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त  खरीफ वर्ष  2013-14 के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष 2013-14 के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
						return;
					}
				}
				// code for : updating Bags stock
				if (Convert.ToInt32(txtJute1415.Text) > PrevJute1415) {
					newBagsdifference = Convert.ToInt32(txtJute1415.Text) - Convert.ToInt32(PrevJute1415);
					if (!updateStock_MinusBags(JuteBags1415, newBagsdifference)) {
						MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त  खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष " + CommonTasks.PrevtoPrevYearBags + " के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
						return;
					}
				}
				// code for : updating Bags stock
				if (Convert.ToInt32(txtJute1516.Text) > PrevJute1516) {
					newBagsdifference = Convert.ToInt32(txtJute1516.Text) - Convert.ToInt32(PrevJute1516);
					if (!updateStock_MinusBags(JuteBags1516, newBagsdifference)) {
						MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त  खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष " + CommonTasks.PrevYearBags + " के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
						return;
					}
				}
				// code for : updating Bags stock
				if (Convert.ToInt32(txtJute1617.Text) > PrevJute1617) {
					newBagsdifference = Convert.ToInt32(txtJute1617.Text) - Convert.ToInt32(PrevJute1617);
					if (!updateStock_MinusBags(JuteBags1617, newBagsdifference)) {
						MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त  खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष " + CommonTasks.CurrentYearBags + " के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
						return;
					}
				}
				// code for : updating Bags stock
				if (Convert.ToInt32(txtJuteMillBags.Text) > PrevJuteMill) {
					newBagsdifference = Convert.ToInt32(txtJuteMillBags.Text) - Convert.ToInt32(PrevJuteMill);
					if (!updateStock_MinusBags(MillerJuteBags, newBagsdifference)) {
						MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त  मिलर से पूर्व वर्ष का एक भर्ती जूट बारदाने  नहीं हैं । कृपया मिलर से पूर्व वर्ष का एक भर्ती जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
						return;
					}
				}
				// code for : updating Bags stock
				if (Convert.ToInt32(txtPDSBags.Text) > PrevPDSBAGS) {
					newBagsdifference = Convert.ToInt32(txtPDSBags.Text) - PrevPDSBAGS;
					if (!updateStock_MinusBags(PDSBags, newBagsdifference)) {
						MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त पी.डी.एस बारदाने नहीं हैं । कृपया पी.डी.एस बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
						return;
					}
				}
				
						// code for : check Jute Bags sum 
				if (Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPEBags.Text) > Convert.ToInt16(txtNewBags.Text)) {
					// The per-type bag counts, including HDPE, must add up exactly to the total
					// new bags. Each field is parsed with Convert.ToInt16, so a value above 32767
					// throws OverflowException. The additions themselves are done as int and
					// cannot overflow. For example, a breakdown of 50 + 30 = 80 against a total of
					// 100 shows the "less than" message and saves nothing.
					MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
				} else if (Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPEBags.Text) < Convert.ToInt16(txtNewBags.Text)) {
					MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
				} else {
				
					// code for updating Final stock pds bags if increased over the saved count
					if (Convert.ToInt32(txtPDSBags.Text) > PrevPDSBAGS) {
						// This runs when the PDS bag count went up. If the once-used jute stock,
						// or else the miller jute stock, could cover the same increase, the save
						// stops with a message. PDS bags are therefore only accepted for an
						// increase when neither of those stocks can supply it.
						newBagsdifference = Convert.ToInt32(txtPDSBags.Text) - PrevPDSBAGS;
						if (updateStock_MinusBags(JuteBagsOld, newBagsdifference)) {
							MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त मिलर से एक भर्ती जूट बारदाने खरीफ वर्ष " + CommonTasks.PrevYearBags + " का उपलब्ध है । कृपया मिलर से खरीफ वर्ष " + CommonTasks.PrevYearBags + " का एक भर्ती जूट बारदाना उपयोग करें । ", "सोसायटी सॉफ्टवेयर");
							return;
						}
						if (updateStock_MinusBags(MillerJuteBags, newBagsdifference)) {
							MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त मिलर से एक भर्ती जूट बारदाने पूर्व वर्ष का उपलब्ध है । कृपया मिलर से पूर्व वर्ष का एक भर्ती जूट बारदाना उपयोग करें । ", "सोसायटी सॉफ्टवेयर");
							return;
						}
					}
				
					// When the ROP lock for this purchase centre reads YES, the two breakdown
					// checks below are skipped. Otherwise the five year-wise jute fields must
					// equal txtnbags. Also, txtOBags must equal the mill, once-used jute, PDS and
					// HDPE fields added together.
					if (new CommonTasks().getLockOpen(iniSocObj.pur_centercode, "ROP").Equals("YES")) {
						// FALL THROUGH FOR FURTHER PROCESSING
					} else {
						if (Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) != Convert.ToInt16(txtnbags.Text)) {
							MessageBox.Show("दिया जा रहे नये बारदानों का विवरण सही नही हैं । कृपया नये बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
							return;
						}
						if (Convert.ToInt16(txtOBags.Text) != Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPEBags.Text)) {
							MessageBox.Show("दिया जा रहे पुराने बारदानों का विवरण सही नही हैं । कृपया पुराने बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
							return;
						}
					}
				
					// sequence for calculation of data
					calculatePaddyAmounts(); // code to calculate price against weight
					calTotalAmount(); // code to calculate total amount
					calNetPayment(); // code to calculate net payment
					calculateNewBags(); // code to calculate total new bags
				
					// The parchee quantity check runs after the four calculations, so it sees the
					// recalculated values. When it fails, a message is shown and nothing is saved.
					if (!checkPurchaseFromParcheeWithValidQtyOrNot()) {
						MessageBox.Show("  यह खरीदी पर्ची द्वारा की गई हैं तथा खरीदी जा रही धान की मात्रा आवक पर्ची पर दी गई अनुमानित मात्रा से बहुत ज्यादा अधिक हैं | सही मात्रा प्रविष्ट करें       ", " सोसायटी साफ्टवेयर ");
					} else {
						// The record is saved only with a valid taul patrak number. The form is
						// cleared only after the record is saved.
						if (validateTaulPatrakNo(txtTaulPatrakNo.Text)) {
							editRecord(cmbReceiptNo.SelectedValue.ToString());
							// editSaved is set only inside editRecord after its update has run.
							// The form is cleared only then, so a refused or cancelled edit keeps
							// the user's entries on screen.
							if (editSaved) {
								clearText();
								cmbReceiptNo.Text = "--चुनिये--";
								btnSaveEdit.Enabled = false;
							}
						} else {
							MessageBox.Show(taulPatrakMesg, " सोसायटी साफ्टवेयर ");
							txtTaulPatrakNo.Focus();
						}
					}
				}
			}
		}

		/// <summary>
		/// This does not change stock. It reads the current stock of the given bag type and returns
		/// whether current stock plus the given amount stays at zero or above.
		/// </summary>
		public bool updateStock_AddBags(CommonTasks.GunnyBagsType newBags, decimal totalNumOfBags)
		{
			bool flag = true;
			Data.STOCK stockObj = new Data.STOCK(cCommon);
			// The enum is turned into its numeric value and padded to two digits to form the
			// commodity id, for example a value of 3 gives "03".
			stockObj.Commodity_ID = Convert.ToInt32(newBags.ToString("d")).ToString("00");
			stockObj.select();
			if (Convert.ToDecimal(stockObj.CurrentStock) + totalNumOfBags >= 0) {
				flag = true;
			} else {
				flag = false;
			}
				
			return flag;
		}

		/// <summary>
		/// This does not change stock either; it only checks it. It returns true when the current
		/// stock of that bag type minus the requested count is zero or more. Callers treat false as
		/// "not enough bags" and stop the save.
		/// </summary>
		public bool updateStock_MinusBags(CommonTasks.GunnyBagsType newBags, double totalNumOfBags)
		{
			bool flag = true;
			Data.STOCK stockObj = new Data.STOCK(cCommon);
			stockObj.Commodity_ID = Convert.ToInt32(newBags.ToString("d")).ToString("00");
			stockObj.select();
			if (Convert.ToInt32(stockObj.CurrentStock) - totalNumOfBags >= 0) {
				flag = true;
			} else {
				flag = false;
			}
				
			return flag;
		}
	

			/// <summary>
			/// Parchee mode follows a shorter path than btnSaveEdit_Click. It has no deadline,
			/// moisture, bonus cheque, bag stock or breakdown checks, and no taul patrak check.
			/// Only loan recovery is tested before the calculations and editRecord.
			/// </summary>
			private void btnSaveParchee_Click(Object eventSender, EventArgs eventArgs)
		{
			// The button is disabled before validation and enabled again when the loan check fails.
			btnSaveParchee.Enabled = false;
			if (!validateLoanRecovery()) { // validation for Amount against Credit
				btnSaveParchee.Enabled = true;
				return;
			}
			
			
			validateGunnyBagsCount();
			calculatePaddyAmounts(); // code to calculate price against weight
			calTotalAmount(); // code to calculate total amount
			calNetPayment(); // code to calculate net payment
			calculateNewBags(); // code to calculate total new bags
			
			// editRecord may still refuse the save through its own guards, the rakba checks or the
			// confirmation dialog. editSaved tells this handler which of those outcomes happened.
			editRecord(cmbReceiptNo.SelectedValue.ToString());
			// Nothing was saved: the form is kept so the entry can be corrected.
			if (!editSaved) {
				btnSaveParchee.Enabled = true;
				return;
			}
			clearText();
			cmbReceiptNo.Text = "--चुनिये--";
			btnNew.Enabled = true;
			btnNew.Focus();
			try {
				// Any exception from the stock refresh is caught and dropped. The receipt has
				// already been written by then.
				new CommonTasks().updateStock();
			} catch {
			}
		}

		#region "Functions"

		// doubles single quotes so a value can sit inside a quoted SQL literal
		private static string sqlText(object value)
		{
			// Example: it's becomes it''s. A null value gives an empty string, which becomes ''
			// inside the statement.
			return value == null ? "" : value.ToString().Replace("'", "''");
		}

		public void getValuesForFarmerMobileNumber()
		{
			// This fills the farmer mobile number object from the form. UserID records which mode
			// the form was in: parchee mode (1) or edit mode.
			fmObj.FarmerCode = txtFarmerCode.Text;
			fmObj.MobileNo = txtFarmerMobNo.Text;
			if (paramEditOrParchee == 1)
				fmObj.UserID = "PARCHEEFORM"; else
				fmObj.UserID = "EDITRPFORM";
			fmObj.Operation = "insert";
			fmObj.Datetimestamp = DateTime.Now.ToString();
			fmObj.Locked = "";
			fmObj.Transferred = "";
		}

		// code to check paddyqty againt paddy selling
		private void calculateTotalPaddyQuantity(string receiveNo)
		{
			// paddyQty is shared with editRecord. It is the farmer's previously sold total plus
			// the three weights now entered. It must be set before comparePaddySellingWithRakba is
			// called with it.
			paddyQty = Convert.ToDouble(txtTotalPaddySold.Text) + Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text);
		}

		// code to check paddyqty againt paddy selling
		public bool comparePaddySellingWithRakba(string farmerCode, double paddyQty)
		{
			bool flag = true;
			farmerObj.FarmerCode = farmerCode;
			farmerObj.select();
			// The allowed quantity is khasra rakba times the average yield. A configured average
			// of zero falls back to the minimum average. Example: rakba 2.5 at an average of 60
			// allows 150, so a paddyQty of 160 returns false.
			double totalRakbaOfPaddy = Common.getNumber(farmerObj.RakbaOfPaddy);
			double adhiyaRakba = Common.getNumber(farmerObj.AdhiyaRakba);
			double khasraRakba = Common.getNumber(txtTotalRakbaofPaddy.Text);
			double avg = Common.getNumber(iniSocObj.avgPaddyPerHectare) == 0 ? CommonTasks.minAvgPaddyPerHectare : Common.getNumber(iniSocObj.avgPaddyPerHectare);
			double allowedPaddyQty = Math.Round(khasraRakba * avg, 2);
			if (paddyQty > allowedPaddyQty)
				flag = false;
			return flag;
		}

		// code to check paddyqty againt paddy selling
		public bool comparePaddySellingWithActualRakba()
		{
			// Unlike the check above, this compares only the three weights of this receipt,
			// without the previously sold total, against rakba times the average. Example: rakba 2
			// at an average of 60 allows 120, so weights of 70 + 40 + 15 = 125 return false.
			bool flag = true;
			// As above, a zero configured average falls back to the minimum average.
			double totalRakbaOfPaddy = Math.Round(Convert.ToDouble(txtTotalRakbaofPaddy.Text) * (Common.getNumber(iniSocObj.avgPaddyPerHectare) == 0 ? CommonTasks.minAvgPaddyPerHectare : Common.getNumber(iniSocObj.avgPaddyPerHectare)), 2);
			
			double allowedPaddyQty = Math.Round(Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text), 2);
			if (allowedPaddyQty > totalRakbaOfPaddy)
				flag = false;
			return flag;
		}

		
		// code for: getting average paddy
		
			public void getAvgPaddyInVillage()
		{
			// The minimum average is reset first, so it stays 0 when the village is not found. In
			// that case rakbamsg carries the reason instead.
			MinavgPaddyPerHectare = 0.0;
			string sq = "";
			
			Data.VillageProductionStatus vpsobj = new Data.VillageProductionStatus(cCommon);
			vpsobj.vlocation = cmbFarmerVillage.SelectedValue.ToString();
			vpsobj.selectVillage();
			if (vpsobj.found) {
				string transferfrompc = CommonTasks.replaceIfEmptyStringWithBlank(vpsobj.PC_ID);
				// When the village row has no PC_ID, it is looked up by village alone. Otherwise
				// the lookup is also limited to this purchase centre's code.
				if (string.IsNullOrEmpty(transferfrompc)) {
					sq = "SELECT vlocation, RakbaOfPaddy, village_name,AverageProduction FROM VillageProductionStatus WHERE vlocation='" + sqlText(cmbFarmerVillage.SelectedValue) + "'";
				} else {
					sq = "SELECT vlocation, RakbaOfPaddy, village_name,AverageProduction FROM VillageProductionStatus WHERE vlocation='" + sqlText(cmbFarmerVillage.SelectedValue) + "' and PC_ID='" + sqlText(iniSocObj.pur_centercode) + "'";
				}
				DataSet vps = recptObj.selectAny(sq);
				if (vps != null && vps.Tables[0].Rows.Count > 0) {
					DataRow dRow = vps.Tables[0].Rows[0];
					// When the query returns no row, VillageAvgPaddy and VillageRakbaofPaddy keep
					// whatever values they held before this call.
					VillageAvgPaddy = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dRow["AverageProduction"].ToString()));
					VillageRakbaofPaddy = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dRow["RakbaOfPaddy"].ToString()));
				}
				// The lower of the configured average and the village average is kept. Example:
				// configured 60 and village 55 give 55.
				MinavgPaddyPerHectare = Common.getNumber(iniSocObj.avgPaddyPerHectare) < VillageAvgPaddy ? Common.getNumber(iniSocObj.avgPaddyPerHectare) : VillageAvgPaddy;
			} else {
				
				rakbamsg = "चयनीत ऋण पुस्तिका ग्राम is not found ।";
			}
		}

		// code for parchee or not
		private bool isParchee(string receiptNo)
		{
			// This loads the receipt into the shared recptObj as a side effect. A receipt counts
			// as parchee only when ParcheeStatus is exactly "1".
			bool flag = false;
			recptObj.ReceiveNo = receiptNo;
			recptObj.select();
			if (recptObj.ParcheeStatus == "1")
				flag = true; else
				flag = false;
			return flag;
		}

		// set by editRecord when the record has been written
		private bool editSaved;

		//code for :- To edit a record
		private void editRecord(string receiptNo)
		{
			// Reset first, so every early exit below, including the No answer in the confirmation,
			// leaves editSaved false for the caller.
			editSaved = false;
			if (!(cmbReceiptNo.Text == "--चुनिये--")) {
				// The nested guards require a selected receipt, a total paddy weight above zero
				// and a total bag count above zero, checked in that order.
				if (Convert.ToSingle(txtPaddyMota.Text) + Convert.ToSingle(txtPaddyPatla.Text) + Convert.ToSingle(txtPaddySarna.Text) > 0) {
					if (Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text) > 0) {
						// paddyQty must be computed here, because comparePaddySellingWithRakba
						// reads it on the next line.
						calculateTotalPaddyQuantity(cmbReceiptNo.SelectedValue.ToString());
						
						if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty)) {
							MessageBox.Show("खरीदे जा रहे धान की मात्रा किसान के धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा प्रविष्ट करें । ", "सोसायटी सॉफ्टवेयर ");
							return;
						}
						if (!comparePaddySellingWithActualRakba()) {
							MessageBox.Show("दिये जा रहे धान की मात्रा किसान के कुल खरीदी योग्य धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
							return;
						}
						if (MessageBox.Show("कृपया सुरक्षित करने से पहले धान खरीदी सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes) {
							
							// The save button of the current mode is disabled once the user
							// confirms. This prevents the same update from being started twice
							// while it runs.
							btnNew.Enabled = true;
							
							if (paramEditOrParchee == 1)
								btnSaveParchee.Enabled = false; else
								btnSaveEdit.Enabled = false;
							
							string sqlStmt = "";
							// In parchee mode (1), the full entered weights are added to paddy
							// stock. The values come from recptObj after getValuesForUpdation, and
							// the update also writes ParcheeStatus.
							if (paramEditOrParchee == 1) {
								getValuesForUpdation();
								sqlStmt = "update ReceiptOfPaddy set PaddyMotaW = " + recptObj.PaddyMotaW + ",PaddyMotaRs = " + recptObj.PaddyMotaRs + ",PaddyPatlaW = " + recptObj.PaddyPatlaW + ",PaddyPatlaRs = " + recptObj.PaddyPatlaRs + ",PaddySarnaW = " + recptObj.PaddySarnaW + ",PaddySarnaRs = " + recptObj.PaddySarnaRs + ",BagsMota = " + recptObj.BagsMota + ",BagsPatla = " + recptObj.BagsPatla + ",BagsSarna = " + recptObj.BagsSarna + ",TotalAmount = " + recptObj.TotalAmount + ",AmountAgainCredit = " + recptObj.AmountAgainCredit + ",NetPayment = " + recptObj.NetPayment + ",NewBags = " + recptObj.NewBags + ",OldBags = " + recptObj.OldBags + ",opration='" + sqlText(recptObj.opration) + "',ParcheeStatus = '" + sqlText(recptObj.ParcheeStatus) + "',datetimestamp='" + DateTime.Now.ToString() + "',ChequeIssued='" + sqlText(recptObj.ChequeIssued) + "',InternetUpload='" + sqlText(recptObj.InternetUpload) + "',HDPEBags= " + recptObj.HDPEBags + ",JuteBags =" + recptObj.JuteBags + " ,JuteBagsOld = " + recptObj.JuteBagsOld + ",PDSBags=" + recptObj.PDSBags + ",ModeOfPayment='" + sqlText(recptObj.ModeOfPayment) + "' where ReceiveNo ='" + sqlText(receiptNo) + "'";
								updateStock_Add(paddyMota, Convert.ToDouble(recptObj.PaddyMotaW));
								updateStock_Add(paddyPatla, Convert.ToDouble(recptObj.PaddyPatlaW));
								updateStock_Add(paddySarna, Convert.ToDouble(recptObj.PaddySarnaW));
							} else if (paramEditOrParchee == 2) {
								// In edit mode (2), the stored weights must be read before
								// getValuesForUpdation runs, because the update statement is built
								// from recptObj afterward. Only the change goes to stock: a stored
								// Mota weight of 40 edited to 45 adds 5, and edited to 35 adds -5.
								recptObj.ReceiveNo = receiptNo;
								recptObj.select();
								updateStock_Add(paddyMota, Convert.ToDouble(txtPaddyMota.Text) - Convert.ToDouble(recptObj.PaddyMotaW));
								updateStock_Add(paddyPatla, Convert.ToDouble(txtPaddyPatla.Text) - Convert.ToDouble(recptObj.PaddyPatlaW));
								updateStock_Add(paddySarna, Convert.ToDouble(txtPaddySarna.Text) - Convert.ToDouble(recptObj.PaddySarnaW));
								getValuesForUpdation();
								// Edit mode writes more columns than parchee mode: the taul patrak
								// number, the year-wise jute counts, the miller once-used count
								// and the three moisture values. Text values pass through sqlText,
								// while numbers are inserted as they stand.
								sqlStmt = "update ReceiptOfPaddy set PaddyMotaW = " + recptObj.PaddyMotaW + ",PaddyMotaRs = " + recptObj.PaddyMotaRs + ",PaddyPatlaW = " + recptObj.PaddyPatlaW + ",PaddyPatlaRs = " + recptObj.PaddyPatlaRs + ",PaddySarnaW = " + recptObj.PaddySarnaW + ",PaddySarnaRs = " + recptObj.PaddySarnaRs + ",BagsMota = " + recptObj.BagsMota + ",BagsPatla = " + recptObj.BagsPatla + ",BagsSarna = " + recptObj.BagsSarna + ",TotalAmount = " + recptObj.TotalAmount + ",AmountAgainCredit = " + recptObj.AmountAgainCredit + ",NetPayment = " + recptObj.NetPayment + ",NewBags = " + recptObj.NewBags + ",OldBags = " + recptObj.OldBags + ",opration='" + sqlText(recptObj.opration) + "', TaulPatrakNo='" + sqlText(recptObj.TaulPatrakNo) + "',datetimestamp='" + DateTime.Now.ToString() + "',ChequeIssued='" + sqlText(recptObj.ChequeIssued) + "',InternetUpload='" + sqlText(recptObj.InternetUpload) + "' ,HDPEBags= " + recptObj.HDPEBags + ",JuteBags =" + recptObj.JuteBags + " ,JuteBagsOld = " + recptObj.JuteBagsOld + ",PDSBags=" + recptObj.PDSBags + ",ModeOfPayment='" + sqlText(recptObj.ModeOfPayment) + "',Year_1213='" + sqlText(recptObj.Year_1213) + "',Year_1314='" + sqlText(recptObj.Year_1314) + "',Year_1415='" + sqlText(recptObj.Year_1415) + "',Year_1516='" + sqlText(recptObj.Year_1516) + "',Year_1617='" + sqlText(recptObj.Year_1617) + "',MillerOnceUsed='" + sqlText(recptObj.MillerOnceUsed) + "',Moisture_MotaW='" + sqlText(recptObj.Moisture_MotaW) + "',Moisture_PatlaW='" + sqlText(recptObj.Moisture_PatlaW) + "',Moisture_SarnaW='" + sqlText(recptObj.Moisture_SarnaW) + "' where ReceiveNo ='" + sqlText(receiptNo) + "'";
								
							}
							// The update is executed through selectAny, and editSaved is set right
							// after it. The click handlers read that flag to decide whether to
							// clear the form.
							DataSet dses = recptObj.selectAny(sqlStmt);
							editSaved = true;
							srcFarmerLoanObj.ReceiveNo = receiptNo;
							srcFarmerLoanObj.select();
							// A missing loan source row is inserted only when the two credit
							// amounts add up to more than zero. An existing row is always updated,
							// even when both amounts are now zero.
							if (!srcFarmerLoanObj.found) {
								if (Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text) > 0) {
									getValuesOfSourceFarmerLoan();
									srcFarmerLoanObj.insert();
								}
							} else if (srcFarmerLoanObj.found) {
								getValuesOfSourceFarmerLoan();
								srcFarmerLoanObj.update();
							}
							//*****************************
							// code for updation of bags
							//******************************
							try {
								// The farmer bag row is keyed by receipt number. An existing row
								// is updated. A new row is inserted only when the farmer-bag box
								// is ticked and the HDPE count is above zero. Any exception in
								// this block is caught and dropped, so the loan and stock steps
								// are not undone.
								gunnyBagObj.DMNumber = cmbReceiptNo.SelectedValue.ToString();
								gunnyBagObj.selectFarmerBags();
								if (gunnyBagObj.found) {
									getValuesOfGunnyBagsReceiveFromFarmers();
									gunnyBagObj.opration = "Update";
									gunnyBagObj.updateFarmerBags();
								} else {
									if (chkKisanBardana.Checked) {
										if (Convert.ToInt32(txtHDPEBags.Text) > 0) {
											getValuesOfGunnyBagsReceiveFromFarmersInsert();
											gunnyBagObj.insert();
										}
									}
								}
							} catch (Exception) {
							}
							// code for updation of bags
							new RegistryAccess().setDTKey(DateTime.Now);
							try {
								// As in the parchee handler, a failure of the stock refresh is
								// caught and dropped after the receipt has been written.
								new CommonTasks().updateStock();
							} catch {
							}
							
							// code for printing report--->>
							if (DialogResult.Yes == MessageBox.Show("        पावती प्रिंट करें |            ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.YesNo)) {
								KisanReceipt_Report frmReportView = new KisanReceipt_Report();
								// The receipt report is opened for recptObj.ReceiveNo, which is
								// the receipt that was just updated.
								frmReportView.receiptNo = recptObj.ReceiveNo;
								frmReportView.Show();
							}
							// code for printing report <<---
							disableControls();
							// The edit button is re-enabled here. btnSaveEdit_Click disables it
							// again once it sees editSaved and clears the form.
							btnSaveEdit.Enabled = true;
							chkLoan = "";
						}
					} else
						MessageBox.Show("  बोरों की संख्या भरें    |       ", " सोसायटी साफ्टवेयर ");
					txtBagsMota.Focus();
				} else
					MessageBox.Show("   धान की मात्रा भरें  |          ", " सोसायटी साफ्टवेयर ");
				txtPaddyMota.Focus();
			} else
				MessageBox.Show("प्राप्ति क्रमांक चुनिये |", "सोसायटी सॉफ्टवेयर ");
		}

		//code for :-to get value for Gunnybags
		public void getValuesOfGunnyBagsReceiveFromFarmers()
		{
			// Only HDPE bags are recorded as received from the farmer. Their count fills both the
			// new count and the total, and the old count is fixed at "0".
			gunnyBagObj.DMNumber = cmbReceiptNo.SelectedValue.ToString();
			gunnyBagObj.BagNew = txtHDPEBags.Text.ToString();
			gunnyBagObj.BagOld = "0";
			gunnyBagObj.NoOfBags = txtHDPEBags.Text.ToString();
			gunnyBagObj.datetimestamp = DateTime.Now.ToString();
		}
		#endregion

	}
}
