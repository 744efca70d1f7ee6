/*
 * Handles this MDI parent form's menu clicks and holds several private maintenance routines that
 * no click in this part calls. Most handlers create a child form, set this form as its MdiParent
 * and show it. Report items instead replace webReportObj with a new WebFormOnlineReport and ask it
 * for a report by key. The maintenance routines work directly on the shared OleDb connection in
 * cCommon: they recompute bag counts, reset finalization tables, and create BonusPayment rows for
 * receipts lacking them using the shared mspBonObj rate lookups. Two methods switch groups of menu
 * items on or off.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace SocietyModule
{
	public partial class SocietyModuleMDI : Form
    {
		/// <summary>
		/// Opens MakePaddyParchee only when the current year equals the hard-coded year and the
		/// month is before February; at any other time the click does nothing.
		/// </summary>
		private void धनआवककईपरचबनयToolStripMenuItem_Click(object sender, EventArgs e)
		{
			int num = DateTime.Now.Year;
			int num2 = DateTime.Now.Month;
			int num3 = DateTime.Now.Day;
			if (num == 2008 && num2 < 2)
			{
				MakePaddyParchee makePaddyParchee = new MakePaddyParchee();
				makePaddyParchee.MdiParent = this;
				makePaddyParchee.Show();
			}
		}

		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			int num = DateTime.Now.Year;
			int num2 = DateTime.Now.Month;
			int num3 = DateTime.Now.Day;
			// Because && binds tighter than ||, this reads (year matches and day > disableDate and
			// month >= 2) or (year matches and month > 2). Example: in February of that year the
			// form opens only after day disableDate; from March on it opens on any day of that
			// year.
			if (num == 2008 && num3 > disableDate && num2 >= 2 || (num == 2008 && num2 > 2))
			{
				EditOfReceiptOfPaddy editOfReceiptOfPaddy = new EditOfReceiptOfPaddy();
				// paramEditOrParchee is set to 1 before Show so the value is already in place when
				// the form is displayed.
				editOfReceiptOfPaddy.paramEditOrParchee = 1;
				editOfReceiptOfPaddy.MdiParent = this;
				editOfReceiptOfPaddy.Show();
			}
		}

		private void परकहपरपतकरनवलएकसआनओकजनToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void नयToolStripMenuItem_Click_2(object sender, EventArgs e)
		{
			// ShowOrActiveForm's result is cast with as and stored back in docanObj, so the next
			// click passes the same instance; a result that is not a DOCancellationFormOld leaves
			// the field null.
			docanObj = (ShowOrActiveForm(docanObj, typeof(DOCancellationFormOld)) as DOCancellationFormOld);
		}

		private void पवतपरटकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Each report click replaces webReportObj with a new WebFormOnlineReport and passes
			// getReport a report key; Show is not called here.
			webReportObj = new WebFormOnlineReport();
			webReportObj.MdiParent = this;
			webReportObj.getReport("DOCANCEL_PAWATI");
		}

		private void तलपतरकसधनजरपरपतकसशधनकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToulPatrakForm toulPatrakForm = new ToulPatrakForm();
			toulPatrakForm.MdiParent = this;
			toulPatrakForm.Show();
		}

		private void एफसआईकपरदयधनहतदयकToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FCIBillViewer fCIBillViewer = new FCIBillViewer();
			fCIBillViewer.MdiParent = this;
			fCIBillViewer.Show();
		}

		private void सगरहणकनदरकपरदयधनकदयकToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SKBillViewer sKBillViewer = new SKBillViewer();
			sKBillViewer.MdiParent = this;
			sKBillViewer.Show();
		}

		private void मलकपरदयधनकदयकToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MillrBillViewer millrBillViewer = new MillrBillViewer();
			millrBillViewer.MdiParent = this;
			millrBillViewer.Show();
		}

		private void कसनसऋणवसलसमबनधजनकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LoanRecoveryViewer loanRecoveryViewer = new LoanRecoveryViewer();
			loanRecoveryViewer.MdiParent = this;
			loanRecoveryViewer.Show();
		}

		private void बरदनपरपतपरदयकएककतजनकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void सफ़टवयरकफइनलईजकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FinalizeForm finalizeForm = new FinalizeForm();
			finalizeForm.MdiParent = this;
			finalizeForm.Show();
		}

		private void ससयटमरकफडसगरहणकनदरमलनरपरटToolStripMenuItem_Click(object sender, EventArgs e)
		{
			webReportObj = new WebFormOnlineReport();
			webReportObj.MdiParent = this;
			webReportObj.getReport("SKMILANREPORT");
		}

		private void ससयटमरकफडसगरहणकनदरअतरयकतमलनरपरटToolStripMenuItem_Click(object sender, EventArgs e)
		{
			webReportObj = new WebFormOnlineReport();
			webReportObj.MdiParent = this;
			webReportObj.getReport("SKMILANANTARYUKTREPORT");
		}

		private void सफटवयरसचलनसमबनधसहयतToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// path is the folder field; the PDF is opened by the shell's default handler, and
				// any exception, such as a missing file, is swallowed so the user sees no message.
				System.Diagnostics.Process.Start($"{path}//SocietyManual.pdf");
			}
			catch (Exception)
			{
			}
		}

		private void सफ़टवयरबदहनकबदकमपयटरकउपयगसमबनधतजनकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			HelpForm helpForm = new HelpForm();
			helpForm.MdiParent = this;
			helpForm.Show();
		}

		private void ससयटसजरकतसगरहणकनदरकअपरपतधनकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			webReportObj = new WebFormOnlineReport();
			webReportObj.MdiParent = this;
			webReportObj.getReport("SKNOTRECEIVED");
		}

		private void मरकफडसगरहणकनदरकपरपतकतससयटसजरनहकयधनकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmNotIssedForSK frmNotIssedForSK = new frmNotIssedForSK();
			frmNotIssedForSK.MdiParent = this;
			frmNotIssedForSK.Show();
		}

		private void ससयटसजरकतएफसआईकअपरपतधनकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmNotRecvdByFCIViewer frmNotRecvdByFCIViewer = new frmNotRecvdByFCIViewer();
			frmNotRecvdByFCIViewer.MdiParent = this;
			frmNotRecvdByFCIViewer.Show();
		}

		private void एफसआईकपरपतकतससयटसजरनहकयगयधनकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmNotIssuedForFCIViewer frmNotIssuedForFCIViewer = new frmNotIssuedForFCIViewer();
			frmNotIssuedForFCIViewer.MdiParent = this;
			frmNotIssuedForFCIViewer.Show();
		}

		private void परचनरसतकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void अतरयकतपरकरयवहकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ReconciliationActionTakenSK reconciliationActionTakenSK = new ReconciliationActionTakenSK();
			reconciliationActionTakenSK.MdiParent = this;
			reconciliationActionTakenSK.Show();
		}

		private void अबकToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ReconciliationActionTakenFCI reconciliationActionTakenFCI = new ReconciliationActionTakenFCI();
			reconciliationActionTakenFCI.MdiParent = this;
			reconciliationActionTakenFCI.Show();
		}

		private void ससयटएफसआईमलनरपरटToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmWithMatchFCI frmWithMatchFCI = new frmWithMatchFCI();
			frmWithMatchFCI.MdiParent = this;
			frmWithMatchFCI.Show();
		}

		private void ससयटसएकजरकतएफसआईToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToulPatrakForm toulPatrakForm = new ToulPatrakForm();
			toulPatrakForm.MdiParent = this;
			toulPatrakForm.Show();
		}

		private void शरटजकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmShortageViewer frmShortageViewer = new frmShortageViewer();
			frmShortageViewer.MdiParent = this;
			frmShortageViewer.Show();
		}

		private void डएमओकजरबरदनकववरणToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void फइनलईजशनसरटफकटToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FinalizationCertiViewer finalizationCertiViewer = new FinalizationCertiViewer();
			finalizationCertiViewer.MdiParent = this;
			finalizationCertiViewer.Show();
		}

		private void कसलडटबलToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ConsolidateBillViewer consolidateBillViewer = new ConsolidateBillViewer();
			consolidateBillViewer.MdiParent = this;
			consolidateBillViewer.Show();
		}

		private void शषबचबरदनकToolStripMenuItem_Click(object sender, EventArgs e)
		{
			BillForGunnyBagsViewer billForGunnyBagsViewer = new BillForGunnyBagsViewer();
			billForGunnyBagsViewer.MdiParent = this;
			billForGunnyBagsViewer.Show();
		}

		private void कसनकगवकनमबदलToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ChangeVillageOfFarmer changeVillageOfFarmer = new ChangeVillageOfFarmer();
			changeVillageOfFarmer.MdiParent = this;
			changeVillageOfFarmer.Show();
		}

		private void उपलडकरनकलयफईलबनयToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmExportdata frmExportdata = new frmExportdata();
			frmExportdata.MdiParent = this;
			frmExportdata.Show();
		}

		private void इटरनटकToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Data.DOpration dOpration = new Data.DOpration();
			// VersionNo is copied from CommonTasks.versionNo before dbImport is called on the same
			// object.
			dOpration.VersionNo = CommonTasks.versionNo;
			dOpration.dbImport();
		}

		private void स6गरहणकनदरकजरकतएफसआईकपरपतधनकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Issued2SKButRecvdByFCIViewer issued2SKButRecvdByFCIViewer = new Issued2SKButRecvdByFCIViewer();
			issued2SKButRecvdByFCIViewer.MdiParent = this;
			issued2SKButRecvdByFCIViewer.Show();
		}

		private void एफसआईकजरकतसगरहणकनदरकपरपतधनकरपरटToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Issued4FCIButRecvdBySKViewer issued4FCIButRecvdBySKViewer = new Issued4FCIButRecvdBySKViewer();
			issued4FCIButRecvdBySKViewer.MdiParent = this;
			issued4FCIButRecvdBySKViewer.Show();
		}

		private void डउनलडकयToolStripMenuItem_Click(object sender, EventArgs e)
		{
			webExportdata webExportdata = new webExportdata();
			webExportdata.MdiParent = this;
			webExportdata.Show();
		}

		/// <summary>
		/// Reads the row whose SNO is "01" through the shared mspBonObj and returns its M_S_P plus
		/// Bonus as one rate, or 0 when no row is found. SNO must be set before select() and found
		/// checked after it, since mspBonObj keeps the last lookup's state. Example: M_S_P "1000"
		/// and Bonus "50" give 1050.
		/// </summary>
		private double findMSPMota()
		{
			double result = 0.0;
			mspBonObj.SNO = "01";
			mspBonObj.select();
			if (mspBonObj.found)
			{
				result = Convert.ToDouble(mspBonObj.M_S_P) + Convert.ToDouble(mspBonObj.Bonus);
			}
			return result;
		}

		/// <summary>
		/// Same lookup as findMSPMota with SNO "02"; it overwrites mspBonObj's state, so no caller
		/// can rely on fields left by an earlier lookup.
		/// </summary>
		private double findMSPPatla()
		{
			double result = 0.0;
			mspBonObj.SNO = "02";
			mspBonObj.select();
			if (mspBonObj.found)
			{
				result = Convert.ToDouble(mspBonObj.M_S_P) + Convert.ToDouble(mspBonObj.Bonus);
			}
			return result;
		}

		private double findMSPSarna()
		{
			double result = 0.0;
			mspBonObj.SNO = "03";
			mspBonObj.select();
			if (mspBonObj.found)
			{
				result = Convert.ToDouble(mspBonObj.M_S_P) + Convert.ToDouble(mspBonObj.Bonus);
			}
			return result;
		}

		/// <summary>
		/// For every receipt in ReceiptOfPaddy, recomputes the three bag counts from the matching
		/// weights with CommonTasks.numOfGunnyBagsUsed and writes each back by ReceiveNo.
		/// </summary>
		private void correctGunnyBagsCountInROP()
		{
			string text = null;
			int num = 0;
			int num2 = 0;
            string strSQL = null;
			DataSet dataSet = recptobj.selectAll();
			// The try wraps the whole loop, so the first failure, such as a weight that does not
			// parse, ends the pass for all remaining receipts without any message.
			try
			{
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					DataRow dataRow = dataSet.Tables[0].Rows[i];
					text = dataRow["ReceiveNo"].ToString();
					num = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(dataRow["PaddyMotaW"].ToString()));
					// The computed count is placed in the SQL text, while ReceiveNo is bound to
					// the positional ? parameter, which OleDb matches by order rather than by
					// name. The <> test means a row is changed only when its stored count differs.
					strSQL = $"update ReceiptOfPaddy set BagsMota={num} where BagsMota <> {num} and ReceiveNo=?";
					// A fresh command is created for each statement so the previous ReceiveNo
					// parameter is not carried into the next one.
					OleDbCommand oleDbCommand = (OleDbCommand)cCommon.Connection.CreateCommand();
					oleDbCommand.CommandText = strSQL;
					oleDbCommand.Parameters.AddWithValue("@ReceiveNo", text);
					num2 = oleDbCommand.ExecuteNonQuery();
					num = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(dataRow["PaddyPatlaW"].ToString()));
					strSQL = $"update ReceiptOfPaddy set BagsPatla={num} where BagsPatla <> {num} and ReceiveNo=?";
					oleDbCommand = (OleDbCommand)cCommon.Connection.CreateCommand();
					oleDbCommand.CommandText = strSQL;
					oleDbCommand.Parameters.AddWithValue("@ReceiveNo", text);
					num2 = oleDbCommand.ExecuteNonQuery();
					num = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(dataRow["PaddySarnaW"].ToString()));
					strSQL = $"update ReceiptOfPaddy set BagsSarna={num} where BagsSarna <> {num} and ReceiveNo=?";
					oleDbCommand = (OleDbCommand)cCommon.Connection.CreateCommand();
					oleDbCommand.CommandText = strSQL;
					oleDbCommand.Parameters.AddWithValue("@ReceiveNo", text);
					num2 = oleDbCommand.ExecuteNonQuery();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Sets NoOfBags to BagNew + BagOld wherever they differ, in one set-based update. Example:
		/// BagNew 30, BagOld 20, NoOfBags 45 becomes 50. Any error is swallowed.
		/// </summary>
		private void correctGunnyBagsCountInBagsReceipt()
		{
			int num = 0;
			string commandText = null;
			try
			{
				commandText = "update GunnyBagsReceipt set NoOfBags = BagNew + BagOld where NoOfBags <> BagNew + BagOld ";
				OleDbCommand oleDbCommand = (OleDbCommand)cCommon.Connection.CreateCommand();
				oleDbCommand.CommandText = commandText;
				num = oleDbCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
			}
		}

		private void बनसपरमणपतरजरकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			BonusCertIssue bonusCertIssue = new BonusCertIssue();
			bonusCertIssue.MdiParent = this;
			bonusCertIssue.Show();
		}

		private void बनसपरमणपतरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmPrintBonusCerti frmPrintBonusCerti = new frmPrintBonusCerti();
			frmPrintBonusCerti.MdiParent = this;
			frmPrintBonusCerti.Show();
		}

		private void बनसपरमणपतरपरटकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DaillyBonusReportForm daillyBonusReportForm = new DaillyBonusReportForm();
			daillyBonusReportForm.MdiParent = this;
			daillyBonusReportForm.Show();
		}

		/// <summary>
		/// Counts all receipts, then those whose trimmed opration is 'CERTIssue'; the Yes/No box
		/// appears only when receipts exist and none carry that mark. Counts are compared as
		/// strings against "0".
		/// </summary>
		private void checkGenerationOfBonusCertificate()
		{
			string str = "select count(*) from ReceiptOfPaddy";
			DataSet dataSet = recptobj.selectAny(str);
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			if (dataRow[0].ToString() != "0")
			{
				string str2 = "select count(*) from ReceiptOfPaddy  where TRIM(opration) = 'CERTIssue'";
				DataSet dataSet2 = recptobj.selectAny(str2);
				DataRow dataRow2 = dataSet2.Tables[0].Rows[0];
				if (dataRow2[0].ToString() == "0")
				{
					if (MessageBox.Show("    आपके उपार्जन केन्द्र में अभी तक पूर्व में किसानों द्वारा बेचे गये धान के लिये बोनस प्रमाण पत्र नहीं बनाये गये हैं । क्या आप बोनस प्रमाण पत्र बनाना चाहते हैं ?  ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
					}
				}
			}
		}

		public void correctTablesIfBonusCertNotGenerated()
		{
			OleDbCommand oleDbCommand = (OleDbCommand)cCommon.Connection.CreateCommand();
			// First step: every receipt that already has a BonusPayment row is marked 'CERTIssue',
			// so the certificate check counts it as done.
			oleDbCommand.CommandText = "update ReceiptOfPaddy set opration='CERTIssue' where opration<>'CERTIssue' and  ReceiveNo IN(select ReceiptNo from BonusPayment)";
			oleDbCommand.ExecuteNonQuery();
			int num = 0;
			// Second step walks only the receipts that still have no BonusPayment row.
			DataSet dataSet = recptobj.selectAny("select * from ReceiptOfPaddy where ReceiveNo NOT IN(select ReceiptNo from BonusPayment)");
			for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
			{
				bool flag = true;
				DataRow dataRow = dataSet.Tables[0].Rows[i];
				// Values the receipt at each variety's rate from the findMSP methods plus a fixed
				// 220 per unit of each weight; a payment row is made only when this exceeds the
				// stored TotalAmount. Example: PaddyMotaW 10, other weights 0, Mota rate 1050 give
				// 10*1050 + 10*220 = 12700, so a TotalAmount of 10500 qualifies and 12700 does
				// not. Each row triggers three fresh rate lookups.
				double num2 = Convert.ToDouble(dataRow["PaddyMotaW"]) * findMSPMota() + Convert.ToDouble(dataRow["PaddyPatlaW"]) * findMSPPatla() + Convert.ToDouble(dataRow["PaddySarnaW"]) * findMSPSarna() + Convert.ToDouble(dataRow["PaddyMotaW"]) * 220.0 + Convert.ToDouble(dataRow["PaddyPatlaW"]) * 220.0 + Convert.ToDouble(dataRow["PaddySarnaW"]) * 220.0;
				double num3 = Convert.ToDouble(dataRow["TotalAmount"]);
				if (num2 > num3)
				{
					bonPayObj.ReceiptNo = dataRow["ReceiveNo"].ToString();
					bonPayObj.FarmerCode = dataRow["FarmerCode"].ToString();
					DataSet dataSet2 = farObj.selectAll(" where FarmerCode='" + bonPayObj.FarmerCode + "' ");
					if (dataSet2.Tables[0].Rows.Count == 0)
					{
						iniobj.select1();
						if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//" + iniobj.District_ID + ".mdb"))
						{
							string cmdText = "Select * FROM farmerreg in '" + Path.GetDirectoryName(Application.ExecutablePath) + "//" + iniobj.District_ID + ".mdb' where FarmerCode='" + bonPayObj.FarmerCode + "' ";
							dataSet2 = farObj.selectAny(cmdText);
							if (dataSet2.Tables[0].Rows.Count == 0)
							{
								// A farmer missing from both sources clears flag, so the names are
								// written as single spaces instead of read from a row.
								flag = false;
							}
						}
						else
						{
							// If the district file does not exist the method returns at once,
							// leaving this receipt and all later ones without BonusPayment rows.
							return;
						}
					}
					if (flag)
					{
						DataRow dataRow2 = dataSet2.Tables[0].Rows[0];
						bonPayObj.FarmerName = dataRow2["FarmerName"].ToString();
						bonPayObj.Father_HusbandName = dataRow2["Father_HusbandName"].ToString();
					}
					else
					{
						bonPayObj.FarmerName = " ";
						bonPayObj.Father_HusbandName = " ";
					}
					bonPayObj.DateOfPurchase = Convert.ToDateTime(dataRow["datetimestamp"]).ToString("dd/MM/yyyy");
					bonPayObj.PaddyMotaW = dataRow["PaddyMotaW"].ToString();
					bonPayObj.PaddyPatlaW = dataRow["PaddyPatlaW"].ToString();
					bonPayObj.PaddySarnaW = dataRow["PaddySarnaW"].ToString();
					// Quantities and amounts are kept as strings formatted to two decimals.
					bonPayObj.TotalPaddyQuantity = Convert.ToDouble(Convert.ToDouble(bonPayObj.PaddyMotaW) + Convert.ToDouble(bonPayObj.PaddyPatlaW) + Convert.ToDouble(bonPayObj.PaddySarnaW)).ToString("0.00");
					// TotalBonusAmount is the fixed 220 times the summed weights. Example: weights
					// 10, 0 and 0 give 2200.00.
					bonPayObj.TotalBonusAmount = Convert.ToDouble(Convert.ToDouble(dataRow["PaddyMotaW"]) * 220.0 + Convert.ToDouble(dataRow["PaddyPatlaW"]) * 220.0 + Convert.ToDouble(dataRow["PaddySarnaW"]) * 220.0).ToString("0.00");
					// The bonus is split in two: the first payment is half of the formatted total
					// and the second is the remainder, so they add back to the total. Example:
					// 2200.00 gives 1100.00 and 1100.00.
					bonPayObj.FirstPaymentAmount = Convert.ToDouble(0.5 * Convert.ToDouble(bonPayObj.TotalBonusAmount)).ToString("0.00");
					bonPayObj.SecondPaymentAmount = Convert.ToDouble(Convert.ToDouble(bonPayObj.TotalBonusAmount) - Convert.ToDouble(bonPayObj.FirstPaymentAmount)).ToString("0.00");
					// New rows start with the certificate and both payments marked 'N', Operation
					// 'Save' and UserID 'MENU'.
					bonPayObj.BonusCertificateIssued = "N";
					bonPayObj.FirstPaymentPaid = "N";
					bonPayObj.SecondPaymentPaid = "N";
					// select1() is called again before District_ID, SocietyCode and PC_Id are
					// copied from iniobj onto the row.
					iniobj.select1();
					bonPayObj.District_ID = iniobj.District_ID;
					bonPayObj.SocietyCode = iniobj.SocietyCode;
					bonPayObj.PC_ID = iniobj.PC_Id;
					bonPayObj.DateTimeStamp = DateTime.Now.ToString();
					bonPayObj.Operation = "Save";
					bonPayObj.Locked = "";
					bonPayObj.Transferred = "";
					bonPayObj.UserID = "MENU";
					num = bonPayObj.insert();
				}
			}
		}

		private void धनआवकपरचबनए31012009कलयToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void आवकपरचसधनपरपतकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void धनआवकपरचपरटकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void कसनकपरदयधनआवकपरचकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PaddyParchiViewer paddyParchiViewer = new PaddyParchiViewer();
			paddyParchiViewer.MdiParent = this;
			paddyParchiViewer.Show();
		}

		/// <summary>
		/// Disables four entry items and makes two other menus visible; no other item is touched.
		/// </summary>
		private void toDisableAndEnableAfter15Feb()
		{
			नयToolStripMenuItem2.Enabled = false;
			धनआवकपरचबनए31012009कलयToolStripMenuItem.Enabled = false;
			धनआवकपरचपरटकरToolStripMenuItem.Enabled = false;
			आवकपरचसधनपरपतकरToolStripMenuItem.Enabled = false;
			मलनकरयवहToolStripMenuItem.Visible = true;
			बलToolStripMenuItem.Visible = true;
		}

		private void बनसचकपरटकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Same reuse pattern as docanObj, keeping the PrintBonusChequesOfState instance in
			// frmBonusChkPrint.
			frmBonusChkPrint = (ShowOrActiveForm(frmBonusChkPrint, typeof(PrintBonusChequesOfState)) as PrintBonusChequesOfState);
		}

		private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
		{
			BonusChequeReportForm bonusChequeReportForm = new BonusChequeReportForm();
			bonusChequeReportForm.MdiParent = this;
			bonusChequeReportForm.Show();
		}

		private void लकगखरददवरवसलगईबनसकरशकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void बनसचकबनएToolStripMenuItem_Click(object sender, EventArgs e)
		{
			BonusChequeFirstPaymentForm bonusChequeFirstPaymentForm = new BonusChequeFirstPaymentForm();
			bonusChequeFirstPaymentForm.MdiParent = this;
			bonusChequeFirstPaymentForm.Show();
		}

		private void रपयपरतकवटलकToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MakeBonusCheque10 makeBonusCheque = new MakeBonusCheque10();
			makeBonusCheque.MdiParent = this;
			makeBonusCheque.Show();
		}

		private void रपयपरतकवटलकदरसबनबनसचकपरटकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			BonusChequePrintForm bonusChequePrintForm = new BonusChequePrintForm();
			bonusChequePrintForm.MdiParent = this;
			bonusChequePrintForm.Show();
		}

		/// <summary>
		/// Acts only while today is on or before CommonTasks.BeejNigamEndDate: it empties
		/// GunnyBagsRemaining, sets every Stg.SQty to '0', blanks STOCK.Transferred and stamps
		/// Initial with the current version.
		/// </summary>
		private void toResetFinalization()
		{
			Data.IniDistSociety iniDistSociety = new Data.IniDistSociety();
			if (DateTime.Today <= CommonTasks.BeejNigamEndDate)
			{
				OleDbCommand oleDbCommand = (OleDbCommand)cCommon.Connection.CreateCommand();
				// One command object is reused by changing CommandText, and each statement has its
				// own try, so a failure in one, such as a missing table, does not stop the ones
				// after it.
				try
				{
					oleDbCommand.CommandText = "delete FROM GunnyBagsRemaining";
					oleDbCommand.ExecuteNonQuery();
				}
				catch (Exception)
				{
				}
				try
				{
					oleDbCommand.CommandText = "update Stg set SQty = '0'";
					oleDbCommand.ExecuteNonQuery();
				}
				catch (Exception)
				{
				}
				try
				{
					oleDbCommand.CommandText = "update STOCK set Transferred = ''";
					oleDbCommand.ExecuteNonQuery();
				}
				catch (Exception)
				{
				}
				try
				{
					// Only this statement binds a parameter; it is added last because the earlier
					// statements run on the same command and have no ? to fill.
					oleDbCommand.CommandText = "update Initial set VersionNo = ?";
					oleDbCommand.Parameters.AddWithValue("@VersionNo", CommonTasks.versionNo);
					int num = oleDbCommand.ExecuteNonQuery();
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Switches off the data-entry and editing menu items; the shortage viewer item is
		/// explicitly switched on.
		/// </summary>
		private void toDisableAfterFinalization()
		{
			Data.IniDistSociety iniDistSociety = new Data.IniDistSociety();
			टरसपरटरटबलToolStripMenuItem.Enabled = false;
			optionToolStripMenuItem.Enabled = false;
			ChequeRollEntryMenuItem.Enabled = false;
			AddVillageNItsFarmersMenuItem.Enabled = false;
			newToolStripMenuItem.Enabled = false;
			कसनकगवकनमबदलToolStripMenuItem.Enabled = false;
			ऑनलइनभगतनबनएToolStripMenuItem.Enabled = false;
			मलरसपडएसबरदनपरपतकरToolStripMenuItem.Enabled = false;
			// With MaizePurchase "YES" and today on or before CommonTasks.MaizeEndDate,
			// नयToolStripMenuItem3 and EditGunnyBagsReceiptMenuItem stay enabled; past that date,
			// or without "YES", they and eight numbered toolStripMenuItem entries are disabled,
			// and the non-"YES" branch also disables redoToolStripMenuItem.
			if (iniDistSociety.MaizePurchase.Equals("YES"))
			{
				if (DateTime.Today <= CommonTasks.MaizeEndDate)
				{
					नयToolStripMenuItem3.Enabled = true;
					EditGunnyBagsReceiptMenuItem.Enabled = true;
				}
				else
				{
					EditGunnyBagsReceiptMenuItem.Enabled = false;
					नयToolStripMenuItem3.Enabled = false;
					toolStripMenuItem46.Enabled = false;
					toolStripMenuItem47.Enabled = false;
					toolStripMenuItem37.Enabled = false;
					toolStripMenuItem38.Enabled = false;
					toolStripMenuItem39.Enabled = false;
					toolStripMenuItem40.Enabled = false;
					toolStripMenuItem43.Enabled = false;
					toolStripMenuItem44.Enabled = false;
				}
			}
			else
			{
				नयToolStripMenuItem3.Enabled = false;
				EditGunnyBagsReceiptMenuItem.Enabled = false;
				redoToolStripMenuItem.Enabled = false;
				toolStripMenuItem46.Enabled = false;
				toolStripMenuItem47.Enabled = false;
				toolStripMenuItem37.Enabled = false;
				toolStripMenuItem38.Enabled = false;
				toolStripMenuItem39.Enabled = false;
				toolStripMenuItem40.Enabled = false;
				toolStripMenuItem43.Enabled = false;
				toolStripMenuItem44.Enabled = false;
			}
			नयToolStripMenuItem2.Enabled = false;
			धनपरपतमसशधनToolStripMenuItem.Enabled = false;
			लकगदवरधनपरपतमसशधनToolStripMenuItem.Enabled = false;
			PrintChequeMenuItem.Enabled = false;
			CancelChequeMenuItem.Enabled = false;
			परचनरसतकरToolStripMenuItem.Enabled = false;
			कसनकआधरनबरकजनकरपरवषटकरToolStripMenuItem.Enabled = false;
			toolStripMenuItem10.Enabled = false;
			नयToolStripMenuItem4.Enabled = false;
			धनपरपतमसशधनToolStripMenuItem1.Enabled = false;
			toolStripMenuItem5.Enabled = false;
			नयToolStripMenuItem1.Enabled = false;
			कसनसबरदनकपरपतToolStripMenuItem.Enabled = false;
			चकपरटकरToolStripMenuItem.Enabled = false;
			चकनरसतकरToolStripMenuItem.Enabled = false;
			PaddyPurchaseFromOtherSourcesMenuItem.Enabled = false;
			परचनरसतकरToolStripMenuItem.Enabled = false;
			धनआवकपरचबनए31012010कलयToolStripMenuItem.Enabled = false;
			धनआवकपरचपरटकरToolStripMenuItem1.Enabled = false;
			आवकपरचसधनपरपतकरToolStripMenuItem1.Enabled = false;
			धनआवकपरचनरसतकरToolStripMenuItem.Enabled = false;
			PaddyPurchaseFromOtherSourcesMenuItem.Enabled = false;
			toolStripMenuItem13.Enabled = false;
			फटकToolStripMenuItem.Enabled = false;
			EditIssueToMillerMenuItem.Enabled = false;
			EditIssueToMillerAfterWtMenuItem.Enabled = false;
			नयToolStripMenuItem5.Enabled = false;
			नयToolStripMenuItem6.Enabled = false;
			EditIssueToSKMenuItem.Enabled = false;
			EditGunnyBagsIssueMenuItem.Enabled = false;
			newToolStripMenuItem1.Enabled = false;
			EditGunnyBagsIssueMenuItem.Enabled = false;
			नयToolStripMenuItem.Enabled = false;
			नयToolStripMenuItem.Enabled = false;
			इटरनटकToolStripMenuItem.Enabled = false;
			ConfirmRecordsMenuItem.Enabled = false;
			बचहएबरदनकववरणToolStripMenuItem.Enabled = false;
			बनसचककगणनकरToolStripMenuItem1.Enabled = false;
			बनसचकपरटकरToolStripMenuItem.Enabled = false;
			बनसचकनरसतकरToolStripMenuItem.Enabled = false;
			अतरयकतपरकरयवहकरToolStripMenuItem.Enabled = false;
			अबकToolStripMenuItem.Enabled = false;
			मलनकरयवहToolStripMenuItem.Enabled = false;
			सफ़टवयरकफइनलईजकरToolStripMenuItem.Enabled = false;
			शरटजकजनकरToolStripMenuItem.Enabled = true;
			आवकपरचकभतकसतयपनToolStripMenuItem.Enabled = false;
			समरथनमलयअनसरपरपतरशToolStripMenuItem.Enabled = false;
			धनउपरजनहतवययToolStripMenuItem.Enabled = false;
			toolStripMenuItem15.Enabled = false;
			नयToolStripMenuItem10.Enabled = false;
			सशधनToolStripMenuItem.Enabled = false;
			परपतरशसशधनकरToolStripMenuItem.Enabled = false;
			धनउपरजनहतपरपतएवभगतनरशकपषटToolStripMenuItem.Enabled = false;
			वपसकरToolStripMenuItem.Enabled = false;
			भरबरदनबदलनToolStripMenuItem.Enabled = false;
			ससयटमरकफडसगरहणकनदरअतरयकतपरकरयवहकरToolStripMenuItem.Enabled = false;
			दनकवरधनकभतकसकधकपरवषटToolStripMenuItem.Enabled = false;
			डलवरआरडरनरसतकरToolStripMenuItem1.Enabled = false;
			नयToolStripMenuItem8.Enabled = false;
			सपजबरदनपरपतToolStripMenuItem.Enabled = false;
			नयToolStripMenuItem9.Enabled = false;
			दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem1.Enabled = false;
			toolStripMenuItem29.Enabled = false;
			ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem.Enabled = false;
			अमनकबरदनकवपसनरसतकरToolStripMenuItem.Enabled = false;
			धनआवकटकनToolStripMenuItem.Enabled = false;
			धनआवकटकनबनएToolStripMenuItem.Enabled = false;
			धनआवकटकनमसशधनToolStripMenuItem.Enabled = false;
			ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem2.Enabled = false;
			सगरहणकनदरदररवपसधनपरकरयवहकरToolStripMenuItem.Enabled = false;
			toolStripMenuItem59.Enabled = false;
		}

		/// <summary>
		/// Returns true only when the first AmtVerifyStatus row with Verify 'YES' has a
		/// DateTimeStamp earlier than the fixed cutoff; in that case a statement removing every
		/// AmtVerifyStatus row is passed to amtObj.selectAny. No matching row, or any exception
		/// such as an unparsable timestamp, gives false.
		/// </summary>
		public bool deleteAccountVerifciation()
		{
			bool result = false;
			DateTime minValue = default(DateTime);
			// The cutoff string is parsed with the current culture, so its day and month order
			// follows the machine's settings; which row counts as first is left to the database
			// since the query has no ORDER BY.
			DateTime t = Convert.ToDateTime("01/04/2016");
			try
			{
				string str = "SELECT * FROM AmtVerifyStatus where Verify ='YES'";
				DataSet dataSet = amtObj.selectAny(str);
				if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
				{
					DataRow dataRow = dataSet.Tables[0].Rows[0];
					minValue = Convert.ToDateTime(dataRow["DateTimeStamp"].ToString().Trim());
					if (minValue < t)
					{
						string str2 = "Delete FROM AmtVerifyStatus";
						DataSet dataSet2 = amtObj.selectAny(str2);
						result = true;
					}
				}
			}
			catch (Exception)
			{
			}
			return result;
		}

		private void डटबसरसटरकरToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Data.DOpration dOpration = new Data.DOpration();
			// Only when restore() reports success does it show the notice and then exit the
			// application.
			if (dOpration.restore())
			{
				MessageBox.Show(" डाटाबेस रिस्टोर करने के बाद एप्लिकेशन बंद हो जाएगा । कार्य जारी रखने के लिये एप्लिकेशन पुनः चलाएँ । ");
				Application.Exit();
			}
		}

		private void कसनसधनपरपतToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PaddynChequesRecvdByFarmer paddynChequesRecvdByFarmer = new PaddynChequesRecvdByFarmer();
			paddynChequesRecvdByFarmer.MdiParent = this;
			paddynChequesRecvdByFarmer.Show();
		}
	}
}
