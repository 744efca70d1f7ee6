/*
 * Gathers and checks the data behind a paddy receipt form. It builds gunny-bag receipt records
 * from the form's bag and farmer fields, fills the village, farmer and bag lists, and validates
 * entries against rakba, bag stock, taul patrak numbers, credit books and bank verification.
 * Several methods pass results through form fields instead of return values:
 * comparePaddySellingWithRakba stores its limit in allowedPaddyQty, validateTaulPatrakNo leaves
 * its message in taulPatrakMesg, and checkFarmerBankDetailsVerified reloads the shared farmerObj.
 * Every stock check reads the first row of dtStockAvbl, so that table must hold at least one row
 * before any of them runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataAccess;
using SocietyModule;
using Data;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Windows.Forms.VisualStyles;
using System.Data.Common;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyDynamicBagsPrev : Form
    {
       /// <summary>
       /// Returns a one-row table named "Society" describing a gunny-bag receipt. receiptNo goes
       /// into DMNumber, the count in txtHDPEBags fills both BagNew and NoOfBags, and BagOld is
       /// fixed at "0".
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
            // getGunnyBagsReceiptNo returns the same value for a given PC id and kmsInitial, so
            // every row built here on one machine carries an identical GReceiptNo.
            dr["GReceiptNo"] = getGunnyBagsReceiptNo();
            dr["DMNumber"] = receiptNo;
            dr["DateOfRecv"] = DateTime.Today.ToString("dd/MM/yyyy");
            dr["BagNew"] = txtHDPEBags.Text.ToString();
            dr["BagOld"] = "0";
            dr["NoOfBags"] = txtHDPEBags.Text.ToString();
            dr["fromWhereType"] = "8";
            dr["frmWhereToRecv"] = txtFarmerCode.Text.ToString();
            // BagsType and TruckNo are set only when one of the two radio buttons is checked; with
            // neither checked, both cells stay DBNull.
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
            // userid, SocietyCode and District_ID come from the static GlobalValue settings, so
            // they reflect whichever society and PC are active when this runs.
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
        /// Fills the shared gunnyBagObj with the same values the online table builder uses, with
        /// two differences: DMNumber comes from generateNewReceiptNo, and BagsType and TruckNo are
        /// always the farmer values whatever the radio buttons show. Nothing is saved here; the
        /// values stay on the object for later use.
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
        /// Builds the receipt number as "GR" + PC id + kmsInitial + "0001". For example, a PC id
        /// "P7" and a kmsInitial "K" give "GRP7K0001". The suffix is fixed, so repeated calls
        /// return the same string.
        /// </summary>
        public string getGunnyBagsReceiptNo()
        {
            string parchiNo  = "";
            parchiNo = "GR" + GlobalValue.getPCID + CommonTasks.kmsInitial + "0001";
            return parchiNo;
        }

    
        /// <summary>
        /// Prepares the form on load: society name label, village list, the three rate labels from
        /// paddyMota, paddyPatla and paddySarna, and disabled entry controls. It then sets the
        /// captions of the two bag group boxes from the lock settings for PRNEW and PROLD.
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
                // Both lock values are read, and passed through replaceIfEmptyStringWithZero,
                // before any caption is set.
                string openLockNew = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "PRNEW"));
                string openLockOld = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "PROLD"));

                // Three shapes of value are handled. Exactly "0.100" shows 100 percent, and "OPEN"
                // blanks the caption. Anything else takes the two characters starting at index 2
                // as the percentage, so "0.75" gives "75" and "0.50" gives "50".
                if (openLockNew.Equals("0.100"))
                {
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                }
                else if (openLockNew.Equals("OPEN"))
                {
                    groupBox5.Text = " ";
                }
                else
                {
                    // A value shorter than four characters makes Substring throw
                    // ArgumentOutOfRangeException. The catch below swallows it, and every caption
                    // assignment after the failing one is skipped.
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + openLockNew.Substring(2, 2) + "%";
                }

                if (openLockOld.Equals("0.100"))
                {
                    groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                }
                else if (openLockOld.Equals("OPEN"))
                {
                    groupBox6.Text = " ";
                }
                else
                {
                    groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या " + openLockOld.Substring(2, 2) + "% ";
                }

            }
            catch (Exception) { };

            // These two steps sit after the try block, so they run even when a lock lookup or
            // caption step throws.
            rdBankScroll.Text = "ऑनलाइन द्वारा";
            btnNew.Focus();
            
        }

        /// <summary>
        /// Binds cmbFarmerCode to dtFarmer with a placeholder row while today is on or before
        /// GlobalValue.getPaddyLastDate, or after it but on or before
        /// GlobalValue.getLinkingEnDDate. Outside both windows it shows a closure message, unbinds
        /// the combo and returns.
        /// </summary>
        public void fillFarmerNames(string villageCode)
        {
    
            string cmdStr = "";
            // Single quotes are doubled so the village code can sit inside an SQL string literal;
            // a null code becomes an empty string.
            string safeVillageCode = (villageCode ?? "").Replace("'", "''");

            // Both settings are parsed with Convert.ToDateTime and compared with today's date at
            // midnight, so a boundary date itself still counts as inside its window.
            if (System.DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate) && System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
            {
                cmdStr = "SELECT FName, farmercode, totLoan FROM (SELECT  IIf(trim(Father_HusbandName)='', trim( f.FarmerName), trim( f.FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, f.FarmerCode, sum(f.LoanSociety + f.LoanJilaSahakariBank) as totLoan, dervdTable.LoanRecovered " +
                    " FROM ReceiptOfPaddy AS r, FarmerReg AS f, (SELECT ReceiptOfPaddy.FarmerCode, Sum(ReceiptOfPaddy.AmountAgainCredit) AS LoanRecovered FROM ReceiptOfPaddy where opration <> 'DELETED'  GROUP BY ReceiptOfPaddy.FarmerCode) " +
                    " AS dervdTable WHERE f.VLocationCode='" + safeVillageCode + "'  And f.FarmerCode=r.FarmerCode and (f.Opration<>'3') " +
                    " And f.FarmerCode=dervdTable.FarmerCode  GROUP BY IIf(trim(Father_HusbandName)='', trim( f.FarmerName), trim( f.FarmerName) + ' / ' + trim(Father_HusbandName)), trim( f.FarmerName) + ' / ' + trim(Father_HusbandName), " +
                    " f.FarmerCode, dervdTable.LoanRecovered HAVING sum(f.LoanSociety + f.LoanJilaSahakariBank) > dervdTable.LoanRecovered) " +
                    " UNION SELECT  trim(FarmerName)+' / '+trim(Father_HusbandName) AS FName, f.FarmerCode, sum(f.LoanSociety + f.LoanJilaSahakariBank) as totLoan" +
                    " FROM FarmerReg AS f  WHERE VLocationCode='" + safeVillageCode + "' and (f.[Opration]<>'3') " +
                    " and FarmerCode NOT IN (select distinct FarmerCode from  ReceiptOfPaddy where opration <> 'DELETED') " +
                    " GROUP BY trim(FarmerName)+' / '+trim(Father_HusbandName) , f.FarmerCode HAVING sum(f.LoanSociety + f.LoanJilaSahakariBank) > 0";
            }
            else if(System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getPaddyLastDate))
            {
                cmdStr = "select  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, FarmerCode from FarmerReg where VLocationCode='" + safeVillageCode + "' and  ((FarmerReg.[FarmerCode]) Not Like 'MF%')  and ((FarmerReg.[FarmerCode]) Not Like 'BN%') and (FarmerReg.[Opration]<>'3') and ((FarmerReg.UserID) = 'FARMERREG')   order by  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName))";
            }
            else
            {
                

                // Past both windows, the message shown depends on whether today falls inside a
                // fixed date range. Either way the farmer combo is unbound and the method returns
                // before any binding.
                if (Convert.ToDateTime(System.DateTime.Today.ToString("dd/MM/yyyy")) > Convert.ToDateTime("15/11/2017") && Convert.ToDateTime(System.DateTime.Today.ToString("dd/MM/yyyy")) <= Convert.ToDateTime("31/01/2018"))
                {
                    MessageBox.Show("आपके खरीदी केंद्र में धान खरीदी तकनीकी कारणों से बंद कर दी गयी है। पुनः धान खरीदी जारी रखने के लिए अपने जिले के खाद्य अधिकारी से संपर्क करे । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                    cmbFarmerCode.DataSource = null;
                    return;
                }
                else
                {
                    MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी नहीं की जा सकती हैं", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                    cmbFarmerCode.DataSource = null;
                    return;
                }
            }

            // dtFarmer is merged into a fresh DataSet, so the placeholder row goes into a copy
            // rather than into dtFarmer itself.
            DataSet dstemp = new DataSet();
            dstemp.Merge(dtFarmer);
            // DisplayMember and ValueMember are set before DataSource, so the first binding
            // already uses these columns.
            cmbFarmerCode.DisplayMember = "FarmerName";
            cmbFarmerCode.ValueMember = "FarmerCode";
            // The placeholder sits at index 0 with FarmerCode "-1", so it never matches a real
            // farmer. Its cells are filled after insertion, which works because dr is the same row
            // object that is now in the table.
            DataRow dr = dstemp.Tables[0].NewRow();
            dstemp.Tables[0].Rows.InsertAt(dr, 0);
            dr["FarmerCode"] = "-1";
            dr["FarmerName"] = "--चुनिये--";
            cmbFarmerCode.DataSource = dstemp.Tables[0];
           

        }

        /// <summary>
        /// Fills the new-bag and old-bag grids from dtSocietyBags, one grid row per matching row.
        /// Column 0 gets the Hindi name, 1 a starting count of "0", 2 the BagID, 3 the EmptyBags
        /// and 4 the stkcolumnName. Nothing happens when the table is null or empty.
        /// </summary>
        public void fillSocietyBags()
        {
            string filterText;
            filterText = "BagType='NEW'";
            if (dtSocietyBags != null && dtSocietyBags.Rows.Count > 0)
            {
                DataRow[] newRows = dtSocietyBags.Select(filterText);
                // Select returns an empty array when no row matches, and CopyToDataTable throws on
                // an empty sequence. In that case Clone supplies an empty table with the same
                // columns instead.
                DataTable newBags = newRows.Length > 0 ? newRows.CopyToDataTable() : dtSocietyBags.Clone();
               
                for (int i = 0; i < newBags.Rows.Count; i++)
                {
                    if (newBags.Rows[i]["BagType"].ToString() == "NEW")
                    {
                        // Cells are addressed by index i right after Rows.Add, so the grid is
                        // expected to be empty when this runs; the row just added is then row i.
                        dataGridViewNewBags.Rows.Add();
                        dataGridViewNewBags.Rows[i].Cells[0].Value = newBags.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[0].Style.ForeColor = Color.Blue;
                        dataGridViewNewBags.Rows[i].Cells[1].Value = "0";
                        dataGridViewNewBags.Rows[i].Cells[2].Value = newBags.Rows[i]["BagID"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[3].Value = newBags.Rows[i]["EmptyBags"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[3].Style.ForeColor = Color.Red;
                        dataGridViewNewBags.Rows[i].Cells[4].Value = newBags.Rows[i]["stkcolumnName"].ToString();
                    }
                }
                // The same steps repeat for OLD rows into dataGridViewoldBags, with their own row
                // index starting again at 0.
                filterText = "BagType='OLD'";
                DataRow[] oldRows = dtSocietyBags.Select(filterText);
                DataTable oldBags = oldRows.Length > 0 ? oldRows.CopyToDataTable() : dtSocietyBags.Clone();
                for (int i = 0; i <oldBags.Rows.Count; i++)
                {
                    if (oldBags.Rows[i]["BagType"].ToString() == "OLD")
                    {
                        dataGridViewoldBags.Rows.Add();
                        dataGridViewoldBags.Rows[i].Cells[0].Value = oldBags.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[0].Style.ForeColor = Color.Blue;
                        dataGridViewoldBags.Rows[i].Cells[1].Value = "0";
                        dataGridViewoldBags.Rows[i].Cells[2].Value = oldBags.Rows[i]["BagID"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[3].Value = oldBags.Rows[i]["EmptyBags"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[3].Style.ForeColor = Color.Red;
                        dataGridViewoldBags.Rows[i].Cells[4].Value = oldBags.Rows[i]["stkcolumnName"].ToString();
                    }

                }

            }
        }

        /// <summary>
        /// Binds cmbVillage to a copy of dtSocietyDetails with a "-1" placeholder first; vulocation
        /// is the value and vlocationname the shown text. When the table is null or empty, the
        /// combo keeps its current binding.
        /// </summary>
        public void fillVillageNames()
        {
                if (dtSocietyDetails != null && dtSocietyDetails.Rows.Count > 0)
            {
                DataSet dstemp = new DataSet();
                dstemp.Merge(dtSocietyDetails);
                cmbVillage.DisplayMember = "vlocationname";
                cmbVillage.ValueMember = "vulocation";
                    // ADD BLANK ROW
                    DataRow dr = dstemp.Tables[0].NewRow();
                dstemp.Tables[0].Rows.InsertAt(dr, 0);
                dr["vulocation"] = "-1";
                dr["vlocationname"] = "--चुनिये--";
                

                cmbVillage.Text = "--चुनिये--";
                    cmbVillage.DataSource = dstemp.Tables[0];
                }

               
            }
        
     
        /// <summary>
        /// Computes the allowed paddy quantity as the rakba in txtTotalRakbaofPaddy times the
        /// average, rounded to two decimals. It stores the result in allowedPaddyQty and returns
        /// false when paddyQty exceeds it. With rakba 2.5 and an average of 15 the limit is 37.5,
        /// so 37.5 passes and 37.51 fails.
        /// </summary>
        public bool comparePaddySellingWithRakba(string farmerCode, double paddyQty)
        {
            bool flag = true;
            double thRakba = DataAccess.Common.getNumber(txtTotalRakbaofPaddy.Text);
            // getAVGPaddy is parsed with DataAccess.Common.getNumber; when it reads as zero,
            // CommonTasks.minAvgPaddyPerHectare is used instead.
            double paddyQtyPerHec = (DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) == 0 ? CommonTasks.minAvgPaddyPerHectare : DataAccess.Common.getNumber(GlobalValue.getAVGPaddy));
            double totAvgPaddyQty = System.Math.Round((thRakba * paddyQtyPerHec),2);
            // allowedPaddyQty is written on every call, before the comparison, so it holds the
            // latest limit even when the check passes.
            allowedPaddyQty = totAvgPaddyQty;
            if (paddyQty > totAvgPaddyQty)
                      flag = false;
            
            return flag;
        }
        public bool comparePaddySellingWithActualRakba()
        {
            bool flag = true;
            // As in comparePaddySellingWithRakba, a stored average of zero falls back to the
            // common minimum yield per hectare.
            double paddyrakba = Math.Round(Convert.ToDouble(txtTotalRakbaofPaddy.Text) * (DataAccess.Common.getNumber(GlobalValue.getAVGPaddy) == 0 ? CommonTasks.minAvgPaddyPerHectare : DataAccess.Common.getNumber(GlobalValue.getAVGPaddy)), 2);
            // Mota, Patla and Sarna are summed, then rounded to two decimals. For example, 10.25 +
            // 5 + 0 gives 15.25, which fails against a limit of 15.
            double paddySold = Math.Round((Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text)), 2);
            if (paddySold > paddyrakba)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Returns the total of PaddyMotaW, PaddyPatlaW and PaddySarnaW across ReceiptOfPaddy rows
        /// not marked DELETED for the village selected in cmbFarmerVillage.
        /// </summary>
        public double VillageWisePaddySold()
        {
            double qty=0;
            // A null SelectedValue throws before the query runs. Quotes in the code are doubled
            // for the SQL literal.
            string str = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where opration <> 'DELETED' and VlocationCode='"+cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''")+"' ";
            DataSet ds = recptObj.selectAny(str);
            // An aggregate query returns one row even when nothing matches. Its null DhanQty
            // becomes an empty string through ToString and goes through
            // replaceIfEmptyStringWithZeroDecimal before conversion.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                qty = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["DhanQty"].ToString()));

            }
            
            return qty;
        }

        /// <summary>
        /// Returns false when the GunnyBagsNew stock in the first row of dtStockAvbl is below the
        /// requested count; an equal count passes. The table must hold at least one row, and the
        /// cell must parse as a decimal, or the lookup or conversion throws.
        /// </summary>
        public bool checkStockOfGunnyBags(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsNew"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Same below-stock rule against GunnyBagsHDPE: a stock of 100 with a request of 100
        /// returns true, and a request of 101 returns false.
        /// </summary>
        public bool checkStockOfHDPEBags(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsHDPE"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Same below-stock rule against GunnyBagsJute.
        /// </summary>
        public bool checkStockOfJUTEBags(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJute"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
         /// <summary>
         /// Same below-stock rule against the Year_1213 column.
         /// </summary>
         public bool checkStockOfJUTEBags1213(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        
        /// <summary>
        /// Same below-stock rule against the Year_1314 column.
        /// </summary>
        public bool checkStockOfJUTEBags1314(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1314"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Same below-stock rule against the Year_1415 column.
        /// </summary>
        public bool checkStockOfJUTEBags1415(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Same below-stock rule against HDPECurrentNew.
        /// </summary>
        public bool checkStockOfHDPENewBags(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNew"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Same below-stock rule against HDPECurrentOLD.
        /// </summary>
        public bool checkStockOfHDPEOLDBags(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentOLD"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Same below-stock rule against the Year_1516 column; an equal count passes.
        /// </summary>
        public bool checkStockOfJUTEBags1516(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Same below-stock rule against JUTELAST2YR.
        /// </summary>
        public bool checkStockOfJUTEBagsPrev2year(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST2YR"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Same below-stock rule against JUTELAST3YR.
        /// </summary>
        public bool checkStockOfJUTEBagsprev3Year(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST3YR"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Same below-stock rule against HDPELAST2YR.
        /// </summary>
        public bool checkStockOfHDPEBagsPrev2(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPELAST2YR"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Same below-stock rule against HDPEUSEDLAST2YR.
        /// </summary>
        public bool checkStockOfHDPEOLDBagsPrev2(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPEUSEDLAST2YR"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
       

        /// <summary>
        /// Starts false and returns true only when the Year_1516 stock is strictly greater than the
        /// request. A stock of 50 with a request of 50 therefore returns false here, while
        /// checkStockOfJUTEBags1516 returns true for the same numbers.
        /// </summary>
        public bool checkStockOfJUTEBags1516New(decimal totalNumOfBags)
        {
            bool flag = false;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516"].ToString()) > totalNumOfBags)
                flag = true;
            return flag;
        }

        /// <summary>
        /// Same below-stock rule against the Year_1617 column.
        /// </summary>
        public bool checkStockOfJUTEBags1617(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Same below-stock rule against MillerOnceUsed.
        /// </summary>
        public bool checkStockOfJUTEBagsMill(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MillerOnceUsed"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Same below-stock rule against GunnyBagsJuteOLD.
        /// </summary>
        public bool checkStockOfJUTEOLDBags(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJuteOLD"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Same below-stock rule against GunnyBagsPDS.
        /// </summary>
        public bool checkStockOfPDSBags(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDS"].ToString()) < totalNumOfBags)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Returns false only when the request equals the whole GunnyBagsPDS stock, for example 40
        /// of 40; any other count, larger or smaller, returns true. The sufficiency test is
        /// checkStockOfPDSBags.
        /// </summary>
        public bool checkLastStockOfPDSBags(decimal totalNumOfBags)
        {
            bool flag = true;
            STOCK st = new STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDS"].ToString()) == totalNumOfBags)
                flag = false;
            return flag;
        }
       
        /// <summary>
        /// Resets the farmer fields: names and codes to empty, amounts to "0.00" and bag counts to
        /// "0", so numeric parsing of those amount and count boxes still succeeds. Setting
        /// cmbFarmerVillage.DataSource to null unbinds its list, and the picture is removed.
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
        /// Returns false when the number is blank or already appears in dtReceiptofpaddy, leaving
        /// the matching message in taulPatrakMesg for display.
        /// </summary>
        private bool validateTaulPatrakNo(string taulPatrakNo)
        {
            bool flag = true;
            if (taulPatrakNo.Trim() == "")
            {
                taulPatrakMesg = " कृपया तौल पत्रक क्रमांक डालें । ";
                flag = false;
            }
            else
            {
                // The duplicate search is skipped when the table is empty or its first row's
                // FStatus is "NOTFOUND"; in both cases a non-blank number is accepted.
                if (dtReceiptofpaddy.Rows.Count > 0 && !(dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND")))
                {
                    // The number is placed inside quotes in the DataView filter expression, so it
                    // is matched as a string.
                    string filterText = "TaulPatrakNo='" + taulPatrakNo + "'";
                    DataView dv = new DataView(dtReceiptofpaddy, filterText, "TaulPatrakNo", DataViewRowState.CurrentRows);
                    // ToTable with distinct set to true gives one row per matching number; any row
                    // at all means the number is already used.
                    DataTable distinctValues = dv.ToTable(true, "TaulPatrakNo");
                    if (distinctValues != null && distinctValues.Rows.Count > 0)
                    {
                        taulPatrakMesg = " यह तौल पत्रक क्रमांक पहले ही किसी प्राप्ति के लिये प्रविष्ट हो चुका है । कृपया सही तौल पत्रक क्रमांक डालें । " ;
                        flag = false;
                    }
                }
            }
            return flag;
        }
        /// <summary>
        /// Returns true when the farmer has a FarmerCreditBookNo record with a non-blank
        /// CreditBookNo, and then shows all type-1 credit book numbers for the farmer in
        /// lblCreditBookNo. A missing record or a blank number returns false and leaves the label
        /// unchanged.
        /// </summary>
        public bool checkCreditBookNoEntered(string farmerCode)
        {
            string creditBookNo = "";
            bool flag = false;
            FarmerCreditBookNo crdtbook = new FarmerCreditBookNo(cCommon);
            crdtbook.FarmerCode = farmerCode;
            crdtbook.selectFarmer();
            if (crdtbook.found)
            {
                if (crdtbook.CreditBookNo.Trim() != "")
                {
                    string str = "SELECT FarmerCreditBookNo.CreditBookNo FROM FarmerCreditBookNo where FarmerCreditBookNo.FarmerCode ='" + farmerCode.Trim().Replace("'", "''") + "' and TypeofCreditBook=1";
                    DataSet dsResult = crdtbook.selectAny(str);
                    if (dsResult != null && dsResult.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = dsResult.Tables[0].Rows[i];
                            // Each number is trimmed and followed by " ,". Books "A1" and "B2"
                            // build "A1 ,B2 ,", which shows as "A1 ,B2 " once the last character
                            // is cut.
                            creditBookNo = creditBookNo + dr["CreditBookNo"].ToString().Trim() + " ,";

                        }


                    }
                    // The trailing comma is removed. If the type-1 query returns no rows the
                    // label is set to an empty string.
                    lblCreditBookNo.Text = creditBookNo.Length > 0 ? creditBookNo.Substring(0, creditBookNo.Length - 1) : "";
                    // True is returned once the loaded record has a non-blank number, even when
                    // the type-1 query finds no rows.
                    flag = true;
                }

            }
            return flag;
        }

        /// <summary>
        /// Returns true when the farmer is not marked AdhiyaRakbaLand='YES', so the query returns
        /// no rows. It also returns true when the farmer's AdhiyaRakba equals the summed
        /// RakbaOfPaddy of its credit books with Transferred='A'.
        /// </summary>
        public bool checkAdhiyaCreditBookNoEntered(string farmerCode)
        {
            bool flag = false;
            string safeFarmerCode = (farmerCode ?? "").Replace("'", "''");
            // The left join keeps the farmer row even without matching credit books, in which case
            // Adhiya comes back null.
            string str = "select sub.FarmerCode, sub.AdhiyaRakba,sub2.Adhiya from(SELECT FarmerReg.FarmerCode, FarmerReg.AdhiyaRakba FROM FarmerReg where  "+
                    " FarmerReg.AdhiyaRakbaLand='YES' and FarmerReg.FarmerCode='"+safeFarmerCode+"') as sub left join (SELECT FarmerCreditBookNo.FarmerCode, sum(FarmerCreditBookNo.RakbaOfPaddy) as Adhiya "+
                    " FROM FarmerCreditBookNo where FarmerCreditBookNo.Transferred='A' and FarmerCreditBookNo.FarmerCode='"+safeFarmerCode+"' group by FarmerCreditBookNo.FarmerCode) as sub2 "+
                    " on sub.FarmerCode=sub2.FarmerCode";
            DataSet dsResult = farmerObj.selectAny(str);
            if (dsResult != null && dsResult.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = dsResult.Tables[0].Rows[i];
                    // A null sum becomes an empty string and goes through
                    // replaceIfEmptyStringWithZeroDecimal. The values are compared with exact
                    // double equality, so 1.5 against a sum of 1.5 passes, while 1.5 against 1.25
                    // fails. A match sets flag, and no later row resets it.
                    if (Convert.ToDouble(dr["AdhiyaRakba"]) == Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Adhiya"].ToString())))
                        {
                                flag = true;
                        }
                        
                }


            }
            else
            {
                // An empty or null result leaves nothing to match, so the check passes.
                flag = true;
            }
          
            return flag;
        }

        /// <summary>
        /// Loads the farmer into the shared farmerObj, replacing whatever it held. Returns true
        /// only when the trimmed VerifyBankDetails equals "YES" exactly, so "yes" or a missing
        /// farmer returns false.
        /// </summary>
        public bool checkFarmerBankDetailsVerified(string farmerCode)
        {
            bool flag = false;
            farmerObj.FarmerCode = farmerCode;
            farmerObj.select();
            if (farmerObj.found)
            {
                if(farmerObj.VerifyBankDetails.Trim() == "YES")
                flag = true;
            }
            return flag;
        }
        

        private void txtAmountAgainstJilaSahakariBankCredit_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Normalises the recovery amount to two decimals, then checks it in order. An amount above
        /// the total paddy amount is reset to zero and net payment is recomputed, and an amount
        /// above txtJilaSahakariBankLoan is reset to zero. Otherwise net payment is recomputed, and
        /// when a loan is outstanding a confirmation is asked for if the amount is under a quarter
        /// of it.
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
            else if ((Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) - Convert.ToSingle(txtJilaSahakariBankLoan.Text)) > 0)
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
                    // The threshold is 25 percent of the outstanding loan. With a loan of 10000 it
                    // is 2500, so entering 2000 raises the Yes/No prompt and entering 2500 does
                    // not.
                    double JSBMaxWsale = 0.25 * Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString());
                    if (Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text.ToString()) < JSBMaxWsale)
                    {
                        // Choosing No clears the amount, recomputes net payment and returns before
                        // focus moves to the mobile number box; Yes keeps the amount.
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
                // Focus moves on only along the accepting paths; both rejection branches above
                // return focus to this box.
                txtFarmerMobNo.Focus();
                
            }
        }

     

        #region Gunny Bags Issue

        

        private void txtHDPEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEOLDBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtPDSBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// An empty box is stored as "0", so later parsing of the bag count finds a number.
        /// </summary>
        private void txtHDPEBags_Leave(object sender, EventArgs e)
        {
            if (txtHDPEBags.Text == "")
                txtHDPEBags.Text = "0";

        }

        /// <summary>
        /// Same empty-to-"0" rule for txtJUTEBags.
        /// </summary>
        private void txtJUTEBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEBags.Text == "")
                txtJUTEBags.Text = "0";
        }

        /// <summary>
        /// Same empty-to-"0" rule for txtJUTEOLDBags.
        /// </summary>
        private void txtJUTEOLDBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEOLDBags.Text == "")
                txtJUTEOLDBags.Text = "0";
        }

        /// <summary>
        /// Same empty-to-"0" rule for txtPDSBags.
        /// </summary>
        private void txtPDSBags_Leave(object sender, EventArgs e)
        {
            if (txtPDSBags.Text == "")
                txtPDSBags.Text = "0";
        }

        #endregion Gunny Bags Issue
    }
}
