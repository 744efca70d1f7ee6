/*
 * Copies tables downloaded from the web, passed in as DataTables, into the local database through
 * the shared comnObj.Connection. Five public methods replace a whole table: each deletes the local
 * rows when the import has rows, then adds the imported rows one by one. Four of them insert
 * through an entity object; the token method builds its own INSERT. Two private methods add
 * credit-book rows that a lookup does not find, and a third updates farmers already present
 * locally and writes their upload data. The public methods show errors in a message box, while the
 * private ones drop them silently.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;


namespace Data
{
    partial class DOpration
    {
        /// <summary>
        /// Replaces the whole local IssueToMiller table with the rows in dtWebImport. The delete
        /// runs first and its failure is swallowed, so inserting goes ahead even when the old rows
        /// could not be removed. Any exception inside the loop is shown by the outer handler. That
        /// stops the remaining rows but keeps the ones already inserted, so after an error the
        /// table may hold only part of the import.
        /// </summary>
        public void webUpdateIssueToMillerOnline(DataTable dtWebImport)
        {
            try
            {

                // Runs only when dtWebImport has rows; a null or empty import leaves the table as it is.
                string deletes = "Delete from IssueToMiller";
                // The command is built whether or not the import has rows. Only the guarded try
                // below runs it, so building it costs nothing when there is nothing to import.
                OleDbCommand delete = new OleDbCommand(deletes, comnObj.Connection);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                try
                {
                    // The affected-row count goes unused. If the delete throws, for example
                    // because the table is locked, the empty catch hides the error and the loop
                    // still inserts, so imported rows sit beside the old ones.
                    int row2 = delete.ExecuteNonQuery();
                }
                catch { }
                // One IssueToMiller object serves every row. Each property read below is assigned
                // again on each pass before insert(), so the values written for a row come from
                // that row.
                IssueToMiller issueToMill = new IssueToMiller(comnObj);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        // If a column is missing, the DataRow indexer throws ArgumentException,
                        // which jumps to the outer catch before that row is inserted. A DBNull
                        // cell turns into an empty string through ToString(), so nulls reach
                        // insert() as "".
                        issueToMill.IssueNo = dtWebImport.Rows[i]["IssueNo"].ToString();
                        issueToMill.DateOfIssue = dtWebImport.Rows[i]["DateOfIssue"].ToString();
                        issueToMill.DONumber = dtWebImport.Rows[i]["DONumber"].ToString();
                        issueToMill.P_MotaBags = dtWebImport.Rows[i]["P_MotaBags"].ToString();
                        issueToMill.P_MotaWeight = dtWebImport.Rows[i]["P_MotaWeight"].ToString();
                        issueToMill.U_MotaWeight = dtWebImport.Rows[i]["U_MotaWeight"].ToString();
                        issueToMill.P_PatlaBags = dtWebImport.Rows[i]["P_PatlaBags"].ToString();
                        issueToMill.U_PatlaWeight = dtWebImport.Rows[i]["U_PatlaWeight"].ToString();
                        issueToMill.P_PatlaWeight = dtWebImport.Rows[i]["P_PatlaWeight"].ToString();
                        issueToMill.P_SarnaBags = dtWebImport.Rows[i]["P_SarnaBags"].ToString();
                        issueToMill.P_SarnaWeight = dtWebImport.Rows[i]["P_SarnaWeight"].ToString();
                        issueToMill.U_SarnaWeight = dtWebImport.Rows[i]["U_SarnaWeight"].ToString();
                        issueToMill.NewBags = dtWebImport.Rows[i]["NewBags"].ToString();
                        issueToMill.OldBags = dtWebImport.Rows[i]["OldBags"].ToString();
                        issueToMill.HDPEBags = dtWebImport.Rows[i]["HDPEBags"].ToString();
                        issueToMill.JuteBags = dtWebImport.Rows[i]["JuteBags"].ToString();
                        issueToMill.TransporterName = dtWebImport.Rows[i]["TransporterName"].ToString();
                        issueToMill.TruckNumber = dtWebImport.Rows[i]["TruckNumber"].ToString();
                        issueToMill.DriverName = dtWebImport.Rows[i]["DriverName"].ToString();
                        issueToMill.TruckOwner = dtWebImport.Rows[i]["TruckOwner"].ToString();


                        // The user, timestamp, operation, lock and transfer fields are copied
                        // exactly as they arrived. They are not reset for the local copy.
                        issueToMill.userid = dtWebImport.Rows[i]["userid"].ToString();
                        issueToMill.datetimestamp = dtWebImport.Rows[i]["datetimestamp"].ToString();
                        issueToMill.opration = dtWebImport.Rows[i]["opration"].ToString();
                        issueToMill.locked = dtWebImport.Rows[i]["locked"].ToString();
                        issueToMill.SocietyCode = dtWebImport.Rows[i]["SocietyCode"].ToString();
                        issueToMill.District_ID = dtWebImport.Rows[i]["District_ID"].ToString();
                        issueToMill.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                        issueToMill.MillerRepresentative_Id = dtWebImport.Rows[i]["MillerRepresentative_Id"].ToString();
                        // InternetUpload is not read from the import. It is set to "1" on each row
                        // this method writes, while the farmer update further down copies the
                        // imported value instead.
                        issueToMill.InternetUpload = "1";

                        issueToMill.JuteBagsOld = dtWebImport.Rows[i]["JuteBagsOld"].ToString();
                        issueToMill.PDSBags = dtWebImport.Rows[i]["PDSBags"].ToString();
                        issueToMill.Year_1213 = dtWebImport.Rows[i]["Year_1213"].ToString();
                        issueToMill.Year_1314 = dtWebImport.Rows[i]["Year_1314"].ToString();
                        issueToMill.Year_1415 = dtWebImport.Rows[i]["Year_1415"].ToString();
                        issueToMill.Year_1516 = dtWebImport.Rows[i]["Year_1516"].ToString();
                        issueToMill.Year_1617 = dtWebImport.Rows[i]["Year_1617"].ToString();
                        issueToMill.MillerOnceUsed = dtWebImport.Rows[i]["MillerOnceUsed"].ToString();
                        issueToMill.PaddyType = dtWebImport.Rows[i]["PaddyType"].ToString();
                        // insert() runs once per row, in import order. An exception on row 2 of 3
                        // leaves row 1 stored, skips row 3 and shows the message.
                        issueToMill.insert();
                    }
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है | "); }
        }
        /// <summary>
        /// Replaces IssueToSangrahanKendra in the same way as the miller import. The old rows are
        /// deleted only when the import has rows, and a failed delete is ignored. Each row is then
        /// copied into one reused IssueToSangrahanKendra object and inserted. The first exception
        /// stops the loop, keeps the rows already inserted, and shows the message with its Hindi
        /// suffix.
        /// </summary>
        public void webUpdateIssueToSKOnline(DataTable dtWebImport)
        {
            try
            {
                
                // Runs only when dtWebImport has rows; an empty import leaves the table as it is.
                string deletes = "Delete from IssueToSangrahanKendra";
                OleDbCommand delete = new OleDbCommand(deletes, comnObj.Connection);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                try
                {
                    int row2 = delete.ExecuteNonQuery();
                }
                catch { }
                // This object is created even for an empty import, but it is used only inside the
                // guarded loop.
                IssueToSangrahanKendra issueToSk = new IssueToSangrahanKendra(comnObj);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        // The columns read here differ from the miller import. KendraCode and
                        // IssueTime are added, and the U_ weight columns and
                        // MillerRepresentative_Id are not read, so a SK import table without the
                        // miller-only columns does not throw.
                        issueToSk.IssueNo = dtWebImport.Rows[i]["IssueNo"].ToString();
                        issueToSk.DONumber = dtWebImport.Rows[i]["DONumber"].ToString();
                        issueToSk.KendraCode = dtWebImport.Rows[i]["KendraCode"].ToString();
                        issueToSk.IssueTime = dtWebImport.Rows[i]["IssueTime"].ToString();
                        issueToSk.DateOfIssue = dtWebImport.Rows[i]["DateOfIssue"].ToString();
                        issueToSk.P_MotaBags = dtWebImport.Rows[i]["P_MotaBags"].ToString();
                        issueToSk.P_MotaWeight = dtWebImport.Rows[i]["P_MotaWeight"].ToString();
                        issueToSk.P_PatlaBags = dtWebImport.Rows[i]["P_PatlaBags"].ToString();
                        issueToSk.P_PatlaWeight = dtWebImport.Rows[i]["P_PatlaWeight"].ToString();
                        issueToSk.P_SarnaBags = dtWebImport.Rows[i]["P_SarnaBags"].ToString();
                        issueToSk.P_SarnaWeight = dtWebImport.Rows[i]["P_SarnaWeight"].ToString();
                        issueToSk.NewBags = dtWebImport.Rows[i]["NewBags"].ToString();
                        issueToSk.OldBags = dtWebImport.Rows[i]["OldBags"].ToString();
                        issueToSk.HDPEBags = dtWebImport.Rows[i]["HDPEBags"].ToString();
                        issueToSk.JuteBags = dtWebImport.Rows[i]["JuteBags"].ToString();
                        issueToSk.TransporterName = dtWebImport.Rows[i]["TransporterName"].ToString();
                        issueToSk.TruckNumber = dtWebImport.Rows[i]["TruckNumber"].ToString();
                        issueToSk.DriverName = dtWebImport.Rows[i]["DriverName"].ToString();
                        issueToSk.TruckOwner = dtWebImport.Rows[i]["TruckOwner"].ToString();


                        issueToSk.userid = dtWebImport.Rows[i]["userid"].ToString();
                        issueToSk.datetimestamp = dtWebImport.Rows[i]["datetimestamp"].ToString();
                        issueToSk.opration = dtWebImport.Rows[i]["opration"].ToString();
                        issueToSk.locked = dtWebImport.Rows[i]["locked"].ToString();
                        issueToSk.SocietyCode = dtWebImport.Rows[i]["SocietyCode"].ToString();
                        issueToSk.District_ID = dtWebImport.Rows[i]["District_ID"].ToString();
                        issueToSk.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                        // The local copy is marked uploaded, the same as in the other replace
                        // methods, whatever value the source row carried.
                        issueToSk.InternetUpload = "1";
                        
                        issueToSk.JuteBagsOld = dtWebImport.Rows[i]["JuteBagsOld"].ToString();
                        issueToSk.PDSBags = dtWebImport.Rows[i]["PDSBags"].ToString();
                        issueToSk.Year_1213 = dtWebImport.Rows[i]["Year_1213"].ToString();
                        issueToSk.Year_1314 = dtWebImport.Rows[i]["Year_1314"].ToString();
                        issueToSk.Year_1415 = dtWebImport.Rows[i]["Year_1415"].ToString();
                        issueToSk.Year_1516 = dtWebImport.Rows[i]["Year_1516"].ToString();
                        issueToSk.Year_1617 = dtWebImport.Rows[i]["Year_1617"].ToString();
                        issueToSk.MillerOnceUsed = dtWebImport.Rows[i]["MillerOnceUsed"].ToString();
                        issueToSk.PaddyType = dtWebImport.Rows[i]["PaddyType"].ToString();
                        // One insert per row. The first row that throws ends the import for the
                        // rows after it.
                        issueToSk.insert();
                    }
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है | "); }
        }
        /// <summary>
        /// Replaces SourceFarmerLoan with the imported loan rows, using the same steps: a guarded
        /// delete whose failure is ignored, then one insert per row. An exception in the loop keeps
        /// the earlier rows and is reported in a message box.
        /// </summary>
        public void webUpdateSourceFarmerLoanOnline(DataTable dtWebImport)
        {
            try
            {
                string deletes = "Delete from SourceFarmerLoan";
                OleDbCommand delete = new OleDbCommand(deletes, comnObj.Connection);
                // This if has no braces, so it guards only the try block below. A null or empty
                // import skips the delete and the local loan rows are left in place.
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                try
                {
                    int row2 = delete.ExecuteNonQuery();
                }
                catch { }
                // Despite its name, issueToSk holds a SourceFarmerLoan. The one instance is reused
                // for each imported row.
                SourceFarmerLoan issueToSk = new SourceFarmerLoan(comnObj);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        // ReceiveNo and FarmerCode link each loan row to a receipt and a farmer.
                        // They are copied unchanged, and nothing here checks that a match exists
                        // locally.
                        issueToSk.ReceiveNo = dtWebImport.Rows[i]["ReceiveNo"].ToString();
                        issueToSk.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                        issueToSk.LoanSociety = dtWebImport.Rows[i]["LoanSociety"].ToString();
                        issueToSk.LoanJilaSahakariBank = dtWebImport.Rows[i]["LoanJilaSahakariBank"].ToString();
                        // This table's audit columns are named User_ID, DateTimeStamp, Operation
                        // and Locked. They must match the import's column names, or the indexer
                        // throws and the import stops at this row.
                        issueToSk.User_ID = dtWebImport.Rows[i]["User_ID"].ToString();
                        issueToSk.DateTimeStamp = dtWebImport.Rows[i]["DateTimeStamp"].ToString();
                        issueToSk.Operation = dtWebImport.Rows[i]["Operation"].ToString();
                        issueToSk.SocietyCode = dtWebImport.Rows[i]["SocietyCode"].ToString();
                        issueToSk.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                        issueToSk.District_ID = dtWebImport.Rows[i]["District_ID"].ToString();
                        issueToSk.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                        // Marked uploaded on the local side, like the other replaced tables.
                        issueToSk.InternetUpload = "1";
                        // An exception here, for example on a duplicate key, ends the loop. The
                        // loan rows inserted earlier stay in place.
                        issueToSk.insert();
                    }
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है | "); }
        }
        /// <summary>
        /// Replaces ReceiptOfPaddy with the imported receipts. Rows go through insertOnline rather
        /// than insert. Delete errors are swallowed, and an exception on any row ends the loop with
        /// the earlier rows kept and is shown.
        /// </summary>
        public void webUpdateReceiptOnline(DataTable dtWebImport)
        {
            // The outer handler covers the whole receipt reload. Any error after the delete leaves
            // ReceiptOfPaddy holding only the rows inserted so far.
            try
            {

                // Runs only when dtWebImport has rows; a null or empty import keeps every local
                // receipt.
                string deletes = "Delete from ReceiptOfPaddy";
                OleDbCommand delete = new OleDbCommand(deletes, comnObj.Connection);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                try
                {
                    int row2 = delete.ExecuteNonQuery();
                }
                catch { }
                // One ReceiptOfPaddy instance is reused for each row. Every field read below is
                // set again on each pass, so no row reuses another row's values.
                ReceiptOfPaddy receipt = new ReceiptOfPaddy(comnObj);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        // The amount fields TotalAmount, AmountAgainCredit and NetPayment are
                        // copied as strings. Nothing here recomputes or checks them against each
                        // other.
                        receipt.ReceiveNo = dtWebImport.Rows[i]["ReceiveNo"].ToString();
                        receipt.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                        receipt.DateOfReceipt = dtWebImport.Rows[i]["DateOfReceipt"].ToString();
                        receipt.PaddyMotaW = dtWebImport.Rows[i]["PaddyMotaW"].ToString();
                        receipt.PaddyMotaRs = dtWebImport.Rows[i]["PaddyMotaRs"].ToString();
                        receipt.PaddyPatlaW = dtWebImport.Rows[i]["PaddyPatlaW"].ToString();
                        receipt.PaddyPatlaRs = dtWebImport.Rows[i]["PaddyPatlaRs"].ToString();
                        receipt.PaddySarnaW = dtWebImport.Rows[i]["PaddySarnaW"].ToString();
                        receipt.PaddySarnaRs = dtWebImport.Rows[i]["PaddySarnaRs"].ToString();
                        receipt.BagsMota = dtWebImport.Rows[i]["BagsMota"].ToString();
                        receipt.BagsPatla = dtWebImport.Rows[i]["BagsPatla"].ToString();
                        receipt.BagsSarna = dtWebImport.Rows[i]["BagsSarna"].ToString();
                        receipt.TotalAmount = dtWebImport.Rows[i]["TotalAmount"].ToString();
                        receipt.AmountAgainCredit = dtWebImport.Rows[i]["AmountAgainCredit"].ToString();
                        receipt.NetPayment = dtWebImport.Rows[i]["NetPayment"].ToString();
                        receipt.NewBags = dtWebImport.Rows[i]["NewBags"].ToString();
                        receipt.OldBags = dtWebImport.Rows[i]["OldBags"].ToString();
                        receipt.HDPEBags = dtWebImport.Rows[i]["HDPEBags"].ToString();
                        receipt.JuteBags = dtWebImport.Rows[i]["JuteBags"].ToString();
                        receipt.userid = dtWebImport.Rows[i]["userid"].ToString();
                        receipt.datetimestamp = dtWebImport.Rows[i]["datetimestamp"].ToString();
                        receipt.opration = dtWebImport.Rows[i]["opration"].ToString();
                        receipt.SocietyCode = dtWebImport.Rows[i]["SocietyCode"].ToString();
                        receipt.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                        receipt.District_ID = dtWebImport.Rows[i]["District_ID"].ToString();
                        receipt.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                        receipt.ChequeIssued = dtWebImport.Rows[i]["ChequeIssued"].ToString();
                        receipt.ParcheeStatus = dtWebImport.Rows[i]["ParcheeStatus"].ToString();
                        receipt.TaulPatrakNo = dtWebImport.Rows[i]["TaulPatrakNo"].ToString();
                        // The receipt is marked uploaded before it is saved. The imported
                        // InternetUpload column is never read.
                        receipt.InternetUpload = "1";
                        
                        receipt.JuteBagsOld = dtWebImport.Rows[i]["JuteBagsOld"].ToString();
                        receipt.PDSBags = dtWebImport.Rows[i]["PDSBags"].ToString();
                        receipt.ModeOfPayment = dtWebImport.Rows[i]["ModeOfPayment"].ToString();
                        receipt.FarmerName = dtWebImport.Rows[i]["FarmerName"].ToString();
                        receipt.TokenNo = dtWebImport.Rows[i]["TokenNo"].ToString();
                        receipt.VlocationCode = dtWebImport.Rows[i]["VlocationCode"].ToString();
                        receipt.Year_1213 = dtWebImport.Rows[i]["Year_1213"].ToString();
                        receipt.Year_1314 = dtWebImport.Rows[i]["Year_1314"].ToString();
                        receipt.Year_1415 = dtWebImport.Rows[i]["Year_1415"].ToString();
                        receipt.Year_1516 = dtWebImport.Rows[i]["Year_1516"].ToString();
                        receipt.Year_1617 = dtWebImport.Rows[i]["Year_1617"].ToString();
                        receipt.MillerOnceUsed = dtWebImport.Rows[i]["MillerOnceUsed"].ToString();
                        // The three moisture readings and the DMR cash and loan amounts are read
                        // by column name. An import that lacks any of them throws here, and no
                        // later receipts are saved.
                        receipt.Moisture_MotaW = dtWebImport.Rows[i]["Moisture_MotaW"].ToString();
                        receipt.Moisture_PatlaW = dtWebImport.Rows[i]["Moisture_PatlaW"].ToString();
                        receipt.Moisture_SarnaW = dtWebImport.Rows[i]["Moisture_SarnaW"].ToString();
                        receipt.DMR_CASH_AMT = dtWebImport.Rows[i]["DMR_CASH_AMT"].ToString();
                        receipt.DMR_LOAN_AMT = dtWebImport.Rows[i]["DMR_LOAN_AMT"].ToString();
                        receipt.PaddyType = dtWebImport.Rows[i]["PaddyType"].ToString();
                        // Receipts are saved through insertOnline, not the insert call used by the
                        // other entity imports.
                        receipt.insertOnline();
                    }
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है | "); }
        }
        /// <summary>
        /// Replaces FarmerToken using a parameterised INSERT built here, not an entity class.
        /// Unlike the other replace methods, a failure on one row is swallowed and the loop goes
        /// on, so bad rows are dropped without a message.
        /// </summary>
        public void webUpdateTokenOnline(DataTable dtWebImport)
        {
            try
            {

                string deletes = "Delete from FarmerToken";
                OleDbCommand delete = new OleDbCommand(deletes, comnObj.Connection);
                // The brace-less if guards only the try below, so the delete runs only when the
                // import has rows.
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                try
                {
                    // Application.DoEvents processes pending window messages, such as repaints or
                    // clicks, before the delete. UI event handlers can therefore run in the middle
                    // of this import.
                    Application.DoEvents();
                    int row2 = delete.ExecuteNonQuery();
                }
                catch { }
                
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        // Twelve columns are listed, and the twelve values below must be added in
                        // this same order.
                        string sql1 = "insert into  FarmerToken (TokenNo,FarmerCode,TokenDate,PaddyMW,PaddyPW,PaddySW,VLocationCode,PC_ID,Operation,Datetimestamp,Locked,Transferred) values(@TokenNo,@FarmerCode,@TokenDate,@PaddyMW,@PaddyPW,@PaddySW,@VLocationCode,@PC_ID,@Operation,@Datetimestamp,@Locked,@Transferred)";
                        // A fresh command is built for each row, so parameters from the previous
                        // row do not pile up on it.
                        OleDbCommand update2 = new OleDbCommand(sql1, comnObj.Connection);
                        // OleDb binds parameters by position, not by name. Adding these in a
                        // different order from the column list would put values in the wrong
                        // columns without any error.
                        update2.Parameters.AddWithValue("@TokenNo", dtWebImport.Rows[i]["TokenNo"].ToString());
                        update2.Parameters.AddWithValue("@FarmerCode", dtWebImport.Rows[i]["FarmerCode"].ToString());
                        update2.Parameters.AddWithValue("@TokenDate", dtWebImport.Rows[i]["TokenDate"].ToString());
                        update2.Parameters.AddWithValue("@PaddyMW", dtWebImport.Rows[i]["PaddyMW"].ToString());
                        update2.Parameters.AddWithValue("@PaddyPW", dtWebImport.Rows[i]["PaddyPW"].ToString());
                        update2.Parameters.AddWithValue("@PaddySW", dtWebImport.Rows[i]["PaddySW"].ToString());
                        update2.Parameters.AddWithValue("@VLocationCode", dtWebImport.Rows[i]["VLocationCode"].ToString());
                        update2.Parameters.AddWithValue("@PC_ID", dtWebImport.Rows[i]["PC_ID"].ToString());
                        update2.Parameters.AddWithValue("@Operation", dtWebImport.Rows[i]["Operation"].ToString());
                        update2.Parameters.AddWithValue("@Datetimestamp", dtWebImport.Rows[i]["Datetimestamp"].ToString());
                        update2.Parameters.AddWithValue("@Locked", dtWebImport.Rows[i]["Locked"].ToString());
                        update2.Parameters.AddWithValue("@Transferred", dtWebImport.Rows[i]["Transferred"].ToString());
                        try
                        {
                             // DoEvents runs before each insert, which keeps the window responsive
                             // over a long import but lets UI handlers run between rows.
                             Application.DoEvents();
                             // x is overwritten on each successful insert. After the loop it holds
                             // the count from the last row that succeeded. If row 2 of 3 throws,
                             // rows 1 and 3 are still inserted and no message appears.
                             x = update2.ExecuteNonQuery();
                        }
                        catch (Exception ex) { }
                    }
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है | "); }
        }
        /// <summary>
        /// Adds credit-book rows from the import that the local lookup does not find. Rows that are
        /// found are left untouched, so this method adds rows but never changes or deletes them.
        /// </summary>
        private void webUpdateMaizeFarmerCreditInsertbyOtherPC(DataTable dtWebImport)
        {
            // Any exception, including a missing column, ends the loop silently. Rows handled
            // before it keep their inserts and the caller gets no sign of failure.
            try
            {
                // A single FarmerCreditBookNo serves both as the lookup key and as the row to
                // insert, on each pass.
                FarmerCreditBookNo rc = new FarmerCreditBookNo(comnObj);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        // These four key values are set before select() so the lookup sees the
                        // current row's values, not the previous row's.
                        rc.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                        rc.CreditBookNo = dtWebImport.Rows[i]["CreditBookNo"].ToString();
                        rc.VLocationCode = dtWebImport.Rows[i]["VLocationCode"].ToString();
                        rc.TypeofCreditBook = dtWebImport.Rows[i]["TypeofCreditBook"].ToString();
                        // select() sets rc.found, which decides whether this row is inserted.
                        rc.select();
                        // When a row is found, none of the other imported values, such as
                        // RakbaOfPaddy or Locked, are written locally.
                        if (!rc.found)
                        {
                            rc.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                            rc.CreditBookNo = dtWebImport.Rows[i]["CreditBookNo"].ToString();
                            rc.VLocationCode = dtWebImport.Rows[i]["VLocationCode"].ToString();
                            rc.UserID = dtWebImport.Rows[i]["UserID"].ToString();
                            rc.Operation = dtWebImport.Rows[i]["Operation"].ToString();
                            rc.Datetimestamp = dtWebImport.Rows[i]["Datetimestamp"].ToString();
                            rc.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                            rc.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                            rc.RakbaOfPaddy = dtWebImport.Rows[i]["RakbaOfPaddy"].ToString();
                            rc.TypeofCreditBook = dtWebImport.Rows[i]["TypeofCreditBook"].ToString();
                            // insert() writes the values assigned just above. The four key fields
                            // are assigned again there, so they match what the lookup used.
                            rc.insert();
                        }
                    }
                }

            }
            catch { }
        }
        /// <summary>
        /// Runs the same lookup-then-insert steps as the method above, with the same columns and
        /// the same silent error handling. Imported credit books not found by select() are added,
        /// and existing ones are left unchanged.
        /// </summary>
        private void webUpdateFarmerCreditInsert(DataTable dtWebImport)
        {
            try
            {
                FarmerCreditBookNo rc = new FarmerCreditBookNo(comnObj);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        rc.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                        rc.CreditBookNo = dtWebImport.Rows[i]["CreditBookNo"].ToString();
                        rc.VLocationCode = dtWebImport.Rows[i]["VLocationCode"].ToString();
                        rc.TypeofCreditBook = dtWebImport.Rows[i]["TypeofCreditBook"].ToString();
                        // rc.found, set by this call, is the only test for whether the row gets
                        // inserted.
                        rc.select();
                        if (!rc.found)
                        {
                            rc.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                            rc.CreditBookNo = dtWebImport.Rows[i]["CreditBookNo"].ToString();
                            rc.VLocationCode = dtWebImport.Rows[i]["VLocationCode"].ToString();
                            rc.UserID = dtWebImport.Rows[i]["UserID"].ToString();
                            rc.Operation = dtWebImport.Rows[i]["Operation"].ToString();
                            rc.Datetimestamp = dtWebImport.Rows[i]["Datetimestamp"].ToString();
                            rc.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                            rc.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                            rc.RakbaOfPaddy = dtWebImport.Rows[i]["RakbaOfPaddy"].ToString();
                            rc.TypeofCreditBook = dtWebImport.Rows[i]["TypeofCreditBook"].ToString();
                            // A failure here ends the loop silently through the outer catch, and
                            // the rows after it are not processed.
                            rc.insert();
                        }
                    }
                }

            }
            catch { }
        }
        /// <summary>
        /// Updates farmers already present locally from the import and keeps their upload data in
        /// step. For each imported row whose FarmerCode is found, it copies the registration fields
        /// and calls updateByTehsil. It then updates the FarmerUploadData row if one exists, or
        /// inserts one if not. Imported farmers that are not found locally are skipped entirely.
        /// </summary>
        private void webUpdateFarmerRegUpdateByTehsil(DataTable dtWebImport)
        {
            try
            {
                // Both objects are reused across rows: rc handles the registration and frmUp the
                // per-farmer document lookup.
                FarmerReg rc = new FarmerReg(comnObj);
                FarmerUploadData frmUp = new FarmerUploadData(comnObj);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        // FarmerCode is the only key set before select(), so it is what the lookup
                        // gets for each row.
                        rc.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                        rc.select();
                        // When the farmer is not found, the row is dropped. Neither the
                        // registration nor the upload data for that farmer reaches the local
                        // database.
                        if (rc.found)
                        {
                            rc.District = dtWebImport.Rows[i]["District"].ToString();
                            // Society comes from inisoc.soccode, not from the imported row. Every
                            // updated farmer is therefore stored against that society.
                            rc.Society = inisoc.soccode;
                            rc.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                            rc.FarmerName = dtWebImport.Rows[i]["FarmerName"].ToString();
                            rc.Sex = dtWebImport.Rows[i]["Sex"].ToString();
                            rc.Father_HusbandName = dtWebImport.Rows[i]["Father_HusbandName"].ToString();
                            rc.Relation = dtWebImport.Rows[i]["Relation"].ToString();
                            rc.Caste = dtWebImport.Rows[i]["Caste"].ToString();
                            rc.SubCaste = dtWebImport.Rows[i]["SubCaste"].ToString();
                            rc.Address = dtWebImport.Rows[i]["Address"].ToString();
                            rc.Pincode = dtWebImport.Rows[i]["Pincode"].ToString();
                            rc.TotalRakba = dtWebImport.Rows[i]["TotalRakba"].ToString();
                            rc.RakbaOfPaddy = dtWebImport.Rows[i]["RakbaOfPaddy"].ToString();
                            rc.AdhiyaRakba = dtWebImport.Rows[i]["AdhiyaRakba"].ToString();
                            rc.AdhiyaRakbaLand = dtWebImport.Rows[i]["AdhiyaRakbaLand"].ToString();
                            rc.AdhiyaRakbaOwnerName = dtWebImport.Rows[i]["AdhiyaRakbaOwnerName"].ToString();
                            rc.AdhiyaRakbaOwnerVillage = dtWebImport.Rows[i]["AdhiyaRakbaOwnerVillage"].ToString();
                            rc.AdhiyaRakbaOwnerCode = dtWebImport.Rows[i]["AdhiyaRakbaOwnerCode"].ToString();
                            rc.AdhiyaRakbaCreditBookNo = dtWebImport.Rows[i]["AdhiyaRakbaCreditBookNo"].ToString();
                            rc.ApproxPurchaseQty = dtWebImport.Rows[i]["ApproxPurchaseQty"].ToString();
                            rc.ApproxSellingQty = dtWebImport.Rows[i]["ApproxSellingQty"].ToString();
                            rc.PaddySellingMonth = dtWebImport.Rows[i]["PaddySellingMonth"].ToString();
                            rc.AccountNo = dtWebImport.Rows[i]["AccountNo"].ToString();
                            rc.BankName = dtWebImport.Rows[i]["BankName"].ToString();
                            rc.BranchName = dtWebImport.Rows[i]["BranchName"].ToString();
                            rc.LoanSociety = dtWebImport.Rows[i]["LoanSociety"].ToString();
                            rc.LoanJilaSahakariBank = dtWebImport.Rows[i]["LoanJilaSahakariBank"].ToString();
                            rc.RationCardNo = dtWebImport.Rows[i]["RationCardNo"].ToString();
                            rc.FarmerDistrict = dtWebImport.Rows[i]["FarmerDistrict"].ToString();
                            rc.Tehsil = dtWebImport.Rows[i]["Tehsil"].ToString();
                            rc.UserID = dtWebImport.Rows[i]["UserID"].ToString();
                            rc.DateTimeStamp = dtWebImport.Rows[i]["DateTimeStamp"].ToString();
                            rc.Opration = dtWebImport.Rows[i]["Opration"].ToString();
                            rc.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                            rc.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                            rc.VLocationCode = dtWebImport.Rows[i]["VLocationCode"].ToString();
                            // Unlike the replace methods, which force "1", InternetUpload here
                            // keeps the value that came in the import.
                            rc.InternetUpload = dtWebImport.Rows[i]["InternetUpload"].ToString();
                            rc.VerifyBankDetails = dtWebImport.Rows[i]["VerifyBankDetails"].ToString();
                            rc.IFSCCode = dtWebImport.Rows[i]["IFSCCode"].ToString();
                            rc.OLDFarmerName = dtWebImport.Rows[i]["OLDFarmerName"].ToString();
                            rc.DateofPanjiyan = dtWebImport.Rows[i]["DateofPanjiyan"].ToString();
                            rc.PrevYearTotalRakba = dtWebImport.Rows[i]["PrevYearTotalRakba"].ToString();
                            rc.PrevYearRakbaofPaddy = dtWebImport.Rows[i]["PrevYearRakbaofPaddy"].ToString();
                            rc.PrevYearAdhiyaRakba = dtWebImport.Rows[i]["PrevYearAdhiyaRakba"].ToString();
                            rc.PaddySellingDate = dtWebImport.Rows[i]["PaddySellingDate"].ToString();
                            rc.SocietyMemberShipNo = dtWebImport.Rows[i]["SocietyMemberShipNo"].ToString();
                            rc.EPICNo = dtWebImport.Rows[i]["EPICNo"].ToString();
                            rc.PANCardNo = dtWebImport.Rows[i]["PANCardNo"].ToString();
                            rc.AadharNo = dtWebImport.Rows[i]["AadharNo"].ToString();
                            rc.RSBYNo = dtWebImport.Rows[i]["RSBYNo"].ToString();
                            rc.DrivingLicenceNo = dtWebImport.Rows[i]["DrivingLicenceNo"].ToString();
                            rc.KisanCreditCardNo = dtWebImport.Rows[i]["KisanCreditCardNo"].ToString();
                            rc.LoanAccountNo = dtWebImport.Rows[i]["LoanAccountNo"].ToString();
                            rc.MobileNo = dtWebImport.Rows[i]["MobileNo"].ToString();
                            rc.Verification = dtWebImport.Rows[i]["Verification"].ToString();
                            rc.VerifyDate = dtWebImport.Rows[i]["VerifyDate"].ToString();
                            rc.OLDVLocationCode = dtWebImport.Rows[i]["OLDVLocationCode"].ToString();
                            rc.MobileNoStatus = dtWebImport.Rows[i]["MobileNoStatus"].ToString();
                            
                            // The registration update runs before the upload-data step. If the
                            // upload write fails, the updated registration still stays in place.
                            rc.updateByTehsil();
                            // FarmerCode is set again on frmUp before select(), so found reflects
                            // this farmer and not the previous one.
                            frmUp.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                            frmUp.select();
                            if(frmUp.found)
                            {
                                OleDbCommand update = new OleDbCommand("Update FarmerUploadData set FarmerCode=@FarmerCode,Photo=@Photo,CreditBookScanCopy=@CreditBookScanCopy,DeclarationCopy=@DeclarationCopy,District=@District,Datetimestamp=@Datetimestamp,Opration=@Opration,Locked=@Locked,Transferred=@Transferred,CreditBookFileType=@CreditBookFileType,DeclarationFileType=@DeclarationFileType where FarmerCode=@FarmerCode", comnObj.Connection);
                                update.Parameters.AddWithValue("@FarmerCode", dtWebImport.Rows[i]["FarmerCode"].ToString());
                                // Photo and the two scan copies are passed as the raw cell
                                // objects, not through ToString(), so binary content is not turned
                                // into type-name text.
                                update.Parameters.AddWithValue("@Photo", dtWebImport.Rows[i]["Photo"]);
                                update.Parameters.AddWithValue("@CreditBookScanCopy", dtWebImport.Rows[i]["CreditBookScanCopy"]);
                                update.Parameters.AddWithValue("@DeclarationCopy", dtWebImport.Rows[i]["DeclarationCopy"]);
                                update.Parameters.AddWithValue("@District", dtWebImport.Rows[i]["District"].ToString());
                                update.Parameters.AddWithValue("@Datetimestamp", dtWebImport.Rows[i]["Datetimestamp"].ToString());
                                update.Parameters.AddWithValue("@Opration", dtWebImport.Rows[i]["Opration"].ToString());
                                // Locked and Transferred are cleared to empty strings here, not
                                // copied from the import.
                                update.Parameters.AddWithValue("@Locked", "");
                                update.Parameters.AddWithValue("@Transferred", "");
                                update.Parameters.AddWithValue("@CreditBookFileType", dtWebImport.Rows[i]["CreditBookFileType"].ToString());
                                update.Parameters.AddWithValue("@DeclarationFileType", dtWebImport.Rows[i]["DeclarationFileType"].ToString());
                                try
                                {

                                    // A failed update is swallowed, and the loop moves on to the
                                    // next farmer without any message.
                                    int row3 = update.ExecuteNonQuery();
                                }
                                catch (Exception ex) { }
                            }
                            else
                            {
                                // With no upload record found for the farmer, a new
                                // FarmerUploadData row is inserted. Its eleven values are added
                                // below in the order of the column list.
                                OleDbCommand update = new OleDbCommand("insert into FarmerUploadData (FarmerCode,Photo,CreditBookScanCopy,DeclarationCopy,District,Datetimestamp,Opration,Locked,Transferred,CreditBookFileType,DeclarationFileType) values(@FarmerCode,@Photo,@CreditBookScanCopy,@DeclarationCopy,@District,@Datetimestamp,@Opration,@Locked,@Transferred,@CreditBookFileType,@DeclarationFileType)", comnObj.Connection);
                                update.Parameters.AddWithValue("@FarmerCode", dtWebImport.Rows[i]["FarmerCode"].ToString());
                                update.Parameters.AddWithValue("@Photo", dtWebImport.Rows[i]["Photo"]);
                                update.Parameters.AddWithValue("@CreditBookScanCopy", dtWebImport.Rows[i]["CreditBookScanCopy"]);
                                update.Parameters.AddWithValue("@DeclarationCopy", dtWebImport.Rows[i]["DeclarationCopy"]);
                                update.Parameters.AddWithValue("@District", dtWebImport.Rows[i]["District"].ToString());
                                update.Parameters.AddWithValue("@Datetimestamp", dtWebImport.Rows[i]["Datetimestamp"].ToString());
                                update.Parameters.AddWithValue("@Opration", dtWebImport.Rows[i]["Opration"].ToString());
                                // As in the update branch, the new row starts with blank Locked
                                // and Transferred values.
                                update.Parameters.AddWithValue("@Locked", "");
                                update.Parameters.AddWithValue("@Transferred", "");
                                update.Parameters.AddWithValue("@CreditBookFileType", dtWebImport.Rows[i]["CreditBookFileType"].ToString());
                                update.Parameters.AddWithValue("@DeclarationFileType", dtWebImport.Rows[i]["DeclarationFileType"].ToString());
                               
                                try
                                {

                                    // Insert failures are ignored. The registration update made
                                    // just above stays, and processing continues with the next
                                    // imported row.
                                    int row3 = update.ExecuteNonQuery();
                                }
                                catch (Exception ex) { }
                            }
                        }
                    }
                }

            }
            catch { }
        }
    }
}
