/*
 * Copies records from a source database, reached through the OleDbConnection passed to each
 * method, into local tables through entity classes built on the shared comnObj. Each method runs a
 * select against one source table, fills a DataSet or DataTable with an OleDbDataAdapter, then
 * walks the rows. For each row it copies columns by name onto a single entity object that is
 * reused for every row, and calls one of that object's write methods. The methods differ in how
 * they write. Some clear the local table and then insert, some insert only rows that select() does
 * not find, some update only rows it does find, and one chooses insert or update per row. A few
 * values, such as district, society and the purchase centre filter, come from the shared inisoc
 * settings rather than from the source rows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataAccess;


namespace Data
{
    partial class DOpration
    {
        /// <summary>
        /// Pushes each source village's paddy and maize rakba onto the local village record
        /// identified by vlocation. No rows are inserted or deleted here, and an empty villages
        /// table in the source leads to no calls at all.
        /// </summary>
        private void updateVillageWiseRakba(OleDbConnection cn)
        {            
            string strselectsql = "select * from villages";
            DataSet da = new DataSet();
            // Fill opens cn itself if it is closed and closes it again afterwards, but leaves it
            // open if the caller already opened it. The same holds for every adapter in this
            // class.
            OleDbDataAdapter dr = new OleDbDataAdapter(strselectsql,cn);
            dr.Fill(da);
            int totcount = da.Tables[0].Rows.Count;
            // One villages object is created before the loop and reused for every row. Every
            // property that updateVillageRakba depends on has to be assigned on each pass,
            // otherwise the previous row's value is carried into the next call.
            villages VLGE = new villages(comnObj);
            for (int p = 0; p < da.Tables[0].Rows.Count; p++)
            {
                DataRow row = da.Tables[0].Rows[p];
                // ToString on a DBNull column value yields an empty string, so null source cells
                // reach the entity as "" rather than as null, here and in every method below.
                VLGE.vlocation = row["vlocation"].ToString();
                VLGE.RakbaOfPaddy = row["RakbaofPaddy"].ToString();
                VLGE.MaizeRakba = row["MaizeRakba"].ToString();
                VLGE.updateVillageRakba();               
            }
            // Only the adapter is disposed. cn is not closed here and stays under the caller's
            // control.
            dr.Dispose();         
        }

        /// <summary>
        /// Replaces the local Society_Details table with the source copy. The local rows are
        /// deleted only when the source has at least one row, so an empty source leaves the
        /// existing society data in place.
        /// </summary>
        private void insertSocietyDetails(OleDbConnection cn)
        {
            string strselectsql = "select * from Society_Details";
            DataSet da = new DataSet();
            OleDbDataAdapter dr = new OleDbDataAdapter(strselectsql,cn);
            dr.Fill(da);
            int totcount = da.Tables[0].Rows.Count;
            Society_Details Sdetails = new Society_Details(comnObj);
            // Guarding on totcount means a zero-row source never wipes the table. With 12 source
            // rows, the delete runs and then 12 calls to insertfromWeb follow.
            if(totcount>0){
                 try
                 {
                    // The delete goes through the connection held by comnObj, the object the
                    // entity classes are built on, rather than through cn, which is only read
                    // from.
                    OleDbCommand cmd = (OleDbCommand)(comnObj.Connection.CreateCommand());
                    cmd.CommandText = "delete from Society_Details";
                    // Any exception from the delete is caught and dropped, so the insert loop
                    // below still runs even when the clear did not take place.
                    int result = cmd.ExecuteNonQuery();
                 }
                 catch (Exception ex)
                 {
                 }
            }
            // Each row's fourteen columns are copied by name. A column missing from the source
            // table makes the DataRow indexer throw, which ends the whole import at that row,
            // because the loop has no catch.
            for (int p = 0; p < da.Tables[0].Rows.Count; p++)
            {
                DataRow row = da.Tables[0].Rows[p];
                Sdetails.Society_Id = row["Society_Id"].ToString();
                Sdetails.District_Id = row["District_Id"].ToString();
                Sdetails.Block_Id = row["Block_Id"].ToString();
                Sdetails.Panchayat_Id = row["Panchayat_Id"].ToString();
                Sdetails.vlocation = row["vlocation"].ToString();
                Sdetails.GraminShari = row["GraminShari"].ToString();
                Sdetails.NNN_Id = row["NNN_Id"].ToString();
                Sdetails.Ward_Id = row["Ward_Id"].ToString();
                Sdetails.ID = row["ID"].ToString();
                Sdetails.vlocationname = row["vlocationname"].ToString();
                Sdetails.vulocation = row["vulocation"].ToString();
                Sdetails.TotalRakba = row["TotalRakba"].ToString();
                Sdetails.RakbaofPaddy = row["RakbaofPaddy"].ToString();
                Sdetails.PC_ID = row["PC_ID"].ToString();
                Sdetails.insertfromWeb();
            }
            dr.Dispose();   
        }

        /// <summary>
        /// Performs the same steps as insertSocietyDetails, line for line: it clears the local
        /// Society_Details table when the source is non-empty, then inserts every row through
        /// insertfromWeb. A change to one of the two methods is not reflected in the other.
        /// </summary>
        private void insertSocietyDetailsFarmerEnD(OleDbConnection cn)
        {
            string strselectsql = "select * from Society_Details";
            DataSet da = new DataSet();
            OleDbDataAdapter dr = new OleDbDataAdapter(strselectsql, cn);
            dr.Fill(da);
            int totcount = da.Tables[0].Rows.Count;
            Society_Details Sdetails = new Society_Details(comnObj);
            if (totcount > 0)
            {
                try
                {
                    OleDbCommand cmd = (OleDbCommand)(comnObj.Connection.CreateCommand());
                    cmd.CommandText = "delete from Society_Details";
                    int result = cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                }
            }
            for (int p = 0; p < da.Tables[0].Rows.Count; p++)
            {
                DataRow row = da.Tables[0].Rows[p];
                Sdetails.Society_Id = row["Society_Id"].ToString();
                Sdetails.District_Id = row["District_Id"].ToString();
                Sdetails.Block_Id = row["Block_Id"].ToString();
                Sdetails.Panchayat_Id = row["Panchayat_Id"].ToString();
                Sdetails.vlocation = row["vlocation"].ToString();
                Sdetails.GraminShari = row["GraminShari"].ToString();
                Sdetails.NNN_Id = row["NNN_Id"].ToString();
                Sdetails.Ward_Id = row["Ward_Id"].ToString();
                Sdetails.ID = row["ID"].ToString();
                Sdetails.vlocationname = row["vlocationname"].ToString();
                Sdetails.vulocation = row["vulocation"].ToString();
                Sdetails.TotalRakba = row["TotalRakba"].ToString();
                Sdetails.RakbaofPaddy = row["RakbaofPaddy"].ToString();
                Sdetails.PC_ID = row["PC_ID"].ToString();
                Sdetails.insertfromWeb();
            }
            dr.Dispose();
        }

     

        /// <summary>
        /// Updates existing society records from the source without clearing or inserting anything.
        /// Per row, only Society_Id, vulocation, TotalRakba, RakbaofPaddy and PC_ID are set before
        /// updateAvgPaddy is called.
        /// </summary>
        private void updateSocietyDetails(OleDbConnection cn)
        {
            string strselectsql = "select * from Society_Details";
            DataSet da = new DataSet();
            OleDbDataAdapter dr = new OleDbDataAdapter(strselectsql, cn);
            dr.Fill(da);
            int totcount = da.Tables[0].Rows.Count;
            // Properties this loop never assigns, such as District_Id or vlocation, keep whatever
            // the freshly created Society_Details object starts with, for every call in the loop.
            Society_Details Sdetails = new Society_Details(comnObj);           
            for (int p = 0; p < da.Tables[0].Rows.Count; p++)
            {
                DataRow row = da.Tables[0].Rows[p];
                Sdetails.Society_Id = row["Society_Id"].ToString();                
                Sdetails.vulocation = row["vulocation"].ToString();
                Sdetails.TotalRakba = row["TotalRakba"].ToString();
                Sdetails.RakbaofPaddy = row["RakbaofPaddy"].ToString();
                Sdetails.PC_ID = row["PC_ID"].ToString();
                Sdetails.updateAvgPaddy();
            }
            dr.Dispose();
        }

        /// <summary>
        /// Copies gunny bag receipts into the local store, but only those whose userid matches this
        /// installation's purchase centre code. Nothing is cleared first, and there is no found
        /// check before the insert.
        /// </summary>
        private void gunnyBagsReceived(OleDbConnection cn)
        {
            string strselectsql = "select * from GunnyBagsReceipt";
            DataSet da = new DataSet();
            OleDbDataAdapter dr = new OleDbDataAdapter(strselectsql,cn);
            dr.Fill(da);
            int totcount = da.Tables[0].Rows.Count;
            GunnyBagsReceipt grt = new GunnyBagsReceipt(comnObj);
            for (int p = 0; p < da.Tables[0].Rows.Count; p++)
            {
                DataRow row = da.Tables[0].Rows[p];
                grt.GReceiptNo = row["GReceiptNo"].ToString();
                grt.DMNumber = row["DMnumber"].ToString();
                grt.BagNew = row["BagNew"].ToString();
                grt.BagOld = row["BagOld"].ToString();
                grt.NoOfBags = row["NoOfBags"].ToString();
                grt.fromWhereType = row["fromWhereType"].ToString();
                grt.frmWhereToRecv = row["frmWhereToRecv"].ToString();
                grt.BagsType = row["BagsType"].ToString();
                grt.TruckNo = row["TruckNo"].ToString();
                grt.userid = row["userid"].ToString();
                grt.opration = row["opration"].ToString();
                grt.SocietyCode = row["SocietyCode"].ToString();
                // District_ID is taken from the local inisoc setting, not from the source row, so
                // every receipt inserted here carries this installation's district whatever the
                // source says.
                grt.District_ID = inisoc.distid;
                grt.Locked = row["Locked"].ToString();
                grt.Transferred = row["Transferred"].ToString();
                grt.Years = row["Years"].ToString();
                // The source userid is trimmed but pur_centercode is not, and string.Equals
                // compares ordinally and case-sensitively. A userid of " PC7 " therefore matches a
                // centre code of "PC7", while "pc7" does not. Rows that fail the test are read and
                // filled but never inserted.
                if (row["userid"].ToString().Trim().Equals(inisoc.pur_centercode))
                {
                    grt.insertOnlineGunny();
                }
            }
            dr.Dispose();
        }

        /// <summary>
        /// Rebuilds the local ReceivedBySWC table from the source. It first clears the table, then
        /// for each source row calls delete() with that row's ReceiveNo set, followed by insert()
        /// with all of the row's columns.
        /// </summary>
        private void rcvedFrmSWC(OleDbConnection cn)
        {
            try
            {
                // The clear runs before the source is read and goes through comnObj's connection,
                // while the read uses cn. Any exception from the clear is caught and ignored, so
                // the copy continues regardless.
                OleDbCommand cmd = (OleDbCommand)(comnObj.Connection.CreateCommand());
                cmd.CommandText = "delete from ReceivedBySWC";
                int result = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

            }

            string strselectsql = "select * from ReceivedBySWC ";
            DataSet da = new DataSet();
            OleDbDataAdapter dr = new OleDbDataAdapter(strselectsql, cn);
            dr.Fill(da);
            int totcount = da.Tables[0].Rows.Count;
            ReceivedBySWC ReceivedBySWC = new ReceivedBySWC(comnObj);  
            for (int p = 0; p < da.Tables[0].Rows.Count; p++)
            {
                DataRow row = da.Tables[0].Rows[p];
                // delete() is called with this row's ReceiveNo already set and before any other
                // field is copied onto the object, so the delete and the following insert for this
                // row use the same number.
                ReceivedBySWC.ReceiveNo = row["ReceiveNo"].ToString();
                ReceivedBySWC.delete();
                // ReceiveNo is assigned again after delete(), so the insert receives this row's
                // number whatever delete() left on the object.
                ReceivedBySWC.ReceiveNo = row["ReceiveNo"].ToString();
                ReceivedBySWC.ReceiveTime = row["ReceiveTime"].ToString();
                ReceivedBySWC.DateOfReceive = row["DateOfReceive"].ToString();
                ReceivedBySWC.MaizeW = row["MaizeW"].ToString();
                ReceivedBySWC.BagsMaize = row["BagsMaize"].ToString();
                ReceivedBySWC.MoistureWeight = row["MoistureWeight"].ToString();
                ReceivedBySWC.userid = row["userid"].ToString();
                
                // The object is reused across rows, and every column that insert() receives is
                // reassigned on each pass. No value from a previous row is left over in this loop.
                ReceivedBySWC.datetimestamp = row["datetimestamp"].ToString();
                ReceivedBySWC.opration = row["opration"].ToString();
                ReceivedBySWC.PC_ID = row["PC_ID"].ToString();
                ReceivedBySWC.sangrahankendraid = row["sangrahankendraid"].ToString();
                ReceivedBySWC.SocietyCode = row["SocietyCode"].ToString();
                ReceivedBySWC.Locked = row["Locked"].ToString();
                ReceivedBySWC.District_ID = row["District_ID"].ToString();
                ReceivedBySWC.Transferred = row["Transferred"].ToString();
                ReceivedBySWC.gatepassno = row["gatepassno"].ToString();
                ReceivedBySWC.truckno = row["truckno"].ToString();
                ReceivedBySWC.truckdriver = row["truckdriver"].ToString();
                ReceivedBySWC.DM_ID = row["DM_ID"].ToString();
                ReceivedBySWC.statusofquality = row["statusofquality"].ToString();
                ReceivedBySWC.HDPEBags = row["HDPEBags"].ToString();
                ReceivedBySWC.PDSBags= row["PDSBags"].ToString();                
                ReceivedBySWC.insert();
            }
            dr.Dispose();
        }

        /// <summary>
        /// Follows the same clear, per-row delete and insert sequence as rcvedFrmSWC, but for the
        /// ReceivedBySK table. That table carries separate weights and bag counts for three paddy
        /// kinds, jute and PDS bag counts, DONumber, five year columns, MillerOnceUsed and
        /// PaddyType.
        /// </summary>
        private void rcvedFrmSK(OleDbConnection cn)
        {
            try
            {
                OleDbCommand cmd = (OleDbCommand)(comnObj.Connection.CreateCommand());
                cmd.CommandText = "delete from ReceivedBySK";
                int result = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

            }
            string strselectsql = "select * from ReceivedBySK ";
            DataSet da = new DataSet();
            OleDbDataAdapter dr = new OleDbDataAdapter(strselectsql, cn);
            dr.Fill(da);
            int totcount = da.Tables[0].Rows.Count;
            ReceivedBySK ReceivedBySk = new ReceivedBySK(comnObj);
            for (int p = 0; p < da.Tables[0].Rows.Count; p++)
            {                
                DataRow row = da.Tables[0].Rows[p];                
                ReceivedBySk.ReceiveNo = row["ReceiveNo"].ToString();
                // As in rcvedFrmSWC, delete() runs with only this row's ReceiveNo freshly
                // assigned; the remaining properties still hold the previous row's values at that
                // moment.
                ReceivedBySk.delete();
                ReceivedBySk.ReceiveNo = row["ReceiveNo"].ToString();
                ReceivedBySk.ReceiveTime = row["ReceiveTime"].ToString();
                ReceivedBySk.DateOfReceive = row["DateOfReceive"].ToString();
                ReceivedBySk.PaddyMotaW = row["PaddyMotaW"].ToString();
                ReceivedBySk.PaddyPatlaW = row["PaddyPatlaW"].ToString();
                
                ReceivedBySk.PaddySarnaW = row["PaddySarnaW"].ToString();
                ReceivedBySk.BagsMota = row["BagsMota"].ToString();
                ReceivedBySk.BagsPatla = row["BagsPatla"].ToString();
                ReceivedBySk.BagsSarna = row["BagsSarna"].ToString();
                ReceivedBySk.userid = row["userid"].ToString();
                ReceivedBySk.datetimestamp = row["datetimestamp"].ToString();
                ReceivedBySk.opration = row["opration"].ToString();
                ReceivedBySk.PC_ID = row["PC_ID"].ToString();
                ReceivedBySk.sangrahankendraid = row["sangrahankendraid"].ToString();
                ReceivedBySk.SocietyCode = row["SocietyCode"].ToString();
                ReceivedBySk.Locked = row["Locked"].ToString();
                ReceivedBySk.District_ID = row["District_ID"].ToString();
                ReceivedBySk.Transferred = row["Transferred"].ToString();
                ReceivedBySk.gatepassno = row["gatepassno"].ToString();
                ReceivedBySk.truckno = row["truckno"].ToString();
                ReceivedBySk.truckdriver = row["truckdriver"].ToString();
                ReceivedBySk.DM_ID = row["DM_ID"].ToString();
                ReceivedBySk.statusofquality = row["statusofquality"].ToString();
                ReceivedBySk.HDPEBags = row["HDPEBags"].ToString();
                ReceivedBySk.JuteBags = row["JuteBags"].ToString();
                ReceivedBySk.JuteBagsOld = row["JuteBagsOld"].ToString();
                ReceivedBySk.PDSBags= row["PDSBags"].ToString();

                // DONumber, the year columns from Year_1213 to Year_1617, MillerOnceUsed and
                // PaddyType are copied as plain strings like the other columns. If any of them is
                // absent from the source table, the indexer throws at that line.
                ReceivedBySk.DONumber = row["DONumber"].ToString();
                ReceivedBySk.Year_1213 = row["Year_1213"].ToString();
                ReceivedBySk.Year_1314 = row["Year_1314"].ToString();
                ReceivedBySk.Year_1415 = row["Year_1415"].ToString();
                ReceivedBySk.Year_1516 = row["Year_1516"].ToString();
                ReceivedBySk.Year_1617 = row["Year_1617"].ToString();

                ReceivedBySk.MillerOnceUsed = row["MillerOnceUsed"].ToString();
                ReceivedBySk.PaddyType = row["PaddyType"].ToString();
                ReceivedBySk.insert();
            }
            dr.Dispose();
        }

        /// <summary>
        /// Updates bank details on cheque delivery records that already exist locally, matched by
        /// ChequeNo. Source cheques with no local match are skipped, nothing is inserted, and the
        /// rows are read into a DataTable instead of the DataSet.
        /// </summary>
        private void UpdateFarmerAccinCD(OleDbConnection cn)
        {
            string strselectsql = "select * from ChequeDelivery";
            DataSet da = new DataSet();
            DataTable datatable = new DataTable();
            OleDbDataAdapter dr = new OleDbDataAdapter(strselectsql, cn);
            dr.Fill(datatable);
            ChequeDelivery chqdev = new ChequeDelivery(comnObj);
            if (datatable != null && datatable.Rows.Count > 0)
            {
                for (int i = 0; i < datatable.Rows.Count; i++)
                {
                    chqdev.ChequeNo = datatable.Rows[i]["ChequeNo"].ToString();
                    // select() runs with only ChequeNo assigned from this row, and its found flag
                    // decides whether the row's bank details are applied.
                    chqdev.select();
                    if (chqdev.found)
                    {
                        // ChequeNo is reassigned from the row before the update, so the write
                        // carries this row's cheque number regardless of what select() loaded onto
                        // the object.
                        chqdev.ChequeNo = datatable.Rows[i]["ChequeNo"].ToString();
                        chqdev.ReceiptNo = datatable.Rows[i]["ReceiptNo"].ToString();
                        chqdev.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString();
                        chqdev.FrmAccountNo = datatable.Rows[i]["FrmAccountNo"].ToString();
                        chqdev.FrmBankName = datatable.Rows[i]["FrmBankName"].ToString();
                        chqdev.FrmBankBranchName = datatable.Rows[i]["FrmBankBranchName"].ToString();
                        chqdev.IFSCCode = datatable.Rows[i]["IFSCCode"].ToString();
                        // Every field the update needs is assigned from the current row, so a
                        // value from an earlier cheque cannot carry over into this write.
                        chqdev.updateBankDetailsAgainstReceipt();
                    }
                }
            }
        } 

        /// <summary>
        /// Upserts credit book records from FarmerCreditBookUpdate. A row that select() finds has
        /// its rakba and Locked value updated; a row it does not find is inserted with all of its
        /// columns.
        /// </summary>
        private void UpdateFarmerCreditBookRakba(OleDbConnection cn)
        {
            string strselectsql = "select * from FarmerCreditBookUpdate";
            DataSet da = new DataSet();
            DataTable datatable = new DataTable();
            OleDbDataAdapter dr = new OleDbDataAdapter(strselectsql, cn);
            dr.Fill(datatable);
            FarmerCreditBookNo farmerCBObj = new FarmerCreditBookNo(comnObj);
            if (datatable != null && datatable.Rows.Count > 0)
            {
                for (int i = 0; i < datatable.Rows.Count; i++)
                {
                    // Four columns are set before select(): FarmerCode, CreditBookNo,
                    // VLocationCode and TypeofCreditBook.
                    farmerCBObj.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString();
                    farmerCBObj.CreditBookNo = datatable.Rows[i]["CreditBookNo"].ToString();
                    farmerCBObj.VLocationCode = datatable.Rows[i]["VLocationCode"].ToString();
                    farmerCBObj.TypeofCreditBook = datatable.Rows[i]["TypeofCreditBook"].ToString();
                    farmerCBObj.select();
                    if (farmerCBObj.found)
                    {
                        farmerCBObj.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString();
                        farmerCBObj.CreditBookNo = datatable.Rows[i]["CreditBookNo"].ToString();
                        farmerCBObj.VLocationCode = datatable.Rows[i]["VLocationCode"].ToString();
                        farmerCBObj.RakbaOfPaddy = datatable.Rows[i]["RakbaOfPaddy"].ToString();
                        farmerCBObj.TypeofCreditBook = datatable.Rows[i]["TypeofCreditBook"].ToString();
                        farmerCBObj.Locked = datatable.Rows[i]["Locked"].ToString();
                        // The update branch assigns no UserID, Operation, Datetimestamp or
                        // Transferred. Because one object is reused for all rows, those properties
                        // still hold values from an earlier inserted row, or their initial values
                        // if there was none.
                        farmerCBObj.updateFarmerCreditRakba();
                    }
                    else
                    {
                        farmerCBObj.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString();
                        farmerCBObj.CreditBookNo = datatable.Rows[i]["CreditBookNo"].ToString();
                        farmerCBObj.VLocationCode = datatable.Rows[i]["VLocationCode"].ToString();
                        farmerCBObj.UserID = datatable.Rows[i]["UserID"].ToString();
                        farmerCBObj.Operation = datatable.Rows[i]["Operation"].ToString();
                        farmerCBObj.Datetimestamp = datatable.Rows[i]["Datetimestamp"].ToString();
                        farmerCBObj.Locked = datatable.Rows[i]["Locked"].ToString();
                        farmerCBObj.Transferred = datatable.Rows[i]["Transferred"].ToString();
                        farmerCBObj.RakbaOfPaddy = datatable.Rows[i]["RakbaOfPaddy"].ToString();
                        farmerCBObj.TypeofCreditBook = datatable.Rows[i]["TypeofCreditBook"].ToString();
                        // The insert branch assigns every column, including the four the update
                        // branch leaves out. It writes the same set of columns that
                        // ImportFarmerCreditBook inserts.
                        farmerCBObj.insert();
                    }  
                }
            }
        } 

        /// <summary>
        /// Adds adhiya links from FarmerAdhyiaDetails that select() does not find locally. Rows it
        /// does find are left untouched, so a changed AdhiyaRakba value in the source is not
        /// applied to an existing link.
        /// </summary>
        private void ImportFarmerAdhyiaDetails(OleDbConnection cn)
        {
            string strselectsql = "select * from FarmerAdhyiaDetails";
            DataSet da = new DataSet();
            DataTable datatable = new DataTable();
            OleDbDataAdapter dr = new OleDbDataAdapter(strselectsql, cn);
            dr.Fill(datatable);
            FarmerAdhyiaDetails faadhyiaObj = new FarmerAdhyiaDetails(comnObj);
            if (datatable != null && datatable.Rows.Count > 0)
            {
                for (int i = 0; i < datatable.Rows.Count; i++)
                {
                    faadhyiaObj.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString();
                    faadhyiaObj.AdhiyaFarmercode = datatable.Rows[i]["AdhiyaFarmercode"].ToString();
                    // Transferred is set before select() together with FarmerCode and
                    // AdhiyaFarmercode, so all three values are on the object when the lookup
                    // runs.
                    faadhyiaObj.Transferred = datatable.Rows[i]["Transferred"].ToString();
                    faadhyiaObj.select();
                    if (!faadhyiaObj.found)
                    {
                        faadhyiaObj.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString();
                        faadhyiaObj.AdhiyaFarmercode = datatable.Rows[i]["AdhiyaFarmercode"].ToString();
                        faadhyiaObj.AdhiyaRakba = datatable.Rows[i]["AdhiyaRakba"].ToString();
                        faadhyiaObj.Type = datatable.Rows[i]["Type"].ToString();
                        faadhyiaObj.DatetimeStamp = datatable.Rows[i]["DatetimeStamp"].ToString();
                        faadhyiaObj.Operation = datatable.Rows[i]["Operation"].ToString();
                        faadhyiaObj.Locked = datatable.Rows[i]["Locked"].ToString();
                        faadhyiaObj.Transferred = datatable.Rows[i]["Transferred"].ToString();
                        // Type, DatetimeStamp, Operation, AdhiyaRakba and Locked are assigned only
                        // inside this branch, so they are always taken from the row being
                        // inserted.
                        faadhyiaObj.insert();
                    }
                }
            }
        }

        /// <summary>
        /// Insert-only copy of FarmerCreditBookNo. For each source row the four key columns are set
        /// and select() is called; only rows it reports as not found are inserted, and found rows
        /// are not updated.
        /// </summary>
        private void ImportFarmerCreditBook(OleDbConnection cn)
        {
            string strselectsql = "select * from FarmerCreditBookNo";
            DataSet da = new DataSet();
            DataTable datatable = new DataTable();
            OleDbDataAdapter dr = new OleDbDataAdapter(strselectsql, cn);
            dr.Fill(datatable);
            FarmerCreditBookNo farmerCBObj = new FarmerCreditBookNo(comnObj);
            if (datatable != null && datatable.Rows.Count > 0)
            {
                for (int i = 0; i < datatable.Rows.Count; i++)
                {
                    farmerCBObj.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString();
                    farmerCBObj.CreditBookNo = datatable.Rows[i]["CreditBookNo"].ToString();
                    farmerCBObj.VLocationCode = datatable.Rows[i]["VLocationCode"].ToString();
                    farmerCBObj.TypeofCreditBook = datatable.Rows[i]["TypeofCreditBook"].ToString();
                    farmerCBObj.select();
                    if (!farmerCBObj.found)
                    {
                        farmerCBObj.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString();
                        farmerCBObj.CreditBookNo = datatable.Rows[i]["CreditBookNo"].ToString();
                        farmerCBObj.VLocationCode = datatable.Rows[i]["VLocationCode"].ToString();
                        farmerCBObj.UserID = datatable.Rows[i]["UserID"].ToString();
                        farmerCBObj.Operation = datatable.Rows[i]["Operation"].ToString();
                        farmerCBObj.Datetimestamp = datatable.Rows[i]["Datetimestamp"].ToString();
                        farmerCBObj.Locked = datatable.Rows[i]["Locked"].ToString();
                        farmerCBObj.Transferred = datatable.Rows[i]["Transferred"].ToString();
                        farmerCBObj.RakbaOfPaddy = datatable.Rows[i]["RakbaOfPaddy"].ToString();
                        farmerCBObj.TypeofCreditBook = datatable.Rows[i]["TypeofCreditBook"].ToString();
                        farmerCBObj.insert();
                    }
                }
            }
        }

        /// <summary>
        /// Inserts farmers that select() does not find by FarmerCode, using insertByTehsil. Farmers
        /// that are already present are left unchanged here; ImportFarmerRegUpdate,
        /// ImportFarmerRegUpdateAcc and ImportFarmerRegDeleted are the methods that write to
        /// existing farmers.
        /// </summary>
        private void ImportFarmerReg(OleDbConnection cn)
        {
            string strselectsql = "select * from FarmerReg";
            DataSet da = new DataSet();
            DataTable datatable = new DataTable();
            OleDbDataAdapter dr = new OleDbDataAdapter(strselectsql, cn);
            dr.Fill(datatable);
            FarmerReg frmReg = new FarmerReg(comnObj);
            FarmerUploadData frmData=new FarmerUploadData(comnObj);
            // totfarmer is set to the full source count, including farmers skipped because they
            // already exist. With 500 source rows of which 20 are found, totfarmer becomes 500 and
            // 480 inserts run.
            totfarmer = datatable.Rows.Count;
            for (int i = 0; i < datatable.Rows.Count; i++)
            {
                frmReg.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString();
                frmReg.select();
                if (!frmReg.found)
                {
                    // District and Society come from inisoc rather than the source row, so each
                    // inserted farmer is stamped with this installation's district and society
                    // codes. The source also has its own FarmerDistrict column, which is copied
                    // separately below.
                    frmReg.District = inisoc.distid;
                    frmReg.Society = inisoc.soccode;
                    frmReg.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString(); ;
                    frmReg.FarmerName = datatable.Rows[i]["FarmerName"].ToString(); ;
                    frmReg.Sex = datatable.Rows[i]["Sex"].ToString();
                    frmReg.Father_HusbandName = datatable.Rows[i]["Father_HusbandName"].ToString();
                    frmReg.Relation = datatable.Rows[i]["Relation"].ToString();
                    frmReg.Caste = datatable.Rows[i]["Caste"].ToString();
                    frmReg.SubCaste = datatable.Rows[i]["SubCaste"].ToString();
                    frmReg.Address = datatable.Rows[i]["Address"].ToString();
                    frmReg.Pincode = datatable.Rows[i]["Pincode"].ToString();
                    frmReg.TotalRakba = datatable.Rows[i]["TotalRakba"].ToString();
                    frmReg.RakbaOfPaddy = datatable.Rows[i]["RakbaOfPaddy"].ToString();
                    frmReg.AdhiyaRakba = datatable.Rows[i]["AdhiyaRakba"].ToString();
                    frmReg.AdhiyaRakbaLand = datatable.Rows[i]["AdhiyaRakbaLand"].ToString();
                    frmReg.AdhiyaRakbaOwnerName = datatable.Rows[i]["AdhiyaRakbaOwnerName"].ToString();
                    frmReg.AdhiyaRakbaOwnerVillage = datatable.Rows[i]["AdhiyaRakbaOwnerVillage"].ToString();
                    frmReg.AdhiyaRakbaOwnerCode = datatable.Rows[i]["AdhiyaRakbaOwnerCode"].ToString();
                    frmReg.AdhiyaRakbaCreditBookNo = datatable.Rows[i]["AdhiyaRakbaCreditBookNo"].ToString();
                    frmReg.ApproxPurchaseQty = datatable.Rows[i]["ApproxPurchaseQty"].ToString();
                    frmReg.ApproxSellingQty = datatable.Rows[i]["ApproxSellingQty"].ToString();
                    frmReg.PaddySellingMonth = datatable.Rows[i]["PaddySellingMonth"].ToString();
                    frmReg.AccountNo = datatable.Rows[i]["AccountNo"].ToString();
                    frmReg.BankName = datatable.Rows[i]["BankName"].ToString();
                    frmReg.BranchName = datatable.Rows[i]["BranchName"].ToString();
                    frmReg.LoanSociety = datatable.Rows[i]["LoanSociety"].ToString();
                    frmReg.LoanJilaSahakariBank = datatable.Rows[i]["LoanJilaSahakariBank"].ToString();
                    frmReg.RationCardNo = datatable.Rows[i]["RationCardNo"].ToString();
                    frmReg.FarmerDistrict = datatable.Rows[i]["FarmerDistrict"].ToString();
                    frmReg.Tehsil = datatable.Rows[i]["Tehsil"].ToString();
                    frmReg.UserID = datatable.Rows[i]["UserID"].ToString();
                    frmReg.DateTimeStamp = datatable.Rows[i]["DateTimeStamp"].ToString();
                    frmReg.Opration = datatable.Rows[i]["Opration"].ToString();
                    frmReg.Locked = datatable.Rows[i]["Locked"].ToString();
                    frmReg.Transferred = datatable.Rows[i]["Transferred"].ToString();
                    frmReg.VLocationCode = datatable.Rows[i]["VLocationCode"].ToString();
                    frmReg.InternetUpload = datatable.Rows[i]["InternetUpload"].ToString();
                    frmReg.VerifyBankDetails = datatable.Rows[i]["VerifyBankDetails"].ToString();
                    frmReg.IFSCCode = datatable.Rows[i]["IFSCCode"].ToString();
                    frmReg.OLDFarmerName = datatable.Rows[i]["OLDFarmerName"].ToString();
                    frmReg.DateofPanjiyan = datatable.Rows[i]["DateofPanjiyan"].ToString();
                    frmReg.PrevYearTotalRakba = datatable.Rows[i]["PrevYearTotalRakba"].ToString();
                    frmReg.PrevYearRakbaofPaddy = datatable.Rows[i]["PrevYearRakbaofPaddy"].ToString();
                    frmReg.PrevYearAdhiyaRakba = datatable.Rows[i]["PrevYearAdhiyaRakba"].ToString();
                    frmReg.PaddySellingDate = datatable.Rows[i]["PaddySellingDate"].ToString();
                    frmReg.SocietyMemberShipNo = datatable.Rows[i]["SocietyMemberShipNo"].ToString();
                    frmReg.EPICNo = datatable.Rows[i]["EPICNo"].ToString();
                    frmReg.PANCardNo = datatable.Rows[i]["PANCardNo"].ToString();
                    frmReg.AadharNo = datatable.Rows[i]["AadharNo"].ToString();
                    frmReg.RSBYNo = datatable.Rows[i]["RSBYNo"].ToString();
                    // DrivingLicenceNo is always set to an empty string instead of being read from
                    // the source.
                    frmReg.DrivingLicenceNo = "";
                    frmReg.KisanCreditCardNo = datatable.Rows[i]["KisanCreditCardNo"].ToString();
                    frmReg.LoanAccountNo = datatable.Rows[i]["LoanAccountNo"].ToString();
                    frmReg.MobileNo = datatable.Rows[i]["MobileNo"].ToString();
                    frmReg.Verification = datatable.Rows[i]["Verification"].ToString();
                    frmReg.VerifyDate = datatable.Rows[i]["VerifyDate"].ToString();
                    frmReg.OLDVLocationCode = datatable.Rows[i]["OLDVLocationCode"].ToString();
                    frmReg.MobileNoStatus = datatable.Rows[i]["MobileNoStatus"].ToString();
                    frmReg.AadharName = datatable.Rows[i]["AadharName"].ToString();
                    frmReg.OtherRakba = datatable.Rows[i]["OtherRakba"].ToString();
                    frmReg.ParatRakba = datatable.Rows[i]["ParatRakba"].ToString();
                    frmReg.MaizeRakba = datatable.Rows[i]["MaizeRakba"].ToString();
                    frmReg.ReasonForDelete = datatable.Rows[i]["ReasonForDelete"].ToString();
                    frmReg.DMR_CASH_ACC = datatable.Rows[i]["DMR_CASH_ACC"].ToString();
                    frmReg.DMR_LOAN_ACC = datatable.Rows[i]["DMR_LOAN_ACC"].ToString();
                    // None of these values are trimmed before insertByTehsil, unlike in
                    // ImportFarmerRegDeleted, so any spaces around them in the source are stored
                    // as they are.
                    frmReg.insertByTehsil();
                }
            }
        }

        /// <summary>
        /// Marks local farmers as deleted. The SQL filter on Opration='Deleted' means other source
        /// rows are never read at all.
        /// </summary>
        private void ImportFarmerRegDeleted(OleDbConnection cn)
        {
            string strselectsql = "select * from FarmerReg where Opration='Deleted'";
            DataSet da = new DataSet();
            DataTable datatable = new DataTable();
            OleDbDataAdapter dr = new OleDbDataAdapter(strselectsql,cn);
            dr.Fill(datatable);
            FarmerReg frmReg = new FarmerReg(comnObj); 
            for (int i = 0; i <datatable.Rows.Count; i++)
            {
                frmReg.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString();
                frmReg.select();
                // Farmers not present locally are skipped, so a deleted farmer is never inserted
                // by this method.
                if (frmReg.found)
                {
                    // Opration, FarmerCode, ReasonForDelete and DateTimeStamp are trimmed before
                    // updateFarmerOpration, so any surrounding spaces are stripped before they are
                    // written.
                    frmReg.Opration = datatable.Rows[i]["Opration"].ToString().Trim();
                    frmReg.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString().Trim();
                    frmReg.ReasonForDelete = datatable.Rows[i]["ReasonForDelete"].ToString().Trim();
                    frmReg.DateTimeStamp = datatable.Rows[i]["DateTimeStamp"].ToString().Trim();
                    int result=frmReg.updateFarmerOpration();
                }
            }
        }

        /// <summary>
        /// Applies FarmerRegUpdate rows to farmers that already exist locally through
        /// updateByEnDAcc. It sets rakba, adhiya owner and bank account fields without trimming
        /// them, and Locked is not assigned here.
        /// </summary>
        private void ImportFarmerRegUpdateAcc(OleDbConnection cn)
        {
            string strselectsql = "select * from FarmerRegUpdate";
            DataSet da = new DataSet();
            DataTable datatable = new DataTable();
            OleDbDataAdapter dr = new OleDbDataAdapter(strselectsql,cn);
            dr.Fill(datatable);
            FarmerReg frmReg =new FarmerReg(comnObj); 
            for (int i = 0; i < datatable.Rows.Count; i++)
            {

                // select() runs with the untrimmed FarmerCode, and found decides whether this row
                // is applied. Rows for unknown farmers are ignored.
                frmReg.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString();
                frmReg.select();
                if (frmReg.found)
                {
                    frmReg.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString();                  
                    frmReg.TotalRakba = datatable.Rows[i]["TotalRakba"].ToString();
                    frmReg.RakbaOfPaddy = datatable.Rows[i]["RakbaOfPaddy"].ToString();
                    frmReg.AdhiyaRakba = datatable.Rows[i]["AdhiyaRakba"].ToString();
                    frmReg.AdhiyaRakbaLand = datatable.Rows[i]["AdhiyaRakbaLand"].ToString();
                    frmReg.AdhiyaRakbaOwnerName = datatable.Rows[i]["AdhiyaRakbaOwnerName"].ToString();
                    frmReg.AdhiyaRakbaOwnerCode = datatable.Rows[i]["AdhiyaRakbaOwnerCode"].ToString();
                    frmReg.AccountNo = datatable.Rows[i]["AccountNo"].ToString();
                    frmReg.BankName = datatable.Rows[i]["BankName"].ToString();
                    frmReg.BranchName = datatable.Rows[i]["BranchName"].ToString();
                    frmReg.IFSCCode = datatable.Rows[i]["IFSCCode"].ToString();
                    // Values this loop does not assign, such as OtherRakba or Locked, stay on the
                    // object as select() or an earlier row left them.
                    frmReg.updateByEnDAcc();
                }
            }
        }

        /// <summary>
        /// Reads the same FarmerRegUpdate table as ImportFarmerRegUpdateAcc, but applies only the
        /// land figures through updateFarmerRakbaOnly. It also assigns Locked = "NO" on the object
        /// before each update.
        /// </summary>
        private void ImportFarmerRegUpdate(OleDbConnection cn)
        {
            string strselectsql = "select * from FarmerRegUpdate";
            DataSet da = new DataSet();
            DataTable datatable = new DataTable();
            OleDbDataAdapter dr = new OleDbDataAdapter(strselectsql,cn);
            dr.Fill(datatable);
            FarmerReg frmReg =new FarmerReg(comnObj);
            FarmerUploadData frmData = new FarmerUploadData(comnObj);
            for (int i = 0; i < datatable.Rows.Count; i++)
            {
                frmReg.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString();
                frmReg.select();
                if (frmReg.found)
                {
                    // Only TotalRakba, RakbaOfPaddy and FarmerCode are trimmed. The adhiya, other,
                    // parat and maize rakba columns are passed through as read.
                    frmReg.TotalRakba = datatable.Rows[i]["TotalRakba"].ToString().Trim();
                    frmReg.RakbaOfPaddy = datatable.Rows[i]["RakbaOfPaddy"].ToString().Trim();
                    frmReg.AdhiyaRakba = datatable.Rows[i]["AdhiyaRakba"].ToString();
                    frmReg.AdhiyaRakbaLand = datatable.Rows[i]["AdhiyaRakbaLand"].ToString();
                    frmReg.AdhiyaRakbaOwnerName = datatable.Rows[i]["AdhiyaRakbaOwnerName"].ToString();
                    frmReg.AdhiyaRakbaOwnerCode = datatable.Rows[i]["AdhiyaRakbaOwnerCode"].ToString();
                    frmReg.OtherRakba = datatable.Rows[i]["OtherRakba"].ToString();
                    frmReg.ParatRakba = datatable.Rows[i]["ParatRakba"].ToString();
                    frmReg.MaizeRakba = datatable.Rows[i]["MaizeRakba"].ToString();
                    frmReg.Locked = "NO";
                    // FarmerCode is set again, trimmed, just before the update. The write
                    // therefore uses the trimmed code, even though select() ran with the untrimmed
                    // one, so " F100 " is looked up as " F100 " and written as "F100".
                    frmReg.FarmerCode = datatable.Rows[i]["FarmerCode"].ToString().Trim();
                    // The row count returned by updateFarmerRakbaOnly is stored in result, and the
                    // loop continues to the next source row whatever it returned.
                    int result=frmReg.updateFarmerRakbaOnly();
                }
            }
        }
       
    }
}
