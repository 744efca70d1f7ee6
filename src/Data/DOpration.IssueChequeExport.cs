/*
 * Copies rows from the source connection (comnObj) into the destination (cmnDest) one table at a
 * time, then writes paddy and stock summary records tagged with sId, pcId and DT. Most export
 * methods fill a DataSet with a SELECT on the source and reuse one entity object built over
 * cmnDest, loading each row into it and calling insert (or insertExpTemplate) before moving on.
 * Some take fdt and tdt and keep only rows whose timestamp or issue date lies in that inclusive
 * range, often also skipping rows whose InternetUpload is '1' or '2'. The Paddy Details methods
 * each replace one summary record per Particular through the shared paddy object, carrying its
 * LastRDT forward, and stock later reuses whatever LastRDT the most recent of them left in the
 * shared field.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace Data
{
    partial class DOpration
    {
        /// <summary>
        /// Reads every GunnyBagsIssueTable row, with no date filter, and copies it field by field
        /// into one GunnyBagsIssueTable object bound to cmnDest, inserting once per row; all
        /// eighteen fields are reassigned on each pass, so no value carries over from the previous
        /// row.
        /// </summary>
        void exportIssueOfGunnyBags(String fdt, String tdt)
        {
            GunnyBagsIssueTable gunnyBagsIssue = new GunnyBagsIssueTable(cmnDest);
            // Fill opens the source connection itself if it is closed and leaves it as it found
            // it; the result lands in Tables[0], and an empty table simply skips the loop.
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM GunnyBagsIssueTable", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                // Each column goes through ToString, so DBNull becomes an empty string and numbers
                // and dates travel as their text form.
                gunnyBagsIssue.IssueNo = dr["IssueNo"].ToString();
                gunnyBagsIssue.DateOfIssue = dr["DateOfIssue"].ToString();
                gunnyBagsIssue.BagNew = dr["BagNew"].ToString();
                gunnyBagsIssue.BagOld = dr["BagOld"].ToString();
                gunnyBagsIssue.NoOfBags = dr["NoOfBags"].ToString();
                gunnyBagsIssue.ToWhereType = dr["ToWhereType"].ToString();
                gunnyBagsIssue.ToWhereToIssue = dr["ToWhereToIssue"].ToString();
                gunnyBagsIssue.BagsType = dr["BagsType"].ToString();
                gunnyBagsIssue.TruckNo = dr["TruckNo"].ToString();
                gunnyBagsIssue.userid = dr["userid"].ToString();
                gunnyBagsIssue.datetimestamp = dr["datetimestamp"].ToString();
                gunnyBagsIssue.opration = dr["opration"].ToString();
                gunnyBagsIssue.SocietyCode = dr["SocietyCode"].ToString();
                gunnyBagsIssue.District_ID = dr["District_ID"].ToString();
                gunnyBagsIssue.Locked = dr["Locked"].ToString();
                gunnyBagsIssue.Transferred = dr["Transferred"].ToString();
                gunnyBagsIssue.Years = dr["Years"].ToString();
                gunnyBagsIssue.DMNumber = dr["DMNumber"].ToString();


                gunnyBagsIssue.insert();
            }

            da.Dispose();
        }



        /// <summary>
        /// Copies IssueToSWCGodown rows whose datetimestamp lies between fdt and tdt, both ends
        /// included, and whose InternetUpload is neither '1' nor '2', into an IssueToSWCGodowns
        /// object over cmnDest.
        /// </summary>
        void exportIssueToSWC(String fdt, String tdt)
        {
            IssueToSWCGodowns swc = new IssueToSWCGodowns(cmnDest);


            // fdt and tdt are placed between # marks, the Jet/Access date literal form, so they
            // must be text that engine reads as a date; a tdt with no time part ends the range at
            // the first moment of that day, so later rows on that day fall outside it.
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM IssueToSWCGodown where datetimestamp BETWEEN #" + fdt + "# and #" + tdt + "# and InternetUpload not in('1','2')", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                // The same swc object serves every row, so this load must come before each insert
                // or the previous row's values would be written again.
                swc.getObjectDataFromADatarow(dr);

               

                swc.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Same pattern as exportIssueToSWC for IssueToSangrahanKendra: date range on datetimestamp
        /// plus the InternetUpload condition, one load and insert per row.
        /// </summary>
        void exportIssueToSK(String fdt, String tdt)
        {
            IssueToSangrahanKendra swc = new IssueToSangrahanKendra(cmnDest);


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM IssueToSangrahanKendra where datetimestamp BETWEEN #" + fdt + "# and #" + tdt + "# and InternetUpload not in('1','2')", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                swc.getObjectDataFromADatarow(dr);



                swc.insert();

            }

            da.Dispose();
        }


        /// <summary>
        /// Same pattern for IssueToMiller, filtered on datetimestamp and InternetUpload, copied
        /// through one reused IssueToMiller object.
        /// </summary>
        void exportIssueToMiller(String fdt, String tdt)
        {
            IssueToMiller swc = new IssueToMiller(cmnDest);


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM IssueToMiller where datetimestamp BETWEEN #" + fdt + "# and #" + tdt + "# and InternetUpload not in('1','2')", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                swc.getObjectDataFromADatarow(dr);



                swc.insert();

            }
            da.Dispose();
        }

        /// <summary>
        /// Unlike the SWC, SK and Miller exports, this one filters on DateOfIssue rather than
        /// datetimestamp, applies no InternetUpload condition, and copies its twenty-three fields
        /// by hand instead of through getObjectDataFromADatarow.
        /// </summary>
        void exportIssueToFCI(String fdt, String tdt)
        {
            IssueToFCI swc = new IssueToFCI(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM IssueToFCI where DateOfIssue BETWEEN #" + fdt + "# and #" + tdt + "#", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                swc.IssueNo = dr["IssueNo"].ToString();
                swc.KendraCode = dr["KendraCode"].ToString();
                swc.IssueTime = dr["IssueTime"].ToString();
                swc.DateOfIssue = dr["DateOfIssue"].ToString();
                swc.P_MotaBags = dr["P_MotaBags"].ToString();
                swc.P_MotaWeight = dr["P_MotaWeight"].ToString();
                swc.P_PatlaBags = dr["P_PatlaBags"].ToString();
                swc.P_PatlaWeight = dr["P_PatlaWeight"].ToString();
                swc.P_SarnaBags = dr["P_SarnaBags"].ToString();
                swc.P_SarnaWeight = dr["P_SarnaWeight"].ToString();
                swc.NewBags = dr["NewBags"].ToString();
                swc.OldBags = dr["OldBags"].ToString();
                swc.TransporterName = dr["TransporterName"].ToString();
                swc.TruckNumber = dr["TruckNumber"].ToString();
                swc.DriverName = dr["DriverName"].ToString();
                swc.TruckOwner = dr["TruckOwner"].ToString();
                swc.userid = dr["userid"].ToString();
                swc.datetimestamp = dr["datetimestamp"].ToString();
                swc.opration = dr["opration"].ToString();
                swc.Locked = dr["Locked"].ToString();
                swc.SocietyCode = dr["SocietyCode"].ToString();
                swc.District_ID = dr["District_ID"].ToString();
                swc.Transferred = dr["Transferred"].ToString();

                swc.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Copies MaizeOnlinePayment rows in the Datetimestamp range whose InternetUpload is
        /// neither '1' nor '2'.
        /// </summary>
        void exportMaizeOnlinePayment(String fdt, String tdt)
        {
            MaizeOnlinePayment monline = new MaizeOnlinePayment(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM MaizeOnlinePayment where Datetimestamp BETWEEN #" + fdt + "# and #" + tdt + "# and InternetUpload not in('1','2')", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                monline.getObjectDataFromADatarow(dr);



                monline.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Copies ChequeDelivery rows in the Datetimestamp range whose InternetUpload is neither
        /// '1' nor '2', one insert per row.
        /// </summary>
        void exportChequeDelivery(String fdt, String tdt)
        {
            ChequeDelivery chequeDelivery = new ChequeDelivery(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM ChequeDelivery where Datetimestamp BETWEEN #" + fdt + "# and #" + tdt + "# and InternetUpload not in('1','2')", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                chequeDelivery.getObjectDataFromADatarow(dr);



                chequeDelivery.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Takes no range: the whole CancelledCheques table is copied on every call.
        /// </summary>
        void expCancelledCheques()
        {
            CancelledCheques cancelledCheques = new CancelledCheques(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM CancelledCheques", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                cancelledCheques.getObjectDataFromADatarow(dr);

                cancelledCheques.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Copies the whole ChequeRolls table, one reused ChequeRolls object per run.
        /// </summary>
        void expChequeRolls()
        {
            ChequeRolls chequeRolls = new ChequeRolls(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM ChequeRolls", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                chequeRolls.getObjectDataFromADatarow(dr);

                chequeRolls.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Writes through insertExpTemplate rather than insert, as expExpenditureDebitAmt does; the
        /// whole ReceivedAmt table is copied.
        /// </summary>
        void expReceviedAmt()
        {
            ReceivedAmt receivedAmt = new ReceivedAmt(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM ReceivedAmt", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                receivedAmt.getObjectDataFromADatarow(dr);

                receivedAmt.insertExpTemplate();

            }

            da.Dispose();
        }


        /// <summary>
        /// Copies all ExpensesDebitAmount rows, each written with insertExpTemplate.
        /// </summary>
        void expExpenditureDebitAmt()
        {
            ExpensesDebitAmount expensesDebitAmount = new ExpensesDebitAmount(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM ExpensesDebitAmount", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                expensesDebitAmount.getObjectDataFromADatarow(dr);

                expensesDebitAmount.insertExpTemplate();

            }

            da.Dispose();
        }

        /// <summary>
        /// Copies the whole ZeroPaddyPurchasingOnDate table with the usual load-then-insert loop.
        /// </summary>
        void expZeroPaddyPurchasingOnDate()
        {
            ZeroPaddyPurchasingOnDate zeroPaddyPurchasingOnDate = new ZeroPaddyPurchasingOnDate(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM ZeroPaddyPurchasingOnDate", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                zeroPaddyPurchasingOnDate.getObjectDataFromADatarow(dr);

                zeroPaddyPurchasingOnDate.insert();

            }

            da.Dispose();
        }


        /// <summary>
        /// Copies the whole PaddyVoucherEntry table.
        /// </summary>
        void expPaddyVoucherEntry()
        {
            PaddyVoucherEntry paddyVoucherEntry = new PaddyVoucherEntry(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM PaddyVoucherEntry", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                paddyVoucherEntry.getObjectDataFromADatarow(dr);

                paddyVoucherEntry.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Copies the whole AmtVerifyStatus table.
        /// </summary>
        void expAmtVerifyStatus()
        {
            AmtVerifyStatus amtverifyStatus = new AmtVerifyStatus(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM AmtVerifyStatus", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                amtverifyStatus.getObjectDataFromADatarow(dr);

                amtverifyStatus.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Copies the whole ManualStock table.
        /// </summary>
        void expManualStock()
        {
            ManualStock manualStock = new ManualStock(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM ManualStock", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                manualStock.getObjectDataFromADatarow(dr);

                manualStock.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Copies the whole ParcheeVerification table.
        /// </summary>
        void expParcheeVerification()
        {
            ParcheeVerification parcheeVerification = new ParcheeVerification(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM ParcheeVerification", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                parcheeVerification.getObjectDataFromADatarow(dr);

                parcheeVerification.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Copies the whole ROPBagsReplacingHistory table.
        /// </summary>
        void expROPBagsHistory()
        {
            ROPBagsReplacingHistory ropBagsReplacingHistory = new ROPBagsReplacingHistory(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM ROPBagsReplacingHistory", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                ropBagsReplacingHistory.getObjectDataFromADatarow(dr);

                ropBagsReplacingHistory.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Copies the whole IssuetoSKHistory table.
        /// </summary>
        void expissSKHistory()
        {
            IssuetoSKHistory issuetoSKHistory = new IssuetoSKHistory(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM IssuetoSKHistory", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                issuetoSKHistory.getObjectDataFromADatarow(dr);

                issuetoSKHistory.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Filters only on the Datetimestamp range; unlike the issue exports there is no
        /// InternetUpload condition.
        /// </summary>
        void expFarmerToken(String fdt, String tdt)
        {
            FarmerToken farmerToken = new FarmerToken(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM FarmerToken where Datetimestamp BETWEEN #" + fdt + "# and #" + tdt + "#", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                farmerToken.getObjectDataFromADatarow(dr);

                farmerToken.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Same as expFarmerToken for the MaizeToken table: Datetimestamp range only, one insert
        /// per row.
        /// </summary>
        void expMaizeFarmerToken(String fdt,String tdt)
        {
         MaizeToken Token = new MaizeToken(cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM MaizeToken where Datetimestamp BETWEEN #" + fdt + "# and #" + tdt + "#", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                Token.getObjectDataFromADatarow(dr);

                Token.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Copies PCStatus without an entity class: each row becomes a parameterised INSERT run
        /// directly on cmnDest.Connection, with the numeric totals converted to double and
        /// DatetimeStamp to DateTime first.
        /// </summary>
        void expPCStatus()
        {
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM PCStatus", (OleDbConnection)comnObj.Connection);
            DataTable dt = new DataTable();
            dt.TableName = "PCStatus";
            da.Fill(dt);
            DataRow dr;
            OleDbCommand oleDbCommand;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // OleDb binds parameters by position, not by name, so the Add calls below must
                // follow the column order of this VALUES list; reordering one Add shifts every
                // later value into the wrong column.
                string qry = "insert into PCStatus(SocietyID,PC_ID,TotalFarmerPanjiyan,TotalReceiptOfPaddy,TotalIssuetoMiller,TotalIssuetoSK,DatetimeStamp,Opration,Locked,Transferred,PrevYearTotFarmer,PrevYearTotRakbaOfPaddy) values(@SocietyID,@PC_ID,@TotalFarmerPanjiyan,@TotalReceiptOfPaddy,@TotalIssuetoMiller,@TotalIssuetoSK,@DatetimeStamp,@Opration,@Locked,@Transferred,@PrevYearTotFarmer,@PrevYearTotRakbaOfPaddy)";
                // A fresh command is built for each row; cmnDest.Connection has to be open
                // already, since ExecuteNonQuery does not open it.
                oleDbCommand = new OleDbCommand(qry, (OleDbConnection)cmnDest.Connection);
                oleDbCommand.Parameters.Add("@SocietyID", dt.Rows[i]["SocietyID"].ToString());
                oleDbCommand.Parameters.Add("@PC_ID", dt.Rows[i]["PC_ID"].ToString());
                oleDbCommand.Parameters.Add("@TotalFarmerPanjiyan", dt.Rows[i]["TotalFarmerPanjiyan"].ToString());
                oleDbCommand.Parameters.Add("@TotalReceiptOfPaddy", Convert.ToDouble(dt.Rows[i]["TotalReceiptOfPaddy"].ToString()));
                oleDbCommand.Parameters.Add("@TotalIssuetoMiller", Convert.ToDouble(dt.Rows[i]["TotalIssuetoMiller"].ToString()));
                oleDbCommand.Parameters.Add("@TotalIssuetoSK", Convert.ToDouble(dt.Rows[i]["TotalIssuetoSK"].ToString()));
                // Convert.ToDateTime also uses the current culture, so the source's timestamp text
                // must round-trip through the same culture it was formatted in.
                oleDbCommand.Parameters.Add("@DatetimeStamp", Convert.ToDateTime(dt.Rows[i]["DatetimeStamp"].ToString()));
                oleDbCommand.Parameters.Add("@Opration", dt.Rows[i]["Opration"].ToString());
                oleDbCommand.Parameters.Add("@Locked", dt.Rows[i]["Locked"].ToString());
                oleDbCommand.Parameters.Add("@Transferred", dt.Rows[i]["Transferred"].ToString());
                oleDbCommand.Parameters.Add("@PrevYearTotFarmer", Convert.ToDouble(dt.Rows[i]["PrevYearTotFarmer"].ToString()));
                oleDbCommand.Parameters.Add("@PrevYearTotRakbaOfPaddy", Convert.ToDouble(dt.Rows[i]["PrevYearTotRakbaOfPaddy"].ToString()));
                // Any error from the insert, such as a row the destination rejects, is discarded
                // and the loop moves on to the next row.
                try { int insertResult = oleDbCommand.ExecuteNonQuery(); }catch { }
               
            }
            da.Dispose();

        }

        /// <summary>
        /// Copies the whole DateControl table.
        /// </summary>
        void expDateControl()
        {
            DateControl dateControl = new DateControl( cmnDest);

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM DateControl", (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];

                dateControl.getObjectDataFromADatarow(dr);

                dateControl.insert();

            }

            da.Dispose();

            }

        /// <summary>
        /// Copies all Farmer_MoNo rows by hand; each of its seven fields is set from the row before
        /// insert, so values never carry over between rows.
        /// </summary>
        void expFarmerMobNo()
            {
                Farmer_MoNo fMoNo = new Farmer_MoNo(cmnDest);

                OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM Farmer_MoNo", (OleDbConnection)comnObj.Connection);
                DataSet ds = new DataSet();
                da.Fill(ds);
                DataRow dr;

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dr = ds.Tables[0].Rows[i];

                    fMoNo.FarmerCode = dr["FarmerCode"].ToString();
                    fMoNo.MobileNo = dr["MobileNo"].ToString();
                    fMoNo.UserID = dr["UserID"].ToString();
                    fMoNo.Operation = dr["Operation"].ToString();
                    fMoNo.Datetimestamp = dr["Datetimestamp"].ToString();
                    fMoNo.Locked = dr["Locked"].ToString();
                    fMoNo.Transferred = dr["Transferred"].ToString();                    
                    

                    fMoNo.insert();

                }

                da.Dispose();

            }

        #region Paddy Details

        /// <summary>
        /// Totals the three paddy weights over all of IssueToFCI and replaces the FCI summary
        /// record held by the shared paddy object.
        /// </summary>
        void issFCI()
        {
            // A SUM with no GROUP BY returns exactly one row; over an empty table its sums are
            // DBNull, which become "" and then "0" below. With P_MotaWeight values 12.5 and 7.5,
            // Mota reads back as "20".
            qry = " SELECT sum(P_MotaWeight) as Mota, sum(P_PatlaWeight) as Patla, sum(P_SarnaWeight) as Sarna FROM IssueToFCI ";
            OleDbDataAdapter da = new OleDbDataAdapter(qry, (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);

            // This is the only method here that sets cmnDest.MDBFile and opens the connection;
            // issMill, issMark and pPurchase do neither. The source query has already run by this
            // point.
            cmnDest.MDBFile = "exp.mdb";
            cmnDest.OpenConnection();

            DataRow dr;
            if (ds.Tables[0].Rows.Count > 0)
            {

                // select reads the existing FCI record so its LastRDT survives the delete that
                // follows; the rebuilt record then carries that LastRDT forward, or DT when it
                // came back null.
                paddy.Particular = "FCI";
                paddy.select();
                LastRDT = paddy.LastRDT;
                paddy.delete();

                dr = ds.Tables[0].Rows[0];

                paddy.Particular = "FCI";
                // An empty string here means the sum was DBNull (no rows, or every weight null);
                // it is stored as "0" rather than blank.
                paddy.Mota = dr["Mota"].ToString() == "" ? "0" : dr["Mota"].ToString();
                paddy.Patla = dr["Patla"].ToString() == "" ? "0" : dr["Patla"].ToString();
                paddy.Sarna = dr["Sarna"].ToString() == "" ? "0" : dr["Sarna"].ToString();
                // sId, pcId and DT are shared fields, so every summary record written in one run
                // gets the same society, purchase centre and DT.
                paddy.Society_Id = sId;
                paddy.PurchaseCenter_Id = pcId;
                paddy.DT = DT;
                paddy.LastRDT = (LastRDT == null) ? DT : LastRDT;
                paddy.insert();
            }
            else
            {
                paddy.Particular = "FCI";
                paddy.select();
                LastRDT = paddy.LastRDT;
                paddy.delete();
                dr = ds.Tables[0].Rows[0];
                paddy.Particular = "FCI";
                paddy.Mota = "0";
                paddy.Patla = "0";
                paddy.Sarna = "0";
                paddy.Society_Id = sId;
                paddy.PurchaseCenter_Id = pcId;
                paddy.DT = DT;
                paddy.LastRDT = (LastRDT == null) ? DT : LastRDT;
                paddy.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Same replace-the-record steps as issFCI, summing IssueToMiller weights under Particular
        /// "Mill".
        /// </summary>
        void issMill()
        {
            qry = "SELECT sum(P_MotaWeight) as Mota, sum(P_PatlaWeight) as Patla, sum(P_SarnaWeight) as Sarna FROM IssueToMiller ";
            OleDbDataAdapter da = new OleDbDataAdapter(qry, (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);

            DataRow dr;
            if (ds.Tables[0].Rows.Count > 0)
            {
                paddy.Particular = "Mill";
                paddy.select();
                // LastRDT is a shared field: each summary method overwrites it with the value read
                // for its own Particular, and stock later uses whichever value was left last.
                LastRDT = paddy.LastRDT;
                paddy.delete();
                dr = ds.Tables[0].Rows[0];
                paddy.Particular = "Mill";
                paddy.Mota = dr["Mota"].ToString() == "" ? "0" : dr["Mota"].ToString();
                paddy.Patla = dr["Patla"].ToString() == "" ? "0" : dr["Patla"].ToString();
                paddy.Sarna = dr["Sarna"].ToString() == "" ? "0" : dr["Sarna"].ToString();
                paddy.Society_Id = sId;
                paddy.PurchaseCenter_Id = pcId;
                paddy.DT = DT;
                paddy.LastRDT = (LastRDT == null) ? DT : LastRDT;
                paddy.insert();
            }
            else
            {
                paddy.Particular = "Mill";
                paddy.select();
                LastRDT = paddy.LastRDT;
                paddy.delete();

                dr = ds.Tables[0].Rows[0];

                paddy.Particular = "Mill";
                paddy.Mota = "0";
                paddy.Patla = "0";
                paddy.Sarna = "0";
                paddy.Society_Id = sId;
                paddy.PurchaseCenter_Id = pcId;
                paddy.DT = DT;
                paddy.LastRDT = (LastRDT == null) ? DT : LastRDT;
                paddy.insert();

            }

            da.Dispose();
        }

        /// <summary>
        /// Same steps again for IssueToSangrahanKendra, stored under Particular "Mark".
        /// </summary>
        void issMark()
        {
            qry = "SELECT sum(P_MotaWeight) as Mota, sum(P_PatlaWeight) as Patla, sum(P_SarnaWeight) as Sarna FROM IssueToSangrahanKendra ";
            OleDbDataAdapter da = new OleDbDataAdapter(qry, (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);

            DataRow dr;
            if (ds.Tables[0].Rows.Count > 0)
            {
                paddy.Particular = "Mark";
                paddy.select();
                LastRDT = paddy.LastRDT;
                paddy.delete();
                dr = ds.Tables[0].Rows[0];
                paddy.Particular = "Mark";
                paddy.Mota = dr["Mota"].ToString() == "" ? "0" : dr["Mota"].ToString();
                paddy.Patla = dr["Patla"].ToString() == "" ? "0" : dr["Patla"].ToString();
                paddy.Sarna = dr["Sarna"].ToString() == "" ? "0" : dr["Sarna"].ToString();
                paddy.Society_Id = sId;
                paddy.PurchaseCenter_Id = pcId;
                paddy.DT = DT;
                paddy.LastRDT = (LastRDT == null) ? DT : LastRDT;
                paddy.insert();
            }
            else
            {
                paddy.Particular = "Mark";
                paddy.select();
                LastRDT = paddy.LastRDT;
                paddy.delete();
                dr = ds.Tables[0].Rows[0];
                paddy.Particular = "Mark";
                paddy.Mota = "0";
                paddy.Patla = "0";
                paddy.Sarna = "0";
                paddy.Society_Id = sId;
                paddy.PurchaseCenter_Id = pcId;
                paddy.DT = DT;
                paddy.LastRDT = (LastRDT == null) ? DT : LastRDT;
                paddy.insert();

            }

            da.Dispose();
        }
        /// <summary>
        /// Purchase totals come from ReceiptOfPaddy, whose weight columns are PaddyMotaW,
        /// PaddyPatlaW and PaddySarnaW, stored under Particular "PP".
        /// </summary>
        void pPurchase()
        {
            qry = "SELECT sum(PaddyMotaW) as Mota, sum(PaddyPatlaW) as Patla, sum(PaddySarnaW) as Sarna FROM ReceiptOfPaddy";
            OleDbDataAdapter da = new OleDbDataAdapter(qry, (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);

            DataRow dr;
            if (ds.Tables[0].Rows.Count > 0)
            {
                paddy.Particular = "PP";
                paddy.select();
                LastRDT = paddy.LastRDT;
                paddy.delete();
                dr = ds.Tables[0].Rows[0];
                paddy.Particular = "PP";
                paddy.Mota = dr["Mota"].ToString() == "" ? "0" : dr["Mota"].ToString();
                paddy.Patla = dr["Patla"].ToString() == "" ? "0" : dr["Patla"].ToString();
                paddy.Sarna = dr["Sarna"].ToString() == "" ? "0" : dr["Sarna"].ToString();
                paddy.Society_Id = sId;
                paddy.PurchaseCenter_Id = pcId;
                paddy.DT = DT;
                paddy.LastRDT = (LastRDT == null) ? DT : LastRDT;
                paddy.insert();
            }
            else
            {
                paddy.Particular = "PP";
                paddy.select();
                LastRDT = paddy.LastRDT;
                paddy.delete();
                dr = ds.Tables[0].Rows[0];
                paddy.Particular = "PP";
                paddy.Mota = "0";
                paddy.Patla = "0";
                paddy.Sarna = "0";
                paddy.Society_Id = sId;
                paddy.PurchaseCenter_Id = pcId;
                paddy.DT = DT;
                paddy.LastRDT = (LastRDT == null) ? DT : LastRDT;
                paddy.insert();

            }

            da.Dispose();
        }
        #endregion


        #region Summary
        /// <summary>
        /// Writes one stk record per row of the source stock table, tagged with sId, pcId and DT;
        /// unlike the paddy summaries it deletes nothing first, and an empty stock table writes
        /// nothing.
        /// </summary>
        void stock()
        {
            qry = "SELECT * from stock";
            OleDbDataAdapter da = new OleDbDataAdapter(qry, (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dr = ds.Tables[0].Rows[i];
                    // stk is reused across rows, and each of the fields set here is reassigned on
                    // every pass; CurrentStock is copied as text.
                    stk.Commodity_ID = dr["Commodity_ID"].ToString();
                    stk.Commodity_Name = dr["Commodity_Name"].ToString();
                    stk.CurrentStock = dr["CurrentStock"].ToString();
                    stk.society_id = sId;
                    stk.PurchaseCenter_Id = pcId;
                    stk.DT = DT;
                    // LastRDT is whatever the last paddy summary method stored, or DT if that is
                    // null.
                    stk.LastRDT = (LastRDT == null) ? DT : LastRDT;
                    stk.insert();
        }
            da.Dispose();
        }
        #endregion

        #region Non Export Data

        /// <summary>
        /// Returns, as text, how many distinct FarmerCode values appear in ReceiptOfPaddy; codes A,
        /// A and B give "2", and an empty table gives "0".
        /// </summary>
        string smryFarmer()
        {
            // Jet SQL has no COUNT(DISTINCT ...), so the distinct codes are gathered in a subquery
            // and counted outside it.
            qry = "SELECT count(*) as Farmer FROM ( select distinct FarmerCode from ReceiptOfPaddy)";
            OleDbDataAdapter da = new OleDbDataAdapter(qry, (OleDbConnection)comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr;
            // A COUNT query always returns one row, so Rows[0] exists even for an empty table; the
            // adapter is disposed on both paths before returning.
            if (Convert.ToInt32(ds.Tables[0].Rows[0]["Farmer"]) > 0)
            {
                dr = ds.Tables[0].Rows[0];
                da.Dispose();
                // A positive count is never empty text, so this returns the count's string form,
                // such as "2".
                return (dr[0].ToString() == "" ? "0" : dr[0].ToString());
                
            }
            else
            {
                da.Dispose(); 
                return "0";
            }
        }


        #endregion
    }
}
