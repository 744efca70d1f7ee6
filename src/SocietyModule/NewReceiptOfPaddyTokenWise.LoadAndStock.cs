/*
 * Partial form logic for a paddy receipt screen. It fills the village and farmer combo boxes from
 * cached tables and checks a sale against the farmer's land area and the per-hectare average. It
 * checks requested bag counts against the single stock row in dtStockAvbl and builds gunny-bag
 * receipt data from the HDPE bag box and farmer code. It also validates weighing-slip numbers,
 * credit books and loan recovery. Several checks write to shared form state, such as
 * allowedPaddyQty, taulPatrakMesg, farmerObj and lblCreditBookNo, so callers read those after the
 * call.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;
using System.Drawing;
using System.Linq;
using Data;


namespace SocietyModule
{
	public partial class NewReceiptOfPaddyTokenWise : Form
	{
		/// <summary>
		/// The selected value is the village's vulocation code; choosing the "-1" placeholder row
		/// passes "-1" on unchanged. clearText runs after the refill so the fields of a previously
		/// chosen farmer do not stay on screen.
		/// </summary>
		private void cmbVillage_SelectionChangeCommitted(object sender, EventArgs e)
		{
			fillFarmerNames(cmbVillage.SelectedValue.ToString());
			clearText();
		}
		/// <summary>
		/// Builds a one-row table named "Society" for sending the gunny-bag receipt. Most columns
		/// are typed as string, so bag counts go in as the raw text of txtHDPEBags. NoOfBags equals
		/// BagNew and BagOld is fixed at "0", so the whole count is booked as new bags.
		/// </summary>
		public DataTable getValuesOfGunnyBagsReceiveFromFarmersOnline(string receiptNo)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("GReceiptNo", typeof(string));
			dt.Columns.Add("DMNumber", typeof(string));
			dt.Columns.Add("DateOfRecv", typeof(DateTime));
			dt.Columns.Add("BagNew", typeof(string));
			dt.Columns.Add("BagOld", typeof(string));
			dt.Columns.Add("NoOfBags", typeof(string));
			dt.Columns.Add("fromWhereType", typeof(string));
			dt.Columns.Add("frmWhereToRecv", typeof(string));
			dt.Columns.Add("BagsType", typeof(string));
			dt.Columns.Add("TruckNo", typeof(string));
			dt.Columns.Add("userid", typeof(string));
			dt.Columns.Add("datetimestamp", typeof(DateTime));
			dt.Columns.Add("opration", typeof(string));
			dt.Columns.Add("SocietyCode", typeof(string));
			dt.Columns.Add("District_ID", typeof(string));
			dt.Columns.Add("Locked", typeof(string));
			dt.Columns.Add("Transferred", typeof(string));
			dt.Columns.Add("Years", typeof(string));
			dt.TableName = "Society";

			DataRow dr = dt.NewRow();
			dr = dt.NewRow();
			// Both the receipt number here and the DM number come from outside the form's inputs,
			// so two calls with the same receiptNo produce the same row.
			dr["GReceiptNo"] = getGunnyBagsReceiptNo();
			dr["DMNumber"] = receiptNo;
			// The date is stored as a DateTime value in the DateTime column, so no culture
			// conversion takes place.
			dr["DateOfRecv"] = DateTime.Today;
			dr["BagNew"] = txtHDPEBags.Text.ToString();
			dr["BagOld"] = "0";
			dr["NoOfBags"] = txtHDPEBags.Text.ToString();
			dr["fromWhereType"] = "8";
			dr["frmWhereToRecv"] = txtFarmerCode.Text.ToString();
			// If neither radio button is checked, BagsType and TruckNo are left as DBNull in the
			// row.
			if (rdKisan.Checked)
			{
				dr["BagsType"] = "HDPEBAGS";
				dr["TruckNo"] = "ReceiveFromFarmer";
			}
			else if (rdSociety.Checked)
			{
				dr["BagsType"] = "SOCBAGS";
				dr["TruckNo"] = "ReceiveFromSociety";
			}
			dr["userid"] = GlobalValue.getPCID;
			dr["datetimestamp"] = DateTime.Now.ToString();
			dr["opration"] = "Update";
			dr["SocietyCode"] = GlobalValue.getSocietyID;
			dr["District_ID"] = GlobalValue.getDISTID;
			dr["Locked"] = "";
			dr["Transferred"] = "OnceUsed";
			dr["Years"] = "";
			dt.Rows.Add(dr);

			return dt;
		}

		/// <summary>
		/// Writes the same receipt values into the shared gunnyBagObj instead of a table. Three
		/// things differ from the table version: the DM number comes from generateNewReceiptNo, the
		/// date is a dd/MM/yyyy string, and the bag type is always the farmer HDPE type whatever
		/// radio button is checked.
		/// </summary>
		public void getValuesOfGunnyBagsReceiveFromFarmers()
		{
			this.gunnyBagObj.GReceiptNo = this.getGunnyBagsReceiptNo();
			this.gunnyBagObj.DMNumber = this.generateNewReceiptNo();
			this.gunnyBagObj.DateOfRecv = DateTime.Today.ToString("dd/MM/yyyy");
			this.gunnyBagObj.BagNew = this.txtHDPEBags.Text.ToString();
			this.gunnyBagObj.BagOld = "0";
			this.gunnyBagObj.NoOfBags = this.txtHDPEBags.Text.ToString();
			this.gunnyBagObj.fromWhereType = "8";
			this.gunnyBagObj.frmWhereToRecv = this.txtFarmerCode.Text.ToString();
			this.gunnyBagObj.BagsType = "HDPEBAGS";
			this.gunnyBagObj.TruckNo = "ReceiveFromFarmer";
			this.gunnyBagObj.userid = GlobalValue.getPCID;
			this.gunnyBagObj.datetimestamp = DateTime.Now.ToString();
			this.gunnyBagObj.opration = "Update";
			this.gunnyBagObj.SocietyCode = GlobalValue.getSocietyID;
			this.gunnyBagObj.District_ID = GlobalValue.getDISTID;
			this.gunnyBagObj.Locked = "";
			this.gunnyBagObj.Transferred = "OnceUsed";
			this.gunnyBagObj.Years = "";
		}

		/// <summary>
		/// The suffix is fixed, so every call with the same PC id and kmsInitial returns the same
		/// number. For example, PC id "P5" and initial "K" give "GRP5K0001".
		/// </summary>
		public string getGunnyBagsReceiptNo()
		{
			string gReceiptNo = "";
			gReceiptNo = "GR" + GlobalValue.getPCID + CommonTasks.kmsInitial + "0001";
			return gReceiptNo;
		}

		/// <summary>
		/// Sets up the form in a fixed order: society name, village list, the three variety rate
		/// labels, then disabled controls. The lock-percentage captions come next, and focus goes
		/// to the New button.
		/// </summary>
		private void NewReceiptOfPaddy_Load(object sender, EventArgs e)
		{
			this.lblSocietyName.Text = GlobalValue.getSocFullname;
			this.fillVillageNames();
			this.lblRateMota.Text = this.getPriceInLabel(this.paddyMota);
			this.lblRatePatla.Text = this.getPriceInLabel(this.paddyPatla);
			this.lblRateSarna.Text = this.getPriceInLabel(this.paddySarna);
			this.disableControls();
			try
			{
				string getYearOpenedNew = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "PRNEW"));
				string getYearOpenedOld = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "PROLD"));
				// Two lock values have fixed captions: "0.100" gets a 100% caption and "OPEN" gets
				// a blank one. Any other value has characters 2 and 3 cut out as the percentage;
				// for example, "0.75" shows "75". A value shorter than four characters, such as
				// the "0" used for an empty lock, throws in Substring. The empty catch then skips
				// the rest of the caption setup, so the captions keep their designer text.
				if (getYearOpenedNew.Equals("0.100"))
				{
					this.groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
				}
				else if (getYearOpenedNew.Equals("OPEN"))
				{
					this.groupBox5.Text = " ";
				}
				else
				{
					this.groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + getYearOpenedNew.Substring(2, 2) + "%";
				}
				// Same caption rule as above, applied to the previous-year lock value and
				// groupBox6.
				if (getYearOpenedOld.Equals("0.100"))
				{
					this.groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
				}
				else if (getYearOpenedOld.Equals("OPEN"))
				{
					this.groupBox6.Text = " ";
				}
				else
				{
					this.groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या " + getYearOpenedOld.Substring(2, 2) + "% ";
				}
			}
			catch (Exception )
			{
			}

			this.rdBankScroll.Text = rdBankScroll.Text = "ऑनलाइन द्वारा";
			btnNew.Focus();
		}
		/// <summary>
		/// Picks a branch by today's date. After the paddy last date and up to the linking end
		/// date, the query lists farmers with loans left to recover, plus farmers with no receipts
		/// and a loan above zero. Up to the paddy last date, it lists registered farmers whose
		/// codes do not start with MF or BN. Past both dates, it shows a closure message and clears
		/// the farmer list.
		/// </summary>
		public void fillFarmerNames(string villageCode)
		{
			string qry = "";
			if (DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate) && DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
			{
				qry = "SELECT FName, farmercode, totLoan " + "FROM (SELECT  IIf(trim(Father_HusbandName)='', trim( f.FarmerName), trim( f.FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, f.FarmerCode, " +
				"sum(f.LoanSociety + f.LoanJilaSahakariBank) as totLoan, dervdTable.LoanRecovered " + "FROM   ReceiptOfPaddy AS r, FarmerReg AS f, " +
				"(SELECT ReceiptOfPaddy.FarmerCode, Sum(ReceiptOfPaddy.AmountAgainCredit) AS LoanRecovered " + "FROM ReceiptOfPaddy where opration <> 'DELETED'  " +
				"GROUP BY ReceiptOfPaddy.FarmerCode) AS dervdTable " + "WHERE f.VLocationCode='" + villageCode + "'  And f.FarmerCode=r.FarmerCode and (f.Opration<>'Deleted') And f.FarmerCode=dervdTable.FarmerCode " +
				" GROUP BY IIf(trim(Father_HusbandName)='', trim( f.FarmerName), trim( f.FarmerName) + ' / ' + trim(Father_HusbandName)),  " +
				"trim( f.FarmerName) + ' / ' + trim(Father_HusbandName), f.FarmerCode, dervdTable.LoanRecovered " + "HAVING sum(f.LoanSociety + f.LoanJilaSahakariBank) > dervdTable.LoanRecovered) " + // loan remaining condition
				" UNION " + "SELECT  trim(FarmerName)+' / '+trim(Father_HusbandName) AS FName, f.FarmerCode, sum(f.LoanSociety + f.LoanJilaSahakariBank) as totLoan " + "FROM FarmerReg AS f " + " " +
				"WHERE VLocationCode='" + villageCode + "' and (f.[Opration]<>'Deleted') and FarmerCode NOT IN (select distinct FarmerCode from  ReceiptOfPaddy where opration <> 'DELETED') " +
				"GROUP BY trim(FarmerName)+' / '+trim(Father_HusbandName) , f.FarmerCode  HAVING sum(f.LoanSociety + f.LoanJilaSahakariBank) > 0" ;
			}
			else if (DateTime.Today <= Convert.ToDateTime(GlobalValue.getPaddyLastDate))
			{
				qry = "select  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, " +
			 "FarmerCode from FarmerReg where VLocationCode='" + villageCode + "' and  ((FarmerReg.[FarmerCode]) Not Like 'MF%')  " +
			 "and ((FarmerReg.[FarmerCode]) Not Like 'BN%') and (FarmerReg.[Opration]<>'Deleted') and ((FarmerReg.UserID) = 'FARMERREG') " +
			 "  order by  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName))";
			}
			else
			{
				// Within a fixed date range it shows a technical-closure message; outside that
				// range it shows a deadline-passed message. Both paths empty the combo box and
				// return before any binding.
				if (DateTime.Today > new DateTime(2017, 11, 15) && DateTime.Today <= new DateTime(2018, 1, 31))
				{
					MessageBox.Show("आपके खरीदी केंद्र में धान खरीदी तकनीकी कारणों से बंद कर दी गयी है। पुनः धान खरीदी जारी रखने के लिए अपने जिले के खाद्य अधिकारी से संपर्क करे । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
					this.cmbFarmerCode.DataSource = null;
				}
				else
				{
					MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी नहीं की जा सकती हैं", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
					this.cmbFarmerCode.DataSource = null;
				}
				return;
			}
			// Merging into a new DataSet works on a copy, so the placeholder row added below does
			// not end up in the cached dtFarmer.
			DataSet ds = new DataSet();
			ds.Merge(dtFarmer);
			cmbFarmerCode.DisplayMember = "FarmerName";
			cmbFarmerCode.ValueMember = "FarmerCode";
			DataRow dr = ds.Tables[0].NewRow();
			// The row is inserted first and filled afterwards; DataRow values can still be set
			// once the row is in the table, and the combo box then shows the "-1" placeholder at
			// the top.
			ds.Tables[0].Rows.InsertAt(dr, 0);
			dr["FarmerCode"] = "-1";
			dr["FarmerName"] = "--चुनिये--";
			cmbFarmerCode.DataSource = ds.Tables[0];

		}
		/// <summary>
		/// Binds villages only when dtSocietyDetails has rows. Otherwise the combo box keeps
		/// whatever it had, and the village handler has no real selection to work from.
		/// </summary>
		public void fillVillageNames()
		{

			if (dtSocietyDetails != null && dtSocietyDetails.Rows.Count > 0)
			{
				DataSet ds = new DataSet();
				ds.Merge(dtSocietyDetails);
				cmbVillage.DisplayMember = "vlocationname";
				cmbVillage.ValueMember = "vulocation";
				DataRow dr = ds.Tables[0].NewRow();
				ds.Tables[0].Rows.InsertAt(dr, 0);
				dr["vulocation"] = "-1";
				dr["vlocationname"] = "--चुनिये--";
				cmbVillage.Text = "--चुनिये--";
				cmbVillage.DataSource = ds.Tables[0];
			}
		}
		/// <summary>
		/// The allowed quantity is the paddy land area times the configured average, or times
		/// CommonTasks.minAvgPaddyPerHectare when the configured average reads as zero. It is
		/// rounded to 2 places and also stored in allowedPaddyQty for the caller. For example, an
		/// area of 2.5 and an average of 21 allow 52.5, so 53 fails and exactly 52.5 passes.
		/// </summary>
		public bool comparePaddySellingWithRakba(string farmerCode, double paddyQty)
		{
			bool valid = true;

			double totRakba = DataAccess.Common.getNumber(txtTotalRakbaofPaddy.Text);
			double minAvgPaddy = (DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) == 0) ? CommonTasks.minAvgPaddyPerHectare : DataAccess.Common.getNumber(GlobalValue.getAVGPaddy);
			double totAllowedPaddy = Math.Round((totRakba * minAvgPaddy), 2);
			this.allowedPaddyQty = totAllowedPaddy;
			if (paddyQty > totAllowedPaddy) valid = false;
			return valid;
		}
		public bool comparePaddySellingWithActualRakba()
		{
			bool valid = true;

			double totRakba = Math.Round(Convert.ToDouble(txtTotalRakbaofPaddy.Text) * ((DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) == 0) ? CommonTasks.minAvgPaddyPerHectare : DataAccess.Common.getNumber(GlobalValue.getAVGPaddy)), 2);
			double paddyEntered = Math.Round(Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text), 2);
			if (paddyEntered > totRakba) valid = false;
			return valid;
		}
		/// <summary>
		/// Totals the weights of the three varieties over all receipts that are not marked deleted,
		/// for the village chosen in cmbFarmerVillage. That combo box must have a selected value.
		/// With no matching receipts, SUM yields a null that becomes "" and is then replaced with
		/// zero.
		/// </summary>
		public double VillageWisePaddySold()
		{
			double totLadWithThumb = 0;
			string sqlQuery = "select " +
				   "(sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where opration <> 'DELETED' and " +
				   "VlocationCode='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") + "' ";
			DataSet ds2 = recptObj.selectAny(sqlQuery);
			if (ds2 != null && ds2.Tables[0].Rows.Count > 0)
			{
				DataRow dr = ds2.Tables[0].Rows[0];
				totLadWithThumb = Convert.ToDouble( CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["DhanQty"].ToString()));
			}
			return totLadWithThumb;
		}
		/// <summary>
		/// The stock checks that follow all read one named column of row 0 in dtStockAvbl and
		/// compare it with the requested count. A request equal to the stock passes; only a stock
		/// below the request returns false. dtStockAvbl must hold at least one row with a numeric
		/// value in that column.
		/// </summary>
		public bool checkStockOfGunnyBags(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsNew"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		/// <summary>
		/// Same rule, against the GunnyBagsHDPE column.
		/// </summary>
		public bool checkStockOfHDPEBags(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsHDPE"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		/// <summary>
		/// Same rule, against the GunnyBagsJute column.
		/// </summary>
		public bool checkStockOfJUTEBags(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJute"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		/// <summary>
		/// Same rule, against the Year_1213 column.
		/// </summary>
		public bool checkStockOfJUTEBags1213(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		public bool checkStockOfJUTEBags1314(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1314"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		public bool checkStockOfJUTEBags1415(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		/// <summary>
		/// Same rule, against the current new HDPE column.
		/// </summary>
		public bool checkStockOfHDPENewBags(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNew"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		/// <summary>
		/// Same rule, against the current old HDPE column.
		/// </summary>
		public bool checkStockOfHDPEOLDBags(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentOLD"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		public bool checkStockOfJUTEBags1516(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		/// <summary>
		/// Same rule, against the JUTELAST2YR column.
		/// </summary>
		public bool checkStockOfJUTEBagsPrev2year(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST2YR"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		public bool checkStockOfJUTEBagsprev3Year(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST3YR"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		public bool checkStockOfHDPEBagsPrev2(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPELAST2YR"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		public bool checkStockOfHDPEOLDBagsPrev2(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPEUSEDLAST2YR"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		/// <summary>
		/// Unlike checkStockOfJUTEBags1516, this uses a strict greater-than. A stock of 100 with a
		/// request of 100 returns false here but true there.
		/// </summary>
		public bool checkStockOfJUTEBags1516New(decimal totalNumOfBags)
		{
			bool isAvbl = false;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516"].ToString()) > totalNumOfBags)
				isAvbl = true;
			return isAvbl;
		}
		public bool checkStockOfJUTEBags1617(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		/// <summary>
		/// Same rule, against the MillerOnceUsed column.
		/// </summary>
		public bool checkStockOfJUTEBagsMill(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MillerOnceUsed"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		public bool checkStockOfJUTEOLDBags(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJuteOLD"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		/// <summary>
		/// Same rule, against the GunnyBagsPDS column.
		/// </summary>
		public bool checkStockOfPDSBags(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDS"].ToString()) < totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		/// <summary>
		/// Returns false only when the PDS stock exactly equals the count. A request above or below
		/// the stock both return true.
		/// </summary>
		public bool checkLastStockOfPDSBags(decimal totalNumOfBags)
		{
			bool isAvbl = true;
			Data.STOCK stock = new Data.STOCK(cCommon);
			if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDS"].ToString()) == totalNumOfBags)
				isAvbl = false;
			return isAvbl;
		}
		/// <summary>
		/// Numeric boxes are reset to "0" or "0.00" rather than emptied, so later Convert calls on
		/// them still parse. The land-area and credit-book boxes are emptied, and the village combo
		/// box and photo are unbound.
		/// </summary>
		private void clearFarmerDetails()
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
			txt_DMRCASH_PAID.Text = "0.00";
			txt_DMRKIND_PAID.Text = "0.00";
			txtNetPayment.Text = "0.00";
			txtNewBags.Text = "0";
			txtOldBags.Text = "0";
			txtFarmerMobNo.Text = "";
			lblCreditBookNo.Text = "";
			cmbFarmerVillage.DataSource = null;
			txtCreditBookRakba.Text = "";
			txtCreditBookWisePaddySold.Text = "";
			pictureBox1.Image = null;
		}
		private void txtTaulPatrakNo_KeyPress(object sender, KeyPressEventArgs e)
		{
			NumChkClass.OnlyNumcheck(e);
		}

		/// <summary>
		/// Returns false for a blank number or one already used in dtReceiptofpaddy, leaving the
		/// message to show in taulPatrakMesg. When the first row's FStatus is "NOTFOUND", the table
		/// is treated as having no receipts and the duplicate check is skipped.
		/// </summary>
		private bool validateTaulPatrakNo(string taulPatrakNo)
		{
			bool valid = true;
			if (taulPatrakNo.Trim() == "")
			{
				this.taulPatrakMesg = " कृपया तौल पत्रक क्रमांक डालें । ";
				valid = false;
			}
			else
			{
				if (this.dtReceiptofpaddy.Rows.Count > 0 && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
				{
					// Single quotes are doubled so a number containing a quote still forms a valid
					// DataView filter expression.
					string criteria = "TaulPatrakNo='" + taulPatrakNo.Replace("'", "''") + "'";
					DataView dv = new DataView(dtReceiptofpaddy, criteria, "TaulPatrakNo", DataViewRowState.CurrentRows);

					// Taking distinct TaulPatrakNo values means any matching row, however many
					// there are, yields at least one row here.
					DataTable dt = dv.ToTable(true, new string[] { "TaulPatrakNo" });
					if (dt != null && dt.Rows.Count > 0)
					{
						this.taulPatrakMesg = " यह तौल पत्रक क्रमांक पहले ही किसी प्राप्ति के लिये प्रविष्ट हो चुका है । कृपया सही तौल पत्रक क्रमांक डालें । ";
						valid = false;
					}
				}
			}
			return valid;
		}

		/// <summary>
		/// Returns true only when the farmer record is found with a non-blank CreditBookNo. Only
		/// books with TypeofCreditBook=1 are listed in the label, so a farmer can pass even though
		/// the label ends up empty.
		/// </summary>
		public bool checkCreditBookNoEntered(string farmerCode)
		{
			string bookNo = "";
			bool valid = false;
			Data.FarmerCreditBookNo farmerCreditBookObj = new Data.FarmerCreditBookNo(cCommon);
			farmerCreditBookObj.FarmerCode = farmerCode;
			farmerCreditBookObj.selectFarmer();
			if (farmerCreditBookObj.found)
			{
				if (farmerCreditBookObj.CreditBookNo.Trim() != "")
				{
					string qry = "SELECT FarmerCreditBookNo.CreditBookNo FROM FarmerCreditBookNo where FarmerCreditBookNo.FarmerCode ='" + farmerCode.Trim().Replace("'", "''") + "' and TypeofCreditBook=1";
					DataSet dsFrmrCrdtRcvFrmrWhr = farmerCreditBookObj.selectAny(qry);
					if (dsFrmrCrdtRcvFrmrWhr != null && dsFrmrCrdtRcvFrmrWhr.Tables[0].Rows.Count > 0)
					{
						for (int i = 0; i < dsFrmrCrdtRcvFrmrWhr.Tables[0].Rows.Count; i++)
						{
							DataRow drFrmrCrdtRcvFrmrWhr = dsFrmrCrdtRcvFrmrWhr.Tables[0].Rows[i];
							bookNo = bookNo + drFrmrCrdtRcvFrmrWhr["CreditBookNo"].ToString().Trim() + " ,";
						}
					}
					// Each book number is followed by " ," so removing the last character leaves a
					// trailing space. If the query returns no rows, bookNo is empty and the label
					// is left empty.
					this.lblCreditBookNo.Text = bookNo.Length > 0 ? bookNo.Substring(0, bookNo.Length - 1) : bookNo;
					valid = true;
				}
			}
			return valid;
		}

		/// <summary>
		/// Returns true when the farmer has no row with AdhiyaRakbaLand='YES', so farmers without
		/// adhiya land always pass. Otherwise the farmer's AdhiyaRakba must exactly equal the
		/// summed RakbaOfPaddy of books marked Transferred='A'. For example, 1.5 against 1.5 passes
		/// and 1.5 against 1.0 fails.
		/// </summary>
		public bool checkAdhiyaCreditBookNoEntered(string farmerCode)
		{
			string bookNo = "";
			bool valid = false;
			string safeFarmerCode = (farmerCode ?? "").Replace("'", "''");
			string qry = "select sub.FarmerCode, sub.AdhiyaRakba,sub2.Adhiya from" +
			   "(SELECT FarmerReg.FarmerCode, FarmerReg.AdhiyaRakba FROM FarmerReg where " +
			   " FarmerReg.AdhiyaRakbaLand='YES' and FarmerReg.FarmerCode='" + safeFarmerCode + "') as sub left join " +
			   "(SELECT FarmerCreditBookNo.FarmerCode, sum(FarmerCreditBookNo.RakbaOfPaddy) as Adhiya " +
			   "FROM FarmerCreditBookNo where FarmerCreditBookNo.Transferred='A' and FarmerCreditBookNo.FarmerCode='" + safeFarmerCode + "' " +
			   "group by FarmerCreditBookNo.FarmerCode) as sub2 on sub.FarmerCode=sub2.FarmerCode";
			DataSet dsFrmrCrdtRcvFrmrWhr = farmerObj.selectAny(qry);
			if (dsFrmrCrdtRcvFrmrWhr != null && dsFrmrCrdtRcvFrmrWhr.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < dsFrmrCrdtRcvFrmrWhr.Tables[0].Rows.Count; i++)
				{
					DataRow drFrmrCrdtRcvFrmrWhr = dsFrmrCrdtRcvFrmrWhr.Tables[0].Rows[i];
					// With no transferred books, the left join gives a null Adhiya, which becomes
					// "" and then zero. A nonzero AdhiyaRakba then fails this check.
					if (Convert.ToDouble(drFrmrCrdtRcvFrmrWhr["AdhiyaRakba"]) == Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drFrmrCrdtRcvFrmrWhr["Adhiya"].ToString())))
					{
						valid = true;
					}
				}
			}
			else
			{
				valid = true;
			}
			return valid;

		}

		/// <summary>
		/// Loads the farmer into the shared farmerObj, replacing its current FarmerCode and fields.
		/// Only an exact "YES", after trimming, counts as verified.
		/// </summary>
		public bool checkFarmerBankDetailsVerified(string farmerCode)
		{
			bool ifVerified = false;
			farmerObj.FarmerCode = farmerCode;
			farmerObj.select();
			if (farmerObj.found)
			{
				if (farmerObj.VerifyBankDetails.Trim() == "YES")
					ifVerified = true;
			}
			return ifVerified;
		}

		private void txtAmountAgainstJilaSahakariBankCredit_KeyPress(object sender, KeyPressEventArgs e)
		{
			Data.NumChkClass.Numcheck(e);
		}

		/// <summary>
		/// Normalises the entry to two decimals, then applies the checks in order. An amount above
		/// the total paddy amount is reset and the net payment is recalculated. An amount above the
		/// outstanding loan is reset. Otherwise the net payment is recalculated and focus moves to
		/// the mobile number.
		/// </summary>
		private void txtAmountAgainstJilaSahakariBankCredit_Leave(object sender, EventArgs e)
		{
			if (txtAmountAgainstJilaSahakariBankCredit.Text == "")
				txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
			else
				txtAmountAgainstJilaSahakariBankCredit.Text = Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text).ToString("0.00");
			if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
			{
				MessageBox.Show("   जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
				txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
				calNetPayment();
				txtAmountAgainstJilaSahakariBankCredit.Focus();
			}
			else
			{
				// The subtraction is done in single precision after both boxes are parsed, so
				// txtJilaSahakariBankLoan must hold a number.
				if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) - Convert.ToSingle(txtJilaSahakariBankLoan.Text) > 0)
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
						// Recovery below a quarter of the outstanding loan needs confirmation. For
						// example, a loan of 10000 gives 2500, so entering 2000, or 0, prompts.
						// Answering No resets the amount and returns before focus moves on.
						double amtOf25Percent = (0.25 * Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString()));
						if (Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text.ToString()) < amtOf25Percent)
						{
							if (MessageBox.Show("आपके द्वारा प्रविष्ट जिला सहकारी कृषि एवं ग्रामीण विकास बैंक के विरूध वसूली राशि उसके बकाया राशि के 25 प्रतिशत से कम हैं । \n क्या आप यही राशि प्रविष्ट करना चाहते हैं । यदि हाँ तो \"Yes\" और नहीं के लिये \"No\" पर क्लिक करें |",
								"सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.No)
							{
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
		/// <summary>
		/// Putting "0" back into an emptied bag box keeps later numeric parsing of these boxes from
		/// failing on empty text.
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
		/// Reads the linking account from a new IniDistSocietyNew instance. A blank or whitespace
		/// value shows the message and returns false.
		/// </summary>
		public bool validateLinkingAccountNoExist()
		{
			bool valid = true;
			Data.IniDistSocietyNew iniObj = new Data.IniDistSocietyNew();
			if (String.IsNullOrEmpty(iniObj.LinkingAccount.ToString().Trim()))
			{
				MessageBox.Show("सोसायटी का लिंकिंग खाता नंबर प्रविष्ट नहीं किया गया हैं | अत: सोसायटी विवरण परिवर्तन मेनू में जा कर लिंकिंग खाता नंबर क़ी प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Returns false as soon as any non-deleted receipt has a ChequeIssued value that is
		/// neither empty nor 'CASH'. It returns true only when no such receipt exists.
		/// </summary>
		public bool checkROPTenTransComplete()
		{
			bool valid = true;
			string qry = "SELECT Count(ReceiptOfPaddy.ReceiveNo) AS totRecv FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.opration)<>'Deleted')) and ReceiptOfPaddy.ChequeIssued<>'' and ReceiptOfPaddy.ChequeIssued<>'CASH'";
			DataSet dsRecv = recptObj.selectAny(qry);
			if (dsRecv != null && dsRecv.Tables[0].Rows.Count > 0)
			{
				DataRow drRecv = dsRecv.Tables[0].Rows[0];
				// Count always yields a single row. Convert.ToInt16 then works only while the
				// count stays within the Int16 range.
				if (Convert.ToInt16(drRecv["totRecv"]) >= 1)
				{
					valid = false;
				}
			}
			return valid;
		}

		/// <summary>
		/// The purchase-limit check reads txtFarmerCode.Text after both fill calls have run. When
		/// the limit is reached, the message shows FARMERLIMIT from row 0 of dtPCStatus and the
		/// form is reset so that only the New button is usable.
		/// </summary>
		private void cmbParcheeNo_SelectionChangeCommitted(object sender, EventArgs e)
		{
			fillTokenDetails();
			fillTokenFarmerData();
			if (!checkMaxThreeTimePurchasingForFarmerToken(txtFarmerCode.Text))
			{
				string dtFarmerLimitPC = dtPCStatus.Rows[0]["FARMERLIMIT"].ToString();
				MessageBox.Show(" इस किसान ने पूर्व में " + dtFarmerLimitPC + " बार धान बेचा दिया है |अत : चयनित किसान से और खरीदी नही की जा सकती | । ");
				disableControls();
				clearText();
				btnNew.Enabled = true;
				btnNew.Focus();
				cmbFarmerCode.Enabled = false;
				cmbVillage.Text = "--चुनिये--";
				cmbFarmerCode.Text = "--चुनिये--";
			    lblRecptNo.Text ="";
				chkLoan = "";
			}
		}

		/// <summary>
		/// Always returns false, whatever farmer code is passed.
		/// </summary>
		public bool checkFarmerAck(string farmercode)
		{
			bool valid = false;
			return valid;
		}




	}
}
