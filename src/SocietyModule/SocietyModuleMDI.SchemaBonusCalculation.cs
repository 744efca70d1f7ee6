/*
 * Part of the Society module's main MDI form: one-off database upgrades, delivery-order updates,
 * cheque-id numbering, bonus cheque calculation and the menu handlers that open child forms. The
 * upgrade methods run single ALTER, DELETE or UPDATE statements, either on the form's shared
 * cCommon connection or on a local Common opened on Society2012.mdb or ExpTemplate.mdb, which
 * those methods close themselves. Each catches and ignores any failure, so a statement that cannot
 * run leaves the method quietly finished. Bonus work shares form fields: getBonusCheckID writes
 * bChequeID, which insertBCheqIfBCheqTblEmpty then copies into each new BonusCheques record, and
 * the sumTotal fields carry one farmer's totals at a time. The remaining handlers create a form,
 * make this window its MDI parent and show it.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using DataAccess;
using Data;
using System.Web;
using System.Data;
using System.Data.OleDb;

using CrystalDecisions.CrystalReports.Engine;

namespace SocietyModule
{
    /// <summary>
    /// Class    : SocietyModuleMDI
    /// Purpose  : Defines the MDI form of the Society module
    /// </summary>
    //------------------------------------------------------------------------------
    //                              Class SocietyModuleMDI
    //--------------------------BEGINS------------------------------------------------
    public partial class SocietyModuleMDI : Form {

        /// <summary>
        /// Removes voucher entries whose VoucherDate differs from the DateOfReceipt of the receipt
        /// they join to, matched through ReceiveNo equals ReceiptNo. It runs on the form's shared
        /// cCommon connection, which it neither opens nor closes.
        /// </summary>
        private void deleteWrongPaddyVoucherEntry()
        {
            // The DELETE names only PaddyVoucherEntry.*, so just voucher rows are removed and
            // ReceiptOfPaddy rows are kept.
            String selQuery = "Delete PaddyVoucherEntry.* FROM ReceiptOfPaddy INNER JOIN PaddyVoucherEntry ON ReceiptOfPaddy.ReceiveNo = PaddyVoucherEntry.ReceiptNo where DateOfReceipt<>VoucherDate";

            OleDbCommand cmd = new OleDbCommand(selQuery, (OleDbConnection)cCommon.Connection);
            try
            {
                // The returned row count is not used, and any exception is caught and dropped.
                int cnt = cmd.ExecuteNonQuery();
                
            }catch(Exception ex ) { }

        }

        /// <summary>
        /// Widens ChequeDelivery.AmountInWords to Text(250) in ExpTemplate.mdb. The local cCommon
        /// hides the form field of the same name, so the statement runs on the template database
        /// and not on the shared connection.
        /// </summary>
        private void changeDatabaseFields()
        {
            Common cCommon = new Common(DataAccess.DbType.Oledb, new DatabaseFile("ExpTemplate.mdb", "EXP_TEMPLATE_DB_PASSWORD"));

            String selQuery = "Alter table ChequeDelivery Alter column  AmountInWords Text(250)";
                     
            OleDbCommand cmd = new OleDbCommand(selQuery, (OleDbConnection)cCommon.Connection);
            try
            {              
                int cnt = cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Changes ChequeDelivery.ChequeNo to Text(20) on the form's shared connection rather than
        /// on a separately opened database.
        /// </summary>
        private void alterCheqDelievery()
        {
            String selQuery = "Alter table ChequeDelivery Alter column ChequeNo Text(20)";

            OleDbCommand cmd = new OleDbCommand(selQuery, (OleDbConnection)cCommon.Connection);
            try
            {
                int cnt = cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { }

        }
        /// <summary>
        /// Adds bag and payment-related columns to the named table in Society2012.mdb. The column
        /// set depends on the name: ReceiptOfPaddy also gets ModeOfPayment, IssueToMiller and
        /// IssueToSangrahanKendra get the two bag columns, Initial gets ApproxPurchaseQty and
        /// ReceivedBySK gets four bag columns.
        /// </summary>
        private void addColToDB(String tableName)
        {
            // With any other table name this stays empty, executing it throws, and the catch
            // absorbs that, so the call only opens and closes the connection.
            String selQuery = "";
            Common cCommon = new Common(DataAccess.DbType.Oledb, new DatabaseFile("Society2012.mdb", "SOCIETY_DB_PASSWORD"));

            // String.Equals is case-sensitive, so "receiptofpaddy" matches no branch and falls
            // through to the empty-query case.
            if (tableName.Equals("ReceiptOfPaddy")) {
                selQuery = "Alter table " + tableName + " Add column JuteBagsOld Number, PDSBags Number, ModeOfPayment Text(20)"; 
            }else if (tableName.Equals("IssueToMiller") || tableName.Equals("IssueToSangrahanKendra")) {
                selQuery = "Alter table " + tableName + " Add column JuteBagsOld Number, PDSBags Number"; 
            }else if (tableName.Equals("Initial")) {
                selQuery = "Alter table " + tableName + " Add column ApproxPurchaseQty Number";
            } else if (tableName.Equals("ReceivedBySK")) {
                selQuery = "Alter table " + tableName + " Add column HDPEBags Number, JuteBags Number,JuteBagsOld Number,PDSBags Number";
            }
            
            OleDbCommand cmd = new OleDbCommand(selQuery, (OleDbConnection)cCommon.Connection);
            try
            {
                // If the statement fails, for instance because the columns are already present,
                // the exception is swallowed and cleanup below still runs.
                int cnt = cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { }
            cmd.Dispose();
            cCommon.CloseConnection();

        }

        /// <summary>
        /// Adds DateControl.BardanaDateLastConfirmed in Society2012.mdb and stamps it with today's
        /// date.
        /// </summary>
        private void addColToSocietyDB()
        {         
            Common cCommon = new Common(DataAccess.DbType.Oledb, new DatabaseFile("Society2012.mdb", "SOCIETY_DB_PASSWORD"));

            String selQuery = "Alter table DateControl Add column BardanaDateLastConfirmed DateTime";

            OleDbCommand cmd = new OleDbCommand(selQuery, (OleDbConnection)cCommon.Connection);
            try
            {
                // The UPDATE sits inside this try, after the ALTER, so the stamp is written only
                // on a run where the ALTER itself succeeded; once the column exists, later calls
                // throw here and leave the stored value unchanged.
                int cnt = cmd.ExecuteNonQuery();

                // The value is today's date as text in the current culture's format, and with no
                // WHERE clause every DateControl row receives it.
                String updQuery = "update DateControl set BardanaDateLastConfirmed = '" + DateTime.Today.ToString() + "'";
                cmd = new OleDbCommand(updQuery, (OleDbConnection)cCommon.Connection);
                try
                {
                    int upd = cmd.ExecuteNonQuery();
                }
                catch (Exception ex) { }
                cmd.Dispose();

            }
            catch (Exception ex) { }
            cmd.Dispose();
            cCommon.CloseConnection();

        }

        /// <summary>
        /// Adds DateControl.FarmerPanjiyanValidDate in Society2012.mdb and, if the first
        /// DateControl row has no value there, fills in a fixed default.
        /// </summary>
        private void addColToSocietyDBFarmerValidDate()
        {
            Common cCommon = new Common(DataAccess.DbType.Oledb, new DatabaseFile("Society2012.mdb", "SOCIETY_DB_PASSWORD"));

            String selQuery = "Alter table DateControl Add column FarmerPanjiyanValidDate DateTime";

            OleDbCommand cmd = new OleDbCommand(selQuery, (OleDbConnection)cCommon.Connection);
            try
            {
                // As with the other upgrades, later steps run only when this ALTER succeeds, so
                // the default is applied only on the run that creates the column.
                int cnt = cmd.ExecuteNonQuery();

                String varselQuery = "Select FarmerPanjiyanValidDate from DateControl";
                // The read goes through dateCtrlObj rather than the local cCommon command used for
                // the ALTER and UPDATE.
                DataSet varDataSet = dateCtrlObj.selectAny(varselQuery);
                if (varDataSet.Tables[0].Rows.Count > 0) {
                    DataRow varRow = varDataSet.Tables[0].Rows[0];
                    String varDate = varRow["FarmerPanjiyanValidDate"].ToString();
                    // A freshly added column holds DBNull, whose ToString is empty, so a new
                    // column passes this test; a table with no rows skips the default entirely.
                    if (String.IsNullOrEmpty(varDate)) { 
                        // The UPDATE has no WHERE clause, so although only the first row was
                        // checked, every row gets the default.
                        String updQuery = "update DateControl set FarmerPanjiyanValidDate = '" + "30/01/2013" + "'";
                        cmd = new OleDbCommand(updQuery, (OleDbConnection)cCommon.Connection);
                        try
                        {
                            int upd = cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex) { }
                        cmd.Dispose();
                    }
                }


            }
            catch (Exception ex) { }
            cmd.Dispose();
            cCommon.CloseConnection();

        }
        /// <summary>
        /// Applies, in ExpTemplate.mdb, the same ALTERs that addColToDB uses for ReceiptOfPaddy,
        /// IssueToMiller, IssueToSangrahanKendra and Initial. Each statement has its own try, so
        /// one that fails does not stop the ones after it.
        /// </summary>
        private void altColToExpTemplate() {

            Common cCommon = new Common(DataAccess.DbType.Oledb, new DatabaseFile("ExpTemplate.mdb", "EXP_TEMPLATE_DB_PASSWORD"));
            String selQuery = "Alter table ReceiptOfPaddy Add column JuteBagsOld Number, PDSBags Number, ModeOfPayment Text(20)";            
            
            OleDbCommand cmd = new OleDbCommand(selQuery, (OleDbConnection)cCommon.Connection);
            try
            {
                int cnt = cmd.ExecuteNonQuery();
            }catch(Exception ex) { }
            cmd.Dispose();

            // The same cmd variable is reused for each statement, and each command is disposed
            // before the next one is created.
            selQuery = "Alter table IssueToMiller Add column JuteBagsOld Number, PDSBags Number";
            cmd = new OleDbCommand(selQuery, (OleDbConnection)cCommon.Connection);
            try {
                int cnt = cmd.ExecuteNonQuery();
            }catch(Exception ex) { }
            cmd.Dispose();

            selQuery = "Alter table IssueToSangrahanKendra Add column JuteBagsOld Number, PDSBags Number";
            cmd = new OleDbCommand(selQuery, (OleDbConnection)cCommon.Connection);
            try {
                int cnt = cmd.ExecuteNonQuery();
            }catch(Exception ex) { }
            cmd.Dispose();


            selQuery = "Alter table Initial Add column ApproxPurchaseQty Number";
            cmd = new OleDbCommand(selQuery, (OleDbConnection)cCommon.Connection);
            try
            {
                int cnt = cmd.ExecuteNonQuery();
            }catch(Exception ex) { }
            cmd.Dispose();

            // The connection is closed only after all four statements have been attempted.
            cCommon.CloseConnection();
        }


        /// <summary>
        /// Adds Version_Details.MACAddress as Text(50) in ExpTemplate.mdb, then disposes the
        /// command and closes the connection whether or not the ALTER succeeded.
        /// </summary>
        private void addColToExpTemplate()
        {

            Common cCommon = new Common(DataAccess.DbType.Oledb, new DatabaseFile("ExpTemplate.mdb", "EXP_TEMPLATE_DB_PASSWORD"));
            String selQuery = "Alter table Version_Details Add column MACAddress Text(50)";

            OleDbCommand cmd = new OleDbCommand(selQuery, (OleDbConnection)cCommon.Connection);
            try
            {
                int cnt = cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { }
            cmd.Dispose();
            cCommon.CloseConnection();
        }
        
		private void ReportsMenu_Click(object sender, System.EventArgs e)
		{

		}

        /// <summary>
        /// Opens the DailyReceiptFormBazarKharidi form as an MDI child of this window.
        /// </summary>
        private void MarketPurchaseReportMenuItem_Click(object sender, System.EventArgs e) {
            DailyReceiptFormBazarKharidi viewSheetWheat = new DailyReceiptFormBazarKharidi();
            viewSheetWheat.MdiParent = this;
            viewSheetWheat.Show();
        }

        /// <summary>
        /// Writes the given mota, patla and sarna weights into the DeliveryOrder rows with number
        /// DONum, and clears Completed first when a completed order's weights change. Blank weight
        /// and bag strings are treated as "0" before use.
        /// </summary>
        private void updateDO(String DONum, String Motawt, String Patlawt, String Sarnawt, string Motabags, string Patlabags, string Sarnabags) {

            int cnt;
            string selQuery = null;
            String varPaddyMotaWeight = "";
            String varPaddyPatlaWeight = "";
            String varPaddySarnaWeight = "";
            String varHasGvnPadyMotaW = "";
            String varHasGvnPadyPatlaW = "";
            String varHasGvnPadySarnaW = "";
            String varCompleted = "";

            Motawt = (Motawt == "") ? "0" : Motawt;
            Patlawt = (Patlawt == "") ? "0" : Patlawt;
            Sarnawt = (Sarnawt == "") ? "0" : Sarnawt;

            Motabags = (Motabags == "") ? "0" : Motabags;
            Patlabags = (Patlabags == "") ? "0" : Patlabags;
            Sarnabags = (Sarnabags == "") ? "0" : Sarnabags;

            // Single quotes in DONum are doubled so they stay inside the SQL literal; a null DONum
            // is concatenated as nothing, giving a match on the empty string.
            selQuery = "SELECT DeliveryOrder.DONumber, DeliveryOrder.PaddyMota, DeliveryOrder.PaddyPatla, DeliveryOrder.PaddySarna, DeliveryOrder.HasGvnPadyMotaW, DeliveryOrder.HasGvnPadyPatlaW, DeliveryOrder.HasGvnPadySarnaW, DeliveryOrder.Completed FROM DeliveryOrder where DONumber = '" + (DONum == null ? null : DONum.Replace("'", "''")) + "'";

            DeliveryOrder dOrderObj = new DeliveryOrder(cCommon);
            DataSet receivedFromFarmer = dOrderObj.selectAny(selQuery);
            // The loop runs once per row returned. Both UPDATEs filter only on DONumber, so every
            // pass rewrites all rows with that number.
            for (int i = 0; i < receivedFromFarmer.Tables[0].Rows.Count; i++) {
                DataRow farmerRow = receivedFromFarmer.Tables[0].Rows[i];


                varPaddyMotaWeight = farmerRow["PaddyMota"].ToString();
                varPaddyPatlaWeight = farmerRow["PaddyPatla"].ToString();
                varPaddySarnaWeight = farmerRow["PaddySarna"].ToString();

                varHasGvnPadyMotaW = farmerRow["HasGvnPadyMotaW"].ToString();
                varHasGvnPadyPatlaW = farmerRow["HasGvnPadyPatlaW"].ToString();
                varHasGvnPadySarnaW = farmerRow["HasGvnPadySarnaW"].ToString();

                varCompleted = farmerRow["Completed"].ToString();

                //This is for modified DO's. IF user has change the DO's a DO which was complete once will not be complete now


                try {
                    // The comparison is between strings: the new text against the stored value's
                    // ToString. Passing "12.50" against a stored 12.5 counts as a change, and with
                    // Completed equal to "1" the order is reopened.
                    if ((!Motawt.Equals(varHasGvnPadyMotaW) || !Patlawt.Equals(varHasGvnPadyPatlaW) || !Sarnawt.Equals(varHasGvnPadySarnaW)) && varCompleted.Equals("1")) {


                        OleDbCommand updateCmd1 = (OleDbCommand)cCommon.Connection.CreateCommand();
                        // Completed is written as the text '0', matching the "1" text test above.
                        String upd12 = "UPDATE DeliveryOrder SET DeliveryOrder.Completed = '0' where DONumber = ?";
                        updateCmd1.CommandText = upd12;
                        updateCmd1.Parameters.AddWithValue("@DONumber", DONum);
                        cnt = updateCmd1.ExecuteNonQuery();
                    }
                } catch (Exception ex) { }
                
                try {
                    OleDbCommand updateCmd = (OleDbCommand)cCommon.Connection.CreateCommand();
                    String upd = "update DeliveryOrder set DeliveryOrder.HasGvnPadyMotaW = ?, DeliveryOrder.HasGvnPadyPatlaW = ?, DeliveryOrder.HasGvnPadySarnaW = ? where DONumber = ?";
                    updateCmd.CommandText = upd;
                    // The weights are parsed with the invariant culture, so "12.5" works but
                    // "12,5" does not. A value that does not parse throws, the catch drops it, and
                    // that pass writes none of the three weights.
                    updateCmd.Parameters.AddWithValue("@HasGvnPadyMotaW", System.Convert.ToDouble(Motawt, CultureInfo.InvariantCulture));
                    updateCmd.Parameters.AddWithValue("@HasGvnPadyPatlaW", System.Convert.ToDouble(Patlawt, CultureInfo.InvariantCulture));
                    updateCmd.Parameters.AddWithValue("@HasGvnPadySarnaW", System.Convert.ToDouble(Sarnawt, CultureInfo.InvariantCulture));
                    // OleDb parameters are positional, so these four must stay in the same order
                    // as the question marks in the UPDATE.
                    updateCmd.Parameters.AddWithValue("@DONumber", DONum);
                    cnt = updateCmd.ExecuteNonQuery();
                } catch (Exception ex) { }

            }
        }

        /// <summary>
        /// Builds the next cheque id as the SocietyCode from the first row of iniobj.selectAll,
        /// followed by a five-digit counter. The counter is one more than the number after the
        /// sixth character of the last chequeid when ordered by chequeid.
        /// </summary>
        public String getCheckID() {
            DataSet scodeds = iniobj.selectAll();
            // An Initial-style table with no rows makes Rows[0] throw here, before any cheque
            // lookup.
            DataRow r = scodeds.Tables[0].Rows[0];

            String orderby = " order by chequeid";
            DataSet ds = chequeobj.selectAll(orderby);
            if (ds.Tables[0].Rows.Count > 0) {
                // The last row of the sorted set is taken to hold the highest counter; the
                // ordering is on the id text itself.
                DataRow dr = ds.Tables[0].Rows[(ds.Tables[0].Rows.Count - 1)];
                String chqid = dr["chequeid"].ToString();
                // For a last id of six characters followed by "00041", Substring(6) gives "00041",
                // the count becomes 41, and the result is SocietyCode plus "00042". ToInt16 means
                // a counter above 32767, or any non-digit tail, throws.
                int count = System.Convert.ToInt16(chqid.Substring(6));
                int tmpCount = (count + 1);
                return r["SocietyCode"].ToString() + tmpCount.ToString("00000");
            }
            else {
                // With no cheques on record the counter starts at 00001.
                return (r["SocietyCode"].ToString() + "00001");
            }
        }

        /// <summary>
        /// Computes the next bonus cheque id into the bChequeID field rather than returning it. The
        /// id is "BC", then pur_centercode, then a five-digit counter one above the one read from
        /// the last id when sorted by chequeid.
        /// </summary>
        public void getBonusCheckID() {
            String orderby = " order by chequeid";
            DataSet ds = bonusChequeObj.selectAll(orderby);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[(ds.Tables[0].Rows.Count - 1)];
                // The counter is read from positions 10 to 14, so ids built below line up only
                // when "BC" plus pur_centercode fills exactly ten characters; a shorter stored id
                // makes Substring throw.
                String chqid = dr["chequeid"].ToString().Substring(10, 5);                
                int count = System.Convert.ToInt16(chqid);
                int tmpCount = (count + 1);
                bChequeID = "BC" + iniObj.pur_centercode  + tmpCount.ToString("00000");
            }
            else
            {
                // An empty BonusCheques table starts the sequence at 00001.
                bChequeID = "BC" + iniObj.pur_centercode  + "00001";
            }
        }

        /// <summary>
        /// Creates one bonus cheque per farmer when BonusCheques is empty. Otherwise it updates the
        /// cheques of unlocked farmers whose total paddy weight no longer matches the stored
        /// TotalQty. Results are written through a single BonusCheques object that is refilled for
        /// each farmer.
        /// </summary>
        private void insertBCheqIfBCheqTblEmpty() {

            BonusCheques obj = new BonusCheques(cCommon);
            DataSet ds = bonusChequeObj.selectAll();
            if (ds.Tables[0].Rows.Count == 0)
            {

                // The message box is modal, so the calculation starts only after the user closes
                // it.
                MessageBox.Show(" किसानो के बोनस की गणना की जा रही है । कृपया प्रतीक्षा करें। ", "सोसायटी सॉफ्टवेयर ");

                // One row per farmer: weights are summed across non-deleted receipts with a
                // positive combined weight, farmer codes starting with MF are left out, and two
                // amounts are derived from the summed weight at factors 300 and 150.
                String selQuery = "SELECT Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW), 2) as TotalPaddyReceipt, Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW)*300,2) as TotalAmount,Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW)*150,2) as BonusAmount, ReceiptOfPaddy.FarmerCode as FarmerCode, FarmerReg.FarmerName as FarmerName, FarmerReg.Father_HusbandName as Father_HusbandName,FarmerReg.VLocationCode " +
                    "FROM ReceiptOfPaddy, FarmerReg " +
                    "where ReceiptOfPaddy.FarmerCode = FarmerReg.FarmerCode and ReceiptOfPaddy.opration <> 'DELETED' and ReceiptOfPaddy.FarmerCode not like 'MF%' and (ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW) > 0 " +
                    "group by ReceiptOfPaddy.FarmerCode, FarmerReg.FarmerName, FarmerReg.Father_HusbandName,FarmerReg.VLocationCode " +
                    "order by trim(FarmerReg.FarmerName) + ' / ' + trim(FarmerReg.Father_HusbandName)";

                DataSet receivedFromFarmer = recptobj.selectAny(selQuery);

                if (receivedFromFarmer != null && receivedFromFarmer.Tables[0].Rows.Count > 0) {
                    for (int i = 0; i < receivedFromFarmer.Tables[0].Rows.Count; i++) {
                        DataRow farmerRow = receivedFromFarmer.Tables[0].Rows[i];

                        // The 150-factor column goes to sumTotalAmount and then ChequeAmount; the
                        // 300-factor column goes to sumTotalBonusAmount and then TotalAmount. A
                        // summed weight of 12.5 gives ChequeAmount "1875.00" and TotalAmount
                        // "3750.00".
                        sumTotalQty = System.Convert.ToDouble(farmerRow["TotalPaddyReceipt"].ToString());
                        sumTotalAmount = System.Convert.ToDouble(farmerRow["BonusAmount"].ToString());
                        sumTotalBonusAmount = System.Convert.ToDouble(farmerRow["TotalAmount"].ToString());

                        // getBonusCheckID re-reads BonusCheques on each pass. Each insert must
                        // therefore be stored before the next call, so the following farmer gets
                        // the next counter and not the same one.
                        getBonusCheckID();

                        obj.ChequeId    = bChequeID;
                        obj.FarmerCode  = farmerRow["FarmerCode"].ToString().Trim();
                        obj.SocietyId   = iniObj.soccode;
                        obj.AccountNo   = iniObj.acc_no;
                        // The cheque date is stored as dd/MM/yyyy text, while LastUpdate and
                        // Datetimestamp use the current culture's default format.
                        obj.ChequeDate  = DateTime.Now.Date.ToString("dd/MM/yyyy");
                        obj.TotalQty    = sumTotalQty.ToString("0.00");
                        obj.ChequeAmount = sumTotalAmount.ToString("0.00");

                        obj.ChequeFavourOf = (farmerRow["FarmerName"].ToString() + " / " + farmerRow["Father_HusbandName"].ToString());
                        obj.KharifYear = CommonTasks.kms;
                        obj.LastUpdate = DateTime.Now.Date.ToString();
                        obj.Datetimestamp = DateTime.Now.Date.ToString();
                        obj.Locked = "";
                        obj.UserId = "BONUSCHEQUEFORM";
                        obj.Transferred = "";
                        obj.Operation = "Save";
                        obj.AmountInWords = numToEngObj.changeCurrencyToWords(sumTotalAmount);
                        obj.InternetUpload = "";

                        // The payment mode is chosen in order: ONLINEPAYMENT if any non-deleted
                        // receipt of the farmer is marked that way, otherwise Cheque if any is
                        // marked Cheque. If neither is found, the distid value decides.
                        String selQuery1 = "SELECT distinct ReceiptOfPaddy.FarmerCode FROM ReceiptOfPaddy where ReceiptOfPaddy.opration<>'Deleted' and ReceiptOfPaddy.ModeOfPayment='ONLINEPAYMENT' and ReceiptOfPaddy.FarmerCode='" + farmerRow["FarmerCode"].ToString().Trim().Replace("'", "''") + "'";
                        DataSet ds1 = recptobj.selectAny(selQuery1);
                        if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                        {
                            obj.ModeOfPayment = "ONLINEPAYMENT";
                        }
                        else {
                            String selQuery2 = "SELECT distinct ReceiptOfPaddy.FarmerCode FROM ReceiptOfPaddy where ReceiptOfPaddy.opration<>'Deleted' and ReceiptOfPaddy.ModeOfPayment='Cheque' and ReceiptOfPaddy.FarmerCode='" + farmerRow["FarmerCode"].ToString().Trim().Replace("'", "''") + "'";
                            DataSet ds2 = recptobj.selectAny(selQuery2);
                            if (ds2 != null && ds2.Tables[0].Rows.Count > 0)
                            {
                                obj.ModeOfPayment = "Cheque";
                            }
                            else
                            {
                                // With no receipt-level mode on record, distid "41" or "56" gives
                                // Cheque and any other value gives ONLINEPAYMENT.
                                if (iniObj.distid == "41" || iniObj.distid == "56")
                                {
                                    obj.ModeOfPayment = "Cheque";
                                }
                                else {
                                    obj.ModeOfPayment = "ONLINEPAYMENT";
                                }
                            }
                        }

                        obj.VLocationCode = farmerRow["VLocationCode"].ToString().Trim();
                        obj.TotalAmount = sumTotalBonusAmount.ToString("0.00");
                        obj.TotalAmountInWords = numToEngObj.changeCurrencyToWords(sumTotalBonusAmount);

                        obj.SecondPayment = "";
                        obj.SecondModeOfPayment = "";
                        obj.BonusCertificateIssued = CommonTasks.startDateOfProcurement.ToString();
                        // The row count from insert is not checked, so a failed insert does not
                        // stop the loop.
                        int cnt1 = obj.insert();
                    }
                }

                MessageBox.Show(" किसानो के बोनस की गणना हो गई हैं । ", "सोसायटी सॉफ्टवेयर ");
            }
            else {
                #region Edited Bonus
                // Joins receipts to BonusCheques and keeps farmers with no cheque where Locked is
                // '1'. The HAVING clause returns only those whose rounded weight sum differs from
                // the stored TotalQty, such as a stored 40.00 against receipts now totalling 42.5.
                String selQuery4 = @"SELECT Round(Sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW),2) AS TotalPaddyReceipt, Round(Sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW)*300,2) AS TotalAmount,Round(Sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW)*150,2) AS BonusAmount, ReceiptOfPaddy.FarmerCode AS FarmerCode, FarmerReg.FarmerName AS FarmerName, FarmerReg.Father_HusbandName AS Father_HusbandName,FarmerReg.VLocationCode, BonusCheques.TotalQty FROM FarmerReg, ReceiptOfPaddy INNER JOIN BonusCheques ON ReceiptOfPaddy.FarmerCode = BonusCheques.FarmerCode  WHERE (((ReceiptOfPaddy.FarmerCode)=[FarmerReg].[FarmerCode] And (ReceiptOfPaddy.FarmerCode) Not Like 'MF%' And (ReceiptOfPaddy.FarmerCode) Not In (Select FarmerCode from BonusCheques where Locked = '1')) AND ((ReceiptOfPaddy.opration)<>'DELETED') AND (([ReceiptOfPaddy].[PaddyMotaW]+[ReceiptOfPaddy].[PaddyPatlaW]+[ReceiptOfPaddy].[PaddySarnaW])>0)) GROUP BY ReceiptOfPaddy.FarmerCode, FarmerReg.FarmerName, FarmerReg.Father_HusbandName,FarmerReg.VLocationCode, BonusCheques.TotalQty  having Round(Sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW),2) <> BonusCheques.TotalQty ORDER BY Trim(FarmerReg.FarmerName)+' / '+Trim(FarmerReg.Father_HusbandName)";

                DataSet receivedFromFarmer4 = recptobj.selectAny(selQuery4);
                if (receivedFromFarmer4 != null && receivedFromFarmer4.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < receivedFromFarmer4.Tables[0].Rows.Count; i++)
                    {
                        DataRow farmerRow = receivedFromFarmer4.Tables[0].Rows[i];

                        // Only the first ChequeId found for the farmer is used; that id and the
                        // farmer code are then loaded through select.
                        String selQuery5 = "SELECT BonusCheques.ChequeId FROM BonusCheques where BonusCheques.FarmerCode = '" + farmerRow["FarmerCode"].ToString().Replace("'", "''") + "'";
                        DataSet receivedFromFarmer5 = obj.selectAny(selQuery5);
                        if (receivedFromFarmer5 != null && receivedFromFarmer5.Tables[0].Rows.Count > 0)
                        {
                            DataRow farmerRow1 = receivedFromFarmer5.Tables[0].Rows[0];
                            bChequeID = farmerRow1["ChequeId"].ToString();

                            sumTotalQty = System.Convert.ToDouble(farmerRow["TotalPaddyReceipt"].ToString());
                            sumTotalAmount = System.Convert.ToDouble(farmerRow["BonusAmount"].ToString());
                            sumTotalBonusAmount = System.Convert.ToDouble(farmerRow["TotalAmount"].ToString());

                            obj.ChequeId = bChequeID;
                            obj.FarmerCode = farmerRow["FarmerCode"].ToString().Trim();
                            obj.select();
                            // Fields are overwritten only when the cheque record is found. For the
                            // 42.5 case this rewrites TotalQty as "42.50", ChequeAmount as
                            // "6375.00" and TotalAmount as "12750.00".
                            if (obj.found) {
                                obj.SocietyId = iniObj.soccode;
                                obj.AccountNo = iniObj.acc_no;
                                obj.ChequeDate = DateTime.Now.Date.ToString("dd/MM/yyyy");
                                obj.TotalQty = sumTotalQty.ToString("0.00");
                                obj.ChequeAmount = sumTotalAmount.ToString("0.00");

                                obj.ChequeFavourOf = (farmerRow["FarmerName"].ToString() + " / " + farmerRow["Father_HusbandName"].ToString());
                                obj.KharifYear = CommonTasks.kms;
                                obj.LastUpdate = DateTime.Now.Date.ToString();
                                obj.Datetimestamp = DateTime.Now.Date.ToString();
                                // Locked is set back to empty on every updated cheque.
                                obj.Locked = "";
                                obj.UserId = "BONUSCHEQUEFORM";
                                obj.Transferred = "";
                                obj.Operation = "Update";
                                obj.AmountInWords = numToEngObj.changeCurrencyToWords(sumTotalAmount);
                                obj.InternetUpload = "";

                                // Uses the same three-step payment-mode choice as the insert
                                // branch.
                                String selQuery6 = "SELECT distinct ReceiptOfPaddy.FarmerCode FROM ReceiptOfPaddy where ReceiptOfPaddy.opration<>'Deleted' and ReceiptOfPaddy.ModeOfPayment='ONLINEPAYMENT' and ReceiptOfPaddy.FarmerCode='" + farmerRow["FarmerCode"].ToString().Trim().Replace("'", "''") + "'";
                                DataSet ds1 = recptobj.selectAny(selQuery6);
                                if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                                {
                                    obj.ModeOfPayment = "ONLINEPAYMENT";
                                }
                                else
                                {
                                    String selQuery7 = "SELECT distinct ReceiptOfPaddy.FarmerCode FROM ReceiptOfPaddy where ReceiptOfPaddy.opration<>'Deleted' and ReceiptOfPaddy.ModeOfPayment='Cheque' and ReceiptOfPaddy.FarmerCode='" + farmerRow["FarmerCode"].ToString().Trim().Replace("'", "''") + "'";
                                    DataSet ds2 = recptobj.selectAny(selQuery7);
                                    if (ds2 != null && ds2.Tables[0].Rows.Count > 0)
                                    {
                                        obj.ModeOfPayment = "Cheque";
                                    }
                                    else
                                    {
                                        if (iniObj.distid == "41" || iniObj.distid == "56")
                                        {
                                            obj.ModeOfPayment = "Cheque";
                                        }
                                        else
                                        {
                                            obj.ModeOfPayment = "ONLINEPAYMENT";
                                        }
                                    }
                                }

                                obj.VLocationCode = farmerRow["VLocationCode"].ToString().Trim();
                                obj.TotalAmount = sumTotalBonusAmount.ToString("0.00");
                                obj.TotalAmountInWords = numToEngObj.changeCurrencyToWords(sumTotalBonusAmount);

                                obj.SecondPayment = "";
                                obj.SecondModeOfPayment = "";
                                obj.update();
                            }
                        }
                    }
                    // Shown only when at least one farmer's totals were revised; the message after
                    // the region is shown in every case, so a revision produces two messages.
                    MessageBox.Show("  किसानो के बोनस की गणना संशोधित हो गई हैं । ", "सोसायटी सॉफ्टवेयर ");
                }
                #endregion

                MessageBox.Show("  किसानो के बोनस की गणना पूर्व ही हो गई हैं । ", "सोसायटी सॉफ्टवेयर ");
            }

        }

        /// <summary>
        /// Flags each non-deleted receipt not locked as BONUSPAID whose stored TotalAmount is below
        /// its weight-times-rate value, using the rates from findMSPMota, findMSPPatla and
        /// findMSPSarna. The flag chosen depends on the payment state.
        /// </summary>
        private void markReceiptNumbersForBonusCalculation() {
            int cnt = 0;
            DataSet receivedFromFarmerss = recptobj.selectAll(" where Trim(Locked) <> 'BONUSPAID' and opration <> 'DELETED'");
            for (int i = 0; i < receivedFromFarmerss.Tables[0].Rows.Count; i++) {
                DataRow farmerRow = receivedFromFarmerss.Tables[0].Rows[i];
                // The value is each variety's weight times its rate, summed. With weights 10, 0
                // and 0 and a mota rate of 1000 it is 10000; a stored TotalAmount of 9000 then
                // marks the receipt.
                double paddyPrice = System.Convert.ToDouble(farmerRow["PaddyMotaW"]) * findMSPMota() + System.Convert.ToDouble(farmerRow["PaddyPatlaW"]) * findMSPPatla() + System.Convert.ToDouble(farmerRow["PaddySarnaW"]) * findMSPSarna();
                double netAmountPaid = System.Convert.ToDouble(farmerRow["TotalAmount"]);
                if (paddyPrice > netAmountPaid) {
                    recptobj.ReceiveNo = farmerRow["ReceiveNo"].ToString();
                    // The receipt is reloaded by ReceiveNo so the recalculation and update act on
                    // the record object, while the tests still read the row from the first query.
                    recptobj.select();
                    if (System.Convert.ToDouble(farmerRow["NetPayment"].ToString()) > 0) {
                        // An unpaid or cash receipt with money still due is marked CALBONUS and
                        // repriced. In the example, PaddyMotaRs becomes "10000.00", TotalAmount
                        // "10000.00", and with AmountAgainCredit 2000, NetPayment "8000.00".
                        if ((farmerRow["ChequeIssued"].ToString() == "") || (farmerRow["ChequeIssued"].ToString() == "CASH")) {
                            recptobj.Locked = "CALBONUS";
                            recptobj.PaddyMotaRs = (System.Convert.ToDouble(recptobj.PaddyMotaW) * findMSPMota()).ToString("0.00");
                            recptobj.PaddyPatlaRs = (System.Convert.ToDouble(recptobj.PaddyPatlaW) * findMSPPatla()).ToString("0.00");
                            recptobj.PaddySarnaRs = (System.Convert.ToDouble(recptobj.PaddySarnaW) * findMSPSarna()).ToString("0.00");

                            recptobj.TotalAmount = (System.Convert.ToDouble(recptobj.PaddyMotaRs) + System.Convert.ToDouble(recptobj.PaddyPatlaRs) + System.Convert.ToDouble(recptobj.PaddySarnaRs)).ToString("0.00");
                            recptobj.NetPayment = (System.Convert.ToDouble(recptobj.TotalAmount) - System.Convert.ToDouble(recptobj.AmountAgainCredit)).ToString("0.00");
                        }else {
                            // A receipt already paid by cheque keeps its amounts and is only
                            // marked CALBONUSCHQ.
                            recptobj.Locked = "CALBONUSCHQ";
                        }
                    }
                    else if (System.Convert.ToDouble(farmerRow["NetPayment"].ToString()) == 0) {
                        // A zero net payment is also marked CALBONUSCHQ. A negative one matches
                        // neither branch, yet update still runs with the record as loaded.
                        recptobj.Locked = "CALBONUSCHQ";
                    }
                    cnt = recptobj.update();
                }
            }
        }

        /// <summary>
        /// Opens the ChilharkharidiBonusViewer form as an MDI child.
        /// </summary>
        private void toolStripMenuItem2_Click_2(object sender, EventArgs e) {
            ChilharkharidiBonusViewer obj = new ChilharkharidiBonusViewer();
            obj.MdiParent = this;
            obj.Show();
        }

        /// <summary>
        /// Opens the webImportdata form as an MDI child.
        /// </summary>
        private void इटरनटसToolStripMenuItem_Click(object sender, EventArgs e) {
            webImportdata importObj = new webImportdata();
            importObj.MdiParent = this;
            importObj.Show();
        }

        /// <summary>
        /// Keeps the new WebFormOnlineReport in the webReportObj field and asks it for the report
        /// keyed DOCANCELRPT.
        /// </summary>
        private void नरसतहएडओकववरणToolStripMenuItem_Click(object sender, EventArgs e) {
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("DOCANCELRPT");
        }

        /// <summary>
        /// Opens the ParcheeCancellation form as an MDI child.
        /// </summary>
        private void धनआवकपरचनरसतकरToolStripMenuItem_Click(object sender, EventArgs e) {
            ParcheeCancellation obj = new ParcheeCancellation();
            obj.MdiParent = this;
            obj.Show();
        }

        /// <summary>
        /// Opens the MakePaddyParchee form as an MDI child.
        /// </summary>
        private void धनआवकपरचबनए31012010कलयToolStripMenuItem_Click(object sender, EventArgs e) {
            MakePaddyParchee obj = new MakePaddyParchee();
            obj.MdiParent = this;
            obj.Show();
        }

        /// <summary>
        /// Opens the PrintAavakParchiForm form as an MDI child.
        /// </summary>
        private void धनआवकपरचपरटकरToolStripMenuItem1_Click(object sender, EventArgs e) {
            PrintAavakParchiForm printAavakParchiFormObj = new PrintAavakParchiForm();
            printAavakParchiFormObj.MdiParent = this;
            printAavakParchiFormObj.Show();
        }

        /// <summary>
        /// Opens the ReceiptFromParchee form as an MDI child, reusing a variable name from the
        /// print handler.
        /// </summary>
        private void आवकपरचसधनपरपतकरToolStripMenuItem1_Click(object sender, EventArgs e) {
            ReceiptFromParchee printAavakParchiFormObj = new ReceiptFromParchee();
            printAavakParchiFormObj.MdiParent = this;
            printAavakParchiFormObj.Show();

        }

        private void कपकटडटबसToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Opens the EditOfLinkingPurchase form as an MDI child.
        /// </summary>
        private void लकगदवरधनपरपतमसशधनToolStripMenuItem_Click(object sender, EventArgs e) {
            EditOfLinkingPurchase printAavakParchiFormObj = new EditOfLinkingPurchase();
            printAavakParchiFormObj.MdiParent = this;
            printAavakParchiFormObj.Show();
        }

        /// <summary>
        /// Opens the PaddyParchiViewer form as an MDI child.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e) {
            PaddyParchiViewer PaddyParchiViewerobj = new PaddyParchiViewer();
            PaddyParchiViewerobj.MdiParent = this;
            PaddyParchiViewerobj.Show();
        }
        /// <summary>
        /// Opens the LinkingPurchaseReportViewer form as an MDI child.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e) {

            LinkingPurchaseReportViewer LinkingPurchaseReportViewerobj = new LinkingPurchaseReportViewer();
            LinkingPurchaseReportViewerobj.MdiParent = this;
            LinkingPurchaseReportViewerobj.Show();
        }
        private void toolStripMenuItem5_Click(object sender, EventArgs e) {
           
        }

        /// <summary>
        /// Opens the GunnyBagsReceiptFarmers form as an MDI child.
        /// </summary>
        private void नयToolStripMenuItem1_Click_1(object sender, EventArgs e) {
            GunnyBagsReceiptFarmers obj = new GunnyBagsReceiptFarmers();
            obj.MdiParent = this;
            obj.Show();
        }

        /// <summary>
        /// Opens the gunny-bag cheque printing form only when a current cheque number is on record.
        /// An empty number gives a warning that a cheque roll must first be loaded in the printer
        /// and entered, and the form is not shown.
        /// </summary>
        private void चकपरटकरToolStripMenuItem_Click_1(object sender, EventArgs e) {
            PrintChequeForGunnyBagsReceiveFrmFrm obj = new PrintChequeForGunnyBagsReceiveFrmFrm();
            String currChequeNumber = obj.getCurrentChequeNumber();
            if (currChequeNumber == "")
            {
                MessageBox.Show(" वर्तमान में चेक के प्रिंटर में कोई चेक रोल लगा हुआ नहीं है । अतः पहले प्रिंटर में चेक रोल लगाएँ और उसकी प्रविष्टि करें ।  तत्पश्चात चेक प्रिंट करें । ");
            }
            else {
                obj.MdiParent = this;
                obj.Show();
            }
        }

        /// <summary>
        /// Opens the CancelChequeForGunnyBagsReceiptFrmFarmers form as an MDI child.
        /// </summary>
        private void चकनरसतकरToolStripMenuItem_Click(object sender, EventArgs e) {
            CancelChequeForGunnyBagsReceiptFrmFarmers obj = new CancelChequeForGunnyBagsReceiptFrmFarmers();
            obj.MdiParent = this;
            obj.Show();
        }

        /// <summary>
        /// Opens the EditGunnyBagsReceiveFrmFarmers form as an MDI child.
        /// </summary>
        private void कसनसबरदनकपरपतToolStripMenuItem_Click(object sender, EventArgs e) {
            EditGunnyBagsReceiveFrmFarmers obj = new EditGunnyBagsReceiveFrmFarmers();
            obj.MdiParent = this;
            obj.Show();
        }

        /// <summary>
        /// Opens the PrintPawatiOfGunnyBags4rmFarmer form as an MDI child.
        /// </summary>
        private void पवतपरटकरToolStripMenuItem1_Click(object sender, EventArgs e) {
            
            PrintPawatiOfGunnyBags4rmFarmer obj = new PrintPawatiOfGunnyBags4rmFarmer();
            obj.MdiParent = this;
            obj.Show();
        }

        /// <summary>
        /// Opens the GunnyBags4rmFarmerDetailViewer form as an MDI child.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e) {

            GunnyBags4rmFarmerDetailViewer obj = new GunnyBags4rmFarmerDetailViewer();
            obj.MdiParent = this;
            obj.Show();
        }

    };
}
