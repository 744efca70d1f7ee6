/*
 * Loads rows imported from the web, held in DataTables, into local tables through record objects
 * built on the shared comnObj connection. Each method walks the rows in table order, copies named
 * columns as strings onto one reused record object, and writes it. The farmer and
 * village-production methods first set a key and call select(). They insert only when found is
 * false or, for NEWAVG rows, update only when it is true. The two public methods empty their
 * target table with a Delete statement before inserting, so they replace the local data instead of
 * merging. Failures are mostly swallowed by empty catch blocks; the public methods show them in a
 * message box, and the lock-open method lets them reach its caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataAccess;

namespace Data
{
    partial class DOpration
    {
        /// <summary>
        /// Applies village production rows according to their Transferred column. NEW rows are
        /// inserted only when their ID is absent, and NEWAVG rows update only an existing ID. Any
        /// other value is ignored, including one that differs in case or carries spaces, because
        /// the comparison is exact. For example, a NEWAVG row whose ID select() does not find
        /// changes nothing. The first exception ends the loop and is discarded, so rows after a
        /// failing one are not applied.
        /// </summary>
        private void webUpdateVillageProductionStatus(System.Data.DataTable dtWebImport)
        {
            try
            {
                // One object serves every row, and each branch assigns all eight fields before
                // writing, so no column value from an earlier row reaches the insert or update.
                VillageProductionStatus vpsObj = new VillageProductionStatus(comnObj);
                // A null or empty table does nothing; the null test comes first, so Rows is never
                // read on a null table.
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        if (dtWebImport.Rows[i]["Transferred"].ToString() == "NEW")
                        {
                            // The key is set before select() because found is read right after it,
                            // so the check refers to this row's ID.
                            vpsObj.ID = dtWebImport.Rows[i]["ID"].ToString();
                            vpsObj.select();
                            if (vpsObj.found == false)
                            {
                                // ID is assigned again after select(), so the key that is written
                                // is the row's value whatever select() left on the object.
                                vpsObj.ID = dtWebImport.Rows[i]["ID"].ToString();
                                vpsObj.vlocation = dtWebImport.Rows[i]["Vlocation"].ToString();
                                vpsObj.village_name = dtWebImport.Rows[i]["Village_Name"].ToString();
                                vpsObj.District_ID = dtWebImport.Rows[i]["District_Id"].ToString();
                                vpsObj.PC_ID = dtWebImport.Rows[i]["PC_ID"].ToString();
                                vpsObj.Block_ID = dtWebImport.Rows[i]["Block_Id"].ToString();
                                vpsObj.RakbaOfPaddy = dtWebImport.Rows[i]["RakbaofPaddy"].ToString();
                                vpsObj.AverageProduction = dtWebImport.Rows[i]["AvgProduction"].ToString();
                                vpsObj.insert();
                            }
                        }
                        else if (dtWebImport.Rows[i]["Transferred"].ToString() == "NEWAVG")
                        {
                            // NEWAVG uses the same lookup with the opposite test: it only rewrites
                            // a record that already exists and never creates one.
                            vpsObj.ID = dtWebImport.Rows[i]["ID"].ToString();
                            vpsObj.select();
                            if (vpsObj.found == true)
                            {
                                vpsObj.ID = dtWebImport.Rows[i]["ID"].ToString();
                                vpsObj.vlocation = dtWebImport.Rows[i]["Vlocation"].ToString();
                                vpsObj.village_name = dtWebImport.Rows[i]["Village_Name"].ToString();
                                vpsObj.District_ID = dtWebImport.Rows[i]["District_Id"].ToString();
                                vpsObj.PC_ID = dtWebImport.Rows[i]["PC_ID"].ToString();
                                vpsObj.Block_ID = dtWebImport.Rows[i]["Block_Id"].ToString();
                                vpsObj.RakbaOfPaddy = dtWebImport.Rows[i]["RakbaofPaddy"].ToString();
                                vpsObj.AverageProduction = dtWebImport.Rows[i]["AvgProduction"].ToString();                              
                                vpsObj.update();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Writes paddy and maize rakba for each row's vlocation through updateVillageRakba, with
        /// no lookup first. Every row therefore produces an update call, and a later row with the
        /// same vlocation is written after an earlier one.
        /// </summary>
        private void webUpdateVillageWiseRakbaPaddy(System.Data.DataTable dtWebImport)
        {
            // Created before the try, unlike in the other methods, so a failure in the constructor
            // is not caught here and reaches the caller.
            villages villObj = new villages(comnObj);
            try
            {
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        // Only these three fields are set per row; any other property on villObj
                        // keeps the value it already held when updateVillageRakba runs.
                        villObj.vlocation = dtWebImport.Rows[i]["vlocation"].ToString();
                        villObj.RakbaOfPaddy = dtWebImport.Rows[i]["RakbaofPaddy"].ToString();
                        villObj.MaizeRakba = dtWebImport.Rows[i]["MaizeRakba"].ToString();
                       
                        villObj.updateVillageRakba();
                    }
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Inserts older farmer records whose FarmerCode is not yet present, through
        /// insertByOldFarmeRecord. District, Society and FarmerDistrict come from inisoc rather
        /// than the row, and the two date fields are normalised when they parse. Verification,
        /// maize, DMR and the other newer fields are not assigned here, unlike in the two
        /// insertByTehsil methods.
        /// </summary>
        private void webUpdateOldFarmerRecord(System.Data.DataTable dtWebImport)
        {
            try
            {

                // Shared across rows. Every field this method sets is reassigned for each inserted
                // row, while fields it never sets keep whatever the object already holds.
                FarmerReg fmrObj = new FarmerReg(comnObj);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        // The code is set before select() so that found, read next, refers to this
                        // row.
                        fmrObj.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                        fmrObj.select();
                        // A code that is already present is skipped entirely; its stored fields
                        // are not updated from the row.
                        if (fmrObj.found == false)
                        {
                            // District and FarmerDistrict both take inisoc.distid and Society
                            // takes inisoc.soccode, so every inserted farmer is stamped with the
                            // local district and society whatever the row carries.
                            fmrObj.District = inisoc.distid;
                            fmrObj.Society = inisoc.soccode;
                            fmrObj.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                            fmrObj.FarmerName = dtWebImport.Rows[i]["FarmerName"].ToString();
                            fmrObj.Sex = dtWebImport.Rows[i]["Sex"].ToString();
                            fmrObj.Father_HusbandName = dtWebImport.Rows[i]["Father_HusbandName"].ToString();
                            fmrObj.Relation = dtWebImport.Rows[i]["Relation"].ToString();
                            fmrObj.Caste = dtWebImport.Rows[i]["Caste"].ToString();
                            fmrObj.SubCaste = dtWebImport.Rows[i]["SubCaste"].ToString();
                            fmrObj.Address = dtWebImport.Rows[i]["Address"].ToString();
                            fmrObj.Pincode = dtWebImport.Rows[i]["Pincode"].ToString();
                            fmrObj.TotalRakba = dtWebImport.Rows[i]["TotalRakba"].ToString();
                            fmrObj.RakbaOfPaddy = dtWebImport.Rows[i]["RakbaOfPaddy"].ToString();
                            fmrObj.AdhiyaRakba = dtWebImport.Rows[i]["AdhiyaRakba"].ToString();
                            fmrObj.AdhiyaRakbaLand = dtWebImport.Rows[i]["AdhiyaRakbaLand"].ToString();
                            fmrObj.AdhiyaRakbaOwnerName = dtWebImport.Rows[i]["AdhiyaRakbaOwnerName"].ToString();
                            fmrObj.AdhiyaRakbaOwnerVillage = dtWebImport.Rows[i]["AdhiyaRakbaOwnerVillage"].ToString();
                            fmrObj.AdhiyaRakbaOwnerCode = dtWebImport.Rows[i]["AdhiyaRakbaOwnerCode"].ToString();
                            fmrObj.AdhiyaRakbaCreditBookNo = dtWebImport.Rows[i]["AdhiyaRakbaCreditBookNo"].ToString();
                            fmrObj.ApproxPurchaseQty = dtWebImport.Rows[i]["ApproxPurchaseQty"].ToString();
                            fmrObj.ApproxSellingQty = dtWebImport.Rows[i]["ApproxSellingQty"].ToString();
                            fmrObj.PaddySellingMonth = dtWebImport.Rows[i]["PaddySellingMonth"].ToString();
                            fmrObj.AccountNo = dtWebImport.Rows[i]["AccountNo"].ToString();
                            fmrObj.BankName = dtWebImport.Rows[i]["BankName"].ToString();
                            fmrObj.BranchName = dtWebImport.Rows[i]["BranchName"].ToString();
                            fmrObj.LoanSociety = dtWebImport.Rows[i]["LoanSociety"].ToString();
                            fmrObj.LoanJilaSahakariBank = dtWebImport.Rows[i]["LoanJilaSahakariBank"].ToString();
                            fmrObj.RationCardNo = dtWebImport.Rows[i]["RationCardNo"].ToString();
                            // This is the same inisoc value as District above; the row's own
                            // FarmerDistrict column is not read in this method.
                            fmrObj.FarmerDistrict = inisoc.distid;
                            fmrObj.Tehsil = dtWebImport.Rows[i]["Tehsil"].ToString();
                            fmrObj.UserID = dtWebImport.Rows[i]["UserID"].ToString();
                            // DateTimeStamp is copied as plain text, without the reformatting
                            // applied to the two date fields below.
                            fmrObj.DateTimeStamp = dtWebImport.Rows[i]["DateTimeStamp"].ToString();
                            fmrObj.Opration = dtWebImport.Rows[i]["Opration"].ToString();
                            fmrObj.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                            fmrObj.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                            fmrObj.VLocationCode = dtWebImport.Rows[i]["VLocationCode"].ToString();
                            fmrObj.InternetUpload = dtWebImport.Rows[i]["InternetUpload"].ToString();
                            fmrObj.VerifyBankDetails = dtWebImport.Rows[i]["VerifyBankDetails"].ToString();
                            fmrObj.IFSCCode = dtWebImport.Rows[i]["IFSCCode"].ToString();
                            fmrObj.OLDFarmerName = dtWebImport.Rows[i]["OLDFarmerName"].ToString();
                            // The text is parsed with the current culture and reformatted as
                            // dd/MM/yyyy. A blank cell or one that does not parse is passed through
                            // unchanged, as the other insert methods pass their date text.
                            fmrObj.DateofPanjiyan = DateTime.TryParse(dtWebImport.Rows[i]["DateofPanjiyan"].ToString(), out DateTime panjiyanDate) ? panjiyanDate.ToString("dd/MM/yyyy") : dtWebImport.Rows[i]["DateofPanjiyan"].ToString();
                            fmrObj.PrevYearTotalRakba = dtWebImport.Rows[i]["PrevYearTotalRakba"].ToString();
                            fmrObj.PrevYearRakbaofPaddy = dtWebImport.Rows[i]["PrevYearRakbaofPaddy"].ToString();
                            fmrObj.PrevYearAdhiyaRakba = dtWebImport.Rows[i]["PrevYearAdhiyaRakba"].ToString();
                            // Reformatted the same way as DateofPanjiyan, using its own out
                            // variable; a blank or unparsable cell is kept as given.
                            fmrObj.PaddySellingDate = DateTime.TryParse(dtWebImport.Rows[i]["PaddySellingDate"].ToString(), out DateTime sellingDate) ? sellingDate.ToString("dd/MM/yyyy") : dtWebImport.Rows[i]["PaddySellingDate"].ToString();
                            fmrObj.SocietyMemberShipNo = dtWebImport.Rows[i]["SocietyMemberShipNo"].ToString();
                            fmrObj.EPICNo = dtWebImport.Rows[i]["EPICNo"].ToString();
                            fmrObj.PANCardNo = dtWebImport.Rows[i]["PANCardNo"].ToString();
                            fmrObj.AadharNo = dtWebImport.Rows[i]["AadharNo"].ToString();
                            fmrObj.RSBYNo = dtWebImport.Rows[i]["RSBYNo"].ToString();
                            fmrObj.DrivingLicenceNo = dtWebImport.Rows[i]["DrivingLicenceNo"].ToString();
                            fmrObj.KisanCreditCardNo = dtWebImport.Rows[i]["KisanCreditCardNo"].ToString();
                            fmrObj.LoanAccountNo = dtWebImport.Rows[i]["LoanAccountNo"].ToString();
                            fmrObj.MobileNo = dtWebImport.Rows[i]["MobileNo"].ToString();
                            // Runs only for codes that select() did not find. An exception here
                            // ends the loop, is swallowed, and leaves the remaining rows
                            // unprocessed.
                            fmrObj.insertByOldFarmeRecord();

                        }
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Inserts farmers whose FarmerCode is absent, taking District, Society and FarmerDistrict
        /// all from the row, so each record keeps the codes it arrived with. Dates are passed as
        /// text without reformatting, and writing goes through insertByTehsil. The first exception
        /// ends the loop silently.
        /// </summary>
        private void webUpdateMaizeFarmerRegInsertforOtherPC(System.Data.DataTable dtWebImport)
        {
            try
            {

                FarmerReg fmrObj = new FarmerReg(comnObj);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        // The key is assigned before select(), which decides through found whether
                        // the row is inserted.
                        fmrObj.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                        fmrObj.select();
                        if (fmrObj.found == false)
                        {
                            // Society comes from the row here. That is the only difference in the
                            // assignments from webUpdateFarmerRegInsert, which uses
                            // inisoc.soccode.
                            fmrObj.District = dtWebImport.Rows[i]["District"].ToString();
                            fmrObj.Society = dtWebImport.Rows[i]["Society"].ToString();
                            fmrObj.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                            fmrObj.FarmerName = dtWebImport.Rows[i]["FarmerName"].ToString();
                            fmrObj.Sex = dtWebImport.Rows[i]["Sex"].ToString();
                            fmrObj.Father_HusbandName = dtWebImport.Rows[i]["Father_HusbandName"].ToString();
                            fmrObj.Relation = dtWebImport.Rows[i]["Relation"].ToString();
                            fmrObj.Caste = dtWebImport.Rows[i]["Caste"].ToString();
                            fmrObj.SubCaste = dtWebImport.Rows[i]["SubCaste"].ToString();
                            fmrObj.Address = dtWebImport.Rows[i]["Address"].ToString();
                            fmrObj.Pincode = dtWebImport.Rows[i]["Pincode"].ToString();
                            fmrObj.TotalRakba = dtWebImport.Rows[i]["TotalRakba"].ToString();
                            fmrObj.RakbaOfPaddy = dtWebImport.Rows[i]["RakbaOfPaddy"].ToString();
                            fmrObj.AdhiyaRakba = dtWebImport.Rows[i]["AdhiyaRakba"].ToString();
                            fmrObj.AdhiyaRakbaLand = dtWebImport.Rows[i]["AdhiyaRakbaLand"].ToString();
                            fmrObj.AdhiyaRakbaOwnerName = dtWebImport.Rows[i]["AdhiyaRakbaOwnerName"].ToString();
                            fmrObj.AdhiyaRakbaOwnerVillage = dtWebImport.Rows[i]["AdhiyaRakbaOwnerVillage"].ToString();
                            fmrObj.AdhiyaRakbaOwnerCode = dtWebImport.Rows[i]["AdhiyaRakbaOwnerCode"].ToString();
                            fmrObj.AdhiyaRakbaCreditBookNo = dtWebImport.Rows[i]["AdhiyaRakbaCreditBookNo"].ToString();
                            fmrObj.ApproxPurchaseQty = dtWebImport.Rows[i]["ApproxPurchaseQty"].ToString();
                            fmrObj.ApproxSellingQty = dtWebImport.Rows[i]["ApproxSellingQty"].ToString();
                            fmrObj.PaddySellingMonth = dtWebImport.Rows[i]["PaddySellingMonth"].ToString();
                            fmrObj.AccountNo = dtWebImport.Rows[i]["AccountNo"].ToString();
                            fmrObj.BankName = dtWebImport.Rows[i]["BankName"].ToString();
                            fmrObj.BranchName = dtWebImport.Rows[i]["BranchName"].ToString();
                            fmrObj.LoanSociety = dtWebImport.Rows[i]["LoanSociety"].ToString();
                            fmrObj.LoanJilaSahakariBank = dtWebImport.Rows[i]["LoanJilaSahakariBank"].ToString();
                            fmrObj.RationCardNo = dtWebImport.Rows[i]["RationCardNo"].ToString();
                            fmrObj.FarmerDistrict = dtWebImport.Rows[i]["FarmerDistrict"].ToString();
                            fmrObj.Tehsil = dtWebImport.Rows[i]["Tehsil"].ToString();
                            fmrObj.UserID = dtWebImport.Rows[i]["UserID"].ToString();
                            fmrObj.DateTimeStamp = dtWebImport.Rows[i]["DateTimeStamp"].ToString();
                            fmrObj.Opration = dtWebImport.Rows[i]["Opration"].ToString();
                            fmrObj.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                            fmrObj.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                            fmrObj.VLocationCode = dtWebImport.Rows[i]["VLocationCode"].ToString();
                            fmrObj.InternetUpload = dtWebImport.Rows[i]["InternetUpload"].ToString();
                            fmrObj.VerifyBankDetails = dtWebImport.Rows[i]["VerifyBankDetails"].ToString();
                            fmrObj.IFSCCode = dtWebImport.Rows[i]["IFSCCode"].ToString();
                            fmrObj.OLDFarmerName = dtWebImport.Rows[i]["OLDFarmerName"].ToString();
                            // Taken as raw text, unlike in webUpdateOldFarmerRecord, so whatever
                            // format the source used reaches insertByTehsil unchanged.
                            fmrObj.DateofPanjiyan = dtWebImport.Rows[i]["DateofPanjiyan"].ToString();
                            fmrObj.PrevYearTotalRakba = dtWebImport.Rows[i]["PrevYearTotalRakba"].ToString();
                            fmrObj.PrevYearRakbaofPaddy = dtWebImport.Rows[i]["PrevYearRakbaofPaddy"].ToString();
                            fmrObj.PrevYearAdhiyaRakba = dtWebImport.Rows[i]["PrevYearAdhiyaRakba"].ToString();
                            fmrObj.PaddySellingDate = dtWebImport.Rows[i]["PaddySellingDate"].ToString();
                            fmrObj.SocietyMemberShipNo = dtWebImport.Rows[i]["SocietyMemberShipNo"].ToString();
                            fmrObj.EPICNo = dtWebImport.Rows[i]["EPICNo"].ToString();
                            fmrObj.PANCardNo = dtWebImport.Rows[i]["PANCardNo"].ToString();
                            fmrObj.AadharNo = dtWebImport.Rows[i]["AadharNo"].ToString();
                            fmrObj.RSBYNo = dtWebImport.Rows[i]["RSBYNo"].ToString();
                            fmrObj.DrivingLicenceNo = dtWebImport.Rows[i]["DrivingLicenceNo"].ToString();
                            fmrObj.KisanCreditCardNo = dtWebImport.Rows[i]["KisanCreditCardNo"].ToString();
                            fmrObj.LoanAccountNo = dtWebImport.Rows[i]["LoanAccountNo"].ToString();
                            fmrObj.MobileNo = dtWebImport.Rows[i]["MobileNo"].ToString();
                            fmrObj.Verification = dtWebImport.Rows[i]["Verification"].ToString();
                            fmrObj.VerifyDate = dtWebImport.Rows[i]["VerifyDate"].ToString();
                            fmrObj.OLDVLocationCode = dtWebImport.Rows[i]["OLDVLocationCode"].ToString();
                            fmrObj.MobileNoStatus = dtWebImport.Rows[i]["MobileNoStatus"].ToString();
                            fmrObj.AadharName = dtWebImport.Rows[i]["AadharName"].ToString();
                            fmrObj.OtherRakba = dtWebImport.Rows[i]["OtherRakba"].ToString();
                            fmrObj.ParatRakba = dtWebImport.Rows[i]["ParatRakba"].ToString();
                            fmrObj.MaizeRakba = dtWebImport.Rows[i]["MaizeRakba"].ToString();
                            fmrObj.ReasonForDelete = dtWebImport.Rows[i]["ReasonForDelete"].ToString();
                            // The source columns DMR_CASH_AccountNo and DMR_LOAN_AccountNo feed
                            // the DMR_CASH_ACC and DMR_LOAN_ACC properties. A table lacking either
                            // column, or any other column read here, makes the row indexer throw
                            // and ends the import.
                            fmrObj.DMR_CASH_ACC = dtWebImport.Rows[i]["DMR_CASH_AccountNo"].ToString();
                            fmrObj.DMR_LOAN_ACC = dtWebImport.Rows[i]["DMR_LOAN_AccountNo"].ToString();
                            fmrObj.insertByTehsil();
                        }
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Applies a per-farmer flag through updateLockOpenForAccountOnly for every row, with no
        /// lookup first. There is no try block, so any exception stops the loop and propagates to
        /// the caller instead of being swallowed.
        /// </summary>
        private void webUpdateFarmerRegLockOpenForAccount(System.Data.DataTable dtWebImport)
        {
            
                FarmerReg fmrObj = new FarmerReg(comnObj);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        // The fcflag column is carried into the update on the
                        // AdhiyaRakbaOwnerAddress property. Both values are trimmed, unlike in the
                        // other methods, so a padded cell such as " 12 " arrives as "12".
                        fmrObj.AdhiyaRakbaOwnerAddress = dtWebImport.Rows[i]["fcflag"].ToString().Trim();
                        fmrObj.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString().Trim();
                        // Called once per row in table order, so a later row for the same
                        // FarmerCode is applied after an earlier one.
                        int vResult = fmrObj.updateLockOpenForAccountOnly();
                        
                    }
                }
            
        }

        /// <summary>
        /// Inserts farmers whose FarmerCode select() does not find. District and FarmerDistrict
        /// come from the row, but Society comes from inisoc.soccode, so new records are filed under
        /// the local society. Every column, dates included, is copied as text and written through
        /// insertByTehsil. The first exception ends the loop silently.
        /// </summary>
        private void webUpdateFarmerRegInsert(System.Data.DataTable dtWebImport)
        {
            try
            {

                FarmerReg fmrObj = new FarmerReg(comnObj);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        // The key is set first so that select() and the found test refer to this
                        // row.
                        fmrObj.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                        fmrObj.select();
                        if (fmrObj.found == false)
                        {
                            fmrObj.District = dtWebImport.Rows[i]["District"].ToString();
                            // inisoc.soccode overrides the row; the Society column of the import
                            // is not read here.
                            fmrObj.Society = inisoc.soccode;
                            fmrObj.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                            fmrObj.FarmerName = dtWebImport.Rows[i]["FarmerName"].ToString();
                            fmrObj.Sex = dtWebImport.Rows[i]["Sex"].ToString();
                            fmrObj.Father_HusbandName = dtWebImport.Rows[i]["Father_HusbandName"].ToString();
                            fmrObj.Relation = dtWebImport.Rows[i]["Relation"].ToString();
                            fmrObj.Caste = dtWebImport.Rows[i]["Caste"].ToString();
                            fmrObj.SubCaste = dtWebImport.Rows[i]["SubCaste"].ToString();
                            fmrObj.Address = dtWebImport.Rows[i]["Address"].ToString();
                            fmrObj.Pincode = dtWebImport.Rows[i]["Pincode"].ToString();
                            fmrObj.TotalRakba = dtWebImport.Rows[i]["TotalRakba"].ToString();
                            fmrObj.RakbaOfPaddy = dtWebImport.Rows[i]["RakbaOfPaddy"].ToString();
                            fmrObj.AdhiyaRakba = dtWebImport.Rows[i]["AdhiyaRakba"].ToString();
                            fmrObj.AdhiyaRakbaLand = dtWebImport.Rows[i]["AdhiyaRakbaLand"].ToString();
                            fmrObj.AdhiyaRakbaOwnerName = dtWebImport.Rows[i]["AdhiyaRakbaOwnerName"].ToString();
                            fmrObj.AdhiyaRakbaOwnerVillage = dtWebImport.Rows[i]["AdhiyaRakbaOwnerVillage"].ToString();
                            fmrObj.AdhiyaRakbaOwnerCode = dtWebImport.Rows[i]["AdhiyaRakbaOwnerCode"].ToString();
                            fmrObj.AdhiyaRakbaCreditBookNo = dtWebImport.Rows[i]["AdhiyaRakbaCreditBookNo"].ToString();
                            fmrObj.ApproxPurchaseQty = dtWebImport.Rows[i]["ApproxPurchaseQty"].ToString();
                            fmrObj.ApproxSellingQty = dtWebImport.Rows[i]["ApproxSellingQty"].ToString();
                            fmrObj.PaddySellingMonth = dtWebImport.Rows[i]["PaddySellingMonth"].ToString();
                            fmrObj.AccountNo = dtWebImport.Rows[i]["AccountNo"].ToString();
                            fmrObj.BankName = dtWebImport.Rows[i]["BankName"].ToString();
                            fmrObj.BranchName = dtWebImport.Rows[i]["BranchName"].ToString();
                            fmrObj.LoanSociety = dtWebImport.Rows[i]["LoanSociety"].ToString();
                            fmrObj.LoanJilaSahakariBank = dtWebImport.Rows[i]["LoanJilaSahakariBank"].ToString();
                            fmrObj.RationCardNo = dtWebImport.Rows[i]["RationCardNo"].ToString();
                            fmrObj.FarmerDistrict = dtWebImport.Rows[i]["FarmerDistrict"].ToString();
                            fmrObj.Tehsil = dtWebImport.Rows[i]["Tehsil"].ToString();
                            fmrObj.UserID = dtWebImport.Rows[i]["UserID"].ToString();
                            fmrObj.DateTimeStamp = dtWebImport.Rows[i]["DateTimeStamp"].ToString();
                            fmrObj.Opration = dtWebImport.Rows[i]["Opration"].ToString();
                            fmrObj.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                            fmrObj.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                            fmrObj.VLocationCode = dtWebImport.Rows[i]["VLocationCode"].ToString();
                            fmrObj.InternetUpload = dtWebImport.Rows[i]["InternetUpload"].ToString();
                            fmrObj.VerifyBankDetails = dtWebImport.Rows[i]["VerifyBankDetails"].ToString();
                            fmrObj.IFSCCode = dtWebImport.Rows[i]["IFSCCode"].ToString();
                            fmrObj.OLDFarmerName = dtWebImport.Rows[i]["OLDFarmerName"].ToString();
                            fmrObj.DateofPanjiyan = dtWebImport.Rows[i]["DateofPanjiyan"].ToString();
                            fmrObj.PrevYearTotalRakba = dtWebImport.Rows[i]["PrevYearTotalRakba"].ToString();
                            fmrObj.PrevYearRakbaofPaddy = dtWebImport.Rows[i]["PrevYearRakbaofPaddy"].ToString();
                            fmrObj.PrevYearAdhiyaRakba = dtWebImport.Rows[i]["PrevYearAdhiyaRakba"].ToString();
                            fmrObj.PaddySellingDate = dtWebImport.Rows[i]["PaddySellingDate"].ToString();
                            fmrObj.SocietyMemberShipNo = dtWebImport.Rows[i]["SocietyMemberShipNo"].ToString();
                            fmrObj.EPICNo = dtWebImport.Rows[i]["EPICNo"].ToString();
                            fmrObj.PANCardNo = dtWebImport.Rows[i]["PANCardNo"].ToString();
                            fmrObj.AadharNo = dtWebImport.Rows[i]["AadharNo"].ToString();
                            fmrObj.RSBYNo = dtWebImport.Rows[i]["RSBYNo"].ToString();
                            fmrObj.DrivingLicenceNo = dtWebImport.Rows[i]["DrivingLicenceNo"].ToString();
                            fmrObj.KisanCreditCardNo = dtWebImport.Rows[i]["KisanCreditCardNo"].ToString();
                            fmrObj.LoanAccountNo = dtWebImport.Rows[i]["LoanAccountNo"].ToString();
                            fmrObj.MobileNo = dtWebImport.Rows[i]["MobileNo"].ToString();
                            fmrObj.Verification = dtWebImport.Rows[i]["Verification"].ToString();
                            fmrObj.VerifyDate = dtWebImport.Rows[i]["VerifyDate"].ToString();
                            fmrObj.OLDVLocationCode = dtWebImport.Rows[i]["OLDVLocationCode"].ToString();
                            fmrObj.MobileNoStatus = dtWebImport.Rows[i]["MobileNoStatus"].ToString();
                            fmrObj.AadharName = dtWebImport.Rows[i]["AadharName"].ToString();
                            fmrObj.OtherRakba = dtWebImport.Rows[i]["OtherRakba"].ToString();
                            fmrObj.ParatRakba = dtWebImport.Rows[i]["ParatRakba"].ToString();
                            fmrObj.MaizeRakba = dtWebImport.Rows[i]["MaizeRakba"].ToString();
                            fmrObj.ReasonForDelete = dtWebImport.Rows[i]["ReasonForDelete"].ToString();
                            fmrObj.DMR_CASH_ACC = dtWebImport.Rows[i]["DMR_CASH_AccountNo"].ToString();
                            fmrObj.DMR_LOAN_ACC = dtWebImport.Rows[i]["DMR_LOAN_AccountNo"].ToString();
                            fmrObj.insertByTehsil();
                        }
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Reloads the local FarmerReg table from the web. It empties the table, then inserts each
        /// row through insertByWebonline with a smaller set of fields than the other farmer
        /// imports; for instance it sets no Tehsil, identity numbers, previous-year rakba or mobile
        /// number.
        /// </summary>
        public void webUpdateFarmerRegInsertOnline(System.Data.DataTable dtWebImport)
        {
            // The outer catch shows errors from building the command and from the rows, so the
            // user is told when the reload stops partway.
            try
            {
                // The whole FarmerReg table is emptied before the reload, so after this method the
                // local table holds only what the import inserts. The delete runs only when
                // dtWebImport has rows; a null or empty import leaves the table as it is.
                string sSql1 = "Delete from FarmerReg";
                // The command is built even when the import is empty, but it only runs inside the
                // guarded block below.
                System.Data.OleDb.OleDbCommand cmdBook1 = new System.Data.OleDb.OleDbCommand(sSql1, comnObj.Connection);

                // This if governs the whole try/catch that follows. A failing delete is swallowed
                // and the inserts still run, so any FarmerCode left in the table is skipped by the
                // found check instead of being replaced.
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                try
                {
                    int recordAffected1 = cmdBook1.ExecuteNonQuery();
                }
                catch
                {
                }

                // Created after the delete has run, so its lookups happen only once the table has
                // been emptied.
                FarmerReg fmrObj = new FarmerReg(comnObj);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        fmrObj.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                        fmrObj.select();
                        // With the table emptied, found is normally false. If the import repeats a
                        // FarmerCode and select() sees the copy just inserted, the later row is
                        // skipped.
                        if (fmrObj.found == false)
                        {
                            fmrObj.District = dtWebImport.Rows[i]["District"].ToString();
                            // Society is stamped from inisoc.soccode, as in
                            // webUpdateFarmerRegInsert, while District comes from the row.
                            fmrObj.Society = inisoc.soccode;
                            fmrObj.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                            fmrObj.FarmerName = dtWebImport.Rows[i]["FarmerName"].ToString();
                            fmrObj.Sex = dtWebImport.Rows[i]["Sex"].ToString();
                            fmrObj.Father_HusbandName = dtWebImport.Rows[i]["Father_HusbandName"].ToString();
                            fmrObj.Relation = dtWebImport.Rows[i]["Relation"].ToString();
                            fmrObj.Caste = dtWebImport.Rows[i]["Caste"].ToString();
                            fmrObj.SubCaste = dtWebImport.Rows[i]["SubCaste"].ToString();
                            fmrObj.Address = dtWebImport.Rows[i]["Address"].ToString();
                            fmrObj.Pincode = dtWebImport.Rows[i]["Pincode"].ToString();
                            fmrObj.TotalRakba = dtWebImport.Rows[i]["TotalRakba"].ToString();
                            fmrObj.RakbaOfPaddy = dtWebImport.Rows[i]["RakbaOfPaddy"].ToString();
                            fmrObj.AdhiyaRakba = dtWebImport.Rows[i]["AdhiyaRakba"].ToString();
                            fmrObj.AdhiyaRakbaLand = dtWebImport.Rows[i]["AdhiyaRakbaLand"].ToString();
                            fmrObj.AccountNo = dtWebImport.Rows[i]["AccountNo"].ToString();
                            fmrObj.BankName = dtWebImport.Rows[i]["BankName"].ToString();
                            fmrObj.BranchName = dtWebImport.Rows[i]["BranchName"].ToString();
                            fmrObj.LoanSociety = dtWebImport.Rows[i]["LoanSociety"].ToString();
                            fmrObj.LoanJilaSahakariBank = dtWebImport.Rows[i]["LoanJilaSahakariBank"].ToString();
                            fmrObj.UserID = dtWebImport.Rows[i]["UserID"].ToString();
                            fmrObj.DateTimeStamp = dtWebImport.Rows[i]["DateTimeStamp"].ToString();
                            fmrObj.Opration = dtWebImport.Rows[i]["Opration"].ToString();
                            fmrObj.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                            fmrObj.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                            fmrObj.VLocationCode = dtWebImport.Rows[i]["VLocationCode"].ToString();
                            fmrObj.VerifyBankDetails = dtWebImport.Rows[i]["VerifyBankDetails"].ToString();
                            fmrObj.IFSCCode = dtWebImport.Rows[i]["IFSCCode"].ToString();
                            fmrObj.DateofPanjiyan = dtWebImport.Rows[i]["DateofPanjiyan"].ToString();
                            fmrObj.MaizeRakba = dtWebImport.Rows[i]["MaizeRakba"].ToString();
                            fmrObj.DMR_CASH_ACC = dtWebImport.Rows[i]["DMR_CASH_AccountNo"].ToString();
                            fmrObj.DMR_LOAN_ACC = dtWebImport.Rows[i]["DMR_LOAN_AccountNo"].ToString();

                            // An exception from any row reaches the outer catch, which ends the
                            // reload at that row, so later rows are not loaded.
                            fmrObj.insertByWebonline();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // ex.Message is shown followed by a fixed Hindi notice. The method then returns
                // normally, so the caller gets no exception to tell it the reload stopped.
                MessageBox.Show(ex.Message + " जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है | ");
            }

        }
        /// <summary>
        /// Replaces the local FarmerAdhyiaDetails table with the imported rows. The table is
        /// emptied, then every row is inserted with no lookup, so duplicate rows in the import are
        /// passed to insert() as they are. Errors end the loop and are reported in a message box.
        /// </summary>
        public void webUpdateFarmerAdhyiaDetails(System.Data.DataTable dtWebImport)
        {
            try
            {
                // The FarmerAdhyiaDetails table is emptied first, so this import replaces the
                // table rather than merging into it. The delete runs only when there are
                // incoming rows.
                string sSql1 = "Delete from FarmerAdhyiaDetails";
                // Built on the shared comnObj connection whether or not the delete runs.
                System.Data.OleDb.OleDbCommand cmdBook1 = new System.Data.OleDb.OleDbCommand(sSql1, comnObj.Connection);

                // As in webUpdateFarmerRegInsertOnline, the if covers the whole try/catch. A
                // failed delete is ignored and the rows are inserted on top of the existing ones,
                // because nothing here checks for an existing record.
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                try
                {
                    int recordAffected1 = cmdBook1.ExecuteNonQuery();
                }
                catch
                {
                }

                // One object is reused for all rows, and all eight fields are reassigned before
                // each insert().
                FarmerAdhyiaDetails fmrAdhyiaObj = new FarmerAdhyiaDetails(comnObj);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        fmrAdhyiaObj.FarmerCode = dtWebImport.Rows[i]["FarmerCode"].ToString();
                        fmrAdhyiaObj.AdhiyaFarmercode = dtWebImport.Rows[i]["AdhiyaFarmercode"].ToString();
                        fmrAdhyiaObj.AdhiyaRakba = dtWebImport.Rows[i]["AdhiyaRakba"].ToString();
                        fmrAdhyiaObj.Type = dtWebImport.Rows[i]["Type"].ToString();
                        fmrAdhyiaObj.DatetimeStamp = dtWebImport.Rows[i]["DatetimeStamp"].ToString();

                        // This column is spelled Operation, while the FarmerReg imports read
                        // Opration. Each name must match its own source table, or the indexer
                        // throws.
                        fmrAdhyiaObj.Operation = dtWebImport.Rows[i]["Operation"].ToString();
                        fmrAdhyiaObj.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                        fmrAdhyiaObj.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();

                        fmrAdhyiaObj.insert();
                    }
                }
            }
            catch (Exception ex)
            {
                // Same message as the FarmerReg reload. The method then returns normally, and rows
                // after the failing one are not inserted.
                MessageBox.Show(ex.Message + " जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है | ");
            }

        }
    }
}
