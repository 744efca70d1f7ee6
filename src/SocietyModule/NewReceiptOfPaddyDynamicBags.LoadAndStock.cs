/*
 * This part of the paddy-receipt form fills the village and farmer lists, the new and old bag
 * grids, and the procurement-lock captions on the group boxes. It also runs the checks a receipt
 * must pass: quantity against rakba, bag stock, weighment-slip number, credit books, and bank and
 * loan-recovery amounts. Most checks read tables the form already holds in fields (dtFarmer,
 * dtSocietyDetails, dtSocietyBags, dtStockAvbl, dtReceiptofpaddy) or load a record into the shared
 * farmerObj. They report through return values and through side fields such as allowedPaddyQty and
 * taulPatrakMesg. Load fills the village list first, and each committed village choice then
 * refills the farmer list and clears the entry fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyDynamicBags : System.Windows.Forms.Form
    {
        #region events code

        /// <summary>
        /// Fires only when the user commits a choice, not when code sets the selection. Choosing
        /// the "--चुनिये--" placeholder passes "-1" to fillFarmerNames. The entry fields are
        /// cleared after the list is refilled, so values for the previous farmer never stay on
        /// screen.
        /// </summary>
        private void cmbVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fillFarmerNames(cmbVillage.SelectedValue.ToString());
            clearText();
        }
        #endregion

        #region functions code

        /// <summary>
        /// Builds a one-row table named "Society" holding the gunny-bag receipt for the HDPE bags a
        /// farmer hands in, and returns it to the caller. The given receiptNo becomes DMNumber.
        /// BagNew and NoOfBags both take the HDPE count and BagOld is fixed at "0". If neither
        /// radio button is checked, BagsType and TruckNo stay unset (DBNull) in the row.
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

            DataRow dr;
            dr = dt.NewRow();            
            dr = dt.NewRow();
            dr["GReceiptNo"] = getGunnyBagsReceiptNo();
            dr["DMNumber"] = receiptNo;
            dr["DateOfRecv"] = DateTime.Today.ToString("dd/MM/yyyy");
            dr["BagNew"] = txtHDPEBags.Text.ToString();
            dr["BagOld"] = "0";
            dr["NoOfBags"] = txtHDPEBags.Text.ToString();
            dr["fromWhereType"] = "8";
            dr["frmWhereToRecv"] = txtFarmerCode.Text.ToString();
            // The Kisan radio marks the bags as HDPEBAGS received from a farmer, and the Society
            // radio marks them as SOCBAGS received from a society.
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
        /// Loads the same values into the shared gunnyBagObj instead of a table, with two
        /// differences. DMNumber comes from generateNewReceiptNo rather than a parameter, and the
        /// bag type is always HDPEBAGS from a farmer, whatever radio button is checked.
        /// </summary>
        public void getValuesOfGunnyBagsReceiveFromFarmers()
        {
            gunnyBagObj.GReceiptNo = getGunnyBagsReceiptNo();
            gunnyBagObj.DMNumber = generateNewReceiptNo();
            gunnyBagObj.DateOfRecv = DateTime.Today.ToString("dd/MM/yyyy");
            gunnyBagObj.BagNew = txtHDPEBags.Text.ToString();
            gunnyBagObj.BagOld = "0";
            gunnyBagObj.NoOfBags = txtHDPEBags.Text.ToString();
            gunnyBagObj.fromWhereType = "8";
            gunnyBagObj.frmWhereToRecv = txtFarmerCode.Text.ToString();
            gunnyBagObj.BagsType = "HDPEBAGS";
            gunnyBagObj.TruckNo = "ReceiveFromFarmer";
            gunnyBagObj.userid = GlobalValue.getPCID;
            gunnyBagObj.datetimestamp = DateTime.Now.ToString();
            gunnyBagObj.opration = "Update";
            gunnyBagObj.SocietyCode = GlobalValue.getSocietyID;
            gunnyBagObj.District_ID = GlobalValue.getDISTID;
            gunnyBagObj.Locked = "";
            gunnyBagObj.Transferred = "OnceUsed";
            gunnyBagObj.Years = "";
        }
        
        /// <summary>
        /// The number is built from fixed parts only, so every call on the same PC gives the same
        /// value. For example, a PCID of "P12" and a kmsInitial of "K" give "GRP12K0001".
        /// </summary>
        public string getGunnyBagsReceiptNo()
        {
            string receiptSlNo = "";
            receiptSlNo = "GR" + GlobalValue.getPCID + CommonTasks.kmsInitial + "0001";
            return receiptSlNo;
        }
        
        /// <summary>
        /// Runs once when the form opens. It shows the society name, fills the village list, shows
        /// the three paddy rates and disables the entry controls before reading the procurement
        /// locks.
        /// </summary>
        private void NewReceiptOfPaddy_Load(object sender, EventArgs e)
        {
            lblSocietyName.Text = GlobalValue.getSocFullname;
            fillVillageNames();
            lblRateMota.Text = getPriceInLabel(paddyMota);
            lblRatePatla.Text = getPriceInLabel(paddyPatla);
            lblRateSarna.Text = getPriceInLabel(paddySarna);
            disableControls();
            try
            {
                // Both lock values are read for this PC: "PRNEW" drives the new-bag caption and
                // "PROLD" drives the previous-year caption.
                string deloPurchase = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "PRNEW"));
                string samiti = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "PROLD"));

                // "0.100" shows 100%, and "OPEN" blanks the caption. Any other value shows
                // characters 2 and 3 as the percentage, so "0.75" gives "75". A value shorter than
                // four characters makes Substring throw; the empty catch swallows this, and every
                // caption not yet set keeps its old text.
                if (deloPurchase.Equals("0.100")) { groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %"; }
                else if (deloPurchase.Equals("OPEN")) { groupBox5.Text = " "; }
                else { groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + deloPurchase.Substring(2, 2) + "%"; }

                // The same rule applies to the previous-year caption. It is only reached if the
                // new-bag caption did not throw.
                if (samiti.Equals("0.100")) { groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % "; }
                else if (samiti.Equals("OPEN")) {  groupBox6.Text = " "; }
                else { groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या " + samiti.Substring(2, 2) + "% "; }                
                    
            }
            catch (System.Exception) { }

            rdBankScroll.Text = "ऑनलाइन द्वारा";

            btnNew.Focus();
        }
        
        /// <summary>
        /// The combo is filled only while today's date is on or before the linking end date. After
        /// that date a closure message is shown, the combo is unbound and the method returns. The
        /// query text differs between the purchase period and the later linking period, but in both
        /// cases the combo rows come from dtFarmer.
        /// </summary>
        public void fillFarmerNames(string villageCode)
        {
            string sqlQry = "";            
            // The window after the paddy last date and up to the linking end date takes the
            // loan-recovery query. It lists farmers whose society plus district-bank loan is
            // larger than what has already been recovered through receipts, together with farmers
            // who have a loan but no receipt yet.
            if (DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate) && DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
            {
                sqlQry = "SELECT FName, farmercode, totLoan FROM (SELECT  IIf(trim(Father_HusbandName)='', trim( f.FarmerName), trim( f.FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, f.FarmerCode, sum(f.LoanSociety + f.LoanJilaSahakariBank) as totLoan, dervdTable.LoanRecovered  FROM ReceiptOfPaddy AS r, FarmerReg AS f, (SELECT ReceiptOfPaddy.FarmerCode, Sum(ReceiptOfPaddy.AmountAgainCredit) AS LoanRecovered FROM ReceiptOfPaddy where opration <> 'DELETED'  GROUP BY ReceiptOfPaddy.FarmerCode) AS dervdTable WHERE f.VLocationCode='" + villageCode + "'  And f.FarmerCode=r.FarmerCode and (f.Opration<>'3') And f.FarmerCode=dervdTable.FarmerCode  GROUP BY IIf(trim(Father_HusbandName)='', trim( f.FarmerName), trim( f.FarmerName) + ' / ' + trim(Father_HusbandName)), trim( f.FarmerName) + ' / ' + trim(Father_HusbandName), f.FarmerCode, dervdTable.LoanRecovered HAVING sum(f.LoanSociety + f.LoanJilaSahakariBank) > dervdTable.LoanRecovered)  UNION SELECT  trim(FarmerName)+' / '+trim(Father_HusbandName) AS FName, f.FarmerCode, sum(f.LoanSociety + f.LoanJilaSahakariBank) as totLoan FROM FarmerReg AS f  WHERE VLocationCode='" + villageCode + "' and (f.[Opration]<>'3') and FarmerCode NOT IN (select distinct FarmerCode from  ReceiptOfPaddy where opration <> 'DELETED') GROUP BY trim(FarmerName)+' / '+trim(Father_HusbandName) , f.FarmerCode HAVING sum(f.LoanSociety + f.LoanJilaSahakariBank) > 0";
            }
            else if (DateTime.Today <= Convert.ToDateTime(GlobalValue.getPaddyLastDate))
            {
                // Up to the paddy last date, the query takes registered farmers from the village,
                // leaving out codes beginning "MF" or "BN", rows with Opration '3', and rows whose
                // UserID is not FARMERREG.
                sqlQry = "select  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, FarmerCode from FarmerReg where VLocationCode='" + villageCode + "' and  ((FarmerReg.[FarmerCode]) Not Like 'MF%')  and ((FarmerReg.[FarmerCode]) Not Like 'BN%') and (FarmerReg.[Opration]<>'3') and ((FarmerReg.UserID) = 'FARMERREG')   order by  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName))";
            }
            else
            {
                // Past the linking end date, a fixed closure window gets its own message that
                // procurement was stopped for technical reasons. Any other later date gets the
                // message that the procurement deadline has passed.
                if (Convert.ToDateTime(DateTime.Today.ToString("dd/MM/yyyy")) > Convert.ToDateTime("15/11/2017") && Convert.ToDateTime(DateTime.Today.ToString("dd/MM/yyyy")) <= Convert.ToDateTime("31/01/2018"))
                {
                    MessageBox.Show("आपके खरीदी केंद्र में धान खरीदी तकनीकी कारणों से बंद कर दी गयी है। पुनः धान खरीदी जारी रखने के लिए अपने जिले के खाद्य अधिकारी से संपर्क करे । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                    cmbFarmerCode.DataSource = null;
                    return;
                }
                MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी नहीं की जा सकती हैं", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                cmbFarmerCode.DataSource = null;
                return;
            }

            // Merging into a new DataSet copies dtFarmer's rows, so the placeholder row added
            // below goes into the copy and dtFarmer itself stays unchanged. dtFarmer must have
            // FarmerName and FarmerCode columns for the display and value members.
            DataSet dsFarmerNames = new DataSet();
            dsFarmerNames.Merge(dtFarmer);
            cmbFarmerCode.DisplayMember = "FarmerName";
            cmbFarmerCode.ValueMember = "FarmerCode";
            DataRow drFarmer = dsFarmerNames.Tables[0].NewRow();

            // The row is inserted first and filled afterwards. This works because the inserted row
            // is the same object, so the "-1" placeholder ends up at index 0 of the bound table.
            dsFarmerNames.Tables[0].Rows.InsertAt(drFarmer, 0);
            drFarmer["FarmerCode"] = "-1";
            drFarmer["FarmerName"] = "--चुनिये--";
            cmbFarmerCode.DataSource = dsFarmerNames.Tables[0];
        }

        /// <summary>
        /// Adds one grid row per NEW bag type and one per OLD bag type from dtSocietyBags. Each
        /// grid row holds the Hindi name, an entered count starting at "0", the BagID, the stock of
        /// empty bags (shown in red) and the stock column name. Nothing is added when dtSocietyBags
        /// is null or empty.
        /// </summary>
        public void fillSocietyBags()
        {
            string strfilter = "BagType='NEW'";
            if (dtSocietyBags != null && dtSocietyBags.Rows.Count > 0)
            {
                // CopyToDataTable throws when the filter matches no rows, so an empty copy of the
                // bag table is used when there are no NEW rows here or no OLD rows below.
                DataTable dtnewBags = dtSocietyBags.Select(strfilter).Length > 0 ? dtSocietyBags.Select(strfilter).CopyToDataTable() : dtSocietyBags.Clone();

                // Grid rows are addressed by the loop index, so the grids must be empty before
                // this runs. If they already held rows, Rows[i] would write over those rows
                // instead of the ones just appended.
                for (int i = 0; i < dtnewBags.Rows.Count; i++)
                {
                    if (dtnewBags.Rows[i]["BagType"].ToString() == "NEW")
                    {
                        dataGridViewNewBags.Rows.Add();
                        dataGridViewNewBags.Rows[i].Cells[0].Value = dtnewBags.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Blue;
                        dataGridViewNewBags.Rows[i].Cells[1].Value = "0";
                        dataGridViewNewBags.Rows[i].Cells[2].Value = dtnewBags.Rows[i]["BagID"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[3].Value = dtnewBags.Rows[i]["EmptyBags"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                        dataGridViewNewBags.Rows[i].Cells[4].Value = dtnewBags.Rows[i]["stkcolumnName"].ToString();
                    }
                }

                // The OLD pass repeats the NEW pass against the second grid. It again falls back
                // to an empty clone when no rows match.
                strfilter = "BagType='OLD'";
                DataTable dtoldBags = dtSocietyBags.Select(strfilter).Length > 0 ? dtSocietyBags.Select(strfilter).CopyToDataTable() : dtSocietyBags.Clone();
                for (int i = 0; i < dtoldBags.Rows.Count; i++)
                {
                    if (dtoldBags.Rows[i]["BagType"].ToString() == "OLD")
                    {
                        dataGridViewoldBags.Rows.Add();
                        dataGridViewoldBags.Rows[i].Cells[0].Value = dtoldBags.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Blue;
                        dataGridViewoldBags.Rows[i].Cells[1].Value = "0";
                        dataGridViewoldBags.Rows[i].Cells[2].Value = dtoldBags.Rows[i]["BagID"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[3].Value = dtoldBags.Rows[i]["EmptyBags"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                        dataGridViewoldBags.Rows[i].Cells[4].Value = dtoldBags.Rows[i]["stkcolumnName"].ToString();
                    }
                }
            }
        }
        
        /// <summary>
        /// Binds the village combo to a copy of dtSocietyDetails, using vlocationname as the
        /// display text and vulocation as the value. A "-1" placeholder sits at the top. When the
        /// details table is null or empty, the combo is left unbound.
        /// </summary>
        public void fillVillageNames()
        {
            if (dtSocietyDetails != null && dtSocietyDetails.Rows.Count > 0)
            {
                DataSet dsFarmerNames = new DataSet();
                dsFarmerNames.Merge(dtSocietyDetails);
                cmbVillage.DisplayMember = "vlocationname";
                cmbVillage.ValueMember = "vulocation";
                DataRow drFarmer = dsFarmerNames.Tables[0].NewRow();
                dsFarmerNames.Tables[0].Rows.InsertAt(drFarmer, 0);
                drFarmer["vulocation"] = "-1";
                drFarmer["vlocationname"] = "--चुनिये--";
                cmbVillage.Text = "--चुनिये--";
                cmbVillage.DataSource = dsFarmerNames.Tables[0];

            }
        }

        /// <summary>
        /// Checks the farmer's whole requested quantity against what the farmer's paddy rakba
        /// allows. The allowance is rakba times the district average, or times
        /// minAvgPaddyPerHectare when that average is zero, rounded to two places. The allowance is
        /// stored in allowedPaddyQty for the caller. For example, rakba 2.5 and an average of 21
        /// allow 52.5: a request of 52.5 passes and 53 fails. farmerCode is not read.
        /// </summary>
        public bool comparePaddySellingWithRakba(string farmerCode, double paddyQty)
        {            
            bool result = true;
            double totalRakba = DataAccess.Common.getNumber(txtTotalRakbaofPaddy.Text);            
            double avgProductionValue = (DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) == 0) ? CommonTasks.minAvgPaddyPerHectare : DataAccess.Common.getNumber(GlobalValue.getAVGPaddy);                  
            double Alloted = Math.Round(totalRakba * avgProductionValue, 2);
            allowedPaddyQty = Alloted;
            
                if (paddyQty > Alloted) result = false;
                        
            return result;
        }

        public bool comparePaddySellingWithActualRakba()
        {
            bool result = true;
            // This check adds up the three varieties and compares them with rakba times the raw
            // district average (the minimum average when it is zero or empty), both rounded to two
            // places.
            double totalRakba = Math.Round((Convert.ToDouble(txtTotalRakbaofPaddy.Text) * ((DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) == 0) ? CommonTasks.minAvgPaddyPerHectare : DataAccess.Common.getNumber(GlobalValue.getAVGPaddy))),2);
            double totalPurchased = Math.Round((Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text)),2);
            if(totalPurchased > totalRakba) result =false;
            return result;
        }

        /// <summary>
        /// Returns the total of the three paddy weights on all receipts from the selected farmer
        /// village, leaving out deleted receipts. The sum has no grouping, so one row always comes
        /// back. When no receipt matches, the DBNull total becomes an empty string that goes
        /// through replaceIfEmptyStringWithZeroDecimal before it is converted. cmbFarmerVillage
        /// must have a selection, because clearFarmerDetails unbinds it.
        /// </summary>
        public double VillageWisePaddySold()
        {
            double result = 0;
            string comQry = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where opration <> 'DELETED' and VlocationCode='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") + "' ";
            DataSet ds = recptObj.selectAny(comQry);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                result = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["DhanQty"].ToString()));
            }
            return result;
        }
        /// <summary>
        /// This method and the stock checks after it each compare a requested bag count with one
        /// column of the first row of dtStockAvbl. They return false only when the stock is smaller
        /// than the request, so a request equal to the stock passes. For example, 100 in stock
        /// passes 100 and fails 101. dtStockAvbl must have at least one row, and the column must
        /// hold a number, since an empty or DBNull value makes Convert.ToDecimal throw.
        /// </summary>
        public bool checkStockOfGunnyBags(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsNew"].ToString()) < totalNumOfBags)
                result = false;
            return result;
        }

        /// <summary>
        /// The stock column read here is GunnyBagsHDPE.
        /// </summary>
        public bool checkStockOfHDPEBags(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsHDPE"].ToString()) < totalNumOfBags)
                result = false;
            return result;
        }

        /// <summary>
        /// The stock column read here is GunnyBagsJute.
        /// </summary>
        public bool checkStockOfJUTEBags(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJute"].ToString()) < totalNumOfBags)
                result = false;
            return result;
        }

        /// <summary>
        /// This check and the others named after a year read that year's column, for example
        /// Year_1213.
        /// </summary>
        public bool checkStockOfJUTEBags1213(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213"].ToString()) < totalNumOfBags)
                result = false;

            return result;
        }

        public bool checkStockOfJUTEBags1314(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1314"].ToString()) < totalNumOfBags)
                result = false;

            return result;
        }

        public bool checkStockOfJUTEBags1415(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);            
                if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415"].ToString()) < totalNumOfBags)
                    result = false;

            return result;
        }

        /// <summary>
        /// The current new HDPE stock is read from the HDPECurrentNew column.
        /// </summary>
        public bool checkStockOfHDPENewBags(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNew"].ToString()) < totalNumOfBags)
                result = false;

            return result;
        }

        /// <summary>
        /// The current used HDPE stock is read from the HDPECurrentOLD column.
        /// </summary>
        public bool checkStockOfHDPEOLDBags(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentOLD"].ToString()) < totalNumOfBags)
                result = false;

            return result;
        }

        public bool checkStockOfJUTEBags1516(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516"].ToString()) < totalNumOfBags)
                result = false;

            return result;
        }

        /// <summary>
        /// The jute stock from two years back is read from JUTELAST2YR.
        /// </summary>
        public bool checkStockOfJUTEBagsPrev2year(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST2YR"].ToString()) < totalNumOfBags)
                result = false;

            return result;
        }

        /// <summary>
        /// The jute stock from three years back is read from JUTELAST3YR.
        /// </summary>
        public bool checkStockOfJUTEBagsprev3Year(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST3YR"].ToString()) < totalNumOfBags)
                result = false;

            return result;
        }

        /// <summary>
        /// The HDPE stock from two years back is read from HDPELAST2YR.
        /// </summary>
        public bool checkStockOfHDPEBagsPrev2(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPELAST2YR"].ToString()) < totalNumOfBags)
                result = false;

            return result;
        }

        /// <summary>
        /// The used HDPE stock from two years back is read from HDPEUSEDLAST2YR.
        /// </summary>
        public bool checkStockOfHDPEOLDBagsPrev2(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPEUSEDLAST2YR"].ToString()) < totalNumOfBags)
                result = false;

            return result;
        }

        /// <summary>
        /// Unlike checkStockOfJUTEBags1516, this uses a strict comparison and starts from false.
        /// Stock has to exceed the request, so 100 in stock passes 99 but fails 100.
        /// </summary>
        public bool checkStockOfJUTEBags1516New(Decimal totalNumOfBags)
        {
            bool result = false;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516"].ToString()) > totalNumOfBags)
                result = true;

            return result;
        }

        public bool checkStockOfJUTEBags1617(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617"].ToString()) < totalNumOfBags)
                result = false;

            return result;
        }

        /// <summary>
        /// The stock read here is MillerOnceUsed.
        /// </summary>
        public bool checkStockOfJUTEBagsMill(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MillerOnceUsed"].ToString()) < totalNumOfBags)
                result = false;

            return result;
        }

        /// <summary>
        /// The stock read here is GunnyBagsJuteOLD.
        /// </summary>
        public bool checkStockOfJUTEOLDBags(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJuteOLD"].ToString()) < totalNumOfBags)
                result = false;

            return result;
        }

        public bool checkStockOfPDSBags(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDS"].ToString()) < totalNumOfBags)
                result = false;
            return result;
        }

        /// <summary>
        /// This does not test sufficiency. It returns false only when the request equals the PDS
        /// stock exactly, so 100 in stock gives false for 100 and true for 99 or 101.
        /// </summary>
        public bool checkLastStockOfPDSBags(Decimal totalNumOfBags)
        {
            bool result = true;
            Data.STOCK stockObj = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDS"].ToString()) == totalNumOfBags)
                result = false;

            return result;
        }

        /// <summary>
        /// Resets the farmer-related fields. Numeric fields get "0.00" or "0" so that later
        /// conversions get numbers, while the rakba fields go blank. It also unbinds
        /// cmbFarmerVillage, which means VillageWisePaddySold needs the village list bound again
        /// before it runs.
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
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Returns false for a blank slip number, or for one that is already used in
        /// dtReceiptofpaddy. In both cases the Hindi reason is put in taulPatrakMesg for the caller
        /// to show.
        /// </summary>
        private bool validateTaulPatrakNo(string taulPatrakNo)
        {
            bool result = true;
            if (taulPatrakNo.Trim() == "")
            {
                taulPatrakMesg = " कृपया तौल पत्रक क्रमांक डालें । ";
                result = false;
            }
            else
            {
                // The duplicate search is skipped when the table is empty or when its first row
                // has FStatus "NOTFOUND", because such a row stands for no saved receipts.
                if (dtReceiptofpaddy.Rows.Count > 0 && (!dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND")))
                {
                    string filter = "TaulPatrakNo='" + taulPatrakNo + "'";
                    // The view keeps only current rows matching the number. ToTable(true, ...)
                    // then gives the distinct numbers, so any row at all means the number is
                    // taken.
                    DataView dv = new DataView(dtReceiptofpaddy, filter, "TaulPatrakNo", DataViewRowState.CurrentRows);
                    DataTable dt = dv.ToTable(true, "TaulPatrakNo");
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        taulPatrakMesg = " यह तौल पत्रक क्रमांक पहले ही किसी प्राप्ति के लिये प्रविष्ट हो चुका है । कृपया सही तौल पत्रक क्रमांक डालें । ";
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true only when the farmer has a credit-book record whose CreditBookNo is not
        /// blank. Before returning true it lists the farmer's type-1 book numbers in
        /// lblCreditBookNo. When the result is false, the label keeps whatever text it had before.
        /// </summary>
        public bool checkCreditBookNoEntered(string farmerCode)
        {
            string cbNoEntered = "";
            bool resultEntered = false;
            Data.FarmerCreditBookNo cBookNoObj = new Data.FarmerCreditBookNo(cCommon);
            cBookNoObj.FarmerCode = farmerCode;
            cBookNoObj.selectFarmer();
            if (cBookNoObj.found)
            {
                if (cBookNoObj.CreditBookNo.Trim() != "")
                {
                    string selectAnyQry = "SELECT FarmerCreditBookNo.CreditBookNo FROM FarmerCreditBookNo where FarmerCreditBookNo.FarmerCode ='" + farmerCode.Trim().Replace("'", "''") + "' and TypeofCreditBook=1";
                    DataSet ds = cBookNoObj.selectAny(selectAnyQry);
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = ds.Tables[0].Rows[i];
                            cbNoEntered = cbNoEntered + dr["CreditBookNo"].ToString().Trim() + " ,";
                        }
                    }
                    // This drops the trailing comma, so "A1 ,B2 ," becomes "A1 ,B2 ". If no type-1
                    // book rows come back, cbNoEntered is empty and is shown as it is.
                    lblCreditBookNo.Text = cbNoEntered.Length > 0 ? cbNoEntered.Substring(0, cbNoEntered.Length - 1) : cbNoEntered;
                    resultEntered = true;
                }
            }
            return resultEntered;
        }

        /// <summary>
        /// Returns true when the farmer is not marked AdhiyaRakbaLand='YES', because the query then
        /// returns no rows. For a marked farmer it returns true only when the AdhiyaRakba value
        /// equals the sum of RakbaOfPaddy over the farmer's credit books with Transferred 'A'. For
        /// example, AdhiyaRakba 1.5 with books of 1.0 and 0.5 gives true, and books of 1.0 alone
        /// give false.
        /// </summary>
        public bool checkAdhiyaCreditBookNoEntered(string farmerCode)
        {
            string cbNoEntered = "";
            bool resultEntered = false;
            string safeFarmerCode = farmerCode.Replace("'", "''");
            string sqlAdhiyaCreditBookNo = "select sub.FarmerCode, sub.AdhiyaRakba,sub2.Adhiya from(SELECT FarmerReg.FarmerCode, FarmerReg.AdhiyaRakba FROM FarmerReg where  FarmerReg.AdhiyaRakbaLand='YES' and FarmerReg.FarmerCode='" + safeFarmerCode + "') as sub left join (SELECT FarmerCreditBookNo.FarmerCode, sum(FarmerCreditBookNo.RakbaOfPaddy) as Adhiya FROM FarmerCreditBookNo where FarmerCreditBookNo.Transferred='A' and FarmerCreditBookNo.FarmerCode='" + safeFarmerCode + "' group by FarmerCreditBookNo.FarmerCode) as sub2 on sub.FarmerCode=sub2.FarmerCode";

            DataSet dsAdhiyaCreditBookNo = farmerObj.selectAny(sqlAdhiyaCreditBookNo);
            if (dsAdhiyaCreditBookNo != null && dsAdhiyaCreditBookNo.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsAdhiyaCreditBookNo.Tables[0].Rows.Count; i++)
                {
                    DataRow dr1 = dsAdhiyaCreditBookNo.Tables[0].Rows[i];
                    // With no matching books, the left join leaves Adhiya as DBNull. Its empty
                    // string goes through replaceIfEmptyStringWithZeroDecimal before it is
                    // compared.
                    if (Convert.ToDouble(dr1["AdhiyaRakba"]) == Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr1["Adhiya"].ToString())))
                    {
                        resultEntered = true;
                    }
                }
            }
            else//If farmer is AdhiyaRakbaLand='NO'in the FarmerReg
            {
                resultEntered = true;
            }
            return resultEntered;
        }

        /// <summary>
        /// Loads the farmer into the shared farmerObj, so the form's other uses of farmerObj then
        /// see this farmer. Returns true only when the record is found and VerifyBankDetails is
        /// "YES" after trimming.
        /// </summary>
        public bool checkFarmerBankDetailsVerified(string farmerCode)
        {
            bool result = false;
            farmerObj.FarmerCode = farmerCode;
            farmerObj.select();
            if (farmerObj.found)
            {
                if (farmerObj.VerifyBankDetails.Trim() == "YES")
                    result = true;
            }
            return result;
        }
        #endregion

        #region event code
        private void txtAmountAgainstJilaSahakariBankCredit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Normalises the recovery amount to two decimals, with an empty box becoming 0.00. The
        /// amount is then checked against the total paddy amount and after that against the
        /// outstanding district-bank loan. Each failed check resets the box to 0.00 and keeps focus
        /// on it.
        /// </summary>
        private void txtAmountAgainstJilaSahakariBankCredit_Leave(object sender, EventArgs e)
        {
            if (txtAmountAgainstJilaSahakariBankCredit.Text == "")
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
            else
                txtAmountAgainstJilaSahakariBankCredit.Text = Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text).ToString("0.00");
            // This check comes first, so an amount above both the paddy total and the loan shows
            // only the paddy-total message.
            if (Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstJilaSahakariBankCredit.Focus();
            }
            else if ((Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) - Convert.ToSingle(txtJilaSahakariBankLoan.Text)) > 0)
            {
                MessageBox.Show("  बकाया जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                txtAmountAgainstJilaSahakariBankCredit.Focus();
            }
            else
            {
                calNetPayment();
                 //25% checking
                if (Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString()) > 0)
                {
                    // Recovery below a quarter of the outstanding loan needs confirmation. For
                    // example, a loan of 10000 gives a threshold of 2500, so entering 2000 brings
                    // up the Yes/No prompt. Answering No resets the box, recomputes the net
                    // payment and returns, so focus stays on the box instead of moving on.
                    double twentyfive = 0.25 * Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString());
                    if (Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text.ToString()) < twentyfive)
                    {
                        if (MessageBox.Show("आपके द्वारा प्रविष्ट जिला सहकारी कृषि एवं ग्रामीण विकास बैंक के विरूध वसूली राशि उसके बकाया राशि के 25 प्रतिशत से कम हैं । \n क्या आप यही राशि प्रविष्ट करना चाहते हैं । यदि हाँ तो \"Yes\" और नहीं के लिये \"No\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.No)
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
                // Focus moves to the mobile number field only after the amount is accepted, either
                // because it is at least a quarter of the loan, because the user confirmed a lower
                // amount, or because there is no loan.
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

        /// <summary>
        /// An empty bag count is turned into "0" when the box loses focus, so later numeric reads
        /// of the box get a number rather than an empty string.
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
        #endregion
    }
}
