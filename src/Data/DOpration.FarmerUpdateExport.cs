/*
 * Carries farmer, credit-book and purchase-center settings between the local society database
 * behind comnObj, imported tables and other OLE DB connections, and exports farmer changes to the
 * destination behind cmnDest. The webUpdate methods take a DataTable that has already been filled
 * and either update matching local rows or overwrite settings in Initial and PCStatus. The update
 * methods that take a connection read the first row of a source table and copy its values into
 * Initial only when that row's purchase center matches the local one. The export methods read
 * FarmerReg through comnObj and copy the selected columns of each row onto one reused FarmerReg
 * bound to cmnDest, which writes them out. The check and compare helpers read the Version table of
 * an incoming database so a caller can decide whether to accept it.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using DataAccess;
using System.Windows.Forms;
using SocietyModule;
using System.Xml.Serialization;
using System.Net.Sockets;
using System.Web;

namespace Data
{
    partial class DOpration
    {
        /// <summary>
        /// Updates local farmers from an imported table. Each row is matched by FarmerCode, and
        /// only farmers that already exist locally are changed; codes that are not found are
        /// skipped and never inserted. A null or empty table does nothing.
        /// </summary>
        void webUpdateFarmerRegUpdateByTehsilNew(System.Data.DataTable dtWebImport)
        {
            // The empty catch covers the whole loop, so the first failing row ends processing
            // without notice. That row can fail because a column is missing from the table or
            // because the update throws. Rows before it stay updated and rows after it are never
            // processed.
            try
            {
                // One FarmerReg is reused for every row. select() loads it by FarmerCode, and the
                // assignments below then overwrite the loaded values before the update.
                FarmerReg fr = new FarmerReg(comnObj);
                FarmerUploadData fud = new FarmerUploadData(comnObj);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    
                    for (int rowIndex = 0; rowIndex < dtWebImport.Rows.Count; rowIndex++)
                    {
                        fr.FarmerCode = dtWebImport.Rows[rowIndex]["FarmerCode"].ToString();
                        // select() must run before the fields are copied, because fr.found decides
                        // whether the row may be applied at all.
                        fr.select();
                        if (fr.found)
                        {
                            fr.District = dtWebImport.Rows[rowIndex]["District"].ToString();
                            // Society comes from the local society code and not from the imported
                            // row, so imported farmers are always kept under this society.
                            fr.Society = inisoc.soccode;
                            fr.FarmerCode = dtWebImport.Rows[rowIndex]["FarmerCode"].ToString();
                            fr.FarmerName = dtWebImport.Rows[rowIndex]["FarmerName"].ToString();
                            fr.Sex = dtWebImport.Rows[rowIndex]["Sex"].ToString();
                            fr.Father_HusbandName = dtWebImport.Rows[rowIndex]["Father_HusbandName"].ToString();
                            fr.Relation = dtWebImport.Rows[rowIndex]["Relation"].ToString();
                            fr.Caste = dtWebImport.Rows[rowIndex]["Caste"].ToString();
                            fr.SubCaste = dtWebImport.Rows[rowIndex]["SubCaste"].ToString();
                            fr.Address = dtWebImport.Rows[rowIndex]["Address"].ToString();
                            fr.Pincode = dtWebImport.Rows[rowIndex]["Pincode"].ToString();
                            fr.TotalRakba = dtWebImport.Rows[rowIndex]["TotalRakba"].ToString();
                            fr.RakbaOfPaddy = dtWebImport.Rows[rowIndex]["RakbaOfPaddy"].ToString();
                            fr.AdhiyaRakba = dtWebImport.Rows[rowIndex]["AdhiyaRakba"].ToString();
                            fr.AdhiyaRakbaLand = dtWebImport.Rows[rowIndex]["AdhiyaRakbaLand"].ToString();
                            fr.AdhiyaRakbaOwnerName = dtWebImport.Rows[rowIndex]["AdhiyaRakbaOwnerName"].ToString();
                            fr.AdhiyaRakbaOwnerVillage = dtWebImport.Rows[rowIndex]["AdhiyaRakbaOwnerVillage"].ToString();
                            fr.AdhiyaRakbaOwnerCode = dtWebImport.Rows[rowIndex]["AdhiyaRakbaOwnerCode"].ToString();
                            fr.AdhiyaRakbaCreditBookNo = dtWebImport.Rows[rowIndex]["AdhiyaRakbaCreditBookNo"].ToString();
                            fr.ApproxPurchaseQty = dtWebImport.Rows[rowIndex]["ApproxPurchaseQty"].ToString();
                            fr.ApproxSellingQty = dtWebImport.Rows[rowIndex]["ApproxSellingQty"].ToString();
                            fr.PaddySellingMonth = dtWebImport.Rows[rowIndex]["PaddySellingMonth"].ToString();
                            fr.AccountNo = dtWebImport.Rows[rowIndex]["AccountNo"].ToString();
                            fr.BankName = dtWebImport.Rows[rowIndex]["BankName"].ToString();
                            fr.BranchName = dtWebImport.Rows[rowIndex]["BranchName"].ToString();
                            fr.RationCardNo = dtWebImport.Rows[rowIndex]["RationCardNo"].ToString();
                            fr.FarmerDistrict = dtWebImport.Rows[rowIndex]["FarmerDistrict"].ToString();
                            fr.Tehsil = dtWebImport.Rows[rowIndex]["Tehsil"].ToString();
                            fr.UserID = dtWebImport.Rows[rowIndex]["UserID"].ToString();
                            fr.DateTimeStamp = dtWebImport.Rows[rowIndex]["DateTimeStamp"].ToString();
                            fr.Opration = dtWebImport.Rows[rowIndex]["Opration"].ToString();
                            fr.Locked = dtWebImport.Rows[rowIndex]["Locked"].ToString();
                            fr.Transferred = dtWebImport.Rows[rowIndex]["Transferred"].ToString();
                            fr.VLocationCode = dtWebImport.Rows[rowIndex]["VLocationCode"].ToString();
                            fr.InternetUpload = dtWebImport.Rows[rowIndex]["InternetUpload"].ToString();
                            fr.VerifyBankDetails = dtWebImport.Rows[rowIndex]["VerifyBankDetails"].ToString();
                            fr.IFSCCode = dtWebImport.Rows[rowIndex]["IFSCCode"].ToString();
                            fr.OLDFarmerName = dtWebImport.Rows[rowIndex]["OLDFarmerName"].ToString();
                            fr.DateofPanjiyan = dtWebImport.Rows[rowIndex]["DateofPanjiyan"].ToString();
                            fr.PrevYearTotalRakba = dtWebImport.Rows[rowIndex]["PrevYearTotalRakba"].ToString();
                            fr.PrevYearRakbaofPaddy = dtWebImport.Rows[rowIndex]["PrevYearRakbaofPaddy"].ToString();
                            fr.PrevYearAdhiyaRakba = dtWebImport.Rows[rowIndex]["PrevYearAdhiyaRakba"].ToString();
                            fr.PaddySellingDate = dtWebImport.Rows[rowIndex]["PaddySellingDate"].ToString();
                            fr.SocietyMemberShipNo = dtWebImport.Rows[rowIndex]["SocietyMemberShipNo"].ToString();
                            fr.EPICNo = dtWebImport.Rows[rowIndex]["EPICNo"].ToString();
                            fr.PANCardNo = dtWebImport.Rows[rowIndex]["PANCardNo"].ToString();
                            fr.AadharNo = dtWebImport.Rows[rowIndex]["AadharNo"].ToString();
                            fr.RSBYNo = dtWebImport.Rows[rowIndex]["RSBYNo"].ToString();
                            fr.DrivingLicenceNo = dtWebImport.Rows[rowIndex]["DrivingLicenceNo"].ToString();
                            fr.KisanCreditCardNo = dtWebImport.Rows[rowIndex]["KisanCreditCardNo"].ToString();
                            fr.LoanAccountNo = dtWebImport.Rows[rowIndex]["LoanAccountNo"].ToString();
                            fr.MobileNo = dtWebImport.Rows[rowIndex]["MobileNo"].ToString();
                            fr.Verification = dtWebImport.Rows[rowIndex]["Verification"].ToString();
                            fr.VerifyDate = dtWebImport.Rows[rowIndex]["VerifyDate"].ToString();
                            fr.OLDVLocationCode = dtWebImport.Rows[rowIndex]["OLDVLocationCode"].ToString();
                            fr.MobileNoStatus = dtWebImport.Rows[rowIndex]["MobileNoStatus"].ToString();

                            // Writes the overwritten fields back through FarmerReg's tehsil update
                            // routine. The set of columns it writes is decided there.
                            fr.updateByTehsilNew();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces the credit-book rows of every farmer named in the import with the rows in the
        /// import. Deletes run for all rows first and inserts follow in a second pass.
        /// </summary>
        void webUpdateFarmerCreditUpdateByTehsil(System.Data.DataTable dtWebImport)
        {
            try
            {
                FarmerCreditBookNo fcbn = new FarmerCreditBookNo(comnObj);

                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {

                    // The delete pass has to finish before any insert. Take a farmer with two
                    // credit books in the import: if the delete ran just before each insert, the
                    // second row's delete would remove the first row's insert. Run first, the
                    // repeated delete for that farmer simply affects 0 rows.
                    for (int rowIndex = 0; rowIndex < dtWebImport.Rows.Count; rowIndex++)
                    {
                        string sqlDel = "Delete from FarmerCreditBookNo where FarmerCode =?";
                        OleDbCommand cmd = new OleDbCommand(sqlDel, (OleDbConnection)comnObj.Connection);
                        cmd.Parameters.AddWithValue("?", dtWebImport.Rows[rowIndex]["FarmerCode"].ToString());
                        // Each delete has its own empty catch, so one failed delete does not stop
                        // the deletes of the other farmers.
                        try
                        {
                            int rows = cmd.ExecuteNonQuery();
                        }
                        catch { }
                    }
                }

                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {

                    // Second pass over the same rows. It reaches this point only when every delete
                    // has been attempted.
                    for (int rowIndex = 0; rowIndex < dtWebImport.Rows.Count; rowIndex++)
                    {
                        fcbn.FarmerCode = dtWebImport.Rows[rowIndex]["FarmerCode"].ToString();
                        fcbn.CreditBookNo = dtWebImport.Rows[rowIndex]["CreditBookNo"].ToString();
                        fcbn.VLocationCode = dtWebImport.Rows[rowIndex]["VLocationCode"].ToString();
                        fcbn.TypeofCreditBook = dtWebImport.Rows[rowIndex]["TypeofCreditBook"].ToString();
                        // select() is keyed on the four fields set just above. A row that
                        // duplicates an earlier one, or matches a row the delete did not remove,
                        // is found and not inserted again.
                        fcbn.select();
                        if (!fcbn.found)
                        {
                            fcbn.FarmerCode = dtWebImport.Rows[rowIndex]["FarmerCode"].ToString();
                            fcbn.CreditBookNo = dtWebImport.Rows[rowIndex]["CreditBookNo"].ToString();
                            fcbn.VLocationCode = dtWebImport.Rows[rowIndex]["VLocationCode"].ToString();
                            fcbn.UserID = dtWebImport.Rows[rowIndex]["UserID"].ToString();
                            fcbn.Operation = dtWebImport.Rows[rowIndex]["Operation"].ToString();
                            fcbn.Datetimestamp = dtWebImport.Rows[rowIndex]["Datetimestamp"].ToString();
                            fcbn.Locked = dtWebImport.Rows[rowIndex]["Locked"].ToString();
                            fcbn.Transferred = dtWebImport.Rows[rowIndex]["Transferred"].ToString();
                            fcbn.RakbaOfPaddy = dtWebImport.Rows[rowIndex]["RakbaOfPaddy"].ToString();
                            // Insert uses the values assigned above on the reused object, and
                            // TypeofCreditBook keeps the value set before select().
                            fcbn.insert();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during the insert pass stops the remaining inserts and shows its
                // message with a Hindi notice appended. The deletes from the first pass have
                // already run and are not undone.
                MessageBox.Show(ex.Message + " जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है | ");
            }
        }

        /// <summary>
        /// Copies the approximate purchase quantity from the first imported row into Initial. Other
        /// rows are ignored. There is no try/catch, so database errors go to the caller.
        /// </summary>
        void webUpdateAvgPurchaseQty(System.Data.DataTable dtWebImport)
        {
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                Initial dbObj = new Initial(comnObj);
                dbObj.select1();
                string pQty=dbObj.ApproxPurchaseQty;
                // AproxPaddy is read as a string. If the column is missing, the DataRow indexer
                // throws.
                string avgPQ = dtWebImport.Rows[0]["AproxPaddy"].ToString();

                // The check is an ordinal string comparison. For example, "50" and "50.0" count as
                // different, which triggers a rewrite of the same amount.
                if (pQty != avgPQ)
                {
                    // There is no WHERE clause, so every row of Initial receives the value.
                    string str = "update Initial set ApproxPurchaseQty=? ";

                    OleDbCommand cmd = new OleDbCommand(str, (OleDbConnection)comnObj.Connection);
                    cmd.Parameters.AddWithValue("?", avgPQ);
                    int rows = cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Overwrites the purchase-center lock and limit settings in every PCStatus row with the
        /// values from the first imported row.
        /// </summary>
        void webUpdatePCWiseLockOpen(System.Data.DataTable dtWebImport)
        {
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                // OLE DB binds ? by position and not by name. The 28 placeholders here are filled
                // in the order of lockColumns below, so both lists must stay in the same order and
                // have the same length.
                string str = "update PCStatus set MOBILENO=?,EPICNO=?,ISSUETOMILLER=?,ISSUETOSK=?,MAXPADDYTOPURCHASE=?,ROP=?,DOCANCEL=?,TOCANCEL=?,ISSUETOSKFIFTYBAGSLESS=?,BARDANA=?,PADDYLOCK=?,PRNEW=?,PROLD=?,MILLRNEW=?,MILLROLD=?,SKRNEW=?,SKROLD=?,FARMERLIMIT=?,Locked=?,DOCancelQTY=?,TOCancelQTY=?,SeepageBags=?,Mota=?,Patla=?,Sarna=?,Hmt=?,IR36=?,Mahamaya=? ";
                OleDbCommand cmd = new OleDbCommand(str, (OleDbConnection)comnObj.Connection);
                // Position 19 in this list is TOKENLIMIT, so its value is the one bound to the
                // Locked placeholder in the UPDATE.
                string[] lockColumns = { "MOBILENO", "EPICNO", "ISSUETOMILLER", "ISSUETOSK", "MAXPADDYTOPURCHASE", "ROP", "DOCANCEL", "TOCANCEL", "ISSUETOSKFIFTYBAGSLESS", "BARDANA", "PADDYLOCK", "PRNEW", "PROLD", "MILLRNEW", "MILLROLD", "SKRNEW", "SKROLD", "FARMERLIMIT", "TOKENLIMIT", "DOCancelQTY", "TOCancelQTY", "SeepageBags", "Mota", "Patla", "Sarna", "Hmt", "IR36", "Mahamaya" };
                // Every value is passed as a string taken from row 0. A DBNull in a column turns
                // into an empty string.
                foreach (string column in lockColumns)
                    cmd.Parameters.AddWithValue("?", dtWebImport.Rows[0][column].ToString());
                int rows = cmd.ExecuteNonQuery();

                // PADDYLOCK is read as a string. The values "0" and "1" only set the PADDYLOCK
                // column above. Any other value, for example "250", is also copied into
                // TotalIssuetoSK.
                if (!dtWebImport.Rows[0]["PADDYLOCK"].ToString().Equals("0"))
                {
                    if (!dtWebImport.Rows[0]["PADDYLOCK"].ToString().Equals("1"))
                    {
                        str = "update PCStatus set TotalIssuetoSK=?";
                        cmd = new OleDbCommand(str, (OleDbConnection)comnObj.Connection);
                        cmd.Parameters.AddWithValue("?", dtWebImport.Rows[0]["PADDYLOCK"].ToString());
                        rows = cmd.ExecuteNonQuery();
                    }
                }
                
            }
        }

        /// <summary>
        /// Refreshes AveragePaddy, AvgPaddyMaize and MaizePurchase in Initial from the first row of
        /// PCAveragePaddy on the given connection. Writes go through comnObj, so conn is only read.
        /// </summary>
        public void updateAveragePaddy(OleDbConnection conn)
        {
            Initial dbObj = new Initial(comnObj);
            dbObj.select1();
            // The current local value is read first so that AveragePaddy is rewritten only when it
            // differs.
            string pQty = dbObj.AveragePaddy;
            string avgPQ = "";
            string sqlStr = "select * from PCAveragePaddy";
            OleDbDataAdapter da = new OleDbDataAdapter(sqlStr, conn);
            System.Data.DataSet ds = new System.Data.DataSet();
            da.Fill(ds);
            if (ds != null)
            {
                // Only the first row is considered. An empty table, or a first row for another
                // purchase center, leaves Initial unchanged.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow dr = ds.Tables[0].Rows[0];
                    // The center check compares strings. For example, "101" and "0101" do not
                    // match, and nothing is updated.
                    if (dr["PurchaseCenter_Id"].ToString() == dbObj.PC_Id)
                    {
                        avgPQ = dr["AvgQty"].ToString();
                        // The comparison is ordinal on strings, as in the other update methods.
                        // Any textual difference causes a write.
                        if (pQty != avgPQ)
                        {
                            string str = "update Initial set AveragePaddy=? ";

                            OleDbCommand cmd = new OleDbCommand(str, (OleDbConnection)comnObj.Connection);
                            cmd.Parameters.AddWithValue("?", avgPQ);
                            int rows = cmd.ExecuteNonQuery();
                        }
                        // These two reads sit outside the try. If the maize columns are missing
                        // from the source table, the exception reaches the caller before the
                        // update is attempted.
                        string AvgMaize = dr["MaizeAvgQty"].ToString();
                        string MaizePurchasingAllowed = dr["MaizePurchasingAllowed"].ToString();
                        // A failure of this maize update is swallowed, and the AveragePaddy write
                        // above has already been done.
                        try
                        {
                            string str = "update Initial set AvgPaddyMaize=?,MaizePurchase=? ";

                            OleDbCommand cmd = new OleDbCommand(str, (OleDbConnection)comnObj.Connection);
                            cmd.Parameters.AddWithValue("?", AvgMaize);
                            cmd.Parameters.AddWithValue("?", MaizePurchasingAllowed);
                            int rows = cmd.ExecuteNonQuery();
                        }
                        catch (System.Exception) 
                        { 
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as updateAveragePaddy, but it copies PCBufferLimit.AproxPaddy into
        /// Initial.ApproxPurchaseQty when the first row belongs to this purchase center and the
        /// value differs.
        /// </summary>
        public void updateApproxPurchaseQty(OleDbConnection conn)
        {
            Initial dbObj = new Initial(comnObj);
            dbObj.select1();
            string pQty = dbObj.ApproxPurchaseQty;
            string avgPQ = "";
            string sqlStr = "select * from PCBufferLimit";
            OleDbDataAdapter da = new OleDbDataAdapter(sqlStr, conn);
            System.Data.DataSet ds = new System.Data.DataSet();
            da.Fill(ds);
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow dr = ds.Tables[0].Rows[0];
                    // A first row for another center, or an empty table, leaves ApproxPurchaseQty
                    // as it is.
                    if (dr["PurchaseCenter_Id"].ToString() == dbObj.PC_Id)
                    {
                        avgPQ = dr["AproxPaddy"].ToString();
                        if (pQty != avgPQ)
                        {
                            string str = "update Initial set ApproxPurchaseQty=? ";

                            OleDbCommand cmd = new OleDbCommand(str, (OleDbConnection)comnObj.Connection);
                            cmd.Parameters.AddWithValue("?", avgPQ);
                            int rows = cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether the incoming database's Version row names the same purchase center as
        /// pcId. The result is false only when a row exists and its PurchaseCenter_ID differs.
        /// </summary>
        private bool comparePCenterFromEnDNMDB(OleDbConnection con)
        {
            bool ans = true;
            string pc = "";
            string sql = "select * from Version";
            OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
            DataSet ds = new DataSet();

            da.Fill(ds);
            // An empty Version table falls through and returns true, so a database without a
            // center is not refused here.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                pc = dr["PurchaseCenter_ID"].ToString();
                // Both sides are compared as strings, so the IDs must match character for
                // character.
                if(pcId.ToString()!=pc.ToString())
                ans = false;
            }
            return ans;
        }

        /// <summary>
        /// Sets Initial.MarketPurchase from the first row of the MarketPurchase table on conn, for
        /// this purchase center only.
        /// </summary>
        public void updateMarketPurchase(OleDbConnection conn)
        {
            Initial dbObj = new Initial(comnObj);
            dbObj.select1();

            string pQty = dbObj.MarketPurchase;
            string avgPQ = "";
            string sqlStr = "select * from MarketPurchase";
            OleDbDataAdapter da = new OleDbDataAdapter(sqlStr, conn);
            System.Data.DataSet ds = new System.Data.DataSet();
            da.Fill(ds);
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow dr = ds.Tables[0].Rows[0];
                    // When rows exist but the first one is for another center, nothing is written.
                    // The local value stays as it was and is not reset.
                    if (dr["PurchaseCenter_ID"].ToString() == dbObj.PC_Id)
                    {
                        avgPQ = dr["MarketPurchaseAllowed"].ToString();
                        // Writes only when the incoming MarketPurchaseAllowed text differs from
                        // the stored text.
                        if (pQty != avgPQ)
                        {
                            string str = "update Initial set MarketPurchase=? ";

                            OleDbCommand cmd = new OleDbCommand(str, (OleDbConnection)comnObj.Connection);
                            cmd.Parameters.AddWithValue("?", avgPQ);
                            int rows = cmd.ExecuteNonQuery();
                        }
                    }
                }
                else
                {
                    // An empty MarketPurchase table turns market purchase off by writing 'NO' to
                    // every Initial row, whatever value was there before.
                    string str = "update Initial set MarketPurchase='NO' ";

                    OleDbCommand cmd = new OleDbCommand(str, (OleDbConnection)comnObj.Connection);
                    int rows = cmd.ExecuteNonQuery();
                }

            }
            
        }
        /// <summary>
        /// Exports the loan fields of every local farmer with a nonzero society or district bank
        /// loan. There is no date filter, so each call sends all such farmers again.
        /// </summary>
        public void exportUpdatedFarmerDetailsLoan()
        {
            // The FarmerReg writer is bound to cmnDest while rows are read through comnObj. The
            // data therefore moves from the local database to the destination.
            FarmerReg fr = new FarmerReg(cmnDest);
            string sqlFarmerReg = "SELECT * FROM FarmerReg WHERE (LoanSociety <>0 or LoanJilaSahakariBank<>0)";
            OleDbDataAdapter daFR = new OleDbDataAdapter(sqlFarmerReg, (OleDbConnection)comnObj.Connection);
            DataSet DSFarmerReg = new DataSet();
            daFR.Fill(DSFarmerReg);
            for (int rowIndex = 0; rowIndex < DSFarmerReg.Tables[0].Rows.Count; rowIndex++)
            {
                DataRow dataRow = DSFarmerReg.Tables[0].Rows[rowIndex];
                // Only these seven fields are set on the reused object for each row. insertEnuLoan
                // decides which of them it writes.
                fr.District = dataRow["District"].ToString();
                fr.Society = dataRow["Society"].ToString();
                fr.FarmerCode = dataRow["FarmerCode"].ToString();
                fr.LoanSociety = dataRow["LoanSociety"].ToString();
                fr.LoanJilaSahakariBank = dataRow["LoanJilaSahakariBank"].ToString();
                fr.DateTimeStamp = dataRow["DateTimeStamp"].ToString();
                fr.Opration = dataRow["Opration"].ToString();
                fr.insertEnuLoan();
            }
            daFR.Dispose();
        }
        /// <summary>
        /// Exports the bank details of farmers whose VerifyBankDetails is 'YES' and whose
        /// datetimestamp falls between fdt and tdt. BETWEEN includes both ends.
        /// </summary>
        public void exportUpdatedFarmerBankDetails(string fdt,string tdt)
        {
            FarmerReg fr = new FarmerReg(cmnDest);
            string sqlFarmerReg = "SELECT * FROM FarmerReg WHERE  VerifyBankDetails='YES' and datetimestamp BETWEEN ? and ?";
            OleDbDataAdapter daFR=new OleDbDataAdapter(sqlFarmerReg,(OleDbConnection)comnObj.Connection);
            // The parameters are positional, so fdt must be added before tdt to fill the first and
            // second ? in that order.
            daFR.SelectCommand.Parameters.AddWithValue("?", fdt);
            daFR.SelectCommand.Parameters.AddWithValue("?", tdt);
            DataSet DSFarmerReg=new DataSet();
            daFR.Fill(DSFarmerReg);
            for (int rowIndex = 0; rowIndex < DSFarmerReg.Tables[0].Rows.Count; rowIndex++)
            {
                DataRow dataRow = DSFarmerReg.Tables[0].Rows[rowIndex];
                fr.District = dataRow["District"].ToString();
                fr.Society = dataRow["Society"].ToString();
                fr.FarmerCode = dataRow["FarmerCode"].ToString();
                fr.AccountNo = dataRow["AccountNo"].ToString();
                fr.BankName = dataRow["BankName"].ToString();
                fr.BranchName = dataRow["BranchName"].ToString();
                fr.DateTimeStamp = dataRow["DateTimeStamp"].ToString();
                fr.LoanAccountNo = dataRow["LoanAccountNo"].ToString();
                fr.VerifyBankDetails = dataRow["VerifyBankDetails"].ToString();
                fr.IFSCCode = dataRow["IFSCCode"].ToString();
                fr.AadharNo = dataRow["AadharNo"].ToString();
                fr.Opration = dataRow["Opration"].ToString();
                fr.AadharName = dataRow["AadharName"].ToString();
                fr.insertEnuBankDetails();
            }
            daFR.Dispose();
        }

        /// <summary>
        /// Exports every farmer marked Opration='Deleted', with the reason and timestamp, through
        /// insertFarmerDeleted. Like the loan export, it has no date range.
        /// </summary>
        public void exportDeletedFarmerDetails()
        {
            FarmerReg fr = new FarmerReg(cmnDest);
            // The match is an exact string comparison on 'Deleted'. Rows whose value differs in
            // text are not exported.
            string sqlFarmerReg = "SELECT * FROM FarmerReg WHERE Opration='Deleted'";
            OleDbDataAdapter daFR = new OleDbDataAdapter(sqlFarmerReg, (OleDbConnection)comnObj.Connection);
            DataSet DSFarmerReg = new DataSet();
            daFR.Fill(DSFarmerReg);
            for (int rowIndex = 0; rowIndex < DSFarmerReg.Tables[0].Rows.Count; rowIndex++)
            {
                DataRow dataRow = DSFarmerReg.Tables[0].Rows[rowIndex];
                fr.District = dataRow["District"].ToString();
                fr.Society = dataRow["Society"].ToString();
                fr.FarmerCode = dataRow["FarmerCode"].ToString();               
                fr.Opration = dataRow["Opration"].ToString();
                fr.ReasonForDelete =  dataRow["ReasonForDelete"].ToString();
                fr.DateTimeStamp = dataRow["DateTimeStamp"].ToString();
                fr.insertFarmerDeleted();
            }
            daFR.Dispose();
        }

        /// <summary>
        /// Exports full farmer records that were registered through FARMERREG, marked Transferred
        /// '1', changed in the date range and not already internet-uploaded.
        /// </summary>
        public void exportUpdatedFarmerDetails(string fdt, string tdt)
        {
            // A single writer bound to cmnDest is reused. Each row's values overwrite the previous
            // row's before insertEnu runs.
            FarmerReg fr = new FarmerReg(cmnDest);
            // Under SQL comparison rules, a NULL in opration or InternetUpload makes its test
            // unknown, so such rows are left out along with uploads marked '1' or '2'. The two ?
            // take fdt then tdt, and the range includes both ends.
            OleDbDataAdapter daFR = new OleDbDataAdapter("SELECT * FROM FarmerReg where (UserID='FARMERREG') and Transferred='1' and opration<>'' and datetimestamp BETWEEN ? and ? and InternetUpload not in('1','2')", (OleDbConnection)comnObj.Connection);
            daFR.SelectCommand.Parameters.AddWithValue("?", fdt);
            daFR.SelectCommand.Parameters.AddWithValue("?", tdt);
            DataSet DSFarmerReg = new DataSet();
            daFR.Fill(DSFarmerReg);
            for (int rowIndex = 0; rowIndex < DSFarmerReg.Tables[0].Rows.Count; rowIndex++)
            {
                DataRow dataRow = DSFarmerReg.Tables[0].Rows[rowIndex];
                fr.District = dataRow["District"].ToString();
                fr.Society = dataRow["Society"].ToString();
                fr.FarmerCode = dataRow["FarmerCode"].ToString();
                fr.FarmerName = dataRow["FarmerName"].ToString();
                fr.Sex = dataRow["Sex"].ToString();
                fr.Father_HusbandName = dataRow["Father_HusbandName"].ToString();
                fr.Relation = dataRow["Relation"].ToString();
                fr.Caste = dataRow["Caste"].ToString();
                fr.SubCaste = dataRow["SubCaste"].ToString();
                fr.Address = dataRow["Address"].ToString();
                fr.Pincode = dataRow["Pincode"].ToString();
                fr.TotalRakba = dataRow["TotalRakba"].ToString();
                fr.RakbaOfPaddy = dataRow["RakbaOfPaddy"].ToString();
                fr.AdhiyaRakba = dataRow["AdhiyaRakba"].ToString();
                fr.AdhiyaRakbaLand = dataRow["AdhiyaRakbaLand"].ToString();
                fr.AdhiyaRakbaOwnerName = dataRow["AdhiyaRakbaOwnerName"].ToString();
                fr.AdhiyaRakbaOwnerVillage = dataRow["AdhiyaRakbaOwnerVillage"].ToString();
                fr.AdhiyaRakbaOwnerCode = dataRow["AdhiyaRakbaOwnerCode"].ToString();
                fr.AdhiyaRakbaCreditBookNo = dataRow["AdhiyaRakbaCreditBookNo"].ToString();
                fr.ApproxPurchaseQty = dataRow["ApproxPurchaseQty"].ToString();
                fr.ApproxSellingQty = dataRow["ApproxSellingQty"].ToString();
                fr.PaddySellingMonth = dataRow["PaddySellingMonth"].ToString();
                fr.AccountNo = dataRow["AccountNo"].ToString();
                fr.BankName = dataRow["BankName"].ToString();
                fr.BranchName = dataRow["BranchName"].ToString();
                fr.LoanSociety = dataRow["LoanSociety"].ToString();
                fr.LoanJilaSahakariBank = dataRow["LoanJilaSahakariBank"].ToString();
                fr.RationCardNo = dataRow["RationCardNo"].ToString();
                fr.FarmerDistrict = dataRow["FarmerDistrict"].ToString();
                fr.Tehsil = dataRow["Tehsil"].ToString();
                fr.UserID = dataRow["UserID"].ToString();
                fr.DateTimeStamp = dataRow["DateTimeStamp"].ToString();
                fr.Opration = dataRow["Opration"].ToString();
                fr.Locked = dataRow["Locked"].ToString();
                fr.Transferred = dataRow["Transferred"].ToString();
                fr.VLocationCode = dataRow["VLocationCode"].ToString();
                fr.InternetUpload = dataRow["InternetUpload"].ToString();
                fr.VerifyBankDetails = dataRow["VerifyBankDetails"].ToString();
                fr.IFSCCode = dataRow["IFSCCode"].ToString();
                fr.OLDFarmerName = dataRow["OLDFarmerName"].ToString();
                fr.DateofPanjiyan = dataRow["DateofPanjiyan"].ToString();
                fr.PrevYearTotalRakba = dataRow["PrevYearTotalRakba"].ToString();
                fr.PrevYearRakbaofPaddy = dataRow["PrevYearRakbaofPaddy"].ToString();
                fr.PrevYearAdhiyaRakba = dataRow["PrevYearAdhiyaRakba"].ToString();
                fr.PaddySellingDate = dataRow["PaddySellingDate"].ToString();
                fr.SocietyMemberShipNo = dataRow["SocietyMemberShipNo"].ToString();
                fr.EPICNo = dataRow["EPICNo"].ToString();
                fr.PANCardNo = dataRow["PANCardNo"].ToString();
                fr.AadharNo = dataRow["AadharNo"].ToString();
                fr.RSBYNo = dataRow["RSBYNo"].ToString();
                fr.DrivingLicenceNo = dataRow["DrivingLicenceNo"].ToString();
                fr.KisanCreditCardNo = dataRow["KisanCreditCardNo"].ToString();
                fr.LoanAccountNo = dataRow["LoanAccountNo"].ToString();
                fr.MobileNo = dataRow["MobileNo"].ToString();
                fr.OLDVLocationCode = dataRow["OLDVLocationCode"].ToString();
                fr.MobileNoStatus = dataRow["MobileNoStatus"].ToString();
                fr.AadharName = dataRow["AadharName"].ToString();
                fr.OtherRakba = dataRow["OtherRakba"].ToString();
                fr.ParatRakba = dataRow["ParatRakba"].ToString();
                fr.Verification = dataRow["Verification"].ToString();
                fr.EncryptData = dataRow["EncryptData"].ToString();
                fr.MaizeRakba = dataRow["MaizeRakba"].ToString();
                fr.ReasonForDelete = dataRow["ReasonForDelete"].ToString();
                fr.insertEnu();
            }
            daFR.Dispose();
        }

        /// <summary>
        /// Empties the export database Exp.mdb so that a new export starts from empty tables. It
        /// returns true when every delete ran.
        /// </summary>
        private bool clearTablesToExportData()
        {
            bool ans =false;
            // Exp.mdb is opened with the export password through its own Common. It is separate
            // from comnObj and cmnDest.
            SocietyModule.DatabaseFile fileExp = new SocietyModule.DatabaseFile("Exp.mdb", new Password().ExportDBPassword);
            DataAccess.Common cmnExp = new DataAccess.Common(DataAccess.DbType.Oledb, fileExp);
            OleDbCommand cmdServer = new OleDbCommand();
            cmdServer.Connection = (OleDbConnection)cmnExp.Connection;
            try
            {
                // The twelve tables are cleared one after another on a single command. An
                // exception at any step skips the remaining deletes, but tables already emptied
                // stay empty.
                cmdServer.CommandText = "delete from ReceiptOfPaddy";
                int rowrop = cmdServer.ExecuteNonQuery();
                cmdServer.CommandText = "delete from IssueToMiller";
                int rowmiller = cmdServer.ExecuteNonQuery();
                cmdServer.CommandText = "delete from IssueToSangrahanKendra";
                int rowsk = cmdServer.ExecuteNonQuery();
                cmdServer.CommandText = "delete from IssueToFCI";
                int rowfci = cmdServer.ExecuteNonQuery();
                cmdServer.CommandText = "delete from GunnyBagsIssueTable";
                int rowgbi = cmdServer.ExecuteNonQuery();
                cmdServer.CommandText = "delete from GunnyBagsReceipt";
                int rowgbr = cmdServer.ExecuteNonQuery();
                cmdServer.CommandText = "delete from DeliveryOrder";
                int rowdo = cmdServer.ExecuteNonQuery();
                cmdServer.CommandText = "delete from FarmerReg";
                int rowfr = cmdServer.ExecuteNonQuery();
                cmdServer.CommandText = "delete from Farmer_MoNo";
                int rowfm = cmdServer.ExecuteNonQuery();
                cmdServer.CommandText = "delete from Initial";
                int rowint = cmdServer.ExecuteNonQuery();
                cmdServer.CommandText = "delete from Society_Details";
                int rowSoc = cmdServer.ExecuteNonQuery();
                cmdServer.CommandText = "delete from Version_Details";
                int rowVer = cmdServer.ExecuteNonQuery();
                // The command is disposed and the connection closed only when every delete
                // succeeded. The exception path skips both.
                cmdServer.Dispose();
                string str = cmnExp.Connection.ConnectionString;
                cmnExp.CloseConnection();
                // ExecuteNonQuery returns the number of rows removed, which is 0 or more for a
                // DELETE. The check therefore passes whenever no exception was thrown.
                if (rowrop >= 0 && rowfci >= 0 && rowsk >= 0 && rowmiller >= 0 && rowgbi >= 0 && rowgbr >= 0 && rowfm >= 0 && rowfr >= 0 && rowdo >= 0 && rowint >= 0 && rowSoc >= 0 && rowVer >= 0)
                    ans = true;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + " Error in data deletion ");
            }
            return ans;
        }

        /// <summary>
        /// Returns true only when the first Version row's Type is exactly "SOCIETYEND".
        /// </summary>
        private bool checkCorrectEnd(OleDbConnection cn)
        {
            bool ans = true;
            string sql = "select ExeVersion,DownloadDate,Type from Version";
            OleDbDataAdapter da = new OleDbDataAdapter(sql, cn);

            DataSet ds = new DataSet();
            da.Fill(ds);
            // Rows[0] is read without a count check. An empty Version table throws here, and there
            // is no catch, so the exception goes to the caller.
            DataRow dr = ds.Tables[0].Rows[0];
            // The boxed column value is compared through object.Equals, which compares string
            // contents ordinally and case-sensitively. A DBNull or a different case gives false.
            if (dr["Type"].Equals("SOCIETYEND"))
            {
            }
            else
            {
                ans = false;
            }
            return ans;
        }

        /// <summary>
        /// Same check as checkCorrectEnd, but it accepts only the Type "FARMEREND". An empty
        /// Version table throws in the same way.
        /// </summary>
        private bool checkFarmerEnd(OleDbConnection cn)
        {
            bool ans = true;
            string sql = "select ExeVersion,DownloadDate,Type from Version";
            OleDbDataAdapter da = new OleDbDataAdapter(sql, cn);

            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr = ds.Tables[0].Rows[0];
            // Comparison is exact and case-sensitive. For example, "FarmerEnd" gives false.
            if (dr["Type"].Equals("FARMEREND"))
            {
            }
            else
            {
                ans = false;
            }
            return ans;
        }

        /// <summary>
        /// Accepts an incoming database only when its ExeVersion equals VersionNo and its
        /// DownloadDate is no earlier than the date last stored locally. On acceptance, that date
        /// becomes the new stored date.
        /// </summary>
        private bool checkVersionNDownloadDate(OleDbConnection cn)
        {
            bool ans = true;
            string sql = "select ExeVersion,DownloadDate,Type from Version";
            OleDbDataAdapter da = new OleDbDataAdapter(sql, cn);

            DataSet ds = new DataSet();
            da.Fill(ds);
            DataRow dr = ds.Tables[0].Rows[0];
            // A version mismatch shows a Hindi message asking for the newer program and returns
            // false before any date is read.
            if (!VersionNo.Equals(dr["ExeVersion"]))
            {
                ans = false;
                MessageBox.Show("आपके EXE फाईल का Version पुराना है नया Version डाउनलोड करे ");
                return ans;
            }
            else
            {
                // DownloadDate is parsed with the current culture's rules. If the text cannot be
                // parsed, this throws.
                DateTime societyCreationDate = Convert.ToDateTime(dr["DownloadDate"].ToString());
                // DateControl is selected by its StartDate key and loads the locally stored
                // DownloadDate.
                DateControl DB = new DateControl(comnObj);
                DB.StartDate = "01/12/2019";
                DB.select();
                // Only the date part of the stored value is used, while the incoming value keeps
                // its time. An incoming file from the same day or later is accepted, and an
                // earlier one is refused.
                if (Convert.ToDateTime(DB.DownloadDate).Date <= societyCreationDate)
                {
                    // The new date is written through a separately created Common on its default
                    // Oledb connection, to every DateControl row. The value is formatted with the
                    // current culture's ToString.
                    DataAccess.Common ccObj = new DataAccess.Common(DataAccess.DbType.Oledb);
                    OleDbCommand cmd1 = new OleDbCommand("update DateControl set DownloadDate='" + societyCreationDate.ToString() + "' ", (OleDbConnection)ccObj.Connection);
                    int rows1 = cmd1.ExecuteNonQuery();
                    ans = true;
                }
                else
                    ans = false;
                // Returns true only on the path that stored the new date. A refused date returns
                // false and leaves DateControl unchanged.
                return ans;
            }
            
        }

    }
}
