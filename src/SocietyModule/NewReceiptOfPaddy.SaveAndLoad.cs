/*
 * Saves a paddy receipt from the NewReceiptOfPaddy form and fills the form's village and farmer
 * lists. The save handler runs a long chain of checks: the daily purchase cap, one variety per
 * farmer per day, loan recovery, moisture limits, gunny bag stock and bag breakdown totals,
 * yield-per-area limits, the credit book number and the credit limit. The first failing check
 * shows a message and stops the save. When every check passes and the user confirms, the handler
 * fills the shared recptObj, srcFarmerLoanObj and gunnyBagObj from the text boxes, inserts them,
 * adds paddy stock for each variety, can open a receipt report, and resets the form. The load
 * handler fills the village combo, and choosing a village fills the farmer combo with a query
 * picked by comparing today with the procurement dates in CommonTasks.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data;
namespace SocietyModule
{
	public partial class NewReceiptOfPaddy : System.Windows.Forms.Form
	{
		/// <summary>
		/// Checks whether the amount recovered toward the Jila Sahakari Bank loan is below a
		/// quarter of that loan. For example, a loan of 10000 gives a threshold of 2500, so an
		/// entry of 2000 brings up a Yes/No prompt. Answering No resets the recovery to 0.00,
		/// recomputes net payment and focuses the box. Answering Yes keeps the entry as typed. When
		/// the loan is zero or less, only the net payment is recomputed.
		/// </summary>
		private void chkAmountForJilaSahakariBankLess25Percnt()
		{
			if (System.Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString()) > 0) {
				double loanJilaBank25prcnt = 0.25 * System.Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString());
				if (System.Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text.ToString()) < loanJilaBank25prcnt) {
					if (MessageBox.Show("आपके द्वारा प्रविष्ट जिला सहकारी कृषि एवं ग्रामीण विकास बैंक के विरूध वसूली राशि उसके बकाया राशि के 25 प्रतिशत से कम हैं । \n क्या आप यही राशि प्रविष्ट करना चाहते हैं । यदि हाँ तो \"Yes\" और नहीं के लिये \"No\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) {
						txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
						calNetPayment();
						txtAmountAgainstJilaSahakariBankCredit.Focus();
					} else {
					}
				}
			} else {
				calNetPayment();
			}
		}
		
		/// <summary>
		/// For each of the three varieties, derives the bag count from the weight through
		/// calulateBags. It rewrites the bag text box only when its text differs from that result,
		/// so typed counts are always replaced by the computed ones.
		/// </summary>
		public void validateGunnyBagsCount()
		{
			CommonTasks objcomman = new CommonTasks();
			
			string bagsMota = calulateBags(System.Convert.ToDouble(txtPaddyMota.Text)).ToString();
			if (txtBagsMota.Text != bagsMota)
				txtBagsMota.Text = bagsMota;
			
			bagsMota = calulateBags(System.Convert.ToDouble(txtPaddyPatla.Text)).ToString();
			if (txtBagsPatla.Text != bagsMota)
				txtBagsPatla.Text = bagsMota;
			
			bagsMota = calulateBags(System.Convert.ToDouble(txtPaddySarna.Text)).ToString();
			if (txtBagsSarna.Text != bagsMota)
				txtBagsSarna.Text = bagsMota;
		}
		
		/// <summary>
		/// Each amount is the variety's weight times findPrice for that variety, formatted to two
		/// decimals. For example, 12.5 at a price of 1750 gives 21875.00.
		/// </summary>
		public void calculatePaddyAmounts()
		{
			txtAmountMota.Text = (System.Convert.ToDouble(txtPaddyMota.Text) * findPrice(paddyMota)).ToString("0.00");
			txtAmountPatla.Text = (System.Convert.ToDouble(txtPaddyPatla.Text) * findPrice(paddyPatla)).ToString("0.00");
			txtAmountSarna.Text = (System.Convert.ToDouble(txtPaddySarna.Text) * findPrice(paddySarna)).ToString("0.00");
		}
		
		 /// <summary>
		 /// Enforces a per-centre daily cap read through getLockOpen with "PADDYLOCK". An empty or
		 /// zero value means no cap, and the method returns true. Otherwise it totals today's
		 /// non-deleted receipts across all three varieties and returns false, after a message,
		 /// once that total has reached the cap. Only quantities already saved are counted, not the
		 /// entry being made: with a cap of 500, a total of 499.5 still passes, while 500 blocks.
		 /// </summary>
		 public bool checkROPMaxPurchaseforaDay()
        {
            CommonTasks objComman = new CommonTasks();
            String maxMatricTon = objComman.getLockOpen(iniSocObj.pur_centercode, "PADDYLOCK");
            bool retval = true;

            if(Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(maxMatricTon)) == 0)
            {
                retval = true;
            }
            else
            {
               
                      DateTime CurrentDate = DateTime.Now.Date;
                      DataSet ds;
                      // Uses the #MM/dd/yyyy# date literal form of Access/Jet SQL. When no rows
                      // match, SUM yields null, which arrives as an empty string and is read as
                      // zero below.
                      String sqldhan = "SELECT round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW),2) AS totRecv FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.opration)<>'Deleted')) and (ReceiptOfPaddy.DateOfReceipt) =#" + CurrentDate.ToString("MM/dd/yyyy") + "# ";

                      ds = recptObj.selectAny(sqldhan);

                      if (ds != null && ds.Tables[0].Rows.Count > 0)
                      {
                          DataRow dr = ds.Tables[0].Rows[0];
                          if (System.Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(dr["totRecv"].ToString())) >= System.Convert.ToDouble(maxMatricTon))
                          {
                              MessageBox.Show("आज के दिनांक मे " + maxMatricTon + " क्विंटल से ज्यादा धान की मात्रा लिया जा चुका है | अतः धान की प्राप्ति और नही किया जा सकता |");
                              retval = false;
                          }
                      }
                  
            }

            return retval;
        }
		
		/// <summary>
		/// Checks run in a fixed order, and each failure shows its own message and returns before
		/// anything is written. The order is: daily cap, same-day variety, loan recovery, moisture,
		/// bag stock, bag totals, PDS preference, new/old split, rakba, credit book, amounts and
		/// credit limit, and finally the selection and quantity checks that wrap the actual save.
		/// </summary>
		private void btnSave_Click(System.Object sender, System.EventArgs e)
		{
			if(!checkROPMaxPurchaseforaDay())
			{
				return;
			}
			// For each ticked variety radio, refuses the save if CommonTasks reports that this
			// farmer already sold that variety today.
			if (rdMota.Checked) {
				if (!(new CommonTasks().checkDifferentVarietyPurchasingForFarmeronSameDay(txtFarmerCode.Text, "MOTA"))) {
					MessageBox.Show(" चयनित किसान से मोटा धान की मात्रा आज के दिनांक मे लिया जा चुका है | अतः  मोटा धान की मात्रा आज के दिनांक मे और प्राप्ति नही किया जा सकता |");
					return;
				}
			}
			if (rdPatla.Checked) {
				if (!(new CommonTasks().checkDifferentVarietyPurchasingForFarmeronSameDay(txtFarmerCode.Text, "PATLA"))) {
					MessageBox.Show(" चयनित किसान से  पतला धान की मात्रा आज के दिनांक मे लिया जा चुका है | अतः पतला धान की मात्रा आज के दिनांक मे और प्राप्ति नही किया जा सकता |");
					return;
				}
			}
			if (rdSarna.Checked) {
				if (!(new CommonTasks().checkDifferentVarietyPurchasingForFarmeronSameDay(txtFarmerCode.Text, "SARNA"))) {
					MessageBox.Show(" चयनित किसान से सरना धान की मात्रा आज के दिनांक मे लिया जा चुका है | अतः  सरना धान की मात्रा आज के दिनांक मे और प्राप्ति नही किया जा सकता |");
					return;
				}
			}
			if (!validateLoanRecovery())
				return;

			// The lower moisture bound of 14 applies only to varieties with a weight above zero.
			// The upper bound of 17 below applies whatever the weight, so a moisture of 18 left in
			// an unused variety box also blocks the save.
			if (Convert.ToDouble(txtPaddyMota.Text) > 0 && Convert.ToDouble(txtMoisture_Mota.Text) < 14) {
				MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम  है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
				return;
			}

			if (Convert.ToDouble(txtPaddyPatla.Text) > 0 && Convert.ToDouble(txtMoisture_Patla.Text) < 14) {
				MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
				return;
			}

			if (Convert.ToDouble(txtPaddySarna.Text) > 0 && Convert.ToDouble(txtMoisture_Sarna.Text) < 14) {
				MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 14 प्रतिशत से कम है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
				return;
			}
			if (Convert.ToDouble(txtMoisture_Mota.Text) > 17) {
				MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
				return;
			}

			if (Convert.ToDouble(txtMoisture_Patla.Text) > 17) {
				MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
				return;
			}
			if (Convert.ToDouble(txtMoisture_Sarna.Text) > 17) {
				MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
				return;
			}
			// Refreshes the per-variety bag boxes from the weights, so the later check that the
			// bag total is positive sees computed values.
			validateGunnyBagsCount();
			
			// HDPE bags are left out of the bag-stock check because, at save, they are recorded as
			// received from the farmer. For example, 40 bags used with 10 of them HDPE needs 30 in
			// stock.
			if (!checkStockOfGunnyBags(System.Convert.ToDecimal(txtNewBags.Text) - System.Convert.ToDecimal(txtHDPEBags.Text))) {
				MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त बारदाने नहीं हैं । कृपया बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
				return;
			}
			if (!checkStockOfJUTEOLDBags(System.Convert.ToDecimal(txtJUTEOLDBags.Text))) {
				MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त मिलर से एक भर्ती जूट बारदाने खरीफ वर्ष " + CommonTasks.PrevYearBags + " का नहीं हैं । कृपया मिलर से खरीफ वर्ष " + CommonTasks.PrevYearBags + " का एक भर्ती जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
				return;
			}
			if (!checkStockOfJUTEBags1415(System.Convert.ToDecimal(txtJute1415.Text))) {
				MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष " + CommonTasks.PrevtoPrevYearBags + " के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
				return;
			}
			if (!checkStockOfJUTEBags1516(System.Convert.ToDecimal(txtJute1516.Text))) {
				MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष " + CommonTasks.PrevYearBags + " के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
				return;
			}
			if (!checkStockOfJUTEBags1617(System.Convert.ToDecimal(txtJute1617.Text))) {
				MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदाने नहीं हैं । कृपया खरीफ वर्ष " + CommonTasks.CurrentYearBags + " के जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
				return;
			}
			if (!checkStockOfJUTEBagsMill(System.Convert.ToDecimal(txtJuteMillBags.Text))) {
				MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त मिलर से एक भर्ती जूट बारदाने पूर्व वर्ष का नहीं हैं । कृपया मिलर से पूर्व वर्ष का एक भर्ती जूट बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
				return;
			}
			if (!checkStockOfPDSBags(System.Convert.ToDecimal(txtPDSBags.Text))) {
				MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त पी.डी.एस बारदाने नहीं हैं । कृपया पी.डी.एस बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
				return;
			}
			// The nine breakdown boxes must add up to exactly txtNewBags, and the too-many and
			// too-few cases each get their own message. Int16 parsing throws an OverflowException
			// on any value above 32767.
			if (Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPEBags.Text) > Convert.ToInt16(txtNewBags.Text)) {
				MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
				return;
			} else if (Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPEBags.Text) < Convert.ToInt16(txtNewBags.Text)) {
				MessageBox.Show("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
				return;
			}
			// When PDS bags are entered, the save is refused if mill jute stock, or failing that
			// old jute stock, could cover the same count. PDS bags are therefore accepted only
			// when both of those fall short; for example, 20 PDS bags with a mill stock of 25 are
			// refused.
			if (Convert.ToDecimal(txtPDSBags.Text) > 0) {
				if (checkStockOfJUTEBagsMill(System.Convert.ToDecimal(txtPDSBags.Text))) {
					MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त मिलर से एक भर्ती जूट बारदाने पूर्व वर्ष का उपलब्ध है । कृपया मिलर से पूर्व वर्ष का एक भर्ती जूट बारदाना उपयोग करें । ", "सोसायटी सॉफ्टवेयर");
					return;
				} else if (checkStockOfJUTEOLDBags(System.Convert.ToDecimal(txtPDSBags.Text))) {
					MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त मिलर से एक भर्ती जूट बारदाने खरीफ वर्ष " + CommonTasks.PrevYearBags + " का उपलब्ध है । कृपया मिलर से खरीफ वर्ष " + CommonTasks.PrevYearBags + " का एक भर्ती जूट बारदाना उपयोग करें । ", "सोसायटी सॉफ्टवेयर");
					return;
				}
			}
			
			// When the "ROP" lock reads "YES", the new/old split check is skipped. Otherwise the
			// five jute-year boxes must equal txtnbags, and txtOBags must equal mill plus old jute
			// plus PDS plus HDPE bags.
			if (new CommonTasks().getLockOpen(iniSocObj.pur_centercode, "ROP").Equals("YES")) {
				//do nothing
			} else {				
				if (!(Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) == Convert.ToInt16(txtnbags.Text))) {
					MessageBox.Show("दिया जा रहे नये बारदानों का विवरण सही नही हैं । कृपया नये बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
					return;
				}
				if (!(Convert.ToInt16(txtOBags.Text) == Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPEBags.Text))) {
					MessageBox.Show("दिया जा रहे पुराने बारदानों का विवरण सही नही हैं । कृपया पुराने बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
					return;
				}
			}
			// Called before the rakba comparison because that comparison is passed the paddyQty
			// field.
			calculateTotalPaddyQuantity();

			if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty)) {
				MessageBox.Show("खरीदे जा रहे धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
				txtPaddyMota.Focus();
				return;
			}
			if (!checkCreditBookNoEntered(txtFarmerCode.Text)) {
				MessageBox.Show(" इस किसान से ऋण पुस्तिका क्रमांक उपलब्ध नहीं होने के कारण धान प्राप्त नही किया जा सकता । \nकृपया किसान पंजीयन में किसान का ऋण पुस्तिका क्रमांक प्रविष्ट करें । ");
				cmbFarmerCode.Focus();
				return;
			}

			// Amounts and totals are computed before the 25 percent prompt, because that prompt
			// may zero the bank recovery and recompute net payment before the credit limit is
			// checked.
			calculatePaddyAmounts();
			calTotalAmount();
			chkAmountForJilaSahakariBankLess25Percnt();
			if (!chkCreditLimitForLinkingPurchase()) {
				txtPaddyMota.Focus();
				return;
			}
			// A choice still showing the "--चुनिये--" placeholder row counts as not chosen. In
			// this nested block the failing branches only show a message and move focus without
			// returning, so control still reaches the updateStock call at the end. The
			// actual-rakba check, by contrast, returns.
			if ((cmbVillage.Text != "--चुनिये--")) {
				if ((cmbFarmerCode.Text != "--चुनिये--")) {
					bool retVal = validateTaulPatrakNo(txtTaulPatrakNo.Text);
					if (retVal == true) {
						if (System.Convert.ToSingle(txtPaddyMota.Text) + System.Convert.ToSingle(txtPaddyPatla.Text) + System.Convert.ToSingle(txtPaddySarna.Text) > 0) {
							if (System.Convert.ToInt16(txtBagsMota.Text) + System.Convert.ToInt16(txtBagsPatla.Text) + System.Convert.ToInt16(txtBagsSarna.Text) > 0) {
								if (!comparePaddySellingWithActualRakba()) {
									MessageBox.Show("दिये जा रहे धान की मात्रा किसान के कुल खरीदी योग्य धान के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
									// Only the mota weight is reset after this failure; the other
									// two weights stay as entered.
									txtPaddyMota.Text = "0.00";
									return;
								}
								
								// Answering No leaves every field as entered and writes nothing.
								if (MessageBox.Show("कृपया सुरक्षित करने से पहले धान खरीदी सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
									getValuesOfReceiptOfPaddy();
									// The receipt row is inserted first, from values copied into
									// recptObj by getValuesOfReceiptOfPaddy.
									int retval = recptObj.insert();

									// A loan recovery row is written only when the two recovery
									// amounts together are above zero.
									if (Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text) > 0.0) {
										getValuesOfSourceFarmerLoan();
										srcFarmerLoanObj.insert();
									}
									// A gunny bag receipt is written only when the farmer-bag box
									// is ticked and the HDPE count is positive.
									if (chkKisanBardana.Checked)
										if (Convert.ToInt32(txtHDPEBags.Text) > 0) {
											getValuesOfGunnyBagsReceiveFromFarmers();
											int g = gunnyBagObj.insert();
										}

									RegistryAccess reg = new RegistryAccess();
									reg.setDTKey(System.DateTime.Now);
									
									// Adds each variety's weight to stock, zero weights included.
									updateStock_Add(paddyMota, System.Convert.ToDouble(txtPaddyMota.Text));
									updateStock_Add(paddyPatla, System.Convert.ToDouble(txtPaddyPatla.Text));
									updateStock_Add(paddySarna, System.Convert.ToDouble(txtPaddySarna.Text));

									// The report takes the receipt number before the form is
									// cleared, because lblRecptNo is emptied a few lines below.
									if (MessageBox.Show("पावती प्रिंट करें |            ", " सोसायटी साफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
                                        
                                            KisanReceipt_Report objRpt = new KisanReceipt_Report();
                                            objRpt.receiptNo = lblRecptNo.Text.ToString();
                                            objRpt.Show();
                                        
									}
									// Returns the form to its idle state, leaving New as the only
									// way to start another entry.
									disableControls();
									clearText();
									btnNew.Enabled = true;
									btnNew.Focus();
									cmbFarmerCode.Enabled = false;
									cmbVillage.Text = "--चुनिये--";
									cmbFarmerCode.Text = "--चुनिये--";
									lblRecptNo.Text = "";
									chkLoan = "";
								}
							} else {
								MessageBox.Show("  बोरों की संख्या भरें    |       ", " सोसायटी साफ्टवेयर ");
								txtBagsMota.Focus();
							}
						} else {
							MessageBox.Show("   धान की मात्रा भरें  |          ", " सोसायटी साफ्टवेयर ");
							txtPaddyMota.Focus();
						}
					} else {
						MessageBox.Show(taulPatrakMesg, " सोसायटी साफ्टवेयर ");
						txtTaulPatrakNo.Focus();
					}
				} else {
					MessageBox.Show("   किसान का नाम चुनें  |       ", " सोसायटी साफ्टवेयर ");
					cmbFarmerCode.Focus();
				}
			} else {
				MessageBox.Show("   गॉव का नाम चुनें  |         ", " सोसायटी साफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				cmbVillage.Focus();
			}			
			
			// Runs after the save and after any failure inside the nested block above. Any
			// exception it throws is caught and ignored.
			try{
				CommonTasks c = new CommonTasks();
				c.updateStock();
			}catch{
			}
			btnNew.Focus();
		}
		
		/// <summary>
		/// Builds the HDPE bag receipt: BagNew and NoOfBags both take the HDPE count and BagOld is
		/// zero. DMNumber copies lblRecptNo, so this must run before the form is cleared. The
		/// receive date is stored as a dd/MM/yyyy string.
		/// </summary>
		public void getValuesOfGunnyBagsReceiveFromFarmers()
		{
			gunnyBagObj.GReceiptNo = getGunnyBagsReceiptNo();
			gunnyBagObj.DMNumber = lblRecptNo.Text;
			gunnyBagObj.DateOfRecv = System.DateTime.Today.ToString("dd/MM/yyyy");
			gunnyBagObj.BagNew = txtHDPEBags.Text.ToString();
			gunnyBagObj.BagOld = "0";
			gunnyBagObj.NoOfBags = txtHDPEBags.Text.ToString();
			gunnyBagObj.fromWhereType = "8"; //this denotes kisan
			gunnyBagObj.frmWhereToRecv = txtFarmerCode.Text.ToString();
			gunnyBagObj.BagsType = "HDPEBAGS";
			gunnyBagObj.TruckNo = "ReceiveFromFarmer";
			gunnyBagObj.userid = iniSocObj.pur_centercode;
			gunnyBagObj.datetimestamp = System.DateTime.Now.ToString();
			gunnyBagObj.opration = "Save";
			gunnyBagObj.SocietyCode = iniSocObj.soccode.ToString();
			gunnyBagObj.District_ID = iniSocObj.distid.ToString();
			gunnyBagObj.Locked = "";
			gunnyBagObj.Transferred = "OnceUsed";
			gunnyBagObj.Years = "";
		}
		
		/// <summary>
		/// Reads all GR-prefixed receipts sorted by GReceiptNo and takes the last row. It parses
		/// the text from character 14 onward as the running number and adds one, formatted to four
		/// digits; for example, a number ending 0041 yields one ending 0042. The parse relies on
		/// "GR", the centre code and kmsInitial together filling the first 14 characters. With no
		/// rows, the series starts at 0001. The sort is by text, so the four-digit padding keeps it
		/// in numeric order.
		/// </summary>
		public string getGunnyBagsReceiptNo()
		{
			string grnumber = "";
			string sql = " where GReceiptNo like 'GR%' order by GReceiptNo";
			System.Data.DataSet dt = gunnyBagObj.selectAll(sql);
			if (dt.Tables[0].Rows.Count > 0) {
				DataRow dr = dt.Tables[0].Rows[dt.Tables[0].Rows.Count - 1];
				string maxNum = dr["GReceiptNo"].ToString();
				int num = System.Convert.ToInt32(maxNum.Substring(14));
				int newNum = num + 1;
				grnumber = "GR" + iniSocObj.pur_centercode + CommonTasks.kmsInitial + newNum.ToString("0000");
			} else {
				grnumber = "GR" + iniSocObj.pur_centercode + CommonTasks.kmsInitial + "0001";
			}
			return grnumber;
		}
		
		
		/// <summary>
		/// Reloads the farmer list for the chosen village and clears any entry in progress.
		/// </summary>
		private void cmbVillage_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
		{
			fillFarmerNames(cmbVillage.SelectedValue.ToString());
			clearText();
		}
		
		/// <summary>
		/// Fills the society name, the village list and the three rate labels, then disables the
		/// entry controls until New is pressed.
		/// </summary>
		private void NewReceiptOfPaddy_Load(System.Object sender, System.EventArgs e)
		{
			lblSocietyName.Text = iniSocObj.society_fullname.ToString();
			fillVillageNames();
			lblRateMota.Text = getPriceInLabel(paddyMota);
			lblRatePatla.Text = getPriceInLabel(paddyPatla);
			lblRateSarna.Text = getPriceInLabel(paddySarna);
			disableControls();
			rdBankScroll.Text="ऑनलाइन द्वारा";
			btnNew.Focus();
		}
		
		/// <summary>
		/// Doubles each single quote so the value can sit inside a '...' SQL literal.
		/// Convert.ToString on a null object returns an empty string.
		/// </summary>
		private static string escapeSqlValue(object value)
		{
			return System.Convert.ToString(value).Replace("'", "''");
		}
		
		/// <summary>
		/// Chooses the farmer query by today's date. After lastDateOfProcurement and up to
		/// dateOfPurchaseByLinking, the list holds farmers whose combined society and bank loans
		/// exceed what their non-deleted receipts recovered, together with farmers with no receipts
		/// and a positive loan. On or before lastDateOfProcurement, it holds farmers registered
		/// with UserID FARMERREG whose codes do not start with MF or BN. On any other day it shows
		/// a closure message, unbinds the combo and returns.
		/// </summary>
		public void fillFarmerNames(string villageCode)
		{
			string sql ="";		
			string safeVillageCode = escapeSqlValue(villageCode);
			
			if (System.DateTime.Today > CommonTasks.lastDateOfProcurement && System.DateTime.Today <= CommonTasks.dateOfPurchaseByLinking) {
				sql = "SELECT FName, farmercode, totLoan FROM (SELECT  IIf(trim(Father_HusbandName)='', trim( f.FarmerName), trim( f.FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, f.FarmerCode, sum(f.LoanSociety + f.LoanJilaSahakariBank) as totLoan, dervdTable.LoanRecovered " + " FROM (SELECT DISTINCT FarmerCode FROM ReceiptOfPaddy) AS r, FarmerReg AS f, (SELECT ReceiptOfPaddy.FarmerCode, Sum(ReceiptOfPaddy.AmountAgainCredit) AS LoanRecovered FROM ReceiptOfPaddy where opration <> 'DELETED'  GROUP BY ReceiptOfPaddy.FarmerCode) AS dervdTable " + " WHERE f.VLocationCode='" + safeVillageCode + "'  And f.FarmerCode=r.FarmerCode and (f.Opration<>'Deleted') And f.FarmerCode=dervdTable.FarmerCode " + " GROUP BY IIf(trim(Father_HusbandName)='', trim( f.FarmerName), trim( f.FarmerName) + ' / ' + trim(Father_HusbandName)), trim( f.FarmerName) + ' / ' + trim(Father_HusbandName), f.FarmerCode, dervdTable.LoanRecovered HAVING sum(f.LoanSociety + f.LoanJilaSahakariBank) > dervdTable.LoanRecovered) " + " UNION " + "SELECT  trim(FarmerName)+' / '+trim(Father_HusbandName) AS FName, f.FarmerCode, sum(f.LoanSociety + f.LoanJilaSahakariBank) as totLoan FROM FarmerReg AS f " + " WHERE VLocationCode='" + safeVillageCode + "' and (f.[Opration]<>'Deleted') and FarmerCode NOT IN (select distinct FarmerCode from  ReceiptOfPaddy where opration <> 'DELETED') GROUP BY trim(FarmerName)+' / '+trim(Father_HusbandName) , f.FarmerCode HAVING sum(f.LoanSociety + f.LoanJilaSahakariBank) > 0";
			} else if (System.DateTime.Today <= CommonTasks.lastDateOfProcurement) {
				sql = "select  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, FarmerCode from FarmerReg where VLocationCode='" + safeVillageCode + "' and  ((FarmerReg.[FarmerCode]) Not Like 'MF%')  and ((FarmerReg.[FarmerCode]) Not Like 'BN%') and (FarmerReg.[Opration]<>'Deleted') and ((FarmerReg.UserID) = 'FARMERREG')   order by  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName))";
			} else {
                // Inside a fixed date window, a different closure message is shown in place of the
                // general one below.
                if (Convert.ToDateTime(System.DateTime.Today.ToString("dd/MM/yyyy")) > Convert.ToDateTime("15/11/2017") && Convert.ToDateTime(System.DateTime.Today.ToString("dd/MM/yyyy")) <= Convert.ToDateTime("31/01/2018") )
				{
                        MessageBox.Show("आपके खरीदी केंद्र में धान खरीदी तकनीकी कारणों से बंद कर दी गयी है। पुनः धान खरीदी जारी रखने के लिए अपने जिले के खाद्य अधिकारी से संपर्क करे । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                    
                    cmbFarmerCode.DataSource = null;
                    return;
				}
                
                MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी नहीं की जा सकती हैं", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
				cmbFarmerCode.DataSource = null;
				return;
			}
			System.Data.DataSet ds = farmerObj.selectAny(sql);
			
			cmbFarmerCode.DisplayMember = "FName";
			cmbFarmerCode.ValueMember = "FarmerCode";
			// Inserts a placeholder row at the top with code -1 and the text that the save handler
			// compares against.
			DataRow dr = ds.Tables[0].NewRow();
			ds.Tables[0].Rows.InsertAt(dr, 0);
			dr["FarmerCode"] = "-1";
			dr["FName"] = "--चुनिये--";
			cmbFarmerCode.DataSource = ds.Tables[0];
		}
		
		public void fillVillageNames()
		{
			
			
			// Lists the villages belonging to iniSocObj.soccode, sorted by name, with the same
			// placeholder row added at the top.
			string sql = " Society_Id='" + escapeSqlValue(iniSocObj.soccode) + "' order by vlocationname";
			System.Data.DataSet ds = socDetailObj.select(sql);
			
			cmbVillage.DisplayMember = "vlocationname";
			cmbVillage.ValueMember = "vulocation";
			DataRow dr = ds.Tables[0].NewRow();
			ds.Tables[0].Rows.InsertAt(dr, 0);
			dr["vulocation"] = "-1";
			dr["vlocationname"] = "--चुनिये--";
			cmbVillage.Text = "--चुनिये--";
			cmbVillage.DataSource = ds.Tables[0];
		}
		
		/// <summary>
		/// Loads farmerObj for the given code, leaving that shared object filled. The limit is the
		/// paddy rakba in txtTotalRakbaofPaddy times the society's yield per hectare, or
		/// CommonTasks.minAvgPaddyPerHectare when that yield is zero, rounded to two decimals. For
		/// example, 1.5 × 15 gives 22.5. The limit is stored in allowedPaddyQty, and the method
		/// returns false when paddyQty exceeds it.
		/// </summary>
		public bool comparePaddySellingWithRakba(string farmerCode, double paddyQty)
		{
			bool retval = true;
			farmerObj.FarmerCode = farmerCode;
			farmerObj.select();
			double rak = DataAccess.Common.getNumber(farmerObj.RakbaOfPaddy);
			double adhy = DataAccess.Common.getNumber(farmerObj.AdhiyaRakba);
			double rakba = DataAccess.Common.getNumber(txtTotalRakbaofPaddy.Text);
			double paddy_per_hectare = DataAccess.Common.getNumber(iniSocObj.avgPaddyPerHectare) == 0 ? CommonTasks.minAvgPaddyPerHectare : DataAccess.Common.getNumber(iniSocObj.avgPaddyPerHectare);
			double rl = System.Math.Round(rakba * paddy_per_hectare, 2);
			allowedPaddyQty = rl;
			if (paddyQty > rl)
				retval = false;
			return retval;
		}
		
		/// <summary>
		/// Uses the society's yield figure, or the minimum average when that figure is zero, as
		/// above.
		/// </summary>
		public bool comparePaddySellingWithActualRakba()
		{
			bool retval = true;
			double avlrkb = System.Math.Round(System.Convert.ToDouble(txtTotalRakbaofPaddy.Text) * (DataAccess.Common.getNumber(iniSocObj.avgPaddyPerHectare) == 0 ? CommonTasks.minAvgPaddyPerHectare : DataAccess.Common.getNumber(iniSocObj.avgPaddyPerHectare)), 2);
			double selrkb = System.Math.Round(Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text), 2);
			if (selrkb > avlrkb)
				retval = false;
			return retval;
		}
		
		/// <summary>
		/// Totals every non-deleted receipt for the village selected in cmbFarmerVillage. A village
		/// with no receipts gives a null sum, which is read as zero.
		/// </summary>
		public double VillageWisePaddySold(){
			double retvl=0;
			string sql = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where opration <> 'DELETED' and VlocationCode='"+escapeSqlValue(cmbFarmerVillage.SelectedValue.ToString())+"' ";
			System.Data.DataSet ds = recptObj.selectAny(sql);
			if(ds != null && ds.Tables[0].Rows.Count > 0){
			   DataRow dr = ds.Tables[0].Rows[0];
				retvl = System.Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["DhanQty"].ToString()));
			}
			return retvl;
		}
		
		/// <summary>
		/// Reads the current stock of commodity "04" and returns false only when that stock is
		/// below the requested count. A request of zero therefore passes whenever the stock is not
		/// negative.
		/// </summary>
		public bool checkStockOfGunnyBags(decimal totalNumOfBags)
		{
			bool retVal = true;
			
			Data.STOCK sObj = new Data.STOCK(cCommon);
			sObj.Commodity_ID = "04";
			sObj.select();
			
			if (System.Convert.ToDecimal(sObj.CurrentStock) < totalNumOfBags)
				retVal = false;
			
			return retVal;
		}
	}
}
