/*
 * Lets an operator issue a state bonus payment to one farmer at a time, either as a printed cheque
 * or as an online payment record. On load it stops while any paddy receipt still lacks its own
 * cheque or online payment. When the BonusCheques table is empty, it fills that table with one row
 * per farmer, pricing summed paddy weight at 300 and 150 per unit. The operator then picks a
 * village and a farmer, and the selection handlers load that farmer's open bonus row into the
 * shared fields farmerCode, BonusChequeID and ModeOfPayment, which the save button reads. Saving
 * inserts a ChequeDelivery row and, in cheque mode, advances the active cheque roll. It then marks
 * the bonus row locked and transferred, so the farmer drops out of the farmer list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DataAccess;
using Data;
using CrystalDecisions.CrystalReports.Engine;

namespace SocietyModule
{
	/// <summary>
	/// PrintBonusChequesOfState.
	/// </summary>
	public class PrintBonusChequesOfState : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBoxChequeID;
		/// <summary>
		/// Holds the active roll's current cheque number from getCurrentChequeNumber, or a preview
		/// online number while hidden. In cheque mode its text is what validateChequeID checks and
		/// what is stored as the ChequeDelivery number and the bonus row's Transferred value.
		/// </summary>
		private System.Windows.Forms.Label lblChequeID;
		private System.Windows.Forms.Label lblChequeIDTitle;
		private System.Windows.Forms.GroupBox groupBoxButtons;
		private System.Windows.Forms.Button btnPrintCheque;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnShowReport;
		private System.Windows.Forms.GroupBox groupBoxReceiptDetails;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtChequeAmount;
		private System.Windows.Forms.Label lblNetPayment;
		private System.Windows.Forms.TextBox txtTotalPaddyWt;
		private System.Windows.Forms.TextBox txtTotalAmount;
		private System.Windows.Forms.Label lblPaddyQty;
		private System.Windows.Forms.Label lblHeading;
		private System.Windows.Forms.GroupBox groupBoxRecptNoFarmer;
		private System.Windows.Forms.Label lblFarmerCode;
		/// <summary>
		/// Bound to a table whose row 0 is a placeholder with FarmerCode "-1". Handlers compare the
		/// displayed text with that placeholder text, not the value, to tell whether a real farmer
		/// is chosen.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbFarmerCode;
		private System.Windows.Forms.Label lblFarmerName;
		private System.Windows.Forms.Label lblVillageName;
		private System.Windows.Forms.TextBox txtFarmerCode;
		private System.Windows.Forms.TextBox txtVillageName;
		private System.Windows.Forms.TextBox txtFarmerFHName;
		private System.Windows.Forms.Label lblRecptNo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbVillageName;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtBankBranchName;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox txtBankName;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtAccountNo;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button btnSaveBankDetails;
		private System.Windows.Forms.Label lblOnline;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rdBankScroll;
		private System.Windows.Forms.RadioButton rdCheque;
		private System.Windows.Forms.Label lblModeofPayment;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblNoteBankScroll;
		private System.Windows.Forms.Label lblNote;
		
		// Common Class object 
		Common comnObj = new Common(DataAccess.DbType.Oledb);
		
		//Creating Table Class object
		BonusCheques bonusChequeObj =null;
		/// <summary>
		/// These helpers are created in the constructor after InitializeComponent. bonusChequeObj
		/// and farmerObj carry loaded row state between handlers.
		/// </summary>
		ReceiptOfPaddy recptObj = null;
		Society_Details socDetObj = null;
		IniDistSociety iniObj = null;
		NumberToEnglish numToEngObj = null;
		FarmerReg farmerObj = null;
		
		/// <summary>
		/// Set by cmbFarmerCode_SelectionChangeCommitted. showFarmerDetails and getValuesForCheque
		/// read this field, so it must be set before either runs.
		/// </summary>
		string farmerCode ="";
		/// <summary>
		/// ChequeId of the farmer's open bonus row, set in showBonusChequeDetails. If that lookup
		/// finds no row, the field keeps whatever value it held before.
		/// </summary>
		string BonusChequeID = "";
		
		/// <summary>
		/// Copied from the stored bonus row when a farmer is shown. The radio handlers do not
		/// change it, so the save path always follows the stored mode, not the radio choice.
		/// </summary>
		string ModeOfPayment = "";
		/// <summary>
		/// Number of the last cheque saved on this form; btnPrintCheque_Click reprints this number.
		/// </summary>
		string chequeNoToPrint = "";
		/// <summary>
		/// Next bonus row ID, built by getCheckID and read right after each call in the insert
		/// loop.
		/// </summary>
		string bChequeID = "";
		
		/// <summary>
		/// Per-farmer working values in insertBCheqIfBCheqTblEmpty, overwritten on every loop pass
		/// rather than accumulated.
		/// </summary>
		double sumTotalQty = 0;
		double sumTotalAmount = 0;
		double sumTotalBonusAmount=0;
		/// <summary>
		/// Online payment number last built by getOnlineScrollNo, cleared by clearChequeData, and
		/// written to the bonus row's Transferred field in online mode.
		/// </summary>
		string bScrollNo= "";

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls first and then the table helpers, all sharing comnObj; the Load
		/// handler does the database work.
		/// </summary>
		public PrintBonusChequesOfState()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			bonusChequeObj = new BonusCheques(comnObj);
			recptObj = new ReceiptOfPaddy(comnObj);
			socDetObj = new Society_Details(comnObj);
			iniObj = new IniDistSociety();
			numToEngObj = new NumberToEnglish();
			farmerObj = new FarmerReg(comnObj);
		}
		
		
		/// <summary>
		/// Copies the form state into bonusChequeObj, then updates the row. It reports success only
		/// when exactly one row was affected, so zero or several matches both count as failure.
		/// </summary>
		private bool updateBonusCheques()
		{
			bool status = false;
			getValuesForBonusCheques();
			int res = bonusChequeObj.updateBonusAfterChequePrepared();
			if (res == 1)
				status = true;
		
			return status;
		}
		
		/// <summary>
		/// Sets Locked to "1" and fills Transferred with a payment number; fillComboWithFarmerNames
		/// and showBonusChequeDetails only pick rows whose Locked and Transferred are both empty.
		/// This is what removes a paid farmer from the lists. Requires cmbFarmerCode.SelectedValue
		/// to be non-null.
		/// </summary>
		public void getValuesForBonusCheques()
		{
			bonusChequeObj.Locked = "1";
			
			if(ModeOfPayment.Equals("ONLINEPAYMENT"))
			{
				// getOnlineScrollNo ran inside getValuesForCheque just before the insert, so this
				// is the same OP number that was stored in ChequeDelivery.
				bonusChequeObj.Transferred = bScrollNo;
			}
			else
			{
				bonusChequeObj.Transferred = lblChequeID.Text;
			}
			bonusChequeObj.ChequeId = BonusChequeID;
			bonusChequeObj.FarmerCode = cmbFarmerCode.SelectedValue.ToString();
			bonusChequeObj.LastUpdate = DateTime.Now.ToString();
			bonusChequeObj.Datetimestamp = System.DateTime.Today.ToString("dd/MM/yyyy");
			// If neither radio is checked, this method leaves bonusChequeObj.ModeOfPayment as it
			// was.
			if(rdCheque.Checked)
			{
				bonusChequeObj.ModeOfPayment = "Cheque";
			}
			else if(rdBankScroll.Checked)
			{
				bonusChequeObj.ModeOfPayment = "ONLINEPAYMENT";
			}
		}
		
		/// <summary>
		/// Returns false when the number already exists in ChequeDelivery or in CancelledCheques,
		/// so a number used or cancelled once cannot be stored again. Both lookups always run.
		/// </summary>
		private bool validateChequeID(string chequeID)
		{
			bool returnStatus = true;
			ChequeDelivery checDeliversObj = new ChequeDelivery(comnObj);
			checDeliversObj.ChequeNo = chequeID;
			checDeliversObj.select();
			
			if(checDeliversObj.found)
			{
				returnStatus = false;
			}
			CancelledCheques cancelledChequeObj = new CancelledCheques(comnObj);
			cancelledChequeObj.ChequeNo = chequeID;
			cancelledChequeObj.select();
			if(cancelledChequeObj.found)
			{
				returnStatus = false;
			}
			return returnStatus;
		}
		
		
		/// <summary>
		/// Save handler for the current farmer. The order is: validate the number, confirm with the
		/// user, insert the delivery row, then advance the roll in cheque mode only, and last lock
		/// the bonus row. Each later step runs only if the earlier one succeeded.
		/// </summary>
		private void btnShowReport_Click(object sender, EventArgs e)
		{
			string msg="";
			// The check applies to the label text in both modes; in online mode the label may hold
			// a preview OP number or be empty.
			if(validateChequeID(lblChequeID.Text))
			{
				// Rejects both the placeholder entry and an unbound combo, whose text is empty.
				if(cmbFarmerCode.Text !="--चुनिये--" && cmbFarmerCode.Text!="")
				{
					// The empty branch means all three bank fields are filled. In cheque mode
					// missing bank details do not block the save; only online mode stops below.
					if(txtAccountNo.Text.ToString().Trim()!="" && txtBankName.Text.ToString().Trim()!="" && txtBankBranchName.Text.ToString().Trim()!="" )
					{
						
					}
					else
					{
						// Locks the form and returns early, which skips the reset at the end of
						// this method, so the farmer stays on screen.
						if(ModeOfPayment.Equals("ONLINEPAYMENT"))
						{
							MessageBox.Show("यह किसान का खाता नंम्बर, बैंक व बैंक शाखा का विवरण नहीं दिया गया हैं । अत: यह किसान का चेक प्रिंट नहीं किया जा सकता । \n चेक प्रिंट करने से पहले खाता नंम्बर, बैंक व बैंक शाखा का विवरण दे|","सोसायटी सॉफ्टवेयर"+CommonTasks.versionNo);
							this.btnShowReport.Enabled =false;
							this.btnSaveBankDetails.Enabled = false;
							this.btnSaveBankDetails.Visible = false;
							this.txtAccountNo.ReadOnly = true;
							this.txtBankName.ReadOnly =true;
							this.txtBankBranchName.ReadOnly = true;
							return;
						}
					}
					
					if(ModeOfPayment.Equals("ONLINEPAYMENT"))
					{
						msg = " कृपया सुरक्षित करने से पहले ऑनलाइन भुगतान सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |";
					}
					else
					{
						msg = " कृपया सुरक्षित करने से पहले चेक सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें | \n\nक्या प्रिंट किये जा रहे चेक का क्रमांक "+ lblChequeID.Text +" है? \n\nसही के लिये \"Yes\" और गलत के लिये \"No\" पर क्लिक करें |";
					}
					
					// Nothing is written unless the user answers Yes; declining still falls
					// through to the reset below.
					if (MessageBox.Show(msg,"सोसायटी सॉफ्टवेयर " ,MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						// The object created here is replaced at once by the one
						// getValuesForCheque builds.
						ChequeDelivery checqDeliveryObj = new ChequeDelivery(comnObj);
						checqDeliveryObj = getValuesForCheque();
						
						int res = 0;
						if(checqDeliveryObj!=null)
						{	
							res=checqDeliveryObj.insert();// Saving cheque details in Cheque delivery table 
							// Records the save time through RegistryAccess right after the insert
							// attempt, whatever the insert returned.
							new RegistryAccess().setDTKey(DateTime.Now);
						}
				
						// If the insert affected no row, no roll or bonus update happens.
						if(res>0)//if Inserted
						{
							if(ModeOfPayment.Equals("ONLINEPAYMENT"))
							{
								//save bonus cheque details for printing the online report
								if(updateBonusCheques())//Updating Bonus cheques
								{
									MessageBox.Show(" चयनित किसान के लिये ऑनलाइन भुगतान सुरक्षित हो चुका है । ");
									btnPrintCheque.Visible = false;
								}
								else
									MessageBox.Show(" Bonus Cheques could not be updated");
							}
							else
							{
								// The roll is advanced before the bonus row is locked. If a later
								// step fails, the ChequeDelivery row is already stored and its
								// number is already consumed.
								if(incrementOrUpdateCurrentChequeNumber())
								{
									if(updateBonusCheques())//Updating Bonus cheques
									{
										MessageBox.Show(" चयनित किसान के लिये चेक सुरक्षित हो चुका है । ");
										MessageBox.Show("      चेक प्रिंट करें ।           ","सोसायटी सॉफ्टवेयर " );
										// Opens the viewer for the stored number and keeps that
										// number in chequeNoToPrint so it can be reprinted later.
										PrintChequeViewer prc = new PrintChequeViewer();
										prc.chequeNo = checqDeliveryObj.ChequeNo ;
										prc.Show();	
										chequeNoToPrint = checqDeliveryObj.ChequeNo ;
										this.btnPrintCheque.Enabled = true;
										this.btnPrintCheque.Visible = true;
									}
									else
										MessageBox.Show(" Bonus Cheques could not be updated");
								}
								else
									MessageBox.Show(" Current Cheque number could not be updated");
								
							}
						}
						else
							MessageBox.Show(" चयनित किसान के लिये चेक/ऑनलाइन भुगतान सुरक्षित नहीं हो पाया है । ");
					}
				}
				else
					MessageBox.Show(" किसान का चयन करें ।");
			}
			else
			{
				MessageBox.Show(" वर्तमान चेक क्रमांक का सोसायटी द्वारा प्रयोग कर लिया गया है । कृपया वर्तमान चेक रोल की सही प्रविष्टि करें । ");
			}
			
			// This reset runs on every path except the early return above, including success, so
			// the operator must pick the village and farmer again.
			clearChequeData();
			cmbFarmerCode.Text = "--चुनिये--";
			cmbFarmerCode.DataSource = null;
			fillComboWithVillageNames();
			btnShowReport.Visible = false;
		}
		
		/// <summary>
		/// Works on the first row with RollActive 'A'. When the current number has not reached
		/// EndChequeNo, it writes current+1 with the width kept: "000123" becomes "000124",
		/// "999999" becomes "1000000", and a seven-digit "0012345" becomes "0012346". Any other
		/// length leaves newChequeNo empty, and the empty string is written. When current equals
		/// end, the roll is marked 'F' instead and the number is not advanced. Returns true only if
		/// exactly one row was updated, and false if no roll is active.
		/// </summary>
		public bool incrementOrUpdateCurrentChequeNumber()
		{
			bool ret = false;
			ChequeRolls chequeRollObj = new ChequeRolls(comnObj);
			DataSet ds =chequeRollObj.select(" RollActive='A'");
			if(ds.Tables[0].Rows.Count>0)
			{
				DataRow dr = ds.Tables[0].Rows[0];
				string currentChequeNo = dr["CurrentChequeNo"].ToString();
				string lastChequeNo = dr["EndChequeNo"].ToString();
				string newChequeNo = "";
				
				if(currentChequeNo !=lastChequeNo)
				{
					int chequeNO=0;
					if(currentChequeNo.Length==7)
					{
						chequeNO = Convert.ToInt32(currentChequeNo)+1;
						newChequeNo = chequeNO.ToString("0000000");
					}
					else if(currentChequeNo.Length==6)
					{
						chequeNO = Convert.ToInt32(currentChequeNo)+1;
						if(chequeNO.ToString().Length <= 6)
							newChequeNo = chequeNO.ToString("000000");
						else if(chequeNO.ToString().Length == 7)
							newChequeNo = chequeNO.ToString("0000000");
					}
					
					string updateString = "update ChequeRolls set CurrentChequeNo='"+ newChequeNo +"' where ChequeRollID='"+ dr["ChequeRollID"].ToString() +"' ";
					OleDbCommand updateCmd = new OleDbCommand(updateString, (OleDbConnection)comnObj.Connection);
					int result = updateCmd.ExecuteNonQuery();
					if(result==1)
					ret = true;
				}
				else
				{
					string updateString =  "update ChequeRolls set RollActive='F' where ChequeRollID='"+ dr["ChequeRollID"].ToString() +"' ";
					OleDbCommand updateCmd = new OleDbCommand(updateString, (OleDbConnection)comnObj.Connection);
					int result = updateCmd.ExecuteNonQuery();
					if(result==1)
					ret = true;
					
				}
			}
			
			return ret;
		}
		
		/// <summary>
		/// Empties the farmer, bank and amount fields, unchecks both radios, disables the
		/// payment-mode group and clears bScrollNo. The combos and the lblChequeID text are not
		/// touched here.
		/// </summary>
		private void clearChequeData()
		{
			txtFarmerCode.Text = "";
			txtFarmerFHName.Text ="";
			
			txtVillageName.Text ="";
			txtBankName.Text = "";
			txtBankBranchName.Text = "";
			txtAccountNo.Text = "";
			txtTotalPaddyWt.Text ="0.00";
			txtTotalAmount.Text ="0.00";
			txtChequeAmount.Text ="0.00";
			lblOnline.Visible= false;
			lblChequeIDTitle.Visible = false;
			lblChequeID.Visible = false;
			rdCheque.Checked =false;
			rdBankScroll.Checked = false;
			groupBox1.Enabled = false;
			this.bScrollNo = "";
		}
		
		/// <summary>
		/// Returns the active roll's CurrentChequeNo, or "" when no roll is active or that number
		/// is listed in CancelledCheques. Callers treat "" as "no usable cheque roll".
		/// </summary>
		public string getCurrentChequeNumber()
		{
			string result ="";
			ChequeRolls chequeRollObj = new ChequeRolls(comnObj);
			DataSet ds =chequeRollObj.select(" RollActive='A'");
			if(ds.Tables[0].Rows.Count>0)
			{
				DataRow dr = ds.Tables[0].Rows[0];
				string checkString = "select count(*) as ChequeNoCancelled from CancelledCheques where ChequeNo='"+ dr["CurrentChequeNo"].ToString() +"' ";
				DataSet dsCheck = chequeRollObj.selectAny(checkString);
				DataRow dr1 = dsCheck.Tables[0].Rows[0];
				if(dr1["ChequeNoCancelled"].ToString()=="0")
					result = dr["CurrentChequeNo"].ToString();
				else
					result = "";
			}
			else
			{
				result ="";
			}
			return result;
		}
		
		/// <summary>
		/// function for bChequeID
		/// </summary>
		public void getCheckID()
		{
			// Reads every bonus row sorted by ID and takes the last, highest one. Inside the
			// insert loop, each call sees the row inserted on the previous pass, so IDs come out
			// consecutive.
			string selectString=" order by chequeid";
			DataSet ds = bonusChequeObj.selectAll(selectString);
			if(ds.Tables[0].Rows.Count > 0)
			{
				DataRow dr = ds.Tables[0].Rows[ds.Tables[0].Rows.Count-1];
				// An ID is "BC" plus pur_centercode plus a five-digit serial, so this offset reads
				// the serial only when the centre code is eight characters. For example, with an
				// eight-character code and the serial "00042", characters 10 to 14 are "00042" and
				// the next ID ends in "00043".
				string chid =dr["chequeid"].ToString().Substring(10,5);
				int lastChequeId = Convert.ToInt32(chid);
				int newChequeId = lastChequeId +1;
				bChequeID = "BC"+iniObj.pur_centercode+ newChequeId.ToString("00000");
			}
			else
			{	
				// With an empty table the first ID is "BC", then the centre code, then "00001".
				bChequeID = "BC"+iniObj.pur_centercode+"00001";
			}
		}
		
		/// <summary>
		/// Runs its body only when the BonusCheques table has no rows, so receipts added after the
		/// first run are never turned into bonus rows here.
		/// </summary>
		private void insertBCheqIfBCheqTblEmpty()
		{
			
			// One object is reused for every farmer; every field is reassigned on each pass before
			// insert.
			BonusCheques BonusChequeObj1 = new BonusCheques(comnObj);
			DataSet ds1 = bonusChequeObj.selectAll();

			if (ds1.Tables[0].Rows.Count == 0)
			{
				MessageBox.Show(" किसानो के बोनस की गणना की जा रही है । कृपया प्रतीक्षा करें। ","सोसायटी सॉफ्टवेयर ");
				// Groups non-deleted receipts per farmer, leaving out codes starting with "MF" and
				// rows with zero weight. The three weights are summed and priced twice. For
				// example, 10.5 units gives TotalAmount 3150.00 and BonusAmount 1575.00.
				string selectString = "SELECT Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW), 2) as TotalPaddyReceipt, Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW)*300,2) as TotalAmount,Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW)*150,2) as BonusAmount, ReceiptOfPaddy.FarmerCode as FarmerCode, FarmerReg.FarmerName as FarmerName, FarmerReg.Father_HusbandName as Father_HusbandName,FarmerReg.VLocationCode  FROM ReceiptOfPaddy, FarmerReg where ReceiptOfPaddy.FarmerCode = FarmerReg.FarmerCode and ReceiptOfPaddy.opration <> 'DELETED' and ReceiptOfPaddy.FarmerCode not like 'MF%' and (ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW) > 0 group by ReceiptOfPaddy.FarmerCode, FarmerReg.FarmerName, FarmerReg.Father_HusbandName,FarmerReg.VLocationCode  order by trim(FarmerReg.FarmerName) + ' / ' + trim(FarmerReg.Father_HusbandName)";
				DataSet ds = recptObj.selectAny(selectString);
				if(ds!=null && ds.Tables[0].Rows.Count > 0)
				{
					for(int i = 0; i < ds.Tables[0].Rows.Count; i++)
					{
						DataRow dr1 =ds.Tables[0].Rows[i];

						//Calculation of total balance

						sumTotalQty =  Convert.ToDouble(dr1["TotalPaddyReceipt"].ToString());
						// The 150-rate figure becomes the cheque amount, and the 300-rate figure
						// is stored as TotalAmount below.
						sumTotalAmount = Convert.ToDouble(dr1["BonusAmount"].ToString());
						sumTotalBonusAmount = Convert.ToDouble(dr1["TotalAmount"].ToString());

						// Must run before ChequeId is set, since it refreshes bChequeID from the
						// table.
						getCheckID();
						BonusChequeObj1.ChequeId = bChequeID;
						BonusChequeObj1.FarmerCode = dr1["FarmerCode"].ToString().Trim();
						BonusChequeObj1.SocietyId = iniObj.soccode;
						BonusChequeObj1.AccountNo = iniObj.acc_no;
						
						BonusChequeObj1.ChequeDate = System.DateTime.Now.Date.ToString("dd/MM/yyyy");
						BonusChequeObj1.TotalQty = sumTotalQty.ToString("0.00");
						BonusChequeObj1.ChequeAmount = sumTotalAmount.ToString("0.00");
						BonusChequeObj1.ChequeFavourOf = dr1["FarmerName"].ToString() + " / " + dr1["Father_HusbandName"].ToString();
						BonusChequeObj1.KharifYear = CommonTasks.kms;

						BonusChequeObj1.LastUpdate = System.DateTime.Now.Date.ToString();
						BonusChequeObj1.Datetimestamp = System.DateTime.Now.Date.ToString();
						BonusChequeObj1.Locked ="";
						BonusChequeObj1.UserId = "BONUSCHEQUEFORM";
						BonusChequeObj1.Transferred = "";
						BonusChequeObj1.Operation = "Save";
						BonusChequeObj1.AmountInWords = numToEngObj.changeCurrencyToWords(sumTotalAmount);
						BonusChequeObj1.InternetUpload = "";
						
						
						//Bonus Cheque Insertion for ONLINEPAYMENT ModeOfPayment
						string selectString1 = "SELECT distinct ReceiptOfPaddy.FarmerCode FROM ReceiptOfPaddy where ReceiptOfPaddy.opration<>'Deleted' and ReceiptOfPaddy.ModeOfPayment='ONLINEPAYMENT' and ReceiptOfPaddy.FarmerCode='"+ dr1["FarmerCode"].ToString().Trim() +"'";
						DataSet ds1Chq = recptObj.selectAny(selectString1);
						if(ds1Chq!=null && ds1Chq.Tables[0].Rows.Count > 0)
						{
							BonusChequeObj1.ModeOfPayment ="ONLINEPAYMENT";
						}
						else
						{
							string selectString2 = "SELECT distinct ReceiptOfPaddy.FarmerCode FROM ReceiptOfPaddy where ReceiptOfPaddy.opration<>'Deleted' and ReceiptOfPaddy.ModeOfPayment='Cheque' and ReceiptOfPaddy.FarmerCode='"+ dr1["FarmerCode"].ToString().Trim() +"'";
							DataSet ds2Chq = recptObj.selectAny(selectString2);
							if(ds2Chq!=null && ds2Chq.Tables[0].Rows.Count > 0)
							{
								BonusChequeObj1.ModeOfPayment ="Cheque";
							}
							else
							{
								// For the districts named in this comment, farmers with no receipt
								// mode default to cheque; all others default to online payment.
								if(iniObj.distid=="41" || iniObj.distid=="56")//Dantewada = 41, kawardha = 56
								{
									BonusChequeObj1.ModeOfPayment ="Cheque";
								} 
								else 
								{
									BonusChequeObj1.ModeOfPayment = "ONLINEPAYMENT";
								}
							}
						}

						
						BonusChequeObj1.VLocationCode = dr1["VLocationCode"].ToString().Trim();
						BonusChequeObj1.TotalAmount = sumTotalBonusAmount.ToString("0.00");
						BonusChequeObj1.TotalAmountInWords = numToEngObj.changeCurrencyToWords(sumTotalBonusAmount);
						BonusChequeObj1.SecondPayment = "";
						BonusChequeObj1.SecondModeOfPayment = "";
						// Stores the procurement start date as text in this field.
						BonusChequeObj1.BonusCertificateIssued = CommonTasks.startDateOfProcurement.ToString() ;
						int check = BonusChequeObj1.insert();
					}
				}
				MessageBox.Show(" किसानो के बोनस की गणना हो गई हैं । ","सोसायटी सॉफ्टवेयर ");
			}
		}
		
		/// <summary>
		/// fill combo with farmers for cheque
		/// </summary>
		private void fillComboWithFarmerNames()
		{
			if(this.cmbVillageName.Text.ToString() != "बीज निगम")
			{
				// Unbinding first lets the display and value members be reset before the new table
				// is bound.
				cmbFarmerCode.DataSource = null;
				
				string selectString ="SELECT distinct b.FarmerCode,trim(f.FarmerName) + ' / ' + trim(f.Father_HusbandName) as FName from BonusCheques b,FarmerReg f where b.FarmerCode=f.FarmerCode and f.VLocationCode='"+ cmbVillageName.SelectedValue.ToString() +"' and b.Locked = '' and b.Transferred = '' order by trim(f.FarmerName) + ' / ' + trim(f.Father_HusbandName) ";
				DataSet ds = socDetObj.selectAny(selectString);
				// A placeholder row is inserted at index 0 with code "-1", so the list opens on it
				// rather than on a real farmer.
				DataRow dr = ds.Tables[0].NewRow();
				ds.Tables[0].Rows.InsertAt(dr,0);
				cmbFarmerCode.DisplayMember = "FName";
				cmbFarmerCode.ValueMember = "FarmerCode";
				dr["FName"] = "--चुनिये--";
				dr["FarmerCode"] = "-1";
				cmbFarmerCode.DataSource = ds.Tables[0];
			}
			else if(this.cmbVillageName.Text.ToString() == "बीज निगम")
			{
				cmbFarmerCode.DataSource = null;
				string selectString ="SELECT distinct b.FarmerCode,trim(f.FarmerName) + ' / ' + trim(f.Father_HusbandName) as FName from BonusCheques b,FarmerReg f where b.FarmerCode=f.FarmerCode and b.Locked = '' and b.Transferred = '' and b.farmercode like 'BN%' order by trim(f.FarmerName) + ' / ' + trim(f.Father_HusbandName) ";
				DataSet ds = socDetObj.selectAny(selectString);
				DataRow dr = ds.Tables[0].NewRow();
				ds.Tables[0].Rows.InsertAt(dr,0);
				cmbFarmerCode.DisplayMember = "FName";
				cmbFarmerCode.ValueMember = "FarmerCode";
				dr["FName"] = "--चुनिये--";
				dr["FarmerCode"] = "-1";
				cmbFarmerCode.DataSource = ds.Tables[0];

			}
		}
	
		/// <summary>
		/// fill combo with Village Names
		/// </summary>
		private void fillComboWithVillageNames()
		{

			// A second IniDistSociety instance; the query above uses the field iniObj, and the
			// code check below uses this one.
			IniDistSociety iniSoc = new IniDistSociety();
			string selectString="select vlocationname,vulocation from Society_Details where Society_Id='"+iniObj.soccode+"' order by vlocationname ";
			DataSet ds =socDetObj.selectAny(selectString);
			cmbVillageName.DisplayMember="vlocationname";
			cmbVillageName.ValueMember="vulocation";
			DataRow dr = ds.Tables[0].NewRow();
			ds.Tables[0].Rows.InsertAt(dr,0);
			dr["vulocation"] = "-1";
			dr["vlocationname"] = "--चुनिये--";

			if(iniSoc.pur_centercode.ToString()=="44001001" || iniSoc.pur_centercode.ToString()=="44004901" || iniSoc.pur_centercode.ToString()=="44019101" || iniSoc.pur_centercode.ToString()=="58005901" || iniSoc.pur_centercode.ToString()=="58007301" || iniSoc.pur_centercode.ToString()=="58000101" || iniSoc.pur_centercode.ToString()=="59003301" || iniSoc.pur_centercode.ToString()=="59000401" || iniSoc.pur_centercode.ToString()=="43014401" || iniSoc.pur_centercode.ToString()=="43004201" || iniSoc.pur_centercode.ToString()=="42000101" || iniSoc.pur_centercode.ToString()=="42004001" || iniSoc.pur_centercode.ToString()=="57000101" || iniSoc.pur_centercode.ToString()=="40006001" || iniSoc.pur_centercode.ToString()=="40008801" || iniSoc.pur_centercode.ToString()=="54000601" || iniSoc.pur_centercode.ToString()=="41000601" || iniSoc.pur_centercode.ToString()=="41004201" || iniSoc.pur_centercode.ToString()=="41004601" || iniSoc.pur_centercode.ToString()=="39000201" || iniSoc.pur_centercode.ToString()=="39007601" || iniSoc.pur_centercode.ToString()=="45001001" || iniSoc.pur_centercode.ToString()=="60000101" || iniSoc.pur_centercode.ToString()=="56000301" || iniSoc.pur_centercode.ToString()=="55002501" || iniSoc.pur_centercode.ToString()=="53001101")
			{
				dr = ds.Tables[0].NewRow();
				// An index past the end appends the row. The value is computed after the append:
				// with 5 villages plus the placeholder there are 7 rows, so the value is 8. The
				// value is never used for lookup, because the farmer query branches on the text.
				ds.Tables[0].Rows.InsertAt(dr,ds.Tables[0].Rows.Count+1);
				dr["vulocation"] = ds.Tables[0].Rows.Count+1; 
				dr["vlocationname"] = "बीज निगम";
			}
			cmbVillageName.DataSource=ds.Tables[0];
		}

		/// <summary>
		/// Returns true, and shows the count, when any non-deleted receipt has an empty
		/// ChequeIssued. The Load handler then leaves saving disabled.
		/// </summary>
		private bool getChequeIssued()
		{
			string selectString =" select count(*) as CountCheq from ReceiptOfPaddy where ChequeIssued = '' and opration <> 'DELETED' ";
			DataSet ds = recptObj.selectAny(selectString);
			DataRow dr = ds.Tables[0].Rows[0];
			if(Convert.ToInt16(dr["CountCheq"].ToString()) > 0)
			{
				MessageBox.Show("आपके सोसायटी में "+ dr["CountCheq"].ToString() +" किसानो से धान प्राप्ति का चेक /ऑनलाइन भुगतान नहीं बनाया गया है । बोनस चेक/ऑनलाइन भुगतान बनाने से पहले किसानो से धान प्राप्ति का चेक/ऑनलाइन भुगतान बनाए । ","सोसायटी सॉफ्टवेयर " +CommonTasks.versionNo);
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// The bonus rows are built before the village list is filled. When the check blocks, the
		/// village combo is never filled, so no farmer can be chosen.
		/// </summary>
		private void PrintBonusChequesOfState_Load(object sender, System.EventArgs e)
		{
			if(!getChequeIssued())
			{
				insertBCheqIfBCheqTblEmpty();
				fillComboWithVillageNames();
				btnShowReport.Enabled = true;
			}
			else
				btnShowReport.Enabled = false;

			this.btnSaveBankDetails.Enabled = false;
			this.btnSaveBankDetails.Visible = false;
			this.txtAccountNo.ReadOnly = true;
			this.txtBankName.ReadOnly =true;
			this.txtBankBranchName.ReadOnly = true;
		}
		
		/// <summary>
		/// Loads the farmer by the farmerCode field rather than the parameter, and shows the bank
		/// details read-only. The name is shown as "Name / Father_HusbandName", or just the name
		/// when the second part is blank.
		/// </summary>
		private void showFarmerDetails(string farmercode)
		{
			farmerObj.FarmerCode = farmerCode ;
			farmerObj.select();
			this.btnSaveBankDetails.Enabled = false;
			this.btnSaveBankDetails.Visible = false;
			this.txtAccountNo.ReadOnly = true;
			this.txtBankName.ReadOnly =true;
			this.txtBankBranchName.ReadOnly = true;
			txtAccountNo.Text =  farmerObj.AccountNo.ToString();
			txtBankName.Text = farmerObj.BankName.ToString();
			txtBankBranchName.Text = farmerObj.BranchName.ToString();
			txtFarmerFHName.Text = farmerObj.Father_HusbandName.Trim().Equals("") ? farmerObj.FarmerName.Trim() : farmerObj.FarmerName.Trim() + " / " +farmerObj.Father_HusbandName.Trim();

			Society_Details soclObj = new Society_Details(comnObj);
			soclObj.vulocation = farmerObj.VLocationCode;
			soclObj.select();
			txtVillageName.Text =soclObj.vlocationname;
		}
		
		/// <summary>
		/// Finds the highest stored OP number and takes 5 characters starting at position 11 with
		/// Access's 1-based mid, which is the serial after "OP" and an eight-character centre code.
		/// For example, a serial of "00041" gives "OP" + centre code + "00042". With no OP rows it
		/// starts at "00001". It also overwrites the bScrollNo field.
		/// </summary>
		public string getOnlineScrollNo()
		{
			ChequeDelivery ChequeDeliveryObj = new ChequeDelivery(comnObj);
			IniDistSociety iniObj = new IniDistSociety();
			bScrollNo = "";
			string query = "";
			query = "SELECT mid(Max(ChequeDelivery.ChequeNo), 11, 5) AS ChequeNo FROM ChequeDelivery WHERE ChequeDelivery.ChequeNo Like 'OP%'";
			DataSet ds = ChequeDeliveryObj.selectAny(query);
			if(ds!=null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["ChequeNo"].ToString().Trim() != "")
			{
				DataRow dr = ds.Tables[0].Rows[0];
				int lastChequeId = Convert.ToInt32(dr["ChequeNo"]) + 1;
				bScrollNo = "OP"+ iniObj.pur_centercode+ lastChequeId.ToString("00000");
			}
			else
			{	
				bScrollNo = "OP"+ iniObj.pur_centercode+"00001";
			}
			return bScrollNo;
		}
		
		/// <summary>
		/// Reloads the bonus row for farmerCode and BonusChequeID, then builds the delivery row
		/// from it and from the form. In online mode the OP number is generated here at save time,
		/// not taken from the earlier preview in lblChequeID. ReceiptNo carries the bonus row's
		/// ChequeId.
		/// </summary>
		public ChequeDelivery getValuesForCheque()
		{
			bonusChequeObj.FarmerCode = farmerCode;
			bonusChequeObj.ChequeId = BonusChequeID;
			bonusChequeObj.select();

			ChequeDelivery ChequeDeliveryObj = new ChequeDelivery(comnObj);
			if(ModeOfPayment.Equals("ONLINEPAYMENT"))
			{
				ChequeDeliveryObj.ChequeNo = getOnlineScrollNo();
			}
			else
			{
				ChequeDeliveryObj.ChequeNo = lblChequeID.Text;
			}

			ChequeDeliveryObj.ReceiptNo = bonusChequeObj.ChequeId;
			ChequeDeliveryObj.FarmerCode = farmerCode ;
			ChequeDeliveryObj.DateOfPurchase = bonusChequeObj.ChequeDate;
			ChequeDeliveryObj.ChequeAmount = bonusChequeObj.ChequeAmount;
			NumberToEnglish numEn = new NumberToEnglish();
			ChequeDeliveryObj.AmountInWords = numEn.changeCurrencyToWords(ChequeDeliveryObj.ChequeAmount) ;
			ChequeDeliveryObj.ChequeFavourOf = txtFarmerFHName.Text;
			// A display name ending in a slash loses its last two characters, so "Ram /" becomes
			// "Ram".
			if (ChequeDeliveryObj.ChequeFavourOf.Trim().EndsWith("/"))
				ChequeDeliveryObj.ChequeFavourOf = ChequeDeliveryObj.ChequeFavourOf.Trim().Substring(0,ChequeDeliveryObj.ChequeFavourOf.Trim().Length-2);
			ChequeDeliveryObj.KharifYear = CommonTasks.kms;
			IniDistSociety iniObj = new IniDistSociety();
			ChequeDeliveryObj.AccountNo = iniObj.acc_no ;
			ChequeDeliveryObj.FrmAccountNo = txtAccountNo.Text ;
			ChequeDeliveryObj.FrmBankBranchName = txtBankBranchName.Text ;
			ChequeDeliveryObj.FrmBankName = txtBankName.Text ;
			ChequeDeliveryObj.PCID = iniObj.pur_centercode ;
			ChequeDeliveryObj.UserID = "STATEBONUSCHEQUE";
			ChequeDeliveryObj.Operation = "Insert";
			ChequeDeliveryObj.Lastupdate = System.DateTime.Now.ToString();
			ChequeDeliveryObj.Datetimestamp = System.DateTime.Today.ToString("dd/MM/yyyy");
			ChequeDeliveryObj.Locked = "";
			ChequeDeliveryObj.Transferred = "";
			ChequeDeliveryObj.Cancelled = "";
			ChequeDeliveryObj.InternetUpload ="";

			ChequeDeliveryObj.DistrictID = iniObj.distid;
			return ChequeDeliveryObj;
		}
			
		/// <summary>
		/// Takes the first open bonus row for the farmer and shows its amounts. It sets
		/// ModeOfPayment from the stored row and arranges the buttons and labels for that mode.
		/// </summary>
		private void showBonusChequeDetails(string farmercode)
		{

			string selectString="SELECT BonusCheques.ChequeId FROM BonusCheques where FarmerCode='"+ farmercode +"' and Locked = '' and Transferred = ''";
			DataSet ds= bonusChequeObj.selectAny(selectString);
			if( ds != null && ds.Tables[0].Rows.Count > 0)
			{
				DataRow dr = ds.Tables[0].Rows[0];
				BonusChequeID = dr["ChequeId"].ToString();
			}
			bonusChequeObj.FarmerCode = farmercode;
			bonusChequeObj.ChequeId = BonusChequeID;
			bonusChequeObj.select();

			txtFarmerCode.Text= farmercode;
			showFarmerDetails(farmercode);
			txtTotalPaddyWt.Text = bonusChequeObj.TotalQty ;
			txtTotalAmount.Text = bonusChequeObj.TotalAmount ;
			txtChequeAmount.Text = bonusChequeObj.ChequeAmount ;
			ModeOfPayment = bonusChequeObj.ModeOfPayment;

			if(ModeOfPayment.Equals("ONLINEPAYMENT"))
			{
				lblChequeIDTitle.Visible = false;
				lblChequeID.Visible = false;
				btnPrintCheque.Visible = false;
				lblOnline.Visible= true;
				btnShowReport.Visible = true;
				btnShowReport.Text = "ऑनलाइन भुगतान बनाए";
				lblNote.Visible = true;
				lblNoteBankScroll.Visible = true;
				btnShowReport.Enabled = true;
			}
			else
			{
				lblChequeIDTitle.Visible = true;
				lblChequeID.Visible = true;
				lblOnline.Visible= false;
				btnShowReport.Visible = true;
				btnShowReport.Enabled = true;
				btnShowReport.Text = "चेक प्रिंट करे";
				// In cheque mode an empty result means no usable roll, so the whole selection is
				// reset and the village list is rebuilt.
				lblChequeID.Text = getCurrentChequeNumber();
				
				if(lblChequeID.Text =="")
				{
					btnShowReport.Visible = false;
					MessageBox.Show(" वर्तमान में चेक के प्रिंटर में कोई चेक रोल लगा हुआ नहीं है । अतः पहले प्रिंटर में चेक रोल लगाएँ और उसकी प्रविष्टि करें ।  तत्पश्चात चेक प्रिंट करें । ");
					clearChequeData();
					cmbFarmerCode.DataSource = null;
					fillComboWithVillageNames();
				}
				else
				{
					lblNote.Visible = false;
					lblNoteBankScroll.Visible = false;
				}
			}
		}
		
		
		/// <summary>
		/// Every change first hides saving, disables reprint and clears the label text. Only a real
		/// farmer then sets farmerCode, loads details and enables the mode choice.
		/// </summary>
		private void cmbFarmerCode_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			btnShowReport.Visible = false;
			this.btnPrintCheque.Enabled = false;
			clearChequeData();
			lblChequeID.Text = "";
			if(cmbFarmerCode.Text.ToString() !="--चुनिये--")	
			{
				farmerCode = cmbFarmerCode.SelectedValue.ToString();
				showBonusChequeDetails(cmbFarmerCode.SelectedValue.ToString());
				groupBox1.Enabled = true;
			}   
			else
				clearChequeData();
		}
		
		
		/// <summary>
		/// Reprints chequeNoToPrint after the user confirms it matches the physical cheque. A
		/// non-empty lblChequeID text is the only precondition checked.
		/// </summary>
		private void btnPrintCheque_Click(object sender, System.EventArgs e)
		{
			if(lblChequeID.Text!= "")
			{
				if (MessageBox.Show(" कृपया प्रिंट किये जा रहे चेक का क्रमांक सुनिश्चित कर लें | \n\nक्या प्रिंट किये जा रहे चेक का क्रमांक "+chequeNoToPrint+" है? \n\nसही के लिये \"Yes\" और गलत के लिये \"No\" पर क्लिक करें |","सोसायटी सॉफ्टवेयर " ,MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					PrintChequeViewer prc = new PrintChequeViewer();
					prc.chequeNo = chequeNoToPrint ;
					prc.Show();	
				}
				else
				{
					MessageBox.Show("  यह चेक क्रमांक "+chequeNoToPrint+" पर ही प्रिंट किया जा सकता है । \nकृपया चेक रोल की जाँच करें । अन्यथा चेक क्रमांक को निरस्त करके धान प्राप्ति का चेक पुनः सुरक्षित करें । ");
				}
			}
			else
			{
				MessageBox.Show("  वर्तमान चेक क्रमांक के बिना चेक प्रिंट नहीं किया जा सकता । कृपया चेक रोल की जाँच करें । ");
			}
		}
		
		/// <summary>
		/// Disposing closes the form without any save or reset.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Dispose();
		}

		/// <summary>
		/// A new village clears the shown farmer and rebinds the farmer list to the chosen village.
		/// </summary>
		private void cmbVillageName_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			btnShowReport.Visible = false;
			clearChequeData();
			fillComboWithFarmerNames();
		}
		
		/// <summary>
		/// Quotes are doubled before the values go into the SQL text, and the update runs through
		/// selectAny. The success message is shown without checking how many rows changed.
		/// </summary>
		private void btnSaveBankDetails_Click(object sender, System.EventArgs e)
		{
			if(txtAccountNo.Text.ToString().Trim()!="" && txtBankName.Text.ToString().Trim()!="" && txtBankBranchName.Text.ToString().Trim()!="" )
			{
				FarmerReg fm = new FarmerReg(comnObj);
				
				string updatestring = "UPDATE FarmerReg SET AccountNo = '" + txtAccountNo.Text.ToString().Replace("'", "''") + "', BankName = '" + txtBankName.Text.ToString().Replace("'", "''") + "', BranchName = '" + txtBankBranchName.Text.ToString().Replace("'", "''") + "' where farmercode = '" + txtFarmerCode.Text.ToString().Replace("'", "''") +"'";
				fm.selectAny(updatestring);
				
				MessageBox.Show("यह किसान का खाता नंम्बर, बैंक व बैंक शाखा का विवरण सफलतापूर्वक सुरक्षित कर लिया गया हैं ।" ,"सोसायटी सॉफ्टवेयर" +CommonTasks.versionNo);
				this.btnShowReport.Enabled =true;
				this.btnSaveBankDetails.Enabled = false;
				this.txtAccountNo.ReadOnly = true;
				this.txtBankName.ReadOnly =true;
				this.txtBankBranchName.ReadOnly = true;
			}
			else
			{
				MessageBox.Show("किसान का खाता नंम्बर, बैंक या बैंक शाखा का विवरण नहीं दिया गया हैं । अत: इसका विवरण दे । " ,"सोसायटी सॉफ्टवेयर" +CommonTasks.versionNo);
				this.btnShowReport.Enabled =false;
				this.btnSaveBankDetails.Enabled = true;
				this.txtAccountNo.ReadOnly = false;
				this.txtBankName.ReadOnly =false;
				this.txtBankBranchName.ReadOnly = false;
			}
		}

		/// <summary>
		/// Same body as rdBankScroll_CheckedChanged. It fires on both check and uncheck. Forcing
		/// rdCheque on for the listed districts raises these handlers again, which then run the
		/// cheque branch.
		/// </summary>
		private void rdCheque_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdBankScroll.Checked)
			{
				if(iniObj.distid=="41" || iniObj.distid=="56")//Dantewada = 41, kawardha = 56
				{
					MessageBox.Show("बोनस राशि के ऑनलाइन भुगतान की सुविधा आपके जिले के लिये नही हैं । किसनों को बोनस राशि का भुगतान चेक के द्वारा किया जावे |","सोसायटी सॉफ्टवेयर" +CommonTasks.versionNo);
					rdCheque.Checked = true;
					return;
				}
			}
			if(rdCheque.Checked)
			{
				lblChequeIDTitle.Visible = true;
				lblChequeID.Visible = true;
				lblOnline.Visible= false;
				lblChequeID.Text = getCurrentChequeNumber();
				if(lblChequeID.Text =="")
				{
					btnShowReport.Visible = false;
					MessageBox.Show(" वर्तमान में चेक के प्रिंटर में कोई चेक रोल लगा हुआ नहीं है । अतः पहले प्रिंटर में चेक रोल लगाएँ और उसकी प्रविष्टि करें ।  तत्पश्चात चेक प्रिंट करें । ");
					clearChequeData();
					cmbFarmerCode.DataSource = null;
					fillComboWithVillageNames();
				}
				else
				{
					btnShowReport.Text = "चेक प्रिंट करे";
					btnShowReport.Visible=true;
					lblNote.Visible = false;
					lblNoteBankScroll.Visible = false;
				}
			}
			else if(rdBankScroll.Checked)
			{
				// Uses farmerObj as loaded by showFarmerDetails for the current farmer. Online
				// mode is refused when any bank field is blank.
				if(farmerObj.AccountNo.ToString().Trim()=="" || farmerObj.BankName.ToString().Trim()=="" || farmerObj.BranchName.ToString().Trim()=="")
				{
					MessageBox.Show("यह किसान का खाता नंम्बर, बैंक या बैंक शाखा का विवरण नहीं दिया गया हैं । अत: यह किसान का ऑनलाइन भुगतान नहीं बनाया जा सकता । \n ऑनलाइन भुगतान करने से पहले खाता नंम्बर, बैंक व बैंक शाखा का विवरण दे|","सोसायटी सॉफ्टवेयर" +CommonTasks.versionNo);
				}
				else
				{
					lblChequeID.Text = getOnlineScrollNo();
					lblChequeIDTitle.Visible = false;
					lblChequeID.Visible = false;
					lblOnline.Visible= true;
					btnShowReport.Text = "ऑनलाइन भुगतान बनाए";
					btnShowReport.Visible = true;
					lblNote.Visible = true;
					lblNoteBankScroll.Visible = true;
				}
			}
		}

		/// <summary>
		/// Mirrors rdCheque_CheckedChanged, so either radio refreshes the cheque or online display
		/// in the same way.
		/// </summary>
		private void rdBankScroll_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdBankScroll.Checked)
			{
				if(iniObj.distid=="41" || iniObj.distid=="56")//Dantewada = 41, kawardha = 56
				{
					MessageBox.Show("बोनस राशि के ऑनलाइन भुगतान की सुविधा आपके जिले के लिये नही हैं । किसनों को बोनस राशि का भुगतान चेक के द्वारा किया जावे |","सोसायटी सॉफ्टवेयर" +CommonTasks.versionNo);
					rdCheque.Checked = true;
					return;
				}
			}
			if(rdCheque.Checked)
			{
				lblChequeIDTitle.Visible = true;
				lblChequeID.Visible = true;
				lblOnline.Visible= false;
				lblChequeID.Text = getCurrentChequeNumber();
				if(lblChequeID.Text =="")
				{
					btnShowReport.Visible = false;
					MessageBox.Show(" वर्तमान में चेक के प्रिंटर में कोई चेक रोल लगा हुआ नहीं है । अतः पहले प्रिंटर में चेक रोल लगाएँ और उसकी प्रविष्टि करें ।  तत्पश्चात चेक प्रिंट करें । ");
					clearChequeData();
					cmbFarmerCode.DataSource = null;
					fillComboWithVillageNames();
				}
				else
				{
					btnShowReport.Text = "चेक प्रिंट करे";
					btnShowReport.Visible=true;
					lblNote.Visible = false;
					lblNoteBankScroll.Visible = false;
				}
			}
			else if(rdBankScroll.Checked)
			{
				if(farmerObj.AccountNo.ToString().Trim()=="" || farmerObj.BankName.ToString().Trim()=="" || farmerObj.BranchName.ToString().Trim()=="")
				{
					MessageBox.Show("यह किसान का खाता नंम्बर, बैंक या बैंक शाखा का विवरण नहीं दिया गया हैं । अत: यह किसान का ऑनलाइन भुगतान नहीं बनाया जा सकता । \n ऑनलाइन भुगतान करने से पहले खाता नंम्बर, बैंक व बैंक शाखा का विवरण दे|","सोसायटी सॉफ्टवेयर" +CommonTasks.versionNo);
				}
				else
				{
					lblChequeID.Text = getOnlineScrollNo();
					lblChequeIDTitle.Visible = false;
					lblChequeID.Visible = false;
					lblOnline.Visible= true;
					btnShowReport.Text = "ऑनलाइन भुगतान बनाए";
					btnShowReport.Visible = true;
					lblNote.Visible = true;
					lblNoteBankScroll.Visible = true;
				}
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Frees designer-created components only when called with disposing true, then lets
			// the base form release its handle.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds and lays out the controls and wires the Load, click, combo and radio handlers
		/// used above.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxChequeID = new System.Windows.Forms.GroupBox();
			this.lblOnline = new System.Windows.Forms.Label();
			this.lblChequeID = new System.Windows.Forms.Label();
			this.lblChequeIDTitle = new System.Windows.Forms.Label();
			this.groupBoxButtons = new System.Windows.Forms.GroupBox();
			this.btnPrintCheque = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnShowReport = new System.Windows.Forms.Button();
			this.groupBoxReceiptDetails = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtChequeAmount = new System.Windows.Forms.TextBox();
			this.lblNetPayment = new System.Windows.Forms.Label();
			this.txtTotalPaddyWt = new System.Windows.Forms.TextBox();
			this.txtTotalAmount = new System.Windows.Forms.TextBox();
			this.lblPaddyQty = new System.Windows.Forms.Label();
			this.lblHeading = new System.Windows.Forms.Label();
			this.groupBoxRecptNoFarmer = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rdBankScroll = new System.Windows.Forms.RadioButton();
			this.rdCheque = new System.Windows.Forms.RadioButton();
			this.lblModeofPayment = new System.Windows.Forms.Label();
			this.btnSaveBankDetails = new System.Windows.Forms.Button();
			this.txtBankBranchName = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.txtBankName = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.txtAccountNo = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.cmbVillageName = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lblFarmerCode = new System.Windows.Forms.Label();
			this.cmbFarmerCode = new System.Windows.Forms.ComboBox();
			this.lblFarmerName = new System.Windows.Forms.Label();
			this.lblVillageName = new System.Windows.Forms.Label();
			this.txtFarmerCode = new System.Windows.Forms.TextBox();
			this.txtVillageName = new System.Windows.Forms.TextBox();
			this.txtFarmerFHName = new System.Windows.Forms.TextBox();
			this.lblRecptNo = new System.Windows.Forms.Label();
			this.lblNoteBankScroll = new System.Windows.Forms.Label();
			this.lblNote = new System.Windows.Forms.Label();
			this.groupBoxChequeID.SuspendLayout();
			this.groupBoxButtons.SuspendLayout();
			this.groupBoxReceiptDetails.SuspendLayout();
			this.groupBoxRecptNoFarmer.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxChequeID
			// 
			this.groupBoxChequeID.Controls.Add(this.lblOnline);
			this.groupBoxChequeID.Controls.Add(this.lblChequeID);
			this.groupBoxChequeID.Controls.Add(this.lblChequeIDTitle);
			this.groupBoxChequeID.Location = new System.Drawing.Point(12, 295);
			this.groupBoxChequeID.Name = "groupBoxChequeID";
			this.groupBoxChequeID.Size = new System.Drawing.Size(752, 51);
			this.groupBoxChequeID.TabIndex = 49;
			this.groupBoxChequeID.TabStop = false;
			// 
			// lblOnline
			// 
			this.lblOnline.AutoSize = true;
			this.lblOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOnline.ForeColor = System.Drawing.Color.Red;
			this.lblOnline.Location = new System.Drawing.Point(134, 13);
			this.lblOnline.Name = "lblOnline";
			this.lblOnline.Size = new System.Drawing.Size(484, 24);
			this.lblOnline.TabIndex = 38;
			this.lblOnline.Text = "चयनित किसान को बोनस का भुगतान आनलाईन द्वारा किया जा रहा है |";
			this.lblOnline.Visible = false;
			// 
			// lblChequeID
			// 
			this.lblChequeID.AutoSize = true;
			this.lblChequeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblChequeID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblChequeID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChequeID.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lblChequeID.Location = new System.Drawing.Point(361, 17);
			this.lblChequeID.Name = "lblChequeID";
			this.lblChequeID.Size = new System.Drawing.Size(113, 26);
			this.lblChequeID.TabIndex = 37;
			this.lblChequeID.Text = "ChequeNo";
			this.lblChequeID.Visible = false;
			// 
			// lblChequeIDTitle
			// 
			this.lblChequeIDTitle.AutoSize = true;
			this.lblChequeIDTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChequeIDTitle.ForeColor = System.Drawing.Color.Blue;
			this.lblChequeIDTitle.Location = new System.Drawing.Point(213, 16);
			this.lblChequeIDTitle.Name = "lblChequeIDTitle";
			this.lblChequeIDTitle.Size = new System.Drawing.Size(128, 20);
			this.lblChequeIDTitle.TabIndex = 35;
			this.lblChequeIDTitle.Text = "वर्तमान चेक क्रमांक :";
			this.lblChequeIDTitle.Visible = false;
			// 
			// groupBoxButtons
			// 
			this.groupBoxButtons.Controls.Add(this.btnPrintCheque);
			this.groupBoxButtons.Controls.Add(this.btnClose);
			this.groupBoxButtons.Controls.Add(this.btnShowReport);
			this.groupBoxButtons.Location = new System.Drawing.Point(18, 521);
			this.groupBoxButtons.Name = "groupBoxButtons";
			this.groupBoxButtons.Size = new System.Drawing.Size(743, 52);
			this.groupBoxButtons.TabIndex = 48;
			this.groupBoxButtons.TabStop = false;
			// 
			// btnPrintCheque
			// 
			this.btnPrintCheque.Enabled = false;
			this.btnPrintCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.btnPrintCheque.ForeColor = System.Drawing.Color.Blue;
			this.btnPrintCheque.Location = new System.Drawing.Point(311, 12);
			this.btnPrintCheque.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.btnPrintCheque.Name = "btnPrintCheque";
			this.btnPrintCheque.Size = new System.Drawing.Size(144, 32);
			this.btnPrintCheque.TabIndex = 7;
			this.btnPrintCheque.Text = "विगत चेक प्रिंट करें";
			this.btnPrintCheque.UseVisualStyleBackColor = true;
			this.btnPrintCheque.Visible = false;
			this.btnPrintCheque.Click += new System.EventHandler(this.btnPrintCheque_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.btnClose.ForeColor = System.Drawing.Color.Blue;
			this.btnClose.Location = new System.Drawing.Point(560, 11);
			this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(130, 33);
			this.btnClose.TabIndex = 6;
			this.btnClose.Text = "बंद करें ";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnShowReport
			// 
			this.btnShowReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.btnShowReport.ForeColor = System.Drawing.Color.Blue;
			this.btnShowReport.Location = new System.Drawing.Point(66, 12);
			this.btnShowReport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.btnShowReport.Name = "btnShowReport";
			this.btnShowReport.Size = new System.Drawing.Size(180, 32);
			this.btnShowReport.TabIndex = 5;
			this.btnShowReport.Text = "चेक प्रिंट करे";
			this.btnShowReport.UseVisualStyleBackColor = true;
			this.btnShowReport.Visible = false;
			this.btnShowReport.Click += new System.EventHandler(this.btnShowReport_Click);
			// 
			// groupBoxReceiptDetails
			// 
			this.groupBoxReceiptDetails.Controls.Add(this.label4);
			this.groupBoxReceiptDetails.Controls.Add(this.label2);
			this.groupBoxReceiptDetails.Controls.Add(this.label1);
			this.groupBoxReceiptDetails.Controls.Add(this.txtChequeAmount);
			this.groupBoxReceiptDetails.Controls.Add(this.lblNetPayment);
			this.groupBoxReceiptDetails.Controls.Add(this.txtTotalPaddyWt);
			this.groupBoxReceiptDetails.Controls.Add(this.txtTotalAmount);
			this.groupBoxReceiptDetails.Controls.Add(this.lblPaddyQty);
			this.groupBoxReceiptDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxReceiptDetails.ForeColor = System.Drawing.Color.Blue;
			this.groupBoxReceiptDetails.Location = new System.Drawing.Point(62, 367);
			this.groupBoxReceiptDetails.Name = "groupBoxReceiptDetails";
			this.groupBoxReceiptDetails.Size = new System.Drawing.Size(613, 148);
			this.groupBoxReceiptDetails.TabIndex = 47;
			this.groupBoxReceiptDetails.TabStop = false;
			this.groupBoxReceiptDetails.Text = "                                                      बोनस (रु.पै. में)";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(453, 109);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(137, 17);
			this.label4.TabIndex = 39;
			this.label4.Text = "(क़ुल बोनस राशि का 50 %)";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(453, 71);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(106, 17);
			this.label2.TabIndex = 38;
			this.label2.Text = "300.00 (प्रति क्विं.)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(55, 68);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(128, 17);
			this.label1.TabIndex = 37;
			this.label1.Text = "क़ुल बोनस राशि (रु.पै. में) :";
			// 
			// txtChequeAmount
			// 
			this.txtChequeAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtChequeAmount.Location = new System.Drawing.Point(338, 106);
			this.txtChequeAmount.Name = "txtChequeAmount";
			this.txtChequeAmount.ReadOnly = true;
			this.txtChequeAmount.Size = new System.Drawing.Size(106, 23);
			this.txtChequeAmount.TabIndex = 36;
			this.txtChequeAmount.TabStop = false;
			this.txtChequeAmount.Text = "0.00";
			this.txtChequeAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblNetPayment
			// 
			this.lblNetPayment.AutoSize = true;
			this.lblNetPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNetPayment.ForeColor = System.Drawing.Color.Blue;
			this.lblNetPayment.Location = new System.Drawing.Point(55, 106);
			this.lblNetPayment.Name = "lblNetPayment";
			this.lblNetPayment.Size = new System.Drawing.Size(186, 17);
			this.lblNetPayment.TabIndex = 35;
			this.lblNetPayment.Text = "प्रथम किस्त भुगतान की राशि (रु.पै. में) :";
			// 
			// txtTotalPaddyWt
			// 
			this.txtTotalPaddyWt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTotalPaddyWt.Location = new System.Drawing.Point(338, 33);
			this.txtTotalPaddyWt.Name = "txtTotalPaddyWt";
			this.txtTotalPaddyWt.ReadOnly = true;
			this.txtTotalPaddyWt.Size = new System.Drawing.Size(106, 23);
			this.txtTotalPaddyWt.TabIndex = 32;
			this.txtTotalPaddyWt.TabStop = false;
			this.txtTotalPaddyWt.Text = "0.00";
			this.txtTotalPaddyWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTotalAmount
			// 
			this.txtTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTotalAmount.Location = new System.Drawing.Point(338, 68);
			this.txtTotalAmount.Name = "txtTotalAmount";
			this.txtTotalAmount.ReadOnly = true;
			this.txtTotalAmount.Size = new System.Drawing.Size(106, 23);
			this.txtTotalAmount.TabIndex = 28;
			this.txtTotalAmount.TabStop = false;
			this.txtTotalAmount.Text = "0.00";
			this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPaddyQty
			// 
			this.lblPaddyQty.AutoSize = true;
			this.lblPaddyQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPaddyQty.ForeColor = System.Drawing.Color.Blue;
			this.lblPaddyQty.Location = new System.Drawing.Point(55, 36);
			this.lblPaddyQty.Name = "lblPaddyQty";
			this.lblPaddyQty.Size = new System.Drawing.Size(178, 17);
			this.lblPaddyQty.TabIndex = 2;
			this.lblPaddyQty.Text = "बेचे गए कुल धान की मात्रा (क्विं. में)  :";
			// 
			// lblHeading
			// 
			this.lblHeading.AutoSize = true;
			this.lblHeading.BackColor = System.Drawing.SystemColors.Control;
			this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblHeading.ForeColor = System.Drawing.Color.Blue;
			this.lblHeading.Location = new System.Drawing.Point(129, 9);
			this.lblHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblHeading.Name = "lblHeading";
			this.lblHeading.Size = new System.Drawing.Size(501, 29);
			this.lblHeading.TabIndex = 46;
			this.lblHeading.Text = "धान प्राप्ति का बोनस चेक प्रिंट करें/ऑनलाइन भुगतान बनाए";
			// 
			// groupBoxRecptNoFarmer
			// 
			this.groupBoxRecptNoFarmer.Controls.Add(this.groupBox1);
			this.groupBoxRecptNoFarmer.Controls.Add(this.lblModeofPayment);
			this.groupBoxRecptNoFarmer.Controls.Add(this.btnSaveBankDetails);
			this.groupBoxRecptNoFarmer.Controls.Add(this.txtBankBranchName);
			this.groupBoxRecptNoFarmer.Controls.Add(this.label19);
			this.groupBoxRecptNoFarmer.Controls.Add(this.txtBankName);
			this.groupBoxRecptNoFarmer.Controls.Add(this.label18);
			this.groupBoxRecptNoFarmer.Controls.Add(this.txtAccountNo);
			this.groupBoxRecptNoFarmer.Controls.Add(this.label16);
			this.groupBoxRecptNoFarmer.Controls.Add(this.cmbVillageName);
			this.groupBoxRecptNoFarmer.Controls.Add(this.label3);
			this.groupBoxRecptNoFarmer.Controls.Add(this.lblFarmerCode);
			this.groupBoxRecptNoFarmer.Controls.Add(this.cmbFarmerCode);
			this.groupBoxRecptNoFarmer.Controls.Add(this.lblFarmerName);
			this.groupBoxRecptNoFarmer.Controls.Add(this.lblVillageName);
			this.groupBoxRecptNoFarmer.Controls.Add(this.txtFarmerCode);
			this.groupBoxRecptNoFarmer.Controls.Add(this.txtVillageName);
			this.groupBoxRecptNoFarmer.Controls.Add(this.txtFarmerFHName);
			this.groupBoxRecptNoFarmer.Controls.Add(this.lblRecptNo);
			this.groupBoxRecptNoFarmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxRecptNoFarmer.Location = new System.Drawing.Point(12, 41);
			this.groupBoxRecptNoFarmer.Name = "groupBoxRecptNoFarmer";
			this.groupBoxRecptNoFarmer.Size = new System.Drawing.Size(752, 248);
			this.groupBoxRecptNoFarmer.TabIndex = 45;
			this.groupBoxRecptNoFarmer.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rdBankScroll);
			this.groupBox1.Controls.Add(this.rdCheque);
			this.groupBox1.Enabled = false;
			this.groupBox1.Location = new System.Drawing.Point(322, 204);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 38);
			this.groupBox1.TabIndex = 120;
			this.groupBox1.TabStop = false;
			this.groupBox1.Visible = false;
			// 
			// rdBankScroll
			// 
			this.rdBankScroll.AutoSize = true;
			this.rdBankScroll.ForeColor = System.Drawing.Color.Blue;
			this.rdBankScroll.Location = new System.Drawing.Point(85, 14);
			this.rdBankScroll.Name = "rdBankScroll";
			this.rdBankScroll.Size = new System.Drawing.Size(87, 21);
			this.rdBankScroll.TabIndex = 11;
			this.rdBankScroll.Tag = "cModePayment";
			this.rdBankScroll.Text = "ऑनलाइन द्वारा";
			this.rdBankScroll.UseVisualStyleBackColor = true;
			this.rdBankScroll.CheckedChanged += new System.EventHandler(this.rdBankScroll_CheckedChanged);
			// 
			// rdCheque
			// 
			this.rdCheque.AutoSize = true;
			this.rdCheque.ForeColor = System.Drawing.Color.Blue;
			this.rdCheque.Location = new System.Drawing.Point(6, 14);
			this.rdCheque.Name = "rdCheque";
			this.rdCheque.Size = new System.Drawing.Size(63, 21);
			this.rdCheque.TabIndex = 10;
			this.rdCheque.Tag = "cModePayment";
			this.rdCheque.Text = "चेक द्वारा";
			this.rdCheque.UseVisualStyleBackColor = true;
			this.rdCheque.CheckedChanged += new System.EventHandler(this.rdCheque_CheckedChanged);
			// 
			// lblModeofPayment
			// 
			this.lblModeofPayment.AutoSize = true;
			this.lblModeofPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblModeofPayment.ForeColor = System.Drawing.Color.Red;
			this.lblModeofPayment.Location = new System.Drawing.Point(185, 216);
			this.lblModeofPayment.Name = "lblModeofPayment";
			this.lblModeofPayment.Size = new System.Drawing.Size(119, 20);
			this.lblModeofPayment.TabIndex = 121;
			this.lblModeofPayment.Text = "भुगतान का प्रकार :";
			this.lblModeofPayment.Visible = false;
			// 
			// btnSaveBankDetails
			// 
			this.btnSaveBankDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSaveBankDetails.ForeColor = System.Drawing.Color.Blue;
			this.btnSaveBankDetails.Location = new System.Drawing.Point(461, 170);
			this.btnSaveBankDetails.Name = "btnSaveBankDetails";
			this.btnSaveBankDetails.Size = new System.Drawing.Size(157, 26);
			this.btnSaveBankDetails.TabIndex = 119;
			this.btnSaveBankDetails.Text = "बैंक विवरण सुरक्षित करें";
			this.btnSaveBankDetails.UseVisualStyleBackColor = true;
			this.btnSaveBankDetails.Click += new System.EventHandler(this.btnSaveBankDetails_Click);
			// 
			// txtBankBranchName
			// 
			this.txtBankBranchName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.txtBankBranchName.Location = new System.Drawing.Point(483, 136);
			this.txtBankBranchName.MaxLength = 250;
			this.txtBankBranchName.Name = "txtBankBranchName";
			this.txtBankBranchName.ReadOnly = true;
			this.txtBankBranchName.Size = new System.Drawing.Size(254, 26);
			this.txtBankBranchName.TabIndex = 117;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.ForeColor = System.Drawing.Color.Blue;
			this.label19.Location = new System.Drawing.Point(363, 142);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(95, 17);
			this.label19.TabIndex = 118;
			this.label19.Text = "बैंक शाखा का नाम :";
			// 
			// txtBankName
			// 
			this.txtBankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.txtBankName.Location = new System.Drawing.Point(109, 136);
			this.txtBankName.MaxLength = 250;
			this.txtBankName.Name = "txtBankName";
			this.txtBankName.ReadOnly = true;
			this.txtBankName.Size = new System.Drawing.Size(237, 26);
			this.txtBankName.TabIndex = 115;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.ForeColor = System.Drawing.Color.Blue;
			this.label18.Location = new System.Drawing.Point(7, 136);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(69, 17);
			this.label18.TabIndex = 116;
			this.label18.Text = "बैंक का नाम :";
			// 
			// txtAccountNo
			// 
			this.txtAccountNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.txtAccountNo.Location = new System.Drawing.Point(109, 170);
			this.txtAccountNo.MaxLength = 50;
			this.txtAccountNo.Name = "txtAccountNo";
			this.txtAccountNo.ReadOnly = true;
			this.txtAccountNo.Size = new System.Drawing.Size(315, 26);
			this.txtAccountNo.TabIndex = 113;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.ForeColor = System.Drawing.Color.Blue;
			this.label16.Location = new System.Drawing.Point(7, 176);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(61, 17);
			this.label16.TabIndex = 114;
			this.label16.Text = "खाता नंबर :";
			// 
			// cmbVillageName
			// 
			this.cmbVillageName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbVillageName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbVillageName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.cmbVillageName.FormattingEnabled = true;
			this.cmbVillageName.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.cmbVillageName.Location = new System.Drawing.Point(108, 19);
			this.cmbVillageName.Name = "cmbVillageName";
			this.cmbVillageName.Size = new System.Drawing.Size(315, 28);
			this.cmbVillageName.TabIndex = 30;
			this.cmbVillageName.SelectionChangeCommitted += new System.EventHandler(this.cmbVillageName_SelectionChangeCommitted);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label3.ForeColor = System.Drawing.Color.Blue;
			this.label3.Location = new System.Drawing.Point(9, 19);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(71, 17);
			this.label3.TabIndex = 31;
			this.label3.Text = "गॉव का नाम :";
			// 
			// lblFarmerCode
			// 
			this.lblFarmerCode.AutoSize = true;
			this.lblFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFarmerCode.ForeColor = System.Drawing.Color.Blue;
			this.lblFarmerCode.Location = new System.Drawing.Point(430, 66);
			this.lblFarmerCode.Name = "lblFarmerCode";
			this.lblFarmerCode.Size = new System.Drawing.Size(94, 16);
			this.lblFarmerCode.TabIndex = 25;
			this.lblFarmerCode.Text = "किसान कोड नम्बर :";
			// 
			// cmbFarmerCode
			// 
			this.cmbFarmerCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmbFarmerCode.FormattingEnabled = true;
			this.cmbFarmerCode.Location = new System.Drawing.Point(108, 58);
			this.cmbFarmerCode.Name = "cmbFarmerCode";
			this.cmbFarmerCode.Size = new System.Drawing.Size(315, 28);
			this.cmbFarmerCode.TabIndex = 1;
			this.cmbFarmerCode.SelectionChangeCommitted += new System.EventHandler(this.cmbFarmerCode_SelectionChangeCommitted);
			// 
			// lblFarmerName
			// 
			this.lblFarmerName.AutoSize = true;
			this.lblFarmerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFarmerName.ForeColor = System.Drawing.Color.Blue;
			this.lblFarmerName.Location = new System.Drawing.Point(6, 96);
			this.lblFarmerName.Name = "lblFarmerName";
			this.lblFarmerName.Size = new System.Drawing.Size(82, 16);
			this.lblFarmerName.TabIndex = 26;
			this.lblFarmerName.Text = "किसान का नाम :";
			// 
			// lblVillageName
			// 
			this.lblVillageName.AutoSize = true;
			this.lblVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVillageName.ForeColor = System.Drawing.Color.Blue;
			this.lblVillageName.Location = new System.Drawing.Point(444, 97);
			this.lblVillageName.Name = "lblVillageName";
			this.lblVillageName.Size = new System.Drawing.Size(70, 16);
			this.lblVillageName.TabIndex = 22;
			this.lblVillageName.Text = "गॉव का नाम :";
			// 
			// txtFarmerCode
			// 
			this.txtFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtFarmerCode.Location = new System.Drawing.Point(547, 66);
			this.txtFarmerCode.Name = "txtFarmerCode";
			this.txtFarmerCode.ReadOnly = true;
			this.txtFarmerCode.Size = new System.Drawing.Size(190, 23);
			this.txtFarmerCode.TabIndex = 24;
			this.txtFarmerCode.TabStop = false;
			// 
			// txtVillageName
			// 
			this.txtVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtVillageName.Location = new System.Drawing.Point(547, 95);
			this.txtVillageName.Name = "txtVillageName";
			this.txtVillageName.ReadOnly = true;
			this.txtVillageName.Size = new System.Drawing.Size(190, 23);
			this.txtVillageName.TabIndex = 21;
			this.txtVillageName.TabStop = false;
			// 
			// txtFarmerFHName
			// 
			this.txtFarmerFHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtFarmerFHName.Location = new System.Drawing.Point(108, 93);
			this.txtFarmerFHName.Name = "txtFarmerFHName";
			this.txtFarmerFHName.ReadOnly = true;
			this.txtFarmerFHName.Size = new System.Drawing.Size(315, 26);
			this.txtFarmerFHName.TabIndex = 4;
			this.txtFarmerFHName.TabStop = false;
			// 
			// lblRecptNo
			// 
			this.lblRecptNo.AutoSize = true;
			this.lblRecptNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRecptNo.ForeColor = System.Drawing.Color.Blue;
			this.lblRecptNo.Location = new System.Drawing.Point(9, 66);
			this.lblRecptNo.Name = "lblRecptNo";
			this.lblRecptNo.Size = new System.Drawing.Size(82, 16);
			this.lblRecptNo.TabIndex = 2;
			this.lblRecptNo.Text = "किसान का नाम :";
			// 
			// lblNoteBankScroll
			// 
			this.lblNoteBankScroll.AutoSize = true;
			this.lblNoteBankScroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNoteBankScroll.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lblNoteBankScroll.Location = new System.Drawing.Point(12, 611);
			this.lblNoteBankScroll.Name = "lblNoteBankScroll";
			this.lblNoteBankScroll.Size = new System.Drawing.Size(660, 24);
			this.lblNoteBankScroll.TabIndex = 92;
			this.lblNoteBankScroll.Text = "अत: ऑनलाइन भुगतान सुरक्षित करने से पहले सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें" +
				" |";
			this.lblNoteBankScroll.Visible = false;
			// 
			// lblNote
			// 
			this.lblNote.AutoSize = true;
			this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lblNote.Location = new System.Drawing.Point(8, 587);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(657, 24);
			this.lblNote.TabIndex = 91;
			this.lblNote.Text = "नोट : ऑनलाइन भुगतान सुरक्षित करने के पश्चात ऑनलाइन भुगतान निरस्त नहीं किया जा सकता " +
				"|";
			this.lblNote.Visible = false;
			// 
			// PrintBonusChequesOfState
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(780, 657);
			this.Controls.Add(this.lblNoteBankScroll);
			this.Controls.Add(this.lblNote);
			this.Controls.Add(this.groupBoxChequeID);
			this.Controls.Add(this.groupBoxButtons);
			this.Controls.Add(this.groupBoxReceiptDetails);
			this.Controls.Add(this.lblHeading);
			this.Controls.Add(this.groupBoxRecptNoFarmer);
			this.Name = "PrintBonusChequesOfState";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "बोनस चेक प्रिंट करें/ऑनलाइन भुगतान बनाए";
			this.Load += new System.EventHandler(this.PrintBonusChequesOfState_Load);
			this.groupBoxChequeID.ResumeLayout(false);
			this.groupBoxChequeID.PerformLayout();
			this.groupBoxButtons.ResumeLayout(false);
			this.groupBoxReceiptDetails.ResumeLayout(false);
			this.groupBoxReceiptDetails.PerformLayout();
			this.groupBoxRecptNoFarmer.ResumeLayout(false);
			this.groupBoxRecptNoFarmer.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
