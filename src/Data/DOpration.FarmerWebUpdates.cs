/*
 * Copies rows from incoming DataTables, and in two methods from a second OleDb connection, into
 * local tables through record objects that all share the comnObj connection. Each method handles
 * one table with one refresh policy. Some clear the target table and refill it. Some delete only
 * rows not marked Locked='1' before inserting. Others call select() and then insert or update
 * depending on found, or just update an existing record per row. Several methods act on a row only
 * when its society or center code equals inisoc.pur_centercode. The last cleanup in
 * webImportRecvFrmSocietyReturn reads IssuetoSKHistory, which webImportDMGenerateTransportBill
 * empties and refills, so those two results depend on the order they are called in.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms; 

namespace Data
{
    partial class DOpration
    {
        /// <summary>
        /// Rebuilds IssuetoSKHistory from dtWebImport. One record object is reused for every row,
        /// and each field is reassigned before insert(), so nothing carries over from the previous
        /// row.
        /// </summary>
        private void webImportDMGenerateTransportBill(DataTable dtWebImport)
        {
            // Unlike the other table clears in this file, this delete has no try block, so a
            // failure here leaves the method before any row is inserted. It runs even when
            // dtWebImport is null or empty, which leaves the table empty.
            OleDbCommand cmd1 = (OleDbCommand)comnObj.Connection.CreateCommand();
            cmd1.CommandText = "delete from IssuetoSKHistory";
            int ret1 = cmd1.ExecuteNonQuery();
            // The lookup loop below depends on select() setting found for the Issueno assigned
            // just before it. The table was just emptied, so a hit can only come from a row
            // inserted earlier in this same loop. If IssueNo repeats in the import, the first row
            // is kept and later ones are skipped.
            IssuetoSKHistory objIssue = new IssuetoSKHistory(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    objIssue.Issueno = dtWebImport.Rows[i]["IssueNo"].ToString();
                    objIssue.select();
                    if (!objIssue.found)
                    {
                        objIssue.Issueno = dtWebImport.Rows[i]["IssueNo"].ToString();
                        objIssue.P_PaddyMotaW = dtWebImport.Rows[i]["P_MotaWeight"].ToString();
                        objIssue.P_PaddyPatlaW = dtWebImport.Rows[i]["P_PatlaWeight"].ToString();
                        objIssue.P_PaddySarnaW = dtWebImport.Rows[i]["P_SarnaWeight"].ToString();
                        objIssue.P_BagsMota = dtWebImport.Rows[i]["P_MotaBags"].ToString();
                        objIssue.P_BagsPatla = dtWebImport.Rows[i]["P_PatlaBags"].ToString();
                        objIssue.P_BagsSarna = dtWebImport.Rows[i]["P_SarnaBags"].ToString();
                        objIssue.P_NewBags = dtWebImport.Rows[i]["P_NewBags"].ToString();
                        objIssue.P_HDPEBags = dtWebImport.Rows[i]["P_HDPEBags"].ToString();
                        objIssue.P_JuteBags = dtWebImport.Rows[i]["P_JuteBags"].ToString();
                        objIssue.P_JuteBagsOld = dtWebImport.Rows[i]["P_JuteBagsOld"].ToString();
                        objIssue.P_PDSBags = dtWebImport.Rows[i]["P_PDSBags"].ToString();

                        objIssue.R_PaddyMotaW = dtWebImport.Rows[i]["R_PaddyMotaW"].ToString();
                        objIssue.R_PaddyPatlaW = dtWebImport.Rows[i]["R_PaddyPatlaW"].ToString();
                        objIssue.R_PaddySarnaW = dtWebImport.Rows[i]["R_PaddySarnaW"].ToString();
                        objIssue.R_BagsMota = dtWebImport.Rows[i]["R_BagsMota"].ToString();
                        objIssue.R_BagsPatla = dtWebImport.Rows[i]["R_BagsPatla"].ToString();
                        objIssue.R_BagsSarna = dtWebImport.Rows[i]["R_BagsSarna"].ToString();
                        objIssue.R_NewBags = dtWebImport.Rows[i]["R_NewBags"].ToString();
                        objIssue.R_HDPEBags = dtWebImport.Rows[i]["R_HDPEBags"].ToString();
                        objIssue.R_JuteBags = dtWebImport.Rows[i]["R_JuteBags"].ToString();
                        objIssue.R_JuteBagsOld = dtWebImport.Rows[i]["R_JuteBagsOld"].ToString();
                        objIssue.R_PDSBags = dtWebImport.Rows[i]["R_PDSBags"].ToString();
                        
                        objIssue.DateTimeStamp = dtWebImport.Rows[i]["DateTimeStamp"].ToString();
                        objIssue.Operation = dtWebImport.Rows[i]["Operation"].ToString();
                        objIssue.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                        // The local PC_ID field is filled from the import's SocietyCode column.
                        // The other methods in this file read PC_ID or Society under those names.
                        objIssue.PC_ID = dtWebImport.Rows[i]["SocietyCode"].ToString();
                        objIssue.DONumber = dtWebImport.Rows[i]["DONumber"].ToString();
                        // Each P_ and R_ pair is copied column for column. Any DBNull cell becomes
                        // an empty string through ToString(), so no field is ever null.
                        objIssue.P_Year_1213 = dtWebImport.Rows[i]["P_Year_1213"].ToString();
                        objIssue.P_Year_1314 = dtWebImport.Rows[i]["P_Year_1314"].ToString();
                        objIssue.P_Year_1415 = dtWebImport.Rows[i]["P_Year_1415"].ToString();
                        objIssue.P_Year_1516 = dtWebImport.Rows[i]["P_Year_1516"].ToString();
                        objIssue.P_Year_1617 = dtWebImport.Rows[i]["P_Year_1617"].ToString();

                        objIssue.R_Year_1213 = dtWebImport.Rows[i]["R_Year_1213"].ToString();
                        objIssue.R_Year_1314 = dtWebImport.Rows[i]["R_Year_1314"].ToString();
                        objIssue.R_Year_1415 = dtWebImport.Rows[i]["R_Year_1415"].ToString();
                        objIssue.R_Year_1516 = dtWebImport.Rows[i]["R_Year_1516"].ToString();
                        objIssue.R_Year_1617 = dtWebImport.Rows[i]["R_Year_1617"].ToString();
                        objIssue.P_MillerOnceUsed = dtWebImport.Rows[i]["P_MillerOnceUsed"].ToString();
                        objIssue.R_MillerOnceUsed = dtWebImport.Rows[i]["R_MillerOnceUsed"].ToString();
                        objIssue.PaddyType = dtWebImport.Rows[i]["PaddyType"].ToString();

                        objIssue.insert();
                    }
                }
            }
        }
        /// <summary>
        /// Replaces the unlocked part of ReceivedBySWCReturn with the rows in dtWebImport. Rows
        /// with Locked='1' survive the delete.
        /// </summary>
        private void webImportRecvFrmMaizeReturn(DataTable dtWebImport)
        {
           try
            {
            OleDbCommand cmd1 = (OleDbCommand)comnObj.Connection.CreateCommand();
            // The subquery keeps every ReceiveNo that has at least one locked row. Errors from
            // this delete are caught and ignored, so the inserts below still run against whatever
            // rows remain.
            cmd1.CommandText = "delete from ReceivedBySWCReturn where ReceiveNo not in(Select ReceiveNo from ReceivedBySWCReturn where Locked='1')";
            int ret1 = cmd1.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            ReceivedBySWCReturn objReceiveReturn = new ReceivedBySWCReturn(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                // There is no select()/found check here. Each import row is passed to insert(),
                // including one whose ReceiveNo matches a locked row kept above, and the outcome
                // then depends on insert().
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    objReceiveReturn.ReceiveNo = dtWebImport.Rows[i]["ReceiveNo"].ToString();
                    objReceiveReturn.DateofReturn = dtWebImport.Rows[i]["DateofReturn"].ToString();
                    objReceiveReturn.MaizeW = dtWebImport.Rows[i]["MaizeW"].ToString();
                    objReceiveReturn.BagsMaize = dtWebImport.Rows[i]["BagsMaize"].ToString();
                    objReceiveReturn.HDPEBags = dtWebImport.Rows[i]["HDPEBags"].ToString();
                    objReceiveReturn.PDSBags = dtWebImport.Rows[i]["PDSBags"].ToString();
                    objReceiveReturn.PC_ID = dtWebImport.Rows[i]["SocietyCode"].ToString();
                    objReceiveReturn.sangrahankendraid = dtWebImport.Rows[i]["sangrahankendraid"].ToString();
                    objReceiveReturn.DM_ID = dtWebImport.Rows[i]["DM_ID"].ToString();

                    // Limits statusofquality to 20 characters. A 25-character value keeps only its
                    // first 20, a value of 20 or fewer is copied as is, and DBNull becomes "".
                    objReceiveReturn.statusofquality = dtWebImport.Rows[i]["statusofquality"].ToString().Length <= 20 ? dtWebImport.Rows[i]["statusofquality"].ToString() : dtWebImport.Rows[i]["statusofquality"].ToString().Substring(0, 20);
                    objReceiveReturn.insert();
                }
            }
        }
        /// <summary>
        /// Refreshes ReceivedBySKReturn in three steps: delete some unlocked rows, insert every
        /// import row, then remove rows tied to issues now in IssuetoSKHistory. The steps run in
        /// that order, so the final delete can also remove rows that were just inserted.
        /// </summary>
        private void webImportRecvFrmSocietyReturn(DataTable dtWebImport)
        {
            try
            {
                OleDbCommand cmd1 = (OleDbCommand)comnObj.Connection.CreateCommand();
                // Only rows whose ReceiveNo matches the pattern 'RS%' can be deleted here, and of
                // those only the ones whose ReceiveNo has no locked RS row. Rows with any other
                // prefix stay untouched whether locked or not. Errors are ignored.
                cmd1.CommandText = "delete from ReceivedBySKReturn where ReceiveNo in(Select ReceiveNo from ReceivedBySKReturn where ReceiveNo like 'RS%' and ReceiveNo not in(Select ReceiveNo from ReceivedBySKReturn where Locked='1' and ReceiveNo like 'RS%'))";
                int ret1 = cmd1.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            ReceivedBySKReturn objReceiveReturn = new ReceivedBySKReturn(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    objReceiveReturn.ReceiveNo = dtWebImport.Rows[i]["ReceiveNo"].ToString();
                    // The import's DateOfReceive column fills the DateofReturn field.
                    objReceiveReturn.DateofReturn = dtWebImport.Rows[i]["DateOfReceive"].ToString();
                    objReceiveReturn.PaddyMotaW = dtWebImport.Rows[i]["PaddyMotaW"].ToString();
                    objReceiveReturn.PaddyPatlaW = dtWebImport.Rows[i]["PaddyPatlaW"].ToString();
                    objReceiveReturn.PaddySarnaW = dtWebImport.Rows[i]["PaddySarnaW"].ToString();
                    objReceiveReturn.BagsMota = dtWebImport.Rows[i]["BagsMota"].ToString();
                    objReceiveReturn.BagsPatla = dtWebImport.Rows[i]["BagsPatla"].ToString();
                    objReceiveReturn.BagsSarna = dtWebImport.Rows[i]["BagsSarna"].ToString();
                    objReceiveReturn.HDPEBags = dtWebImport.Rows[i]["HDPEBags"].ToString();

                    objReceiveReturn.JuteBags = dtWebImport.Rows[i]["JuteBags"].ToString();
                    objReceiveReturn.JuteBagsOld = dtWebImport.Rows[i]["JuteBagsOld"].ToString();
                    objReceiveReturn.PDSBags = dtWebImport.Rows[i]["PDSBags"].ToString();
                    objReceiveReturn.PC_ID = dtWebImport.Rows[i]["PC_ID"].ToString();
                    objReceiveReturn.sangrahankendraid = dtWebImport.Rows[i]["sangrahankendraid"].ToString();
                    objReceiveReturn.DM_ID = dtWebImport.Rows[i]["DM_ID"].ToString();
                    // Same 20-character limit as in webImportRecvFrmMaizeReturn: longer text is
                    // cut to its first 20 characters.
                    objReceiveReturn.statusofquality = dtWebImport.Rows[i]["statusofquality"].ToString().Length <= 20 ? dtWebImport.Rows[i]["statusofquality"].ToString() : dtWebImport.Rows[i]["statusofquality"].ToString().Substring(0, 20);
                    objReceiveReturn.DONumber = dtWebImport.Rows[i]["DONumber"].ToString();
                    objReceiveReturn.Year_1213 = dtWebImport.Rows[i]["Year_1213"].ToString();
                    objReceiveReturn.Year_1314 = dtWebImport.Rows[i]["Year_1314"].ToString();
                    objReceiveReturn.Year_1415 = dtWebImport.Rows[i]["Year_1415"].ToString();
                    objReceiveReturn.Year_1516 = dtWebImport.Rows[i]["Year_1516"].ToString();
                    objReceiveReturn.Year_1617 = dtWebImport.Rows[i]["Year_1617"].ToString();
                    // MillerOnceUsed is filled from the import column JuteBagsOldOthrKMS, not from
                    // a column of the same name.
                    objReceiveReturn.MillerOnceUsed = dtWebImport.Rows[i]["JuteBagsOldOthrKMS"].ToString();
                    objReceiveReturn.PaddyType = dtWebImport.Rows[i]["PaddyType"].ToString();
                    objReceiveReturn.insert();
                }
            }
            // This cleanup runs after all inserts. It deletes rows whose DM_ID appears as an
            // Issueno in IssuetoSKHistory, unless some locked row carries the same DM_ID. Its
            // effect depends on what IssuetoSKHistory holds at this moment, and errors are
            // ignored.
            try
            {
                OleDbCommand cmd1 = (OleDbCommand)comnObj.Connection.CreateCommand();
                cmd1.CommandText = "delete from ReceivedBySKReturn where ReceivedBySKReturn.DM_ID not in(Select ReceivedBySKReturn.DM_ID from ReceivedBySKReturn where  ReceivedBySKReturn.Locked='1')  and ReceivedBySKReturn.DM_ID in (Select Issueno from IssuetoSKHistory)";
                int ret1 = cmd1.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
        }
       /// <summary>
       /// Updates account details on Initial records. Only rows whose PC_Id matches the local
       /// center code are written, and all others are skipped.
       /// </summary>
       private void webUpdateInitialAccountUpdated(DataTable dtWebImport)
        {
            Initial objInitial = new Initial(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    // Every field is trimmed before it is assigned, so surrounding spaces in the
                    // import do not reach updateAccountOnly().
                    objInitial.AccNO = dtWebImport.Rows[i]["AccNO"].ToString().Trim();
                    objInitial.LinkingAccount = dtWebImport.Rows[i]["LinkingAccount"].ToString().Trim();
                    objInitial.SupervisorName = dtWebImport.Rows[i]["SupervisorName"].ToString().Trim();
                    objInitial.SupervisorMobileNo = dtWebImport.Rows[i]["SupervisorMobileNo"].ToString().Trim();
                    objInitial.AadharPurchase = dtWebImport.Rows[i]["AadharPurchase"].ToString().Trim();
                    objInitial.PC_Id = dtWebImport.Rows[i]["PC_Id"].ToString().Trim();

                    // The comparison uses the trimmed PC_Id and string.Equals, which is ordinal
                    // and case-sensitive. Only inisoc.pur_centercode is compared as stored,
                    // without trimming.
                    if (dtWebImport.Rows[i]["PC_Id"].ToString().Trim().Equals(inisoc.pur_centercode))
                    {

                        int ret0 = objInitial.updateAccountOnly();
                    }
                }
            }
        }
        /// <summary>
        /// Replaces Society_Details with the import through insertfromWeb().
        /// </summary>
        private void webUpdateSocietyDetails(DataTable dtWebImport)
        {
            Society_Details objSoc = new Society_Details(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                // The delete sits inside the row-count check. A null or empty import therefore
                // leaves the existing society rows in place, while a non-empty one replaces them
                // all. Errors from the delete are ignored and the inserts still run.
                try
                {
                    OleDbCommand cmd1 = (OleDbCommand)comnObj.Connection.CreateCommand();
                    cmd1.CommandText = "delete from Society_Details";
                    int ret1 = cmd1.ExecuteNonQuery();
                }
                        catch (Exception ex)
                        {
                        }
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    objSoc.Society_Id = dtWebImport.Rows[i]["Society_Id"].ToString();
                    objSoc.District_Id = dtWebImport.Rows[i]["District_Id"].ToString();
                    objSoc.Block_Id = dtWebImport.Rows[i]["Block_Id"].ToString();
                    objSoc.Panchayat_Id = dtWebImport.Rows[i]["Panchayat_Id"].ToString();
                    objSoc.vlocation = dtWebImport.Rows[i]["vlocation"].ToString();
                    objSoc.GraminShari = dtWebImport.Rows[i]["GraminShari"].ToString();
                    objSoc.NNN_Id = dtWebImport.Rows[i]["NNN_Id"].ToString();
                    objSoc.Ward_Id = dtWebImport.Rows[i]["Ward_Id"].ToString();
                    objSoc.ID = dtWebImport.Rows[i]["ID"].ToString();
                    objSoc.vlocationname = dtWebImport.Rows[i]["vlocationname"].ToString();
                    objSoc.vulocation = dtWebImport.Rows[i]["vulocation"].ToString();
                    objSoc.TotalRakba = dtWebImport.Rows[i]["TotalRakba"].ToString();
                    objSoc.RakbaofPaddy = dtWebImport.Rows[i]["RakbaofPaddy"].ToString();
                    objSoc.PC_ID = dtWebImport.Rows[i]["PC_ID"].ToString();
                    objSoc.insertfromWeb();
                }
            }
        }
        /// <summary>
        /// Pushes bank details to FarmerReg through updateAccountOnly(), one call per import row,
        /// with no existence check.
        /// </summary>
        private void webUpdateFarmerAccountUpdated(DataTable dtWebImport)
        {
            FarmerReg objFarmer = new FarmerReg(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    objFarmer.AccountNo = dtWebImport.Rows[i]["AccountNo"].ToString().Trim();
                    objFarmer.BankName = dtWebImport.Rows[i]["BankName"].ToString().Trim();
                    // BranchName and IFSCCode are copied untrimmed, while AccountNo, BankName and
                    // FarmerCode are trimmed.
                    objFarmer.BranchName = dtWebImport.Rows[i]["BranchName"].ToString();
                    objFarmer.IFSCCode = dtWebImport.Rows[i]["IFSCCode"].ToString();
                    objFarmer.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                    int ret0 = objFarmer.updateAccountOnly();
                }
            }
        }
        /// <summary>
        /// Writes each row's MobileNoStatus to the farmer found by the trimmed FarmerCode through
        /// updateBeejStatus().
        /// </summary>
        private void webUpdateFarmerBeejNigamUpdated(DataTable dtWebImport)
        {
            FarmerReg objFarmer = new FarmerReg(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    objFarmer.MobileNoStatus = dtWebImport.Rows[i]["MobileNoStatus"].ToString().Trim();
                    objFarmer.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                    int ret0 = objFarmer.updateBeejStatus();
                }
            }
        }
        /// <summary>
        /// Adds token entries to Farmer_MoNo keyed by TokenNo. Existing keys are left alone, and
        /// new ones are inserted only for the local society.
        /// </summary>
        private void webUpdateFarmerMultipleTokenAllowed(DataTable dtWebImport)
        {
            Farmer_MoNo objFarmer = new Farmer_MoNo(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    // The record's FarmerCode field holds the TokenNo here, so select() and found
                    // test for an existing token, not an existing farmer.
                    objFarmer.FarmerCode = dtWebImport.Rows[i]["TokenNo"].ToString().Trim();
                    objFarmer.select();
                    if (!objFarmer.found)
                    {
                        objFarmer.FarmerCode = dtWebImport.Rows[i]["TokenNo"].ToString().Trim();
                        // Token data is stored in fields named for other things. TokenQty goes to
                        // MobileNo, TokenDate to UserID, the farmer code to Locked, and
                        // AllowTodayDate to Transferred. Operation "3" marks these entries.
                        objFarmer.MobileNo = dtWebImport.Rows[i]["TokenQty"].ToString().Trim();
                        objFarmer.UserID = dtWebImport.Rows[i]["TokenDate"].ToString().Trim();
                        objFarmer.Operation = "3";
                        // The timestamp comes from the local clock, formatted by
                        // DateTime.ToString() with the current culture, not from the import.
                        objFarmer.Datetimestamp = DateTime.Now.ToString();
                        objFarmer.Locked = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                        objFarmer.Transferred = dtWebImport.Rows[i]["AllowTodayDate"].ToString().Trim();
                        // The society filter is applied only after the lookup, so rows of other
                        // societies still cost a select() but are never inserted.
                        if (dtWebImport.Rows[i]["Society"].ToString().Trim().Equals(inisoc.pur_centercode)) objFarmer.insert();
                    }
                }
            }
        }
        /// <summary>
        /// Works like webUpdateFarmerMultipleTokenAllowed, but keyed by FarmerCode. Locked gets the
        /// TokenNo and Operation is "1". A farmer who already has an entry gets no second one from
        /// this method.
        /// </summary>
        private void webUpdateFarmerTokenAllowed(DataTable dtWebImport)
        {
            Farmer_MoNo objFarmer = new Farmer_MoNo(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    objFarmer.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                    objFarmer.select();
                    if (!objFarmer.found)
                    {
                        objFarmer.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                        objFarmer.MobileNo = dtWebImport.Rows[i]["TokenQty"].ToString().Trim();
                        objFarmer.UserID = dtWebImport.Rows[i]["TokenDate"].ToString().Trim();
                        objFarmer.Operation = "1";
                        objFarmer.Datetimestamp = DateTime.Now.ToString();
                        objFarmer.Locked = dtWebImport.Rows[i]["TokenNo"].ToString().Trim();
                        objFarmer.Transferred = dtWebImport.Rows[i]["AllowTodayDate"].ToString().Trim();
                        if (dtWebImport.Rows[i]["Society"].ToString().Trim().Equals(inisoc.pur_centercode)) objFarmer.insert();
                    }
                }
            }
        }
        /// <summary>
        /// Mirror of webUpdateFarmerTokenAllowed for existing entries. Only farmers found by
        /// select() are changed, through update(). Rows for farmers without an entry are skipped,
        /// so this method never creates one.
        /// </summary>
        private void webUpdateFarmerTokenForMayPurchasing(DataTable dtWebImport)
        {
            Farmer_MoNo objFarmer = new Farmer_MoNo(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    objFarmer.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                    objFarmer.select();
                    if (objFarmer.found)
                    {
                        objFarmer.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                        objFarmer.MobileNo = dtWebImport.Rows[i]["TokenQty"].ToString().Trim();
                        objFarmer.UserID = dtWebImport.Rows[i]["TokenDate"].ToString().Trim();
                        // Operation "3" replaces whatever operation the existing entry had,
                        // including "1" written by webUpdateFarmerTokenAllowed.
                        objFarmer.Operation = "3";
                        objFarmer.Datetimestamp = DateTime.Now.ToString();
                        objFarmer.Locked = dtWebImport.Rows[i]["TokenNo"].ToString().Trim();
                        objFarmer.Transferred = dtWebImport.Rows[i]["AllowTodayDate"].ToString().Trim();
                        if (dtWebImport.Rows[i]["Society"].ToString().Trim().Equals(inisoc.pur_centercode)) objFarmer.update();
                    }
                }
            }
        }
        /// <summary>
        /// Records one acknowledgement per import row through insertNew(), using the row's own
        /// Datetimestamp. There is no lookup first, so repeated FarmerCode rows each reach
        /// insertNew().
        /// </summary>
        private void webUpdateFarmerAcknowledgement(DataTable dtWebImport)
        {
            FarmerUploadData objFarmer = new FarmerUploadData(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    objFarmer.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                    objFarmer.Datetimestamp = dtWebImport.Rows[i]["Datetimestamp"].ToString().Trim();
                    int ret0 = objFarmer.insertNew();
                }
            }
        }
        /// <summary>
        /// For each row, first sets the farmer's Opration and timestamp through
        /// updateFarmerReActive(), then calls delete() on FarmerUploadData for the same FarmerCode.
        /// The two calls run one after the other per row, with no transaction around them.
        /// </summary>
        private void webUpdateFarmerForReActive(DataTable dtWebImport)
        {
            FarmerReg objFarmer = new FarmerReg(comnObj);
            FarmerUploadData objUploadData = new FarmerUploadData(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    objFarmer.Opration = dtWebImport.Rows[i]["Opration"].ToString().Trim();
                    objFarmer.DateTimeStamp = dtWebImport.Rows[i]["DateTimeStamp"].ToString().Trim();
                    objFarmer.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                    int ret0 = objFarmer.updateFarmerReActive();

                    objUploadData.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                    int ret1 = objUploadData.delete();
                }
            }
        }
        /// <summary>
        /// No row is removed here. Each farmer's Opration, ReasonForDelete and DateTimeStamp are
        /// written through updateFarmerOpration(), keyed by the trimmed FarmerCode.
        /// </summary>
        private void webUpdateFarmerDeleted(DataTable dtWebImport)
        {
            FarmerReg objFarmer = new FarmerReg(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    objFarmer.Opration = dtWebImport.Rows[i]["Opration"].ToString().Trim();
                    objFarmer.ReasonForDelete = dtWebImport.Rows[i]["ReasonForDelete"].ToString().Trim();
                    objFarmer.DateTimeStamp = dtWebImport.Rows[i]["DateTimeStamp"].ToString().Trim();
                    objFarmer.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                    int ret0 = objFarmer.updateFarmerOpration();
                }
            }
        }
        /// <summary>
        /// Writes each row's bank details to ChequeDelivery through
        /// updateBankDetailsAgainstReceipt(), with cheque number, receipt number and farmer code
        /// also set on the record.
        /// </summary>
        private void webUpdateFarmerAccountUpdatedinChequedelivery(DataTable dtWebImport)
        {
            ChequeDelivery objChequeDelivery = new ChequeDelivery(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    objChequeDelivery.ChequeNo = dtWebImport.Rows[i]["ChequeNo"].ToString().Trim();
                    // The import column is spelled RecieptNo, and a column spelled ReceiptNo would
                    // fail the lookup with an exception.
                    objChequeDelivery.ReceiptNo = dtWebImport.Rows[i]["RecieptNo"].ToString().Trim();
                    objChequeDelivery.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                    objChequeDelivery.FrmAccountNo = dtWebImport.Rows[i]["FrmAccountNo"].ToString().Trim();
                    objChequeDelivery.FrmBankName = dtWebImport.Rows[i]["FrmBankName"].ToString().Trim();
                    objChequeDelivery.FrmBankBranchName = dtWebImport.Rows[i]["FrmBankBranchName"].ToString().Trim();
                    objChequeDelivery.IFSCCode = dtWebImport.Rows[i]["IFSCCode"].ToString().Trim();
                    int ret0 = objChequeDelivery.updateBankDetailsAgainstReceipt();
                }
            }
        }
        /// <summary>
        /// Updates Aadhaar number, name and verification flag for each farmer through
        /// updateFarmerAadharOnly().
        /// </summary>
        private void webUpdateFarmerAadharUpdated(DataTable dtWebImport)
        {
            FarmerReg objFarmer = new FarmerReg(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    objFarmer.AadharNo = dtWebImport.Rows[i]["AadharNo"].ToString().Trim();
                    objFarmer.AadharName = dtWebImport.Rows[i]["AadharName"].ToString().Trim();
                    // Verification is copied untrimmed, unlike the other three fields.
                    objFarmer.Verification = dtWebImport.Rows[i]["Verification"].ToString();
                    objFarmer.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                    int ret0 = objFarmer.updateFarmerAadharOnly();
                }
            }
        }
        /// <summary>
        /// Copies the land-area figures of each import row to the matching farmer through
        /// updateFarmerRakbaOnly().
        /// </summary>
        private void webUpdateFarmerRegRakbaUpdated(DataTable dtWebImport)
        {
            FarmerReg objFarmer = new FarmerReg(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    objFarmer.TotalRakba = dtWebImport.Rows[i]["TotalRakba"].ToString().Trim();
                    objFarmer.RakbaOfPaddy = dtWebImport.Rows[i]["RakbaOfPaddy"].ToString().Trim();
                    // Only TotalRakba, RakbaOfPaddy and FarmerCode are trimmed. The Adhiya, Other,
                    // Parat and Maize values are copied as they arrive.
                    objFarmer.AdhiyaRakba = dtWebImport.Rows[i]["AdhiyaRakba"].ToString();
                    objFarmer.AdhiyaRakbaLand = dtWebImport.Rows[i]["AdhiyaRakbaLand"].ToString();
                    objFarmer.AdhiyaRakbaOwnerName = dtWebImport.Rows[i]["AdhiyaRakbaOwnerName"].ToString();
                    objFarmer.AdhiyaRakbaOwnerCode = dtWebImport.Rows[i]["AdhiyaRakbaOwnerCode"].ToString();
                    objFarmer.OtherRakba = dtWebImport.Rows[i]["OtherRakba"].ToString();
                    objFarmer.ParatRakba = dtWebImport.Rows[i]["ParatRakba"].ToString();
                    objFarmer.MaizeRakba = dtWebImport.Rows[i]["MaizeRakba"].ToString();
                    // Locked is always set to "NO" here, whatever the import holds.
                    objFarmer.Locked = "NO";
                    objFarmer.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                    int ret0 = objFarmer.updateFarmerRakbaOnly();
                }
            }
        }
        /// <summary>
        /// Upserts credit-book entries. select() is keyed by FarmerCode, CreditBookNo,
        /// VLocationCode and TypeofCreditBook. A miss inserts the full row, and a hit updates the
        /// rakba, type and Locked values through updateFarmerCreditRakba().
        /// </summary>
        private void webUpdateFarmerCreditRakbaUpdated(DataTable dtWebImport)
        {
            FarmerCreditBookNo objCreditBook = new FarmerCreditBookNo(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    objCreditBook.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                    objCreditBook.CreditBookNo = dtWebImport.Rows[i]["CreditBookNo"].ToString();
                    objCreditBook.VLocationCode = dtWebImport.Rows[i]["VLocationCode"].ToString();
                    objCreditBook.TypeofCreditBook = dtWebImport.Rows[i]["TypeofCreditBook"].ToString();
                    objCreditBook.select();
                    if (!objCreditBook.found)
                    {
                        // The insert path copies every value untrimmed, including the UserID,
                        // Operation, timestamp and Transferred columns.
                        objCreditBook.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                        objCreditBook.CreditBookNo = dtWebImport.Rows[i]["CreditBookNo"].ToString();
                        objCreditBook.VLocationCode = dtWebImport.Rows[i]["VLocationCode"].ToString();
                        objCreditBook.UserID = dtWebImport.Rows[i]["UserID"].ToString();
                        objCreditBook.Operation = dtWebImport.Rows[i]["Operation"].ToString();
                        objCreditBook.Datetimestamp = dtWebImport.Rows[i]["Datetimestamp"].ToString();
                        objCreditBook.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                        objCreditBook.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                        objCreditBook.RakbaOfPaddy = dtWebImport.Rows[i]["RakbaOfPaddy"].ToString();
                        objCreditBook.TypeofCreditBook = dtWebImport.Rows[i]["TypeofCreditBook"].ToString();
                        objCreditBook.insert();
                    }
                    else
                    {
                        // The update path trims the first four fields before calling
                        // updateFarmerCreditRakba(), so stored values can differ from inserted
                        // ones by surrounding spaces.
                        objCreditBook.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                        objCreditBook.CreditBookNo = dtWebImport.Rows[i]["CreditBookNo"].ToString().Trim();
                        objCreditBook.VLocationCode = dtWebImport.Rows[i]["VLocationCode"].ToString().Trim();
                        objCreditBook.RakbaOfPaddy = dtWebImport.Rows[i]["RakbaOfPaddy"].ToString().Trim();
                        objCreditBook.TypeofCreditBook = dtWebImport.Rows[i]["TypeofCreditBook"].ToString();
                        objCreditBook.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                        int ret0 = objCreditBook.updateFarmerCreditRakba();
                    }
                }
            }
        }
        /// <summary>
        /// Replaces PaddyStandard with the import.
        /// </summary>
        private void webImportPaddyStandard(DataTable dtWebImport)
         {
             PaddyStandard objPStandard;
                // The delete runs before the null or empty check, so a missing or empty import
                // leaves PaddyStandard empty. Errors are ignored.
                try
                {
                    OleDbCommand cmd1 = (OleDbCommand)comnObj.Connection.CreateCommand();
                    cmd1.CommandText = "delete from PaddyStandard";
                    int ret1 = cmd1.ExecuteNonQuery();
                }
                    catch (Exception ex)
                    {
                    }

                         objPStandard = new PaddyStandard(comnObj);

                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        // The import uses short column names. Mota, Patla and Sarna map to the
                        // MotaW, PatlaW and SarnaW fields, and AMota, APatla and ASarna map to the
                        // R_ fields.
                        objPStandard.InspectDate = dtWebImport.Rows[i]["InspectDate"].ToString();
                        objPStandard.MotaW = dtWebImport.Rows[i]["Mota"].ToString();
                        objPStandard.PatlaW = dtWebImport.Rows[i]["Patla"].ToString();
                        objPStandard.SarnaW = dtWebImport.Rows[i]["Sarna"].ToString();
                        objPStandard.R_MotaW = dtWebImport.Rows[i]["AMota"].ToString();
                        objPStandard.R_PatlaW = dtWebImport.Rows[i]["APatla"].ToString();
                        objPStandard.R_SarnaW = dtWebImport.Rows[i]["ASarna"].ToString();
                        // Operation and Locked are set to empty strings for every inserted
                        // standard.
                        objPStandard.Operation = "";
                        objPStandard.Locked = "";
                        objPStandard.insert();
                    }
                }
            }
             /// <summary>
             /// Copies the standards from the other database through cn into the local table, which
             /// is cleared first through comnObj's connection. Everything sits in one try block. A
             /// failure after the delete leaves the table empty or partly filled, and the error is
             /// shown.
             /// </summary>
             private void ImportPaddyStandard(OleDbConnection cn)
         {
             // The delete goes through comnObj's connection, while the select below reads through
             // cn.
             try
             {
                 OleDbCommand cmd1 = (OleDbCommand)comnObj.Connection.CreateCommand();
                 cmd1.CommandText = "delete from PaddyStandard";
                 int ret1 = cmd1.ExecuteNonQuery();
                 string sqlStr;
                 sqlStr = "select * from PaddyStandard ";
                 DataSet tdsSociety = new DataSet();
                 // The adapter opens cn itself if it is closed and returns it to its prior state
                 // after Fill.
                 OleDbDataAdapter sdadSociety = new OleDbDataAdapter(sqlStr, cn);
                 sdadSociety.Fill(tdsSociety);
                 int total = tdsSociety.Tables[0].Rows.Count;
                 PaddyStandard objPStandard = new PaddyStandard(comnObj);

                 DataRow dr;
                 for (int i = 0; i < tdsSociety.Tables[0].Rows.Count; i++)
                 {
                     dr = tdsSociety.Tables[0].Rows[i];
                     // Column names here are the table's own (MotaW, R_MotaW and so on), unlike
                     // the short names used by webImportPaddyStandard.
                     objPStandard.InspectDate = dr["InspectDate"].ToString();
                     objPStandard.MotaW = dr["MotaW"].ToString();
                     objPStandard.PatlaW = dr["PatlaW"].ToString();
                     objPStandard.SarnaW = dr["SarnaW"].ToString();
                     objPStandard.R_MotaW = dr["R_MotaW"].ToString();
                     objPStandard.R_PatlaW = dr["R_PatlaW"].ToString();
                     objPStandard.R_SarnaW = dr["R_SarnaW"].ToString();
                     objPStandard.Operation = "";
                     objPStandard.Locked = "";
                     objPStandard.insert();
                 }
                 sdadSociety.Dispose();
             }
             catch (Exception ex)
             {
                 // The exception text is shown with a fixed Hindi notice appended, and the method
                 // then returns normally.
                 MessageBox.Show(ex.Message + " जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है | ");
             }
         }
         /// <summary>
         /// Copies lock and limit settings from PCWiseLockOpen, read through cn, into the local
         /// PCStatus table. This method has no try block, so any failure reaches the caller.
         /// </summary>
         private void updatePCStatus(OleDbConnection cn)
       {

           string sqlStr;
           sqlStr = "Select * from PCWiseLockOpen";
           DataSet tdsSociety = new DataSet();
           OleDbDataAdapter sdadSociety = new OleDbDataAdapter(sqlStr, cn);
           sdadSociety.Fill(tdsSociety);
           int total = tdsSociety.Tables[0].Rows.Count;
           DataRow dr;
           // An empty PCWiseLockOpen runs no update and leaves PCStatus unchanged.
           for (int i = 0; i < tdsSociety.Tables[0].Rows.Count; i++)
           {
               dr = tdsSociety.Tables[0].Rows[i];
               // The UPDATE has no WHERE clause, so every PCStatus row gets the current source
               // row's values. With three source rows, all three updates run, and the values of
               // the third row are what remain.
               string queryStr1 = "update PCStatus set MOBILENO=?," +
                   "EPICNO=?," +
                   "ISSUETOMILLER=?," +
                   "ISSUETOSK=?," +
                   "MAXPADDYTOPURCHASE=?," +
                   "ROP=?," +
                   "DOCANCEL=?," +
                   "TOCANCEL=?," +
                   "ISSUETOSKFIFTYBAGSLESS=?";
               // OleDb binds ? markers by position, not by name. The AddWithValue calls below must
               // stay in the same order as the columns in the SET list, and the @ names are only
               // labels.
               OleDbCommand cmd = new OleDbCommand(queryStr1, ((OleDbConnection)comnObj.Connection));
               // Each value is passed as a string. DBNull becomes "", so a null in the source is
               // written as an empty string, not NULL.
               cmd.Parameters.AddWithValue("@MOBILENO", dr["MOBILENO"].ToString());
               cmd.Parameters.AddWithValue("@EPICNO", dr["EPICNO"].ToString());
               cmd.Parameters.AddWithValue("@ISSUETOMILLER", dr["ISSUETOMILLER"].ToString());
               cmd.Parameters.AddWithValue("@ISSUETOSK", dr["ISSUETOSK"].ToString());
               cmd.Parameters.AddWithValue("@MAXPADDYTOPURCHASE", dr["MAXPADDYTOPURCHASE"].ToString());
               cmd.Parameters.AddWithValue("@ROP", dr["ROP"].ToString());
               cmd.Parameters.AddWithValue("@DOCANCEL", dr["DOCANCEL"].ToString());
               cmd.Parameters.AddWithValue("@TOCANCEL", dr["TOCANCEL"].ToString());
               cmd.Parameters.AddWithValue("@ISSUETOSKFIFTYBAGSLESS", dr["ISSUETOSKFIFTYBAGSLESS"].ToString());
               int ret = cmd.ExecuteNonQuery();
           }
           sdadSociety.Dispose();
       }
    }
}
