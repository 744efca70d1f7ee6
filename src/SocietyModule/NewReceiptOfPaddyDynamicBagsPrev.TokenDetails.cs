/*
 * Records paddy bought against a farmer's token on a Windows Forms receipt screen, working from
 * tables the form caches in fields (dtFarmerToken, dtFarmer, dtReceiptofpaddy, dtPCStatus,
 * dtPaddyMaster). Choosing a token loads its quantities and subtracts what earlier receipts
 * already took. It then selects the token's village and farmer, loads farmer details and checks a
 * per-farmer limit on buying days. Credit-book area and paddy already sold are shown per village,
 * and the paddy-type radio buttons decide which weight, bag and moisture boxes can be edited.
 * Other handlers filter keystrokes and turn empty boxes into zero, and insertBCheqIfBCheqTblEmpty
 * writes one bonus cheque row per farmer for the current receipt number.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace SocietyModule
{
	public partial class NewReceiptOfPaddyDynamicBagsPrev: System.Windows.Forms.Form
	{
		/// <summary>
		/// Doubles each single quote so a value can sit inside a quoted SQL or DataTable literal,
		/// for example a'b becomes a''b; null becomes an empty string, so callers never concatenate
		/// null.
		/// </summary>
		private static string escapeSql(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

        public bool validateLinkingAccountNoExist()
        {
            // Returns false, after showing a message, when the linking account read from a new
            // IniDistSocietyNew instance is empty or only whitespace.
            bool check = true;
            Data.IniDistSocietyNew iniDistNewObj = new Data.IniDistSocietyNew();
            if (string.IsNullOrEmpty(iniDistNewObj.LinkingAccount.ToString().Trim()))
            {                
                MessageBox.Show("सोसायटी का लिंकिंग खाता नंबर प्रविष्ट नहीं किया गया हैं | अत: सोसायटी विवरण परिवर्तन मेनू में जा कर लिंकिंग खाता नंबर क़ी प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                check = false;                
            }
           return check;
        }
        public bool checkROPTenTransComplete()
        {
               
                bool check = true;
                // Counts receipts not marked with operation '3' whose ChequeIssued is neither
                // empty nor 'CASH'.
                String chkReceNo = "SELECT Count(ReceiptOfPaddy.ReceiveNo) AS totRecv FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.opration)<>'3')) and ReceiptOfPaddy.ChequeIssued<>'' and ReceiptOfPaddy.ChequeIssued<>'CASH'";
                DataSet dsReceNo = recptObj.selectAny(chkReceNo);
                if (dsReceNo != null && dsReceNo.Tables[0].Rows.Count > 0)
                {
                   
                    DataRow dr = dsReceNo.Tables[0].Rows[0];
                    // Any count of 1 or more returns false; a missing or empty result leaves the
                    // default true.
                    if (!(Convert.ToInt16(dr["totRecv"]) < 1)) 
                    {
                      
                        check = false;
                    }
                }
                 return check;
        }
        
		private void cmbParcheeNo_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Order matters: fillTokenDetails selects the token's village and farmer in the
			// combos, and fillTokenFarmerData then reads that farmer selection.
			fillTokenDetails();
			fillTokenFarmerData();

			// Runs on txtFarmerCode as it stands after both fills; on failure the form goes back
			// to the state where only New is usable.
			if (!checkMaxThreeTimePurchasingForFarmerToken(txtFarmerCode.Text))
			{
                string limit = dtPCStatus.Rows[0]["FARMERLIMIT"].ToString();
				MessageBox.Show(" इस किसान ने पूर्व में "+limit+" बार धान बेचा दिया है |" + 
					"अत : चयनित किसान से और खरीदी नही की जा सकती | । ");
                disableControls();
                clearText();
                btnNew.Enabled = true;
                btnNew.Focus();
                cmbFarmerCode.Enabled = false;
                cmbVillage.Text = "--चुनिये--";
                cmbFarmerCode.Text = "--चुनिये--";
                lblRecptNo.Text = "";
                chkLoan = "";
				return;
			}
		}
		public bool checkFarmerAck(string farmercode)
		{
			bool check = false;
			return check;
		}
        public void fillTokenFarmerData()
		{
			// Index 0 is the placeholder row, so only a real farmer is looked up.
			if (cmbFarmerCode.SelectedIndex >0)
			{
				String farmerCode = cmbFarmerCode.SelectedValue.ToString();
				clearFarmerDetails();
				// True means the farmer was found; false sends the user back to the farmer combo
				// with no selection.
				mesgOfFarmerDetailsDisplayed = FindFarmerDetails(farmerCode); //if false Farmer not found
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
			// Boxes are zeroed first so nothing from a previous token is left behind if the method
			// returns early.
			txtTokenPaddyM.Text = "0.00";
			txtTokenPaddyP.Text = "0.00";
			txtTokenPaddyS.Text = "0.00";
			txtTotalTokenShesh.Text = "0.00";
			if (checkFarmerAck(dtFarmer.Rows[0]["FarmerCode"].ToString()))
			{
				MessageBox.Show("किसान से धान नहीं बेचने का सहमति पत्र प्राप्त किया जा चुका है अत : किसान से धान प्राप्त नहीं किया जा सकता |","सोसायटी सॉफ्टवेयर");
                disableControls();
                clearText();
                btnNew.Enabled = true;
                btnNew.Focus();
                cmbFarmerCode.Enabled = false;
                cmbVillage.Text = "--चुनिये--";
                cmbFarmerCode.Text = "--चुनिये--";
                lblRecptNo.Text = "";
                chkLoan = "";
				return;
			}
			else
			{				
				txtTokenPaddyM.Text = dtFarmerToken.Rows[0]["PaddyMW"].ToString() ;
				txtTokenPaddyP.Text = dtFarmerToken.Rows[0]["PaddyPW"].ToString() ;
				txtTokenPaddyS.Text =  dtFarmerToken.Rows[0]["PaddySW"].ToString() ;
				double chkqtyHDPEBags = 0; 
				// Weight already received against this token; when it is positive, the remainder
				// is token weight minus it.
				double tokenShesh = chkTokenSheshPaddy(cmbParcheeNo.SelectedValue.ToString());
				if (tokenShesh > 0)
				{
					// For example, token weights 10 + 5 + 0 with 4 already received gives a
					// remainder of 11.00; the value is rounded to two places.
					txtTotalTokenShesh.Text = Convert.ToString(Math.Round( (
						Convert.ToDouble(txtTokenPaddyM.Text) +
						Convert.ToDouble(txtTokenPaddyP.Text) +
						Convert.ToDouble(txtTokenPaddyS.Text)  + chkqtyHDPEBags  - tokenShesh),2));
				}
				else
				{ 
					txtTotalTokenShesh.Text = Convert.ToString(Math.Round( (Convert.ToDouble(txtTokenPaddyM.Text) +
						Convert.ToDouble(txtTokenPaddyP.Text) +
						Convert.ToDouble(txtTokenPaddyS.Text) + chkqtyHDPEBags ),2));
				}

				// The village must be chosen and its farmer list filled before the farmer code is
				// assigned, otherwise SelectedValue has no matching item to select.
				cmbVillage.SelectedValue =  dtFarmer.Rows[0]["VLocationCode"].ToString();
				fillFarmerNames(cmbVillage.SelectedValue.ToString());
				cmbFarmerCode.SelectedValue = dtFarmerToken.Rows[0]["FarmerCode"].ToString();
			}
		}
		public double chkTokenSheshPaddy(String tokenno)
		{
			double deductproduce = 0;
			try
			{
				// A first row whose FStatus is NOTFOUND marks an empty cache, in which case
				// nothing is deducted.
				if (dtReceiptofpaddy.Rows.Count > 0 && (!dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND")))
				{
					String whrclaus = "opration<>'3' and TokenNo='" + escapeSql(tokenno) + "'";
					// Compute over no matching rows yields DBNull, whose text is empty, so each
					// sum passes through replaceIfEmptyStringWithZero before conversion.
					Object objqtyM = dtReceiptofpaddy.Compute("sum(PaddyMotaW)", whrclaus);
					Object objqtyP = dtReceiptofpaddy.Compute("sum(PaddyPatlaW)", whrclaus);
					Object objqtyS = dtReceiptofpaddy.Compute("sum(PaddySarnaW)", whrclaus);
					deductproduce = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(objqtyM.ToString())) 
						+ Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(objqtyP.ToString())) 
						+ Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(objqtyS.ToString()));
				}
			}
			catch (Exception)
			{
			}
			return deductproduce;
		}
		public void getFarmerRakbainCreditBook()
		{
			try
			{
				// Sums the farmer's credit-book area for the village chosen in cmbFarmerVillage,
				// grouped by village so there is at most one row.
				String chkFarmerRakba = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSql(txtFarmerCode.Text) + "') and VLocationCode ='"+escapeSql(cmbFarmerVillage.SelectedValue.ToString())+"') GROUP BY FarmerCreditBookNo.VLocationCode";
				DataSet farmerRakba = socDetailObj.selectAny(chkFarmerRakba);
				if (farmerRakba != null && farmerRakba.Tables[0].Rows.Count > 0)
				{
					DataRow drrakba = farmerRakba.Tables[0].Rows[0];
                    txtCreditBookRakba.Text = drrakba["RakbaOfPaddy"].ToString();
				}
				else
				{
					txtCreditBookRakba.Text = "0.00";
				}
				// Refreshes the sold quantity for the same village; an exception in it is also
				// swallowed by the catch below.
				VillageWiseFarmerPaddySold();
			}
			catch (Exception)
			{
			}
		}
		public void VillageWiseFarmerPaddySold()
		{
			// First checks whether the farmer has any receipt at all, in any village; with none,
			// the sold quantity is set straight to 0.00.
			DataSet UsedRakba = recptObj.select(" FarmerCode = '" + escapeSql(txtFarmerCode.Text) + "' and opration <> 'DELETED'");
			if (UsedRakba.Tables[0].Rows.Count > 0)
			{
				// An aggregate query returns one row even when nothing matches; a null sum becomes
				// 0.00 through replaceIfEmptyStringWithZeroDecimal.
				String chkReceipts = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty " +
					"from ReceiptOfPaddy where FarmerCode='" + escapeSql(txtFarmerCode.Text) + "' and opration <> 'DELETED' and VlocationCode='"+escapeSql(cmbFarmerVillage.SelectedValue.ToString())+"' ";
				DataSet recFarmer = recptObj.selectAny(chkReceipts);
				if (recFarmer.Tables[0].Rows.Count > 0 )
				{
					DataRow drFarmerpadd = recFarmer.Tables[0].Rows[0];
					double pQty = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drFarmerpadd["DhanQty"].ToString()));
					txtCreditBookWisePaddySold.Text = pQty.ToString("0.00");
				}
			}
			else
			{
				txtCreditBookWisePaddySold.Text = "0.00";
			}
		}
        public void fillFarmerCreditBookVillageNames()
		{
            // The UNION joins villages whose code is longer than 13 characters with villages tied
            // to the current pc_id; a village matching both appears once.
            string fillVillageName = " SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name  FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSql(txtFarmerCode.Text) + "')) and len(vlocation) > 13 GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name  union SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSql(txtFarmerCode.Text) + "')) and pc_id='" + GlobalValue.getPCID + "' GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name";
            DataSet dsFarmerVillage = socDetailObj.selectAny(fillVillageName);
			cmbFarmerVillage.DisplayMember="village_name"; // display part of cmbdata is viilage_name comes due to displaymember
			cmbFarmerVillage.ValueMember="VLocationCode";//values of combo will be vilage_code
			// A placeholder row with code -1 goes in at index 0 before binding, so it is the first
			// item shown.
			DataRow newRow = dsFarmerVillage.Tables[0].NewRow();
			dsFarmerVillage.Tables[0].Rows.InsertAt(newRow,0);
			newRow["VLocationCode"]="-1";
			newRow["village_name"]="--चुनिये--";
			cmbFarmerVillage.Text = "--चुनिये--";		
			// DisplayMember and ValueMember are set before DataSource so the bound list uses
			// village names and codes from the start.
			cmbFarmerVillage.DataSource=dsFarmerVillage.Tables[0];
		}
		private void txtTaulPatrakNo_Leave(object sender, System.EventArgs e)
		{
			txtPaddyMota.Focus();
		}
		public void setValueOfParcheeFlag(String tokenNo)
		{		
			// OleDb binds ? parameters by position, so the name given to AddWithValue does not
			// matter; a null token is sent as an empty string.
			string updPatched = "update FarmerToken set Locked = '1',InternetUpload='2' where TokenNo = ?";
            System.Data.OleDb.OleDbCommand updParchee = new System.Data.OleDb.OleDbCommand(updPatched, cCommon.Connection);
			updParchee.Parameters.AddWithValue("@TokenNo", tokenNo ?? "");
			try
			{
				// Marks the token Locked = '1' and InternetUpload = '2'; failures are swallowed
				// and the row count is not checked.
				int count = updParchee.ExecuteNonQuery();
			}
			catch (Exception)
			{
			}
		}

		private void cmbFarmerVillage_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Changing the village clears the entered weights and bag counts before the village's
			// area and sold quantity are reloaded.
			txtPaddyMota.Text = "0.00";
			txtPaddyPatla.Text = "0.00";
			txtPaddySarna.Text = "0.00";
			txtBagsMota.Text = "0";
			txtBagsPatla.Text = "0";
			txtBagsSarna.Text = "0";

			String chkFarmerRakba = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + escapeSql(txtFarmerCode.Text) + "') and VLocationCode ='"+escapeSql(cmbFarmerVillage.SelectedValue.ToString())+"') GROUP BY FarmerCreditBookNo.VLocationCode";
			DataSet farmerRakba = socDetailObj.selectAny(chkFarmerRakba);
			if (farmerRakba != null && farmerRakba.Tables[0].Rows.Count > 0)
			{
				DataRow drrakba = farmerRakba.Tables[0].Rows[0];
				// Does the same lookup as getFarmerRakbainCreditBook, but an empty sum becomes
				// 0.00 and exceptions are not caught here.
				txtCreditBookRakba.Text = CommonTasks.replaceIfEmptyStringWithZeroDecimal(drrakba["RakbaOfPaddy"].ToString());
			}
			else
			{
				txtCreditBookRakba.Text = "0.00";
			}
			VillageWiseFarmerPaddySold();
		}
		public bool databaseFileExists()
		{
			// Looks for a file named after the PC id with an .xml extension in the executable's
			// folder.
			string databaseINI = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\" + GlobalValue.getPCID + ".xml" ;
            if (System.IO.File.Exists(databaseINI)) return true; else return false;

		}

		
		private void txtJute1213_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The jute bag boxes filter keys with OnlyNumcheck, while moisture, amount and
			// token-search boxes use Numcheck.
			Data.NumChkClass.OnlyNumcheck(e);
		}

		private void txtJute1314_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Data.NumChkClass.OnlyNumcheck(e);
		}

		private void txtJute1415_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Data.NumChkClass.OnlyNumcheck(e);
		}

		private void txtJute1516_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Data.NumChkClass.OnlyNumcheck(e);
		}

		private void txtJute1617_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Data.NumChkClass.OnlyNumcheck(e);
		}

		private void txtJuteMillBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Data.NumChkClass.OnlyNumcheck(e);
		}

		private void txtJute1213_Leave(object sender, System.EventArgs e)
		{
			// An empty box becomes 0 on leave so later numeric conversions do not see empty text.
			if (txtJute1213.Text =="") txtJute1213.Text = "0";
		}

		private void txtJute1314_Leave(object sender, System.EventArgs e)
		{
			if (txtJute1314.Text =="") txtJute1314.Text = "0";
		}

		private void txtJute1415_Leave(object sender, System.EventArgs e)
		{
			if (txtJute1415.Text =="") txtJute1415.Text = "0";
		}

		private void txtJute1516_Leave(object sender, System.EventArgs e)
		{
			if (txtJute1516.Text =="") txtJute1516.Text = "0";
		}

		private void txtJute1617_Leave(object sender, System.EventArgs e)
		{
			if (txtJute1617.Text =="") txtJute1617.Text = "0";
		}

		private void txtJuteMillBags_Leave(object sender, System.EventArgs e)
		{
			if (txtJuteMillBags.Text =="") txtJuteMillBags.Text = "0";
		}

		private void txtMoisture_Mota_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Data.NumChkClass.Numcheck(e);
		}

		private void txtMoisture_Patla_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Data.NumChkClass.Numcheck(e);
		}

		private void txtMoisture_Sarna_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Data.NumChkClass.Numcheck(e);
		}

		private void txtMoisture_Mota_Leave(object sender, System.EventArgs e)
		{
			double dMoisture = 0;
			if (txtMoisture_Mota.Text =="") txtMoisture_Mota.Text = "0.00";
			else
			{
				dMoisture = Convert.ToDouble(txtMoisture_Mota.Text);
				txtMoisture_Mota.Text = Convert.ToString(dMoisture.ToString("0.00"));
			}
			// Values above 17 only raise a warning, for example 17.5 shown as 17.50; exactly 17
			// passes silently, and the typed value is kept either way.
			if (dMoisture > 17)
			{
				MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान " +
					"की खरीदी नही की जा सकती । ","सोसायटी सॉफ्टवेयर ");
			}
		}

		private void txtMoisture_Patla_Leave(object sender, System.EventArgs e)
		{
			double dMoisture = 0;
			if (txtMoisture_Patla.Text =="") txtMoisture_Patla.Text = "0.00";
			else
			{
				dMoisture = Convert.ToDouble(txtMoisture_Patla.Text);
				txtMoisture_Patla.Text = Convert.ToString(dMoisture.ToString("0.00"));
			}
			if (dMoisture > 17)
			{
				MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान " +
					"की खरीदी नही की जा सकती । ","सोसायटी सॉफ्टवेयर ");
			}
		}

		private void txtMoisture_Sarna_Leave(object sender, System.EventArgs e)
		{
			double dMoisture = 0;
			if (txtMoisture_Sarna.Text =="") txtMoisture_Sarna.Text = "0.00";
			else
			{
				dMoisture = Convert.ToDouble(txtMoisture_Sarna.Text);
				txtMoisture_Sarna.Text = Convert.ToString(dMoisture.ToString("0.00"));
			}
			if (dMoisture > 17)
			{
				MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान " +
					"की खरीदी नही की जा सकती । ","सोसायटी सॉफ्टवेयर ");
			}
		}

		private void rdMota_CheckedChanged(object sender, System.EventArgs e)
		{
			// Type code 1 fills the sub-variety list; only the matching weight, bag and moisture
			// boxes stay enabled, and only this type's boxes are reset.
			fillpaddyType("1");
			txtPaddyMota.Enabled = true;
			txtBagsMota.Enabled = true;
			txtMoisture_Mota.Enabled = true;
			txtPaddyPatla.Enabled = false;
			txtPaddySarna.Enabled = false;
			txtBagsPatla.Enabled = false;
			txtBagsSarna.Enabled = false;
			txtMoisture_Patla.Enabled = false;
			txtMoisture_Sarna.Enabled = false;
			txtPaddyMota.Text = "0.00";
			txtBagsMota.Text = "0";
			txtMoisture_Mota.Text = "0.00";
			txtAmountMota.Text = "0.00";
            // DataSource is cleared before Rows.Clear because a bound DataGridView does not allow
            // its rows to be cleared directly.
            dataGridViewNewBags.DataSource = null;
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.DataSource = null;
            dataGridViewoldBags.Rows.Clear();
            // Both bag grids are refilled and the total amount recalculated for the new type.
            fillSocietyBags();
			calTotalAmount();
		}
        /// <summary>
        /// Builds the sub-variety list for one paddy type from the cached master. Merge creates the
        /// table from the selected rows, and an empty match gets an empty copy of the master's columns.
        /// </summary>
        public void fillpaddyType(string typeofpaddy)
        {
            // The type code is inserted into the filter text as is.
            DataRow[] drPaddyType = dtPaddyMaster.Select("PaddyType='" + typeofpaddy + "'");
            DataSet dsPaddyType = new DataSet();
            dsPaddyType.Merge(drPaddyType);
            if (dsPaddyType.Tables.Count == 0) dsPaddyType.Tables.Add(dtPaddyMaster.Clone());
            cmbPaddyType.DisplayMember = "PaddySubVarietyName";
            cmbPaddyType.ValueMember = "SubPaddyType";
            // Placeholder value 0 sits at index 0 of the bound table.
            DataRow newRow = dsPaddyType.Tables[0].NewRow();
            dsPaddyType.Tables[0].Rows.InsertAt(newRow, 0);
            newRow["SubPaddyType"] = "0";
            newRow["PaddySubVarietyName"] = "--चुनिये--";
            cmbPaddyType.Text = "--चुनिये--";
            cmbPaddyType.DataSource = dsPaddyType.Tables[0];
        }
		private void rdPatla_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same flow as rdMota with type code 3 and the Patla boxes enabled.
			fillpaddyType("3");
			txtPaddyMota.Enabled = false;
			txtPaddyPatla.Enabled = true;
			txtPaddySarna.Enabled = false;
			txtBagsMota.Enabled = false;
			txtBagsPatla.Enabled = true;
			txtBagsSarna.Enabled = false;
			txtMoisture_Mota.Enabled = false;
			txtMoisture_Patla.Enabled = true;
			txtMoisture_Sarna.Enabled = false;
			txtPaddyPatla.Text = "0.00";
			txtBagsPatla.Text = "0";
			txtMoisture_Patla.Text = "0.00";
			txtAmountPatla.Text = "0.00";
            dataGridViewNewBags.DataSource = null;
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.DataSource = null;
            dataGridViewoldBags.Rows.Clear();
            fillSocietyBags();
			calTotalAmount();
		}

		private void rdSarna_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same flow as rdMota with type code 6 and the Sarna boxes enabled.
			fillpaddyType("6");
			txtPaddyMota.Enabled = false;
			txtPaddyPatla.Enabled = false;
			txtPaddySarna.Enabled = true;
			txtBagsMota.Enabled = false;
			txtBagsPatla.Enabled = false;
			txtBagsSarna.Enabled = true;
			txtMoisture_Mota.Enabled = false;
			txtMoisture_Patla.Enabled = false;
			txtMoisture_Sarna.Enabled = true;
			txtPaddySarna.Text = "0.00";
			txtBagsSarna.Text = "0";
			txtMoisture_Sarna.Text = "0.00";
			txtAmountSarna.Text = "0.00";
            dataGridViewNewBags.DataSource = null;
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.DataSource = null;
            dataGridViewoldBags.Rows.Clear();
            fillSocietyBags();
			calTotalAmount();
		}

		private void chkKisanBardana_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkKisanBardana.Checked)
			{
                // Bag receipt from farmers is allowed only when the BARDANA flag in the first
                // dtPCStatus row is YES, and then only after a Yes answer.
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES"))
                {
                    if (MessageBox.Show("क्या चयनित किसान से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n" +
                        "सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo)
                        == DialogResult.Yes) txtHDPEBags.Enabled = true;
                }
                else
                {
                    MessageBox.Show("किसान से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |" +
                    "अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    // Unchecking here fires this handler again, which runs the else branch and
                    // repeats the disable and reset.
                    chkKisanBardana.Checked = false;
                }
             
			}
			else
			{
				txtHDPEBags.Enabled = false;
				txtHDPEBags.Text = "0";
			}
		}

		private void txtDMR_CASH_AMT_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Data.NumChkClass.Numcheck(e);
		}

		private void txtDMR_LOAN_AMT_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Data.NumChkClass.Numcheck(e);
		}

		private void txtDMR_CASH_AMT_Leave(object sender, System.EventArgs e)
		{
			// Empty becomes 0.00; any other value is reparsed and shown to two places.
			if (txtDMR_CASH_AMT.Text =="") txtDMR_CASH_AMT.Text = "0.00";
			else txtDMR_CASH_AMT.Text = Convert.ToDouble(txtDMR_CASH_AMT.Text).ToString("0.00");
		}

		private void txtDMR_LOAN_AMT_Leave(object sender, System.EventArgs e)
		{
			if (txtDMR_LOAN_AMT.Text =="") txtDMR_LOAN_AMT.Text = "0.00";
			else txtDMR_LOAN_AMT.Text = Convert.ToDouble(txtDMR_LOAN_AMT.Text).ToString("0.00");			
		}

		public void getBonusCheckID()
		{
			// Fetches all cheque rows ordered by chequeid and takes the last one as the highest id
			// so far.
			string getTranCount = " order by chequeid";
			DataSet receiveNoDs = bonusCheqObj.selectAll(getTranCount);
			if (receiveNoDs.Tables[0].Rows.Count > 0)
			{
				DataRow receiveNodr = receiveNoDs.Tables[0].Rows[receiveNoDs.Tables[0].Rows.Count - 1];
				string tNo = receiveNodr["chequeid"].ToString();
				// Reads the five characters from index 10 as the running number, which must fit an
				// Int16 (at most 32767); for example 00041 makes the next id end in 00042.
				tNo= tNo.Substring(10,5);
				int lastrowNo = Convert.ToInt16(tNo);
				int newRowNo = lastrowNo+1;
				bChequeID = "BC" + GlobalValue.getPCID + newRowNo.ToString("00000");
			}
			else
			{
				// With no rows, numbering starts at 00001 after BC and the PC id.
				bChequeID = "BC" + GlobalValue.getPCID + "00001";
			}
		}
		private void insertBCheqIfBCheqTblEmpty()
		{
			// Per farmer, sums the weights of the current receipt number, leaving out deleted
			// rows, farmer codes starting with MF and rows whose total weight is zero.
			string ropPaddyforCheque = "SELECT Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW), 2) as TotalPaddyReceipt, " + 
				"Round(sum(ReceiptOfPaddy.PaddyMotaW),2) as PaddyMotaW,  " + 
                "Round(sum(ReceiptOfPaddy.PaddyPatlaW),2) as PaddyPatlaW,  " +
                "Round(sum(ReceiptOfPaddy.PaddySarnaW),2) as PaddySarnaW,  " + 
				"ReceiptOfPaddy.FarmerCode as FarmerCode, " + 
                "FarmerReg.FarmerName as FarmerName, " + 
				"FarmerReg.Father_HusbandName as Father_HusbandName,FarmerReg.VLocationCode   " + 
				"FROM ReceiptOfPaddy, FarmerReg where ReceiptOfPaddy.FarmerCode = FarmerReg.FarmerCode and ReceiptOfPaddy.opration <> 'DELETED' and ReceiptOfPaddy.FarmerCode not like 'MF%' and" + 
				" (ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW) > 0 and " + 
				" ReceiptOfPaddy.ReceiveNo ='" + escapeSql(lblRecptNo.Text) + "' " +
				" group by ReceiptOfPaddy.FarmerCode, FarmerReg.FarmerName, FarmerReg.Father_HusbandName,FarmerReg.VLocationCode " +
				" order by trim(FarmerReg.FarmerName) + ' / ' + trim(FarmerReg.Father_HusbandName)";
			DataSet dsBonusAmt = recptObj.selectAny(ropPaddyforCheque);
			if (dsBonusAmt != null && dsBonusAmt.Tables[0].Rows.Count > 0)
			{
				for(int iS=0; iS <dsBonusAmt.Tables[0].Rows.Count ; iS++)
				{
					DataRow drBonus =dsBonusAmt.Tables[0].Rows[iS];										
					double tQtyBns = Convert.ToDouble(drBonus["TotalPaddyReceipt"].ToString()) ;
                    double bonusAmt = 0;
                    // Only the first type with positive weight counts, checked as Mota, then
                    // Patla, then Sarna; for example Mota 0 and Patla 12.5 gives 12.5 times the
                    // Patla bonus price.
                    if (Convert.ToDouble(drBonus["PaddyMotaW"].ToString()) > 0)
                    {
                        bonusAmt = Convert.ToDouble((Convert.ToDouble(drBonus["PaddyMotaW"].ToString()) * findBonusPrice(paddyMota)));
                    }
                    else if (Convert.ToDouble(drBonus["PaddyPatlaW"].ToString()) > 0)
                    {
                        bonusAmt = Convert.ToDouble((Convert.ToDouble(drBonus["PaddyPatlaW"].ToString()) * findBonusPrice(paddyPatla)));
                    }
                    else if (Convert.ToDouble(drBonus["PaddySarnaW"].ToString()) > 0)
                    {
                        bonusAmt = Convert.ToDouble((Convert.ToDouble(drBonus["PaddySarnaW"].ToString()) * findBonusPrice(paddySarna)));
                    }
                    double tBonusAmount = bonusAmt;

					// A new id is taken before each insert, and each insert must finish before the
					// next id is read, or two rows would get the same id.
					getBonusCheckID();
					bonusCheqObj.ChequeId = bChequeID;
					bonusCheqObj.ReceiveNo = lblRecptNo.Text;
					bonusCheqObj.FarmerCode = drBonus["FarmerCode"].ToString().Trim();
					bonusCheqObj.SocietyId = GlobalValue.getSocietyID;
					bonusCheqObj.AccountNo = iniSocObj.acc_no;
					// ChequeDate is fixed as dd/MM/yyyy, while LastUpdate and Datetimestamp use
					// the machine's default date format.
					bonusCheqObj.ChequeDate = DateTime.Now.Date.ToString("dd/MM/yyyy");
					bonusCheqObj.TotalQty = tQtyBns.ToString("0.00");
					bonusCheqObj.ChequeAmount = bonusAmt.ToString("0.00");
					bonusCheqObj.ChequeFavourOf = drBonus["FarmerName"].ToString() + " / " + drBonus["Father_HusbandName"].ToString();
					bonusCheqObj.KharifYear = CommonTasks.kms;
					bonusCheqObj.LastUpdate = DateTime.Now.Date.ToString();
					bonusCheqObj.Datetimestamp = DateTime.Now.Date.ToString();
					bonusCheqObj.Locked = "";
					bonusCheqObj.UserId = "BONUSCHEQUEFORM";
					bonusCheqObj.Transferred = "";
					bonusCheqObj.Operation = "Save";
					bonusCheqObj.AmountInWords = numToEngObj.changeCurrencyToWords(bonusAmt);
					bonusCheqObj.InternetUpload = "";
					bonusCheqObj.ModeOfPayment = "ONLINEPAYMENT";
					bonusCheqObj.VLocationCode = drBonus["VLocationCode"].ToString().Trim();
					// TotalAmount repeats the single bonus amount, so the cheque amount and total
					// are equal.
					bonusCheqObj.TotalAmount = tBonusAmount.ToString("0.00");
					bonusCheqObj.TotalAmountInWords = numToEngObj.changeCurrencyToWords(tBonusAmount);
					bonusCheqObj.SecondPayment = "";
					bonusCheqObj.SecondModeOfPayment = "";
					bonusCheqObj.BonusCertificateIssued = CommonTasks.startDateOfProcurement.ToString();
					int brow = bonusCheqObj.insert();
				}

			}
		}

		private void txtTokenSearch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Data.NumChkClass.Numcheck(e);
		}
		public bool checkMaxThreeTimePurchasingForFarmerToken(String Farmercode)
		{
			bool check = true;
			// Receipts dated today are left out, so further sales on the current day do not add to
			// the count.
			DateTime billlableBillingDate = DateTime.Now.Date ;
            if (dtReceiptofpaddy.Rows.Count > 0 && (!dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND")))
			{
				// The date sits inside # delimiters in MM/dd/yyyy form, the literal DataColumn
				// filter expressions expect.
				String whrclaus = "opration<>'3'  and FarmerCode='" + escapeSql(Farmercode.Trim()) + "' and DateOfReceipt <>#" + billlableBillingDate.ToString("MM/dd/yyyy") + "# " ;
				DataView dv = new DataView(dtReceiptofpaddy,whrclaus,"DateOfReceipt",DataViewRowState.CurrentRows);
				// Keeps one row per receipt date, so the check counts buying days, not receipts.
				DataTable dtDistinct = dv.ToTable(true, new String[]{"DateOfReceipt"});
                // Returns false once distinct earlier days reach FARMERLIMIT; with a limit of 3,
                // three earlier days block the farmer and two allow the purchase.
                if (!(dtDistinct.Rows.Count < Convert.ToInt16(dtPCStatus.Rows[0]["FARMERLIMIT"].ToString())))
                {
					check = false;
				}
			}
			return check;
		}

	

	
	}

}
