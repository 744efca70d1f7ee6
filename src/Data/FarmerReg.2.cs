/*
 * Maps one row of the FarmerReg table onto the public string fields of a FarmerReg object, and
 * writes those fields back through a DbClass instance. A caller fills the fields in one of three
 * ways: by hand, by calling select() with FarmerCode set, or from a DataRow through the two copy
 * methods. It then calls one of the insert or update variants, each of which binds a different
 * subset of the fields as named parameters. Every database call first clears db.DbParameters, then
 * puts its SQL text into db.Query, then runs SelectinDataSet or ExecuteNonQuery, so the parameters
 * and query of one call never carry into the next. Every single-row update, the delete and
 * select() locate their row by FarmerCode, and found is the one status flag select() leaves behind
 * besides the copied fields.
 */
using System;
using System.Data;
using DataAccess;
namespace Data
{
	/// <summary>
	/// Instances keep state between calls. The fields are input for writes and output for reads, so
	/// a value left over from an earlier select() or copy is written again by a later insert or
	/// update unless the caller overwrites it first. Calls on one instance must not overlap,
	/// because all of them share one db object's parameter list and query text.
	/// </summary>
	public class FarmerReg
	{
		private Common cCommon;
		/// <summary>
		/// The single DbClass behind every query in the class, created once in the constructor.
		/// Each method reuses it by clearing DbParameters and assigning Query before it executes.
		/// </summary>
		DbClass db;
		#region data memebers

		public string query ;
		/// <summary>
		/// Only select() ever sets this to true, and only when a row for FarmerCode came back.
		/// Every other select method resets it to false and leaves it there, so after those calls
		/// the rows of the returned DataSet have to be checked instead.
		/// </summary>
		public bool found=false;
		
		/// <summary>
		/// Every column is held as a string, numbers, areas and dates included. Values therefore
		/// reach the database in whatever text form the caller or the DataRow conversion produced.
		/// A field that was never assigned is still null when it is bound as a parameter.
		/// </summary>
		public string District;
		public string Society;
		public string FarmerCode;
		public string FarmerName;
		public string Sex;
		public string Father_HusbandName;
		public string Relation;
		public string Caste;
		public string SubCaste;
		public string Address;
		public string Pincode;
		public string TotalRakba;
		public string RakbaOfPaddy;
		public string AdhiyaRakba;
		public string AdhiyaRakbaLand;
		public string AdhiyaRakbaOwnerName;
		/// <summary>
		/// Bound only by insertBySociety, updateBySociety, updateLockOpenForAccountOnly and
		/// updateOnly. Every other insert and update leaves this column out of its statement.
		/// </summary>
		public string AdhiyaRakbaOwnerAddress;
		public string AdhiyaRakbaOwnerVillage;
		public string AdhiyaRakbaOwnerCode;
		public string AdhiyaRakbaCreditBookNo;
		public string ApproxPurchaseQty;
		public string ApproxSellingQty;
		public string PaddySellingMonth;
		public string AccountNo;
		public string BankName;
		public string BranchName;
		/// <summary>
		/// LoanSociety and LoanJilaSahakariBank are bound by insertByOldFarmeRecord,
		/// insertByTehsil, insertByWebonline, insertEnu, insertEnuLoan, updateByTehsil,
		/// updateFarmerLoan and updateOnly. insert(), insertBySociety, update(), updateBySociety
		/// and updateByTehsilNew leave them as they are.
		/// </summary>
		public string LoanSociety;
		public string LoanJilaSahakariBank;
		public string RationCardNo;
		public string FarmerDistrict;
		public string Tehsil;
		public string UserID;
		public string DateTimeStamp;
		public string Opration;
		public string Locked;
		public string Transferred;
		public string VLocationCode;
		public string InternetUpload;
		public string VerifyBankDetails;
		public string IFSCCode;
		public string OLDFarmerName;
		public string DateofPanjiyan;
		public string PrevYearTotalRakba;
		public string PrevYearRakbaofPaddy;
		public string PrevYearAdhiyaRakba;
		public string PaddySellingDate;
		public string SocietyMemberShipNo;
		public string EPICNo;
		public string PANCardNo;
		public string AadharNo;
		public string RSBYNo;
		public string DrivingLicenceNo;
		public string KisanCreditCardNo;
		public string LoanAccountNo;
		public string MobileNo;
		public string Verification;
		/// <summary>
		/// Bound only by insertByTehsil, insertBySociety, updateByTehsil, updateBySociety,
		/// updateByTehsilNew and updateOnly. getObjectDataFromADatarow does not read it either.
		/// </summary>
		public string VerifyDate;
		public string OLDVLocationCode;
		public string MobileNoStatus;
		public string AadharName;
		public string OtherRakba;
		public string ParatRakba;
		/// <summary>
		/// Written by update(), insertEnu() and updateInternetUploadStatus(), and read back by
		/// select(). getObjectDataFromADatarow and getObjectDataFromSociety09Datarow never touch
		/// it, and updateOnly does not recognise the name.
		/// </summary>
		public string EncryptData;
		public string MaizeRakba;
		/// <summary>
		/// Written by insertFarmerDeleted, updateFarmerOpration, updateByTehsil,
		/// insertByOldFarmeRecord, insertByTehsil, insertBySociety and insertEnu. update(),
		/// updateBySociety and updateByTehsilNew leave the stored reason as it is.
		/// </summary>
		public string ReasonForDelete;
		public string DMR_CASH_ACC;
		public string DMR_LOAN_ACC;

		#endregion
        /// <summary>
        /// Builds the DbClass that all later calls share; no query runs until a select, insert,
        /// update, delete or exec method is called.
        /// </summary>
        public FarmerReg(Common cCommon)
		{
            db = new DbClass(cCommon);
		}
		/// <summary>
		/// Looks up FarmerCode with a parameterised query. When at least one row returns, it copies
		/// that row into every field and sets found. When nothing matches, or SelectinDataSet
		/// returns null, found stays false and every field, FarmerCode included, keeps its earlier
		/// value, so callers must test found before trusting the fields.
		/// </summary>
		public void select()
		{
			// Reset first, so that a previous successful lookup does not leave found true when
			// this one fails.
			found=false;
			string s;
			s="SELECT * FROM FarmerReg where FarmerCode =@FarmerCode";
            // Cleared so that parameters left by the previous call on this instance are not sent
            // with this statement.
            db.DbParameters.Clear();
            // The code is bound as a value, not spliced into the text, so select() needs no
            // quoting from the caller.
            db.DbParameters.Add("@FarmerCode", this.FarmerCode);
            db.Query=s;
			DataSet ds;
            ds = db.SelectinDataSet();
			// A null DataSet is handled like an empty result: found stays false and there is
			// nothing to dispose.
			if(ds!=null)
			{
				// Only row 0 is read. If several rows share one FarmerCode, the others are ignored
				// and which one comes first depends on the database.
				if(ds.Tables[0].Rows.Count>0)
				{
					found=true;
					DataRow dr;
					dr = ds.Tables[0].Rows[0];
					// Each column is read by name and converted with ToString. A database NULL
					// (DBNull) therefore becomes an empty string rather than null, and a number or
					// date becomes its text in the current culture. A column missing from the
					// result makes the DataRow indexer throw, leaving the fields read before it
					// already overwritten.
					District =dr["District"].ToString();
					Society = dr["Society"].ToString();
					FarmerCode =dr["FarmerCode"].ToString();
					FarmerName =dr["FarmerName"].ToString();
					Sex =dr["Sex"].ToString();
					Father_HusbandName =dr["Father_HusbandName"].ToString();
					Relation =dr["Relation"].ToString();
					Caste = dr["Caste"].ToString();
					SubCaste =dr["SubCaste"].ToString();
					Address =dr["Address"].ToString();
					Pincode =dr["Pincode"].ToString();
					TotalRakba =dr["TotalRakba"].ToString();
					RakbaOfPaddy =dr["RakbaOfPaddy"].ToString();
					AdhiyaRakba =dr["AdhiyaRakba"].ToString();
					AdhiyaRakbaLand =dr["AdhiyaRakbaLand"].ToString();
					AdhiyaRakbaOwnerName =dr["AdhiyaRakbaOwnerName"].ToString();
					AdhiyaRakbaOwnerAddress =dr["AdhiyaRakbaOwnerAddress"].ToString();
					AdhiyaRakbaOwnerVillage =dr["AdhiyaRakbaOwnerVillage"].ToString();
					AdhiyaRakbaOwnerCode =dr["AdhiyaRakbaOwnerCode"].ToString();
					AdhiyaRakbaCreditBookNo =dr["AdhiyaRakbaCreditBookNo"].ToString();
					ApproxPurchaseQty =dr["ApproxPurchaseQty"].ToString();
					ApproxSellingQty =dr["ApproxSellingQty"].ToString();
					PaddySellingMonth =dr["PaddySellingMonth"].ToString();
					AccountNo =dr["AccountNo"].ToString();
					BankName =dr["BankName"].ToString();
					BranchName =dr["BranchName"].ToString();
					LoanSociety =dr["LoanSociety"].ToString();
					LoanJilaSahakariBank =dr["LoanJilaSahakariBank"].ToString();
					RationCardNo =dr["RationCardNo"].ToString();
					FarmerDistrict =dr["FarmerDistrict"].ToString();
					Tehsil = dr["Tehsil"].ToString();
					UserID =dr["UserID"].ToString();
					DateTimeStamp =dr["DateTimeStamp"].ToString();
					Opration =dr["Opration"].ToString();
					Locked =dr["Locked"].ToString();
					Transferred =dr["Transferred"].ToString();
					VLocationCode =dr["VLocationCode"].ToString();
					InternetUpload =dr["InternetUpload"].ToString();
					VerifyBankDetails =dr["VerifyBankDetails"].ToString();
					IFSCCode =dr["IFSCCode"].ToString();
					OLDFarmerName =dr["OLDFarmerName"].ToString();
					DateofPanjiyan =dr["DateofPanjiyan"].ToString();
					PrevYearTotalRakba =dr["PrevYearTotalRakba"].ToString();
					PrevYearRakbaofPaddy =dr["PrevYearRakbaofPaddy"].ToString();
					PrevYearAdhiyaRakba =dr["PrevYearAdhiyaRakba"].ToString();
					PaddySellingDate =dr["PaddySellingDate"].ToString();
					SocietyMemberShipNo =dr["SocietyMemberShipNo"].ToString();
					EPICNo =dr["EPICNo"].ToString();
					PANCardNo =dr["PANCardNo"].ToString();
					AadharNo =dr["AadharNo"].ToString();
					RSBYNo =dr["RSBYNo"].ToString();
					DrivingLicenceNo =dr["DrivingLicenceNo"].ToString();
					KisanCreditCardNo =dr["KisanCreditCardNo"].ToString();
					LoanAccountNo =dr["LoanAccountNo"].ToString();
					MobileNo =dr["MobileNo"].ToString();
					Verification =dr["Verification"].ToString();
					VerifyDate =dr["VerifyDate"].ToString();
					OLDVLocationCode =dr["OLDVLocationCode"].ToString();
					MobileNoStatus =dr["MobileNoStatus"].ToString();
					AadharName =dr["AadharName"].ToString();
					OtherRakba =dr["OtherRakba"].ToString();
					ParatRakba =dr["ParatRakba"].ToString();
					EncryptData =dr["EncryptData"].ToString();
					MaizeRakba =dr["MaizeRakba"].ToString();
					ReasonForDelete =dr["ReasonForDelete"].ToString();
					DMR_CASH_ACC =dr["DMR_CASH_ACC"].ToString();
					DMR_LOAN_ACC =dr["DMR_LOAN_ACC"].ToString();

				}// end of  if

				// Disposed only after every value has been copied into the fields as a string, so
				// nothing afterwards depends on the DataSet.
				ds.Dispose();
			}// end of if
		}// end of FarmerReg select()
		
		/// <summary>
		/// Returns every FarmerReg row that matches caller-written condition text, which is
		/// appended after "where " with no parameters. For example, select("Society = 'X'") runs
		/// SELECT * FROM FarmerReg where Society = 'X'. Any quoting inside the condition is up to
		/// the caller. The fields are not filled and found is cleared, so the result exists only in
		/// the returned DataSet.
		/// </summary>
		public DataSet select(String where)
		{
			found=false;
			string s;
			s="SELECT * FROM FarmerReg where " + where;
            // Cleared because this statement has no placeholders and stale parameters from an
            // earlier call must not go with it.
            db.DbParameters.Clear();
            db.Query=s;
			DataSet ds;
            ds = db.SelectinDataSet();
			return ds;
		}
		/// <summary>
		/// Returns the whole table as a DataSet without touching the fields. found is cleared and
		/// not set again.
		/// </summary>
		public DataSet selectAll()
		{
			found=false;
			string s;
			s="SELECT * FROM FarmerReg";
            db.DbParameters.Clear();
			db.Query=s;
			DataSet ds;
            ds = db.SelectinDataSet();
			return ds;
		}//  end of FarmeFarmerReg selectAll();
		/// <summary>
		/// Unlike select(String), this adds no "where" keyword: the text follows "FarmerReg "
		/// directly, so the caller writes the keyword. Examples are selectAll("where Locked = '1'
		/// order by FarmerName") or an ORDER BY on its own. An empty string runs the same query as
		/// selectAll() plus one trailing space.
		/// </summary>
		public DataSet selectAll(String where)
		{
			found = false;
			string s;
			s = "SELECT * FROM FarmerReg "+where;
            db.DbParameters.Clear();
            db.Query=s;
			DataSet ds;
            ds = db.SelectinDataSet();
			return ds;

		}//  end of  selectAll(string where)

		 /// <summary>
		 /// Runs any SELECT text the caller builds, against any table, and returns the DataSet. No
		 /// FarmerReg column is assumed and no parameters are bound.
		 /// </summary>
		 public DataSet selectAny(string selectstring)
		 {
			  found = false;
			 string s;
			// The text is used exactly as given, so every literal and table name must already be
			// in it.
			s = selectstring;
            db.DbParameters.Clear();
            db.Query=s;
			 DataSet ds;
            ds = db.SelectinDataSet();
			 return ds;
	 
		 }//  end of  selectAny(string selectstring)

	/// <summary>
	/// Adds one row from the fields. AdhiyaRakbaOwnerAddress, LoanSociety, LoanJilaSahakariBank,
	/// OLDFarmerName, Verification, VerifyDate, EncryptData and ReasonForDelete are missing from
	/// the column list, so on insert those columns get whatever the table gives an unlisted column
	/// (its default or NULL), whatever the fields hold. Nothing here checks that FarmerCode is new;
	/// a clash is left to the database and DbClass.
	/// </summary>
	public int insert()
		{
		string s;
		s="insert into  FarmerReg (District,Society,FarmerCode,FarmerName,Sex,Father_HusbandName,Relation,Caste,SubCaste,Address,Pincode,TotalRakba,RakbaOfPaddy,AdhiyaRakba,AdhiyaRakbaLand,AdhiyaRakbaOwnerName,AdhiyaRakbaOwnerVillage,AdhiyaRakbaOwnerCode,AdhiyaRakbaCreditBookNo,ApproxPurchaseQty,ApproxSellingQty,PaddySellingMonth,AccountNo,BankName,BranchName,RationCardNo,FarmerDistrict,Tehsil,UserID,DateTimeStamp,Opration,Locked,Transferred,VLocationCode,InternetUpload,VerifyBankDetails,IFSCCode,DateofPanjiyan,PrevYearTotalRakba,PrevYearRakbaofPaddy,PrevYearAdhiyaRakba,PaddySellingDate,SocietyMemberShipNo,EPICNo,PANCardNo,AadharNo,RSBYNo,DrivingLicenceNo,KisanCreditCardNo,LoanAccountNo,MobileNo,OLDVLocationCode,MobileNoStatus,AadharName,OtherRakba,ParatRakba,MaizeRakba,DMR_CASH_ACC,DMR_LOAN_ACC) values(@District,@Society,@FarmerCode,@FarmerName,@Sex,@Father_HusbandName,@Relation,@Caste,@SubCaste,@Address,@Pincode,@TotalRakba,@RakbaOfPaddy,@AdhiyaRakba,@AdhiyaRakbaLand,@AdhiyaRakbaOwnerName,@AdhiyaRakbaOwnerVillage,@AdhiyaRakbaOwnerCode,@AdhiyaRakbaCreditBookNo,@ApproxPurchaseQty,@ApproxSellingQty,@PaddySellingMonth,@AccountNo,@BankName,@BranchName,@RationCardNo,@FarmerDistrict,@Tehsil,@UserID,@DateTimeStamp,@Opration,@Locked,@Transferred,@VLocationCode,@InternetUpload,@VerifyBankDetails,@IFSCCode,@DateofPanjiyan,@PrevYearTotalRakba,@PrevYearRakbaofPaddy,@PrevYearAdhiyaRakba,@PaddySellingDate,@SocietyMemberShipNo,@EPICNo,@PANCardNo,@AadharNo,@RSBYNo,@DrivingLicenceNo,@KisanCreditCardNo,@LoanAccountNo,@MobileNo,@OLDVLocationCode,@MobileNoStatus,@AadharName,@OtherRakba,@ParatRakba,@MaizeRakba,@DMR_CASH_ACC,@DMR_LOAN_ACC)";
		
		// The list is rebuilt from nothing so that each placeholder in s gets exactly one matching
		// Add. Adding a column to the SQL text without an Add here leaves a placeholder with no
		// value, so the two must change together.
		db.DbParameters.Clear();
		db.DbParameters.Add("@District",District);
		db.DbParameters.Add("@Society",Society);
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.DbParameters.Add("@FarmerName",FarmerName);
		db.DbParameters.Add("@Sex",Sex);
		db.DbParameters.Add("@Father_HusbandName",Father_HusbandName);
		db.DbParameters.Add("@Relation",Relation);
		db.DbParameters.Add("@Caste",Caste);
		db.DbParameters.Add("@SubCaste",SubCaste);
		db.DbParameters.Add("@Address",Address);
		db.DbParameters.Add("@Pincode",Pincode);
		db.DbParameters.Add("@TotalRakba",TotalRakba);
		db.DbParameters.Add("@RakbaOfPaddy",RakbaOfPaddy);
		db.DbParameters.Add("@AdhiyaRakba",AdhiyaRakba);
		db.DbParameters.Add("@AdhiyaRakbaLand",AdhiyaRakbaLand);
		db.DbParameters.Add("@AdhiyaRakbaOwnerName",AdhiyaRakbaOwnerName);
		db.DbParameters.Add("@AdhiyaRakbaOwnerVillage",AdhiyaRakbaOwnerVillage);
		db.DbParameters.Add("@AdhiyaRakbaOwnerCode",AdhiyaRakbaOwnerCode);
		db.DbParameters.Add("@AdhiyaRakbaCreditBookNo",AdhiyaRakbaCreditBookNo);
		db.DbParameters.Add("@ApproxPurchaseQty",ApproxPurchaseQty);
		db.DbParameters.Add("@ApproxSellingQty",ApproxSellingQty);
		db.DbParameters.Add("@PaddySellingMonth",PaddySellingMonth);
		db.DbParameters.Add("@AccountNo",AccountNo);
		db.DbParameters.Add("@BankName",BankName);
		db.DbParameters.Add("@BranchName",BranchName);
		db.DbParameters.Add("@RationCardNo",RationCardNo);
		db.DbParameters.Add("@FarmerDistrict",FarmerDistrict);
		db.DbParameters.Add("@Tehsil",Tehsil);
		db.DbParameters.Add("@UserID",UserID);
		db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
		db.DbParameters.Add("@Opration",Opration);
		db.DbParameters.Add("@Locked",Locked);
		db.DbParameters.Add("@Transferred",Transferred);
		db.DbParameters.Add("@VLocationCode",VLocationCode);
		db.DbParameters.Add("@InternetUpload",InternetUpload);
		db.DbParameters.Add("@VerifyBankDetails",VerifyBankDetails);
		db.DbParameters.Add("@IFSCCode",IFSCCode);
		db.DbParameters.Add("@DateofPanjiyan",DateofPanjiyan);
		db.DbParameters.Add("@PrevYearTotalRakba",PrevYearTotalRakba);
		db.DbParameters.Add("@PrevYearRakbaofPaddy",PrevYearRakbaofPaddy);
		db.DbParameters.Add("@PrevYearAdhiyaRakba",PrevYearAdhiyaRakba);
		db.DbParameters.Add("@PaddySellingDate",PaddySellingDate);
		db.DbParameters.Add("@SocietyMemberShipNo",SocietyMemberShipNo);
		db.DbParameters.Add("@EPICNo",EPICNo);
		db.DbParameters.Add("@PANCardNo",PANCardNo);
		db.DbParameters.Add("@AadharNo",AadharNo);
		db.DbParameters.Add("@RSBYNo",RSBYNo);
		db.DbParameters.Add("@DrivingLicenceNo",DrivingLicenceNo);
		db.DbParameters.Add("@KisanCreditCardNo",KisanCreditCardNo);
		db.DbParameters.Add("@LoanAccountNo",LoanAccountNo);
		db.DbParameters.Add("@MobileNo",MobileNo);
		db.DbParameters.Add("@OLDVLocationCode",OLDVLocationCode);
		db.DbParameters.Add("@MobileNoStatus",MobileNoStatus);
		db.DbParameters.Add("@AadharName",AadharName);
		db.DbParameters.Add("@OtherRakba",OtherRakba);
		db.DbParameters.Add("@ParatRakba",ParatRakba);
		db.DbParameters.Add("@MaizeRakba",MaizeRakba);
		db.DbParameters.Add("@DMR_CASH_ACC",DMR_CASH_ACC);
		db.DbParameters.Add("@DMR_LOAN_ACC",DMR_LOAN_ACC);
		db.Query=s;
		// Returns whatever db.ExecuteNonQuery reports. This method checks nothing, and the fields
		// are left as they were, ready for another insert or update.
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.insert()


/// <summary>
/// The same kind of insert as insert() with a different column set. It adds LoanSociety,
/// LoanJilaSahakariBank, OLDFarmerName and ReasonForDelete, and it drops OLDVLocationCode and
/// MobileNoStatus. Like insert(), it also leaves out AdhiyaRakbaOwnerAddress, Verification,
/// VerifyDate and EncryptData, so those come from the table's handling of unlisted columns.
/// </summary>
public int insertByOldFarmeRecord()
		{
		string s;
		s="insert into  FarmerReg (District,Society,FarmerCode,FarmerName,Sex,Father_HusbandName,Relation,Caste,SubCaste,Address,Pincode,TotalRakba,RakbaOfPaddy,AdhiyaRakba,AdhiyaRakbaLand,AdhiyaRakbaOwnerName,AdhiyaRakbaOwnerVillage,AdhiyaRakbaOwnerCode,AdhiyaRakbaCreditBookNo,ApproxPurchaseQty,ApproxSellingQty,PaddySellingMonth,AccountNo,BankName,BranchName,LoanSociety,LoanJilaSahakariBank,RationCardNo,FarmerDistrict,Tehsil,UserID,DateTimeStamp,Opration,Locked,Transferred,VLocationCode,InternetUpload,VerifyBankDetails,IFSCCode,OLDFarmerName,DateofPanjiyan,PrevYearTotalRakba,PrevYearRakbaofPaddy,PrevYearAdhiyaRakba,PaddySellingDate,SocietyMemberShipNo,EPICNo,PANCardNo,AadharNo,RSBYNo,DrivingLicenceNo,KisanCreditCardNo,LoanAccountNo,MobileNo,AadharName,OtherRakba,ParatRakba,MaizeRakba,ReasonForDelete,DMR_CASH_ACC,DMR_LOAN_ACC) values(@District,@Society,@FarmerCode,@FarmerName,@Sex,@Father_HusbandName,@Relation,@Caste,@SubCaste,@Address,@Pincode,@TotalRakba,@RakbaOfPaddy,@AdhiyaRakba,@AdhiyaRakbaLand,@AdhiyaRakbaOwnerName,@AdhiyaRakbaOwnerVillage,@AdhiyaRakbaOwnerCode,@AdhiyaRakbaCreditBookNo,@ApproxPurchaseQty,@ApproxSellingQty,@PaddySellingMonth,@AccountNo,@BankName,@BranchName,@LoanSociety,@LoanJilaSahakariBank,@RationCardNo,@FarmerDistrict,@Tehsil,@UserID,@DateTimeStamp,@Opration,@Locked,@Transferred,@VLocationCode,@InternetUpload,@VerifyBankDetails,@IFSCCode,@OLDFarmerName,@DateofPanjiyan,@PrevYearTotalRakba,@PrevYearRakbaofPaddy,@PrevYearAdhiyaRakba,@PaddySellingDate,@SocietyMemberShipNo,@EPICNo,@PANCardNo,@AadharNo,@RSBYNo,@DrivingLicenceNo,@KisanCreditCardNo,@LoanAccountNo,@MobileNo,@AadharName,@OtherRakba,@ParatRakba,@MaizeRakba,@ReasonForDelete,@DMR_CASH_ACC,@DMR_LOAN_ACC)";
		
		// Add calls follow the column list above one by one. When editing, keep both in step,
		// including the two loan fields and ReasonForDelete that insert() lacks.
		db.DbParameters.Clear();
		db.DbParameters.Add("@District",District);
		db.DbParameters.Add("@Society",Society);
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.DbParameters.Add("@FarmerName",FarmerName);
		db.DbParameters.Add("@Sex",Sex);
		db.DbParameters.Add("@Father_HusbandName",Father_HusbandName);
		db.DbParameters.Add("@Relation",Relation);
		db.DbParameters.Add("@Caste",Caste);
		db.DbParameters.Add("@SubCaste",SubCaste);
		db.DbParameters.Add("@Address",Address);
		db.DbParameters.Add("@Pincode",Pincode);
		db.DbParameters.Add("@TotalRakba",TotalRakba);
		db.DbParameters.Add("@RakbaOfPaddy",RakbaOfPaddy);
		db.DbParameters.Add("@AdhiyaRakba",AdhiyaRakba);
		db.DbParameters.Add("@AdhiyaRakbaLand",AdhiyaRakbaLand);
		db.DbParameters.Add("@AdhiyaRakbaOwnerName",AdhiyaRakbaOwnerName);
		db.DbParameters.Add("@AdhiyaRakbaOwnerVillage",AdhiyaRakbaOwnerVillage);
		db.DbParameters.Add("@AdhiyaRakbaOwnerCode",AdhiyaRakbaOwnerCode);
		db.DbParameters.Add("@AdhiyaRakbaCreditBookNo",AdhiyaRakbaCreditBookNo);
		db.DbParameters.Add("@ApproxPurchaseQty",ApproxPurchaseQty);
		db.DbParameters.Add("@ApproxSellingQty",ApproxSellingQty);
		db.DbParameters.Add("@PaddySellingMonth",PaddySellingMonth);
		db.DbParameters.Add("@AccountNo",AccountNo);
		db.DbParameters.Add("@BankName",BankName);
		db.DbParameters.Add("@BranchName",BranchName);
		db.DbParameters.Add("@LoanSociety",LoanSociety);
		db.DbParameters.Add("@LoanJilaSahakariBank",LoanJilaSahakariBank);
		db.DbParameters.Add("@RationCardNo",RationCardNo);
		db.DbParameters.Add("@FarmerDistrict",FarmerDistrict);
		db.DbParameters.Add("@Tehsil",Tehsil);
		db.DbParameters.Add("@UserID",UserID);
		db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
		db.DbParameters.Add("@Opration",Opration);
		db.DbParameters.Add("@Locked",Locked);
		db.DbParameters.Add("@Transferred",Transferred);
		db.DbParameters.Add("@VLocationCode",VLocationCode);
		db.DbParameters.Add("@InternetUpload",InternetUpload);
		db.DbParameters.Add("@VerifyBankDetails",VerifyBankDetails);
		db.DbParameters.Add("@IFSCCode",IFSCCode);
		db.DbParameters.Add("@OLDFarmerName",OLDFarmerName);
		db.DbParameters.Add("@DateofPanjiyan",DateofPanjiyan);
		db.DbParameters.Add("@PrevYearTotalRakba",PrevYearTotalRakba);
		db.DbParameters.Add("@PrevYearRakbaofPaddy",PrevYearRakbaofPaddy);
		db.DbParameters.Add("@PrevYearAdhiyaRakba",PrevYearAdhiyaRakba);
		db.DbParameters.Add("@PaddySellingDate",PaddySellingDate);
		db.DbParameters.Add("@SocietyMemberShipNo",SocietyMemberShipNo);
		db.DbParameters.Add("@EPICNo",EPICNo);
		db.DbParameters.Add("@PANCardNo",PANCardNo);
		db.DbParameters.Add("@AadharNo",AadharNo);
		db.DbParameters.Add("@RSBYNo",RSBYNo);
		db.DbParameters.Add("@DrivingLicenceNo",DrivingLicenceNo);
		db.DbParameters.Add("@KisanCreditCardNo",KisanCreditCardNo);
		db.DbParameters.Add("@LoanAccountNo",LoanAccountNo);
		db.DbParameters.Add("@MobileNo",MobileNo);
		db.DbParameters.Add("@AadharName",AadharName);
		db.DbParameters.Add("@OtherRakba",OtherRakba);
		db.DbParameters.Add("@ParatRakba",ParatRakba);
		db.DbParameters.Add("@MaizeRakba",MaizeRakba);
		db.DbParameters.Add("@ReasonForDelete",ReasonForDelete);
		db.DbParameters.Add("@DMR_CASH_ACC",DMR_CASH_ACC);
		db.DbParameters.Add("@DMR_LOAN_ACC",DMR_LOAN_ACC);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.insertByOldFarmeRecord()

	
/// <summary>
/// Binds every field except AdhiyaRakbaOwnerAddress and EncryptData. This includes Verification,
/// VerifyDate, OLDVLocationCode, MobileNoStatus, the loan fields, OLDFarmerName and
/// ReasonForDelete. A field the caller never set is bound as null here, since this list covers
/// almost the whole object.
/// </summary>
public int insertByTehsil()
		{
		string s;
		s="insert into  FarmerReg (District,Society,FarmerCode,FarmerName,Sex,Father_HusbandName,Relation,Caste,SubCaste,Address,Pincode,TotalRakba,RakbaOfPaddy,AdhiyaRakba,AdhiyaRakbaLand,AdhiyaRakbaOwnerName,AdhiyaRakbaOwnerVillage,AdhiyaRakbaOwnerCode,AdhiyaRakbaCreditBookNo,ApproxPurchaseQty,ApproxSellingQty,PaddySellingMonth,AccountNo,BankName,BranchName,LoanSociety,LoanJilaSahakariBank,RationCardNo,FarmerDistrict,Tehsil,UserID,DateTimeStamp,Opration,Locked,Transferred,VLocationCode,InternetUpload,VerifyBankDetails,IFSCCode,OLDFarmerName,DateofPanjiyan,PrevYearTotalRakba,PrevYearRakbaofPaddy,PrevYearAdhiyaRakba,PaddySellingDate,SocietyMemberShipNo,EPICNo,PANCardNo,AadharNo,RSBYNo,DrivingLicenceNo,KisanCreditCardNo,LoanAccountNo,MobileNo,Verification,VerifyDate,OLDVLocationCode,MobileNoStatus,AadharName,OtherRakba,ParatRakba,MaizeRakba,ReasonForDelete,DMR_CASH_ACC,DMR_LOAN_ACC) values(@District,@Society,@FarmerCode,@FarmerName,@Sex,@Father_HusbandName,@Relation,@Caste,@SubCaste,@Address,@Pincode,@TotalRakba,@RakbaOfPaddy,@AdhiyaRakba,@AdhiyaRakbaLand,@AdhiyaRakbaOwnerName,@AdhiyaRakbaOwnerVillage,@AdhiyaRakbaOwnerCode,@AdhiyaRakbaCreditBookNo,@ApproxPurchaseQty,@ApproxSellingQty,@PaddySellingMonth,@AccountNo,@BankName,@BranchName,@LoanSociety,@LoanJilaSahakariBank,@RationCardNo,@FarmerDistrict,@Tehsil,@UserID,@DateTimeStamp,@Opration,@Locked,@Transferred,@VLocationCode,@InternetUpload,@VerifyBankDetails,@IFSCCode,@OLDFarmerName,@DateofPanjiyan,@PrevYearTotalRakba,@PrevYearRakbaofPaddy,@PrevYearAdhiyaRakba,@PaddySellingDate,@SocietyMemberShipNo,@EPICNo,@PANCardNo,@AadharNo,@RSBYNo,@DrivingLicenceNo,@KisanCreditCardNo,@LoanAccountNo,@MobileNo,@Verification,@VerifyDate,@OLDVLocationCode,@MobileNoStatus,@AadharName,@OtherRakba,@ParatRakba,@MaizeRakba,@ReasonForDelete,@DMR_CASH_ACC,@DMR_LOAN_ACC)";
		
		db.DbParameters.Clear();
		db.DbParameters.Add("@District",District);
		db.DbParameters.Add("@Society",Society);
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.DbParameters.Add("@FarmerName",FarmerName);
		db.DbParameters.Add("@Sex",Sex);
		db.DbParameters.Add("@Father_HusbandName",Father_HusbandName);
		db.DbParameters.Add("@Relation",Relation);
		db.DbParameters.Add("@Caste",Caste);
		db.DbParameters.Add("@SubCaste",SubCaste);
		db.DbParameters.Add("@Address",Address);
		db.DbParameters.Add("@Pincode",Pincode);
		db.DbParameters.Add("@TotalRakba",TotalRakba);
		db.DbParameters.Add("@RakbaOfPaddy",RakbaOfPaddy);
		db.DbParameters.Add("@AdhiyaRakba",AdhiyaRakba);
		db.DbParameters.Add("@AdhiyaRakbaLand",AdhiyaRakbaLand);
		db.DbParameters.Add("@AdhiyaRakbaOwnerName",AdhiyaRakbaOwnerName);
		db.DbParameters.Add("@AdhiyaRakbaOwnerVillage",AdhiyaRakbaOwnerVillage);
		db.DbParameters.Add("@AdhiyaRakbaOwnerCode",AdhiyaRakbaOwnerCode);
		db.DbParameters.Add("@AdhiyaRakbaCreditBookNo",AdhiyaRakbaCreditBookNo);
		db.DbParameters.Add("@ApproxPurchaseQty",ApproxPurchaseQty);
		db.DbParameters.Add("@ApproxSellingQty",ApproxSellingQty);
		db.DbParameters.Add("@PaddySellingMonth",PaddySellingMonth);
		db.DbParameters.Add("@AccountNo",AccountNo);
		db.DbParameters.Add("@BankName",BankName);
		db.DbParameters.Add("@BranchName",BranchName);
		db.DbParameters.Add("@LoanSociety",LoanSociety);
		db.DbParameters.Add("@LoanJilaSahakariBank",LoanJilaSahakariBank);
		db.DbParameters.Add("@RationCardNo",RationCardNo);
		db.DbParameters.Add("@FarmerDistrict",FarmerDistrict);
		db.DbParameters.Add("@Tehsil",Tehsil);
		db.DbParameters.Add("@UserID",UserID);
		db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
		db.DbParameters.Add("@Opration",Opration);
		db.DbParameters.Add("@Locked",Locked);
		db.DbParameters.Add("@Transferred",Transferred);
		db.DbParameters.Add("@VLocationCode",VLocationCode);
		db.DbParameters.Add("@InternetUpload",InternetUpload);
		db.DbParameters.Add("@VerifyBankDetails",VerifyBankDetails);
		db.DbParameters.Add("@IFSCCode",IFSCCode);
		db.DbParameters.Add("@OLDFarmerName",OLDFarmerName);
		db.DbParameters.Add("@DateofPanjiyan",DateofPanjiyan);
		db.DbParameters.Add("@PrevYearTotalRakba",PrevYearTotalRakba);
		db.DbParameters.Add("@PrevYearRakbaofPaddy",PrevYearRakbaofPaddy);
		db.DbParameters.Add("@PrevYearAdhiyaRakba",PrevYearAdhiyaRakba);
		db.DbParameters.Add("@PaddySellingDate",PaddySellingDate);
		db.DbParameters.Add("@SocietyMemberShipNo",SocietyMemberShipNo);
		db.DbParameters.Add("@EPICNo",EPICNo);
		db.DbParameters.Add("@PANCardNo",PANCardNo);
		db.DbParameters.Add("@AadharNo",AadharNo);
		db.DbParameters.Add("@RSBYNo",RSBYNo);
		db.DbParameters.Add("@DrivingLicenceNo",DrivingLicenceNo);
		db.DbParameters.Add("@KisanCreditCardNo",KisanCreditCardNo);
		db.DbParameters.Add("@LoanAccountNo",LoanAccountNo);
		db.DbParameters.Add("@MobileNo",MobileNo);
		db.DbParameters.Add("@Verification",Verification);
		db.DbParameters.Add("@VerifyDate",VerifyDate);
		db.DbParameters.Add("@OLDVLocationCode",OLDVLocationCode);
		db.DbParameters.Add("@MobileNoStatus",MobileNoStatus);
		db.DbParameters.Add("@AadharName",AadharName);
		db.DbParameters.Add("@OtherRakba",OtherRakba);
		db.DbParameters.Add("@ParatRakba",ParatRakba);
		db.DbParameters.Add("@MaizeRakba",MaizeRakba);
		db.DbParameters.Add("@ReasonForDelete",ReasonForDelete);
		db.DbParameters.Add("@DMR_CASH_ACC",DMR_CASH_ACC);
		db.DbParameters.Add("@DMR_LOAN_ACC",DMR_LOAN_ACC);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.insertByTehsil()



/// <summary>
/// A narrow insert. It writes District, Society, FarmerCode, the name, sex, relation, caste and
/// address fields, the area fields from TotalRakba through AdhiyaRakbaLand plus MaizeRakba, and the
/// bank and loan fields. It also writes UserID, DateTimeStamp, Opration, Locked, Transferred,
/// VLocationCode, VerifyBankDetails, IFSCCode, DateofPanjiyan and both DMR accounts. All Adhiya
/// owner details, document numbers, MobileNo, AadharNo, InternetUpload, OtherRakba and ParatRakba
/// are left to the table.
/// </summary>
public int insertByWebonline()
		{
		string s;
		s="insert into  FarmerReg (District,Society,FarmerCode,FarmerName,Sex,Father_HusbandName,Relation,Caste,SubCaste,Address,Pincode,TotalRakba,RakbaOfPaddy,AdhiyaRakba,AdhiyaRakbaLand,AccountNo,BankName,BranchName,LoanSociety,LoanJilaSahakariBank,UserID,DateTimeStamp,Opration,Locked,Transferred,VLocationCode,VerifyBankDetails,IFSCCode,DateofPanjiyan,MaizeRakba,DMR_CASH_ACC,DMR_LOAN_ACC) values(@District,@Society,@FarmerCode,@FarmerName,@Sex,@Father_HusbandName,@Relation,@Caste,@SubCaste,@Address,@Pincode,@TotalRakba,@RakbaOfPaddy,@AdhiyaRakba,@AdhiyaRakbaLand,@AccountNo,@BankName,@BranchName,@LoanSociety,@LoanJilaSahakariBank,@UserID,@DateTimeStamp,@Opration,@Locked,@Transferred,@VLocationCode,@VerifyBankDetails,@IFSCCode,@DateofPanjiyan,@MaizeRakba,@DMR_CASH_ACC,@DMR_LOAN_ACC)";
		
		db.DbParameters.Clear();
		db.DbParameters.Add("@District",District);
		db.DbParameters.Add("@Society",Society);
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.DbParameters.Add("@FarmerName",FarmerName);
		db.DbParameters.Add("@Sex",Sex);
		db.DbParameters.Add("@Father_HusbandName",Father_HusbandName);
		db.DbParameters.Add("@Relation",Relation);
		db.DbParameters.Add("@Caste",Caste);
		db.DbParameters.Add("@SubCaste",SubCaste);
		db.DbParameters.Add("@Address",Address);
		db.DbParameters.Add("@Pincode",Pincode);
		db.DbParameters.Add("@TotalRakba",TotalRakba);
		db.DbParameters.Add("@RakbaOfPaddy",RakbaOfPaddy);
		db.DbParameters.Add("@AdhiyaRakba",AdhiyaRakba);
		db.DbParameters.Add("@AdhiyaRakbaLand",AdhiyaRakbaLand);
		db.DbParameters.Add("@AccountNo",AccountNo);
		db.DbParameters.Add("@BankName",BankName);
		db.DbParameters.Add("@BranchName",BranchName);
		db.DbParameters.Add("@LoanSociety",LoanSociety);
		db.DbParameters.Add("@LoanJilaSahakariBank",LoanJilaSahakariBank);
		db.DbParameters.Add("@UserID",UserID);
		db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
		db.DbParameters.Add("@Opration",Opration);
		db.DbParameters.Add("@Locked",Locked);
		db.DbParameters.Add("@Transferred",Transferred);
		db.DbParameters.Add("@VLocationCode",VLocationCode);
		db.DbParameters.Add("@VerifyBankDetails",VerifyBankDetails);
		db.DbParameters.Add("@IFSCCode",IFSCCode);
		db.DbParameters.Add("@DateofPanjiyan",DateofPanjiyan);
		db.DbParameters.Add("@MaizeRakba",MaizeRakba);
		db.DbParameters.Add("@DMR_CASH_ACC",DMR_CASH_ACC);
		db.DbParameters.Add("@DMR_LOAN_ACC",DMR_LOAN_ACC);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.insertByWebonline()

/// <summary>
/// Binds AdhiyaRakbaOwnerAddress, which insert() and the tehsil variants skip, together with
/// Verification, VerifyDate, OLDFarmerName and ReasonForDelete. It leaves out LoanSociety,
/// LoanJilaSahakariBank, OLDVLocationCode, MobileNoStatus and EncryptData.
/// </summary>
public int insertBySociety()
		{
		string s;
		s="insert into  FarmerReg (District,Society,FarmerCode,FarmerName,Sex,Father_HusbandName,Relation,Caste,SubCaste,Address,Pincode,TotalRakba,RakbaOfPaddy,AdhiyaRakba,AdhiyaRakbaLand,AdhiyaRakbaOwnerName,AdhiyaRakbaOwnerAddress,AdhiyaRakbaOwnerVillage,AdhiyaRakbaOwnerCode,AdhiyaRakbaCreditBookNo,ApproxPurchaseQty,ApproxSellingQty,PaddySellingMonth,AccountNo,BankName,BranchName,RationCardNo,FarmerDistrict,Tehsil,UserID,DateTimeStamp,Opration,Locked,Transferred,VLocationCode,InternetUpload,VerifyBankDetails,IFSCCode,OLDFarmerName,DateofPanjiyan,PrevYearTotalRakba,PrevYearRakbaofPaddy,PrevYearAdhiyaRakba,PaddySellingDate,SocietyMemberShipNo,EPICNo,PANCardNo,AadharNo,RSBYNo,DrivingLicenceNo,KisanCreditCardNo,LoanAccountNo,MobileNo,Verification,VerifyDate,AadharName,OtherRakba,ParatRakba,MaizeRakba,ReasonForDelete,DMR_CASH_ACC,DMR_LOAN_ACC) values(@District,@Society,@FarmerCode,@FarmerName,@Sex,@Father_HusbandName,@Relation,@Caste,@SubCaste,@Address,@Pincode,@TotalRakba,@RakbaOfPaddy,@AdhiyaRakba,@AdhiyaRakbaLand,@AdhiyaRakbaOwnerName,@AdhiyaRakbaOwnerAddress,@AdhiyaRakbaOwnerVillage,@AdhiyaRakbaOwnerCode,@AdhiyaRakbaCreditBookNo,@ApproxPurchaseQty,@ApproxSellingQty,@PaddySellingMonth,@AccountNo,@BankName,@BranchName,@RationCardNo,@FarmerDistrict,@Tehsil,@UserID,@DateTimeStamp,@Opration,@Locked,@Transferred,@VLocationCode,@InternetUpload,@VerifyBankDetails,@IFSCCode,@OLDFarmerName,@DateofPanjiyan,@PrevYearTotalRakba,@PrevYearRakbaofPaddy,@PrevYearAdhiyaRakba,@PaddySellingDate,@SocietyMemberShipNo,@EPICNo,@PANCardNo,@AadharNo,@RSBYNo,@DrivingLicenceNo,@KisanCreditCardNo,@LoanAccountNo,@MobileNo,@Verification,@VerifyDate,@AadharName,@OtherRakba,@ParatRakba,@MaizeRakba,@ReasonForDelete,@DMR_CASH_ACC,@DMR_LOAN_ACC)";
		
		// The owner-address Add sits between the owner name and owner village Adds to mirror the
		// column order of s. Keep new parameters paired with their column in the same way.
		db.DbParameters.Clear();
		db.DbParameters.Add("@District",District);
		db.DbParameters.Add("@Society",Society);
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.DbParameters.Add("@FarmerName",FarmerName);
		db.DbParameters.Add("@Sex",Sex);
		db.DbParameters.Add("@Father_HusbandName",Father_HusbandName);
		db.DbParameters.Add("@Relation",Relation);
		db.DbParameters.Add("@Caste",Caste);
		db.DbParameters.Add("@SubCaste",SubCaste);
		db.DbParameters.Add("@Address",Address);
		db.DbParameters.Add("@Pincode",Pincode);
		db.DbParameters.Add("@TotalRakba",TotalRakba);
		db.DbParameters.Add("@RakbaOfPaddy",RakbaOfPaddy);
		db.DbParameters.Add("@AdhiyaRakba",AdhiyaRakba);
		db.DbParameters.Add("@AdhiyaRakbaLand",AdhiyaRakbaLand);
		db.DbParameters.Add("@AdhiyaRakbaOwnerName",AdhiyaRakbaOwnerName);
		db.DbParameters.Add("@AdhiyaRakbaOwnerAddress",AdhiyaRakbaOwnerAddress);
		db.DbParameters.Add("@AdhiyaRakbaOwnerVillage",AdhiyaRakbaOwnerVillage);
		db.DbParameters.Add("@AdhiyaRakbaOwnerCode",AdhiyaRakbaOwnerCode);
		db.DbParameters.Add("@AdhiyaRakbaCreditBookNo",AdhiyaRakbaCreditBookNo);
		db.DbParameters.Add("@ApproxPurchaseQty",ApproxPurchaseQty);
		db.DbParameters.Add("@ApproxSellingQty",ApproxSellingQty);
		db.DbParameters.Add("@PaddySellingMonth",PaddySellingMonth);
		db.DbParameters.Add("@AccountNo",AccountNo);
		db.DbParameters.Add("@BankName",BankName);
		db.DbParameters.Add("@BranchName",BranchName);
		db.DbParameters.Add("@RationCardNo",RationCardNo);
		db.DbParameters.Add("@FarmerDistrict",FarmerDistrict);
		db.DbParameters.Add("@Tehsil",Tehsil);
		db.DbParameters.Add("@UserID",UserID);
		db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
		db.DbParameters.Add("@Opration",Opration);
		db.DbParameters.Add("@Locked",Locked);
		db.DbParameters.Add("@Transferred",Transferred);
		db.DbParameters.Add("@VLocationCode",VLocationCode);
		db.DbParameters.Add("@InternetUpload",InternetUpload);
		db.DbParameters.Add("@VerifyBankDetails",VerifyBankDetails);
		db.DbParameters.Add("@IFSCCode",IFSCCode);
		db.DbParameters.Add("@OLDFarmerName",OLDFarmerName);
		db.DbParameters.Add("@DateofPanjiyan",DateofPanjiyan);
		db.DbParameters.Add("@PrevYearTotalRakba",PrevYearTotalRakba);
		db.DbParameters.Add("@PrevYearRakbaofPaddy",PrevYearRakbaofPaddy);
		db.DbParameters.Add("@PrevYearAdhiyaRakba",PrevYearAdhiyaRakba);
		db.DbParameters.Add("@PaddySellingDate",PaddySellingDate);
		db.DbParameters.Add("@SocietyMemberShipNo",SocietyMemberShipNo);
		db.DbParameters.Add("@EPICNo",EPICNo);
		db.DbParameters.Add("@PANCardNo",PANCardNo);
		db.DbParameters.Add("@AadharNo",AadharNo);
		db.DbParameters.Add("@RSBYNo",RSBYNo);
		db.DbParameters.Add("@DrivingLicenceNo",DrivingLicenceNo);
		db.DbParameters.Add("@KisanCreditCardNo",KisanCreditCardNo);
		db.DbParameters.Add("@LoanAccountNo",LoanAccountNo);
		db.DbParameters.Add("@MobileNo",MobileNo);
		db.DbParameters.Add("@Verification",Verification);
		db.DbParameters.Add("@VerifyDate",VerifyDate);
		db.DbParameters.Add("@AadharName",AadharName);
		db.DbParameters.Add("@OtherRakba",OtherRakba);
		db.DbParameters.Add("@ParatRakba",ParatRakba);
		db.DbParameters.Add("@MaizeRakba",MaizeRakba);
		db.DbParameters.Add("@ReasonForDelete",ReasonForDelete);
		db.DbParameters.Add("@DMR_CASH_ACC",DMR_CASH_ACC);
		db.DbParameters.Add("@DMR_LOAN_ACC",DMR_LOAN_ACC);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.insertBySociety()



	

	/// <summary>
	/// The only insert that writes EncryptData. It also writes Verification, but not VerifyDate,
	/// and it skips AdhiyaRakbaOwnerAddress. Apart from those, it covers the same columns as
	/// insertByTehsil.
	/// </summary>
	public int insertEnu()
		{
		string s;
		s="insert into  FarmerReg (District,Society,FarmerCode,FarmerName,Sex,Father_HusbandName,Relation,Caste,SubCaste,Address,Pincode,TotalRakba,RakbaOfPaddy,AdhiyaRakba,AdhiyaRakbaLand,AdhiyaRakbaOwnerName,AdhiyaRakbaOwnerVillage,AdhiyaRakbaOwnerCode,AdhiyaRakbaCreditBookNo,ApproxPurchaseQty,ApproxSellingQty,PaddySellingMonth,AccountNo,BankName,BranchName,LoanSociety,LoanJilaSahakariBank,RationCardNo,FarmerDistrict,Tehsil,UserID,DateTimeStamp,Opration,Locked,Transferred,VLocationCode,InternetUpload,VerifyBankDetails,IFSCCode,OLDFarmerName,DateofPanjiyan,PrevYearTotalRakba,PrevYearRakbaofPaddy,PrevYearAdhiyaRakba,PaddySellingDate,SocietyMemberShipNo,EPICNo,PANCardNo,AadharNo,RSBYNo,DrivingLicenceNo,KisanCreditCardNo,LoanAccountNo,MobileNo,OLDVLocationCode,MobileNoStatus,AadharName,OtherRakba,ParatRakba,Verification,EncryptData,MaizeRakba,ReasonForDelete,DMR_CASH_ACC,DMR_LOAN_ACC) values(@District,@Society,@FarmerCode,@FarmerName,@Sex,@Father_HusbandName,@Relation,@Caste,@SubCaste,@Address,@Pincode,@TotalRakba,@RakbaOfPaddy,@AdhiyaRakba,@AdhiyaRakbaLand,@AdhiyaRakbaOwnerName,@AdhiyaRakbaOwnerVillage,@AdhiyaRakbaOwnerCode,@AdhiyaRakbaCreditBookNo,@ApproxPurchaseQty,@ApproxSellingQty,@PaddySellingMonth,@AccountNo,@BankName,@BranchName,@LoanSociety,@LoanJilaSahakariBank,@RationCardNo,@FarmerDistrict,@Tehsil,@UserID,@DateTimeStamp,@Opration,@Locked,@Transferred,@VLocationCode,@InternetUpload,@VerifyBankDetails,@IFSCCode,@OLDFarmerName,@DateofPanjiyan,@PrevYearTotalRakba,@PrevYearRakbaofPaddy,@PrevYearAdhiyaRakba,@PaddySellingDate,@SocietyMemberShipNo,@EPICNo,@PANCardNo,@AadharNo,@RSBYNo,@DrivingLicenceNo,@KisanCreditCardNo,@LoanAccountNo,@MobileNo,@OLDVLocationCode,@MobileNoStatus,@AadharName,@OtherRakba,@ParatRakba,@Verification,@EncryptData,@MaizeRakba,@ReasonForDelete,@DMR_CASH_ACC,@DMR_LOAN_ACC)";
		
		db.DbParameters.Clear();
		db.DbParameters.Add("@District",District);
		db.DbParameters.Add("@Society",Society);
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.DbParameters.Add("@FarmerName",FarmerName);
		db.DbParameters.Add("@Sex",Sex);
		db.DbParameters.Add("@Father_HusbandName",Father_HusbandName);
		db.DbParameters.Add("@Relation",Relation);
		db.DbParameters.Add("@Caste",Caste);
		db.DbParameters.Add("@SubCaste",SubCaste);
		db.DbParameters.Add("@Address",Address);
		db.DbParameters.Add("@Pincode",Pincode);
		db.DbParameters.Add("@TotalRakba",TotalRakba);
		db.DbParameters.Add("@RakbaOfPaddy",RakbaOfPaddy);
		db.DbParameters.Add("@AdhiyaRakba",AdhiyaRakba);
		db.DbParameters.Add("@AdhiyaRakbaLand",AdhiyaRakbaLand);
		db.DbParameters.Add("@AdhiyaRakbaOwnerName",AdhiyaRakbaOwnerName);
		db.DbParameters.Add("@AdhiyaRakbaOwnerVillage",AdhiyaRakbaOwnerVillage);
		db.DbParameters.Add("@AdhiyaRakbaOwnerCode",AdhiyaRakbaOwnerCode);
		db.DbParameters.Add("@AdhiyaRakbaCreditBookNo",AdhiyaRakbaCreditBookNo);
		db.DbParameters.Add("@ApproxPurchaseQty",ApproxPurchaseQty);
		db.DbParameters.Add("@ApproxSellingQty",ApproxSellingQty);
		db.DbParameters.Add("@PaddySellingMonth",PaddySellingMonth);
		db.DbParameters.Add("@AccountNo",AccountNo);
		db.DbParameters.Add("@BankName",BankName);
		db.DbParameters.Add("@BranchName",BranchName);
		db.DbParameters.Add("@LoanSociety",LoanSociety);
		db.DbParameters.Add("@LoanJilaSahakariBank",LoanJilaSahakariBank);
		db.DbParameters.Add("@RationCardNo",RationCardNo);
		db.DbParameters.Add("@FarmerDistrict",FarmerDistrict);
		db.DbParameters.Add("@Tehsil",Tehsil);
		db.DbParameters.Add("@UserID",UserID);
		db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
		db.DbParameters.Add("@Opration",Opration);
		db.DbParameters.Add("@Locked",Locked);
		db.DbParameters.Add("@Transferred",Transferred);
		db.DbParameters.Add("@VLocationCode",VLocationCode);
		db.DbParameters.Add("@InternetUpload",InternetUpload);
		db.DbParameters.Add("@VerifyBankDetails",VerifyBankDetails);
		db.DbParameters.Add("@IFSCCode",IFSCCode);
		db.DbParameters.Add("@OLDFarmerName",OLDFarmerName);
		db.DbParameters.Add("@DateofPanjiyan",DateofPanjiyan);
		db.DbParameters.Add("@PrevYearTotalRakba",PrevYearTotalRakba);
		db.DbParameters.Add("@PrevYearRakbaofPaddy",PrevYearRakbaofPaddy);
		db.DbParameters.Add("@PrevYearAdhiyaRakba",PrevYearAdhiyaRakba);
		db.DbParameters.Add("@PaddySellingDate",PaddySellingDate);
		db.DbParameters.Add("@SocietyMemberShipNo",SocietyMemberShipNo);
		db.DbParameters.Add("@EPICNo",EPICNo);
		db.DbParameters.Add("@PANCardNo",PANCardNo);
		db.DbParameters.Add("@AadharNo",AadharNo);
		db.DbParameters.Add("@RSBYNo",RSBYNo);
		db.DbParameters.Add("@DrivingLicenceNo",DrivingLicenceNo);
		db.DbParameters.Add("@KisanCreditCardNo",KisanCreditCardNo);
		db.DbParameters.Add("@LoanAccountNo",LoanAccountNo);
		db.DbParameters.Add("@MobileNo",MobileNo);
		db.DbParameters.Add("@OLDVLocationCode",OLDVLocationCode);
		db.DbParameters.Add("@MobileNoStatus",MobileNoStatus);
		db.DbParameters.Add("@AadharName",AadharName);
		db.DbParameters.Add("@OtherRakba",OtherRakba);
		db.DbParameters.Add("@ParatRakba",ParatRakba);
		db.DbParameters.Add("@Verification",Verification);
		db.DbParameters.Add("@EncryptData",EncryptData);
		db.DbParameters.Add("@MaizeRakba",MaizeRakba);
		db.DbParameters.Add("@ReasonForDelete",ReasonForDelete);
		db.DbParameters.Add("@DMR_CASH_ACC",DMR_CASH_ACC);
		db.DbParameters.Add("@DMR_LOAN_ACC",DMR_LOAN_ACC);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.insertEnu()


	/// <summary>
	/// Creates a row holding only District, Society, FarmerCode, the two loan fields, DateTimeStamp
	/// and Opration. Every other column gets the table's value for an unlisted column, so a later
	/// select() fills most fields from NULLs, which become empty strings.
	/// </summary>
	public int insertEnuLoan()
		{
		string s;
		s="insert into  FarmerReg (District,Society,FarmerCode,LoanSociety,LoanJilaSahakariBank,DateTimeStamp,Opration) values(@District,@Society,@FarmerCode,@LoanSociety,@LoanJilaSahakariBank,@DateTimeStamp,@Opration)";
		
		db.DbParameters.Clear();
		db.DbParameters.Add("@District",District);
		db.DbParameters.Add("@Society",Society);
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.DbParameters.Add("@LoanSociety",LoanSociety);
		db.DbParameters.Add("@LoanJilaSahakariBank",LoanJilaSahakariBank);
		db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
		db.DbParameters.Add("@Opration",Opration);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.insertEnuLoan()


	/// <summary>
	/// Creates a sparse row with District, Society and FarmerCode, plus AccountNo, BankName,
	/// BranchName, IFSCCode, LoanAccountNo, VerifyBankDetails, AadharNo, AadharName, DateTimeStamp
	/// and Opration. Name, area and all other columns are not written.
	/// </summary>
	public int insertEnuBankDetails()
		{
		string s;
		s="insert into  FarmerReg (District,Society,FarmerCode,AccountNo,BankName,BranchName,DateTimeStamp,LoanAccountNo,VerifyBankDetails,IFSCCode,AadharNo,Opration,AadharName) values(@District,@Society,@FarmerCode,@AccountNo,@BankName,@BranchName,@DateTimeStamp,@LoanAccountNo,@VerifyBankDetails,@IFSCCode,@AadharNo,@Opration,@AadharName)";
		
		db.DbParameters.Clear();
		db.DbParameters.Add("@District",District);
		db.DbParameters.Add("@Society",Society);
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.DbParameters.Add("@AccountNo",AccountNo);
		db.DbParameters.Add("@BankName",BankName);
		db.DbParameters.Add("@BranchName",BranchName);
		db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
		db.DbParameters.Add("@LoanAccountNo",LoanAccountNo);
		db.DbParameters.Add("@VerifyBankDetails",VerifyBankDetails);
		db.DbParameters.Add("@IFSCCode",IFSCCode);
		db.DbParameters.Add("@AadharNo",AadharNo);
		db.DbParameters.Add("@Opration",Opration);
		db.DbParameters.Add("@AadharName",AadharName);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.insertEnuBankDetails()
	
	
	
	/// <summary>
	/// Adds a new row rather than changing an existing one, and writes only District, Society,
	/// FarmerCode, Opration, ReasonForDelete and DateTimeStamp. To mark an existing row instead,
	/// updateFarmerOpration writes the same three status values, selected by FarmerCode.
	/// </summary>
	public int insertFarmerDeleted()
		{
		string s;
		s="insert into  FarmerReg (District,Society,FarmerCode,Opration,ReasonForDelete,DateTimeStamp) values(@District,@Society,@FarmerCode,@Opration,@ReasonForDelete,@DateTimeStamp)";
		
		db.DbParameters.Clear();
		db.DbParameters.Add("@District",District);
		db.DbParameters.Add("@Society",Society);
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.DbParameters.Add("@Opration",Opration);
		db.DbParameters.Add("@ReasonForDelete",ReasonForDelete);
		db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.insertFarmerDeleted()

/// <summary>
/// Rewrites the row whose FarmerCode matches the field, setting every listed column from the
/// fields. LoanSociety, LoanJilaSahakariBank, Transferred, OLDFarmerName, AdhiyaRakbaOwnerAddress,
/// VerifyDate and ReasonForDelete are not in the SET list and keep their stored values. EncryptData
/// and Verification are overwritten. If no row matches, nothing changes and no row is added.
/// </summary>
public int update()
		{
		string s;
		s="update FarmerReg set District=@District,Society=@Society,FarmerCode=@FarmerCode,FarmerName=@FarmerName,Sex=@Sex,Father_HusbandName=@Father_HusbandName,Relation=@Relation,Caste=@Caste,SubCaste=@SubCaste,Address=@Address,Pincode=@Pincode,TotalRakba=@TotalRakba,RakbaOfPaddy=@RakbaOfPaddy,AdhiyaRakba=@AdhiyaRakba,AdhiyaRakbaLand=@AdhiyaRakbaLand,AdhiyaRakbaOwnerName=@AdhiyaRakbaOwnerName,AdhiyaRakbaOwnerVillage=@AdhiyaRakbaOwnerVillage,AdhiyaRakbaOwnerCode=@AdhiyaRakbaOwnerCode,AdhiyaRakbaCreditBookNo=@AdhiyaRakbaCreditBookNo,ApproxPurchaseQty=@ApproxPurchaseQty,ApproxSellingQty=@ApproxSellingQty,PaddySellingMonth=@PaddySellingMonth,AccountNo=@AccountNo,BankName=@BankName,BranchName=@BranchName,RationCardNo=@RationCardNo,FarmerDistrict=@FarmerDistrict,Tehsil=@Tehsil,UserID=@UserID,DateTimeStamp=@DateTimeStamp,Opration=@Opration,Locked=@Locked,VLocationCode=@VLocationCode,InternetUpload=@InternetUpload,VerifyBankDetails=@VerifyBankDetails,IFSCCode=@IFSCCode,DateofPanjiyan=@DateofPanjiyan,PrevYearTotalRakba=@PrevYearTotalRakba,PrevYearRakbaofPaddy=@PrevYearRakbaofPaddy,PrevYearAdhiyaRakba=@PrevYearAdhiyaRakba,PaddySellingDate=@PaddySellingDate,SocietyMemberShipNo=@SocietyMemberShipNo,EPICNo=@EPICNo,PANCardNo=@PANCardNo,AadharNo=@AadharNo,AadharName=@AadharName,Verification=@Verification,EncryptData=@EncryptData,RSBYNo=@RSBYNo,DrivingLicenceNo=@DrivingLicenceNo,KisanCreditCardNo=@KisanCreditCardNo,LoanAccountNo=@LoanAccountNo,MobileNo=@MobileNo,OLDVLocationCode=@OLDVLocationCode,MobileNoStatus=@MobileNoStatus,OtherRakba=@OtherRakba,ParatRakba=@ParatRakba,MaizeRakba=@MaizeRakba,DMR_CASH_ACC=@DMR_CASH_ACC,DMR_LOAN_ACC=@DMR_LOAN_ACC where FarmerCode =@FarmerCode";
		
		// @FarmerCode is added once and used twice, in SET and in WHERE, so the row is found by,
		// and set to, the same value.
		db.DbParameters.Clear();
		db.DbParameters.Add("@District",District);
		db.DbParameters.Add("@Society",Society);
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.DbParameters.Add("@FarmerName",FarmerName);
		db.DbParameters.Add("@Sex",Sex);
		db.DbParameters.Add("@Father_HusbandName",Father_HusbandName);
		db.DbParameters.Add("@Relation",Relation);
		db.DbParameters.Add("@Caste",Caste);
		db.DbParameters.Add("@SubCaste",SubCaste);
		db.DbParameters.Add("@Address",Address);
		db.DbParameters.Add("@Pincode",Pincode);
		db.DbParameters.Add("@TotalRakba",TotalRakba);
		db.DbParameters.Add("@RakbaOfPaddy",RakbaOfPaddy);
		db.DbParameters.Add("@AdhiyaRakba",AdhiyaRakba);
		db.DbParameters.Add("@AdhiyaRakbaLand",AdhiyaRakbaLand);
		db.DbParameters.Add("@AdhiyaRakbaOwnerName",AdhiyaRakbaOwnerName);
		db.DbParameters.Add("@AdhiyaRakbaOwnerVillage",AdhiyaRakbaOwnerVillage);
		db.DbParameters.Add("@AdhiyaRakbaOwnerCode",AdhiyaRakbaOwnerCode);
		db.DbParameters.Add("@AdhiyaRakbaCreditBookNo",AdhiyaRakbaCreditBookNo);
		db.DbParameters.Add("@ApproxPurchaseQty",ApproxPurchaseQty);
		db.DbParameters.Add("@ApproxSellingQty",ApproxSellingQty);
		db.DbParameters.Add("@PaddySellingMonth",PaddySellingMonth);
		db.DbParameters.Add("@AccountNo",AccountNo);
		db.DbParameters.Add("@BankName",BankName);
		db.DbParameters.Add("@BranchName",BranchName);
		db.DbParameters.Add("@RationCardNo",RationCardNo);
		db.DbParameters.Add("@FarmerDistrict",FarmerDistrict);
		db.DbParameters.Add("@Tehsil",Tehsil);
		db.DbParameters.Add("@UserID",UserID);
		db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
		db.DbParameters.Add("@Opration",Opration);
		db.DbParameters.Add("@Locked",Locked);
		db.DbParameters.Add("@VLocationCode",VLocationCode);
		db.DbParameters.Add("@InternetUpload",InternetUpload);
		db.DbParameters.Add("@VerifyBankDetails",VerifyBankDetails);
		db.DbParameters.Add("@IFSCCode",IFSCCode);
		db.DbParameters.Add("@DateofPanjiyan",DateofPanjiyan);
		db.DbParameters.Add("@PrevYearTotalRakba",PrevYearTotalRakba);
		db.DbParameters.Add("@PrevYearRakbaofPaddy",PrevYearRakbaofPaddy);
		db.DbParameters.Add("@PrevYearAdhiyaRakba",PrevYearAdhiyaRakba);
		db.DbParameters.Add("@PaddySellingDate",PaddySellingDate);
		db.DbParameters.Add("@SocietyMemberShipNo",SocietyMemberShipNo);
		db.DbParameters.Add("@EPICNo",EPICNo);
		db.DbParameters.Add("@PANCardNo",PANCardNo);
		db.DbParameters.Add("@AadharNo",AadharNo);
		db.DbParameters.Add("@AadharName",AadharName);
		db.DbParameters.Add("@Verification",Verification);
		db.DbParameters.Add("@EncryptData",EncryptData);
		db.DbParameters.Add("@RSBYNo",RSBYNo);
		db.DbParameters.Add("@DrivingLicenceNo",DrivingLicenceNo);
		db.DbParameters.Add("@KisanCreditCardNo",KisanCreditCardNo);
		db.DbParameters.Add("@LoanAccountNo",LoanAccountNo);
		db.DbParameters.Add("@MobileNo",MobileNo);
		db.DbParameters.Add("@OLDVLocationCode",OLDVLocationCode);
		db.DbParameters.Add("@MobileNoStatus",MobileNoStatus);
		db.DbParameters.Add("@OtherRakba",OtherRakba);
		db.DbParameters.Add("@ParatRakba",ParatRakba);
		db.DbParameters.Add("@MaizeRakba",MaizeRakba);
		db.DbParameters.Add("@DMR_CASH_ACC",DMR_CASH_ACC);
		db.DbParameters.Add("@DMR_LOAN_ACC",DMR_LOAN_ACC);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.update()

/// <summary>
/// A full rewrite of every column except AdhiyaRakbaOwnerAddress and EncryptData. Unlike update(),
/// it also overwrites the loan fields, Transferred, OLDFarmerName, VerifyDate and ReasonForDelete,
/// so the caller should load those first, for example with select(), or they are replaced by
/// whatever the fields hold.
/// </summary>
public int updateByTehsil()
		{
		string s;
		s="update FarmerReg set District=@District,Society=@Society,FarmerCode=@FarmerCode,FarmerName=@FarmerName,Sex=@Sex,Father_HusbandName=@Father_HusbandName,Relation=@Relation,Caste=@Caste,SubCaste=@SubCaste,Address=@Address,Pincode=@Pincode,TotalRakba=@TotalRakba,RakbaOfPaddy=@RakbaOfPaddy,AdhiyaRakba=@AdhiyaRakba,AdhiyaRakbaLand=@AdhiyaRakbaLand,AdhiyaRakbaOwnerName=@AdhiyaRakbaOwnerName,AdhiyaRakbaOwnerVillage=@AdhiyaRakbaOwnerVillage,AdhiyaRakbaOwnerCode=@AdhiyaRakbaOwnerCode,AdhiyaRakbaCreditBookNo=@AdhiyaRakbaCreditBookNo,ApproxPurchaseQty=@ApproxPurchaseQty,ApproxSellingQty=@ApproxSellingQty,PaddySellingMonth=@PaddySellingMonth,AccountNo=@AccountNo,BankName=@BankName,BranchName=@BranchName,LoanSociety=@LoanSociety,LoanJilaSahakariBank=@LoanJilaSahakariBank,RationCardNo=@RationCardNo,FarmerDistrict=@FarmerDistrict,Tehsil=@Tehsil,UserID=@UserID,DateTimeStamp=@DateTimeStamp,Opration=@Opration,Locked=@Locked,Transferred=@Transferred,VLocationCode=@VLocationCode,InternetUpload=@InternetUpload,VerifyBankDetails=@VerifyBankDetails,IFSCCode=@IFSCCode,OLDFarmerName=@OLDFarmerName,DateofPanjiyan=@DateofPanjiyan,PrevYearTotalRakba=@PrevYearTotalRakba,PrevYearRakbaofPaddy=@PrevYearRakbaofPaddy,PrevYearAdhiyaRakba=@PrevYearAdhiyaRakba,PaddySellingDate=@PaddySellingDate,SocietyMemberShipNo=@SocietyMemberShipNo,EPICNo=@EPICNo,PANCardNo=@PANCardNo,AadharNo=@AadharNo,RSBYNo=@RSBYNo,DrivingLicenceNo=@DrivingLicenceNo,KisanCreditCardNo=@KisanCreditCardNo,LoanAccountNo=@LoanAccountNo,MobileNo=@MobileNo,Verification=@Verification,VerifyDate=@VerifyDate,OLDVLocationCode=@OLDVLocationCode,MobileNoStatus=@MobileNoStatus,AadharName=@AadharName,OtherRakba=@OtherRakba,ParatRakba=@ParatRakba,MaizeRakba=@MaizeRakba,ReasonForDelete=@ReasonForDelete,DMR_CASH_ACC=@DMR_CASH_ACC,DMR_LOAN_ACC=@DMR_LOAN_ACC where FarmerCode =@FarmerCode";
		
		db.DbParameters.Clear();
		db.DbParameters.Add("@District",District);
		db.DbParameters.Add("@Society",Society);
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.DbParameters.Add("@FarmerName",FarmerName);
		db.DbParameters.Add("@Sex",Sex);
		db.DbParameters.Add("@Father_HusbandName",Father_HusbandName);
		db.DbParameters.Add("@Relation",Relation);
		db.DbParameters.Add("@Caste",Caste);
		db.DbParameters.Add("@SubCaste",SubCaste);
		db.DbParameters.Add("@Address",Address);
		db.DbParameters.Add("@Pincode",Pincode);
		db.DbParameters.Add("@TotalRakba",TotalRakba);
		db.DbParameters.Add("@RakbaOfPaddy",RakbaOfPaddy);
		db.DbParameters.Add("@AdhiyaRakba",AdhiyaRakba);
		db.DbParameters.Add("@AdhiyaRakbaLand",AdhiyaRakbaLand);
		db.DbParameters.Add("@AdhiyaRakbaOwnerName",AdhiyaRakbaOwnerName);
		db.DbParameters.Add("@AdhiyaRakbaOwnerVillage",AdhiyaRakbaOwnerVillage);
		db.DbParameters.Add("@AdhiyaRakbaOwnerCode",AdhiyaRakbaOwnerCode);
		db.DbParameters.Add("@AdhiyaRakbaCreditBookNo",AdhiyaRakbaCreditBookNo);
		db.DbParameters.Add("@ApproxPurchaseQty",ApproxPurchaseQty);
		db.DbParameters.Add("@ApproxSellingQty",ApproxSellingQty);
		db.DbParameters.Add("@PaddySellingMonth",PaddySellingMonth);
		db.DbParameters.Add("@AccountNo",AccountNo);
		db.DbParameters.Add("@BankName",BankName);
		db.DbParameters.Add("@BranchName",BranchName);
		db.DbParameters.Add("@LoanSociety",LoanSociety);
		db.DbParameters.Add("@LoanJilaSahakariBank",LoanJilaSahakariBank);
		db.DbParameters.Add("@RationCardNo",RationCardNo);
		db.DbParameters.Add("@FarmerDistrict",FarmerDistrict);
		db.DbParameters.Add("@Tehsil",Tehsil);
		db.DbParameters.Add("@UserID",UserID);
		db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
		db.DbParameters.Add("@Opration",Opration);
		db.DbParameters.Add("@Locked",Locked);
		db.DbParameters.Add("@Transferred",Transferred);
		db.DbParameters.Add("@VLocationCode",VLocationCode);
		db.DbParameters.Add("@InternetUpload",InternetUpload);
		db.DbParameters.Add("@VerifyBankDetails",VerifyBankDetails);
		db.DbParameters.Add("@IFSCCode",IFSCCode);
		db.DbParameters.Add("@OLDFarmerName",OLDFarmerName);
		db.DbParameters.Add("@DateofPanjiyan",DateofPanjiyan);
		db.DbParameters.Add("@PrevYearTotalRakba",PrevYearTotalRakba);
		db.DbParameters.Add("@PrevYearRakbaofPaddy",PrevYearRakbaofPaddy);
		db.DbParameters.Add("@PrevYearAdhiyaRakba",PrevYearAdhiyaRakba);
		db.DbParameters.Add("@PaddySellingDate",PaddySellingDate);
		db.DbParameters.Add("@SocietyMemberShipNo",SocietyMemberShipNo);
		db.DbParameters.Add("@EPICNo",EPICNo);
		db.DbParameters.Add("@PANCardNo",PANCardNo);
		db.DbParameters.Add("@AadharNo",AadharNo);
		db.DbParameters.Add("@RSBYNo",RSBYNo);
		db.DbParameters.Add("@DrivingLicenceNo",DrivingLicenceNo);
		db.DbParameters.Add("@KisanCreditCardNo",KisanCreditCardNo);
		db.DbParameters.Add("@LoanAccountNo",LoanAccountNo);
		db.DbParameters.Add("@MobileNo",MobileNo);
		db.DbParameters.Add("@Verification",Verification);
		db.DbParameters.Add("@VerifyDate",VerifyDate);
		db.DbParameters.Add("@OLDVLocationCode",OLDVLocationCode);
		db.DbParameters.Add("@MobileNoStatus",MobileNoStatus);
		db.DbParameters.Add("@AadharName",AadharName);
		db.DbParameters.Add("@OtherRakba",OtherRakba);
		db.DbParameters.Add("@ParatRakba",ParatRakba);
		db.DbParameters.Add("@MaizeRakba",MaizeRakba);
		db.DbParameters.Add("@ReasonForDelete",ReasonForDelete);
		db.DbParameters.Add("@DMR_CASH_ACC",DMR_CASH_ACC);
		db.DbParameters.Add("@DMR_LOAN_ACC",DMR_LOAN_ACC);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateByTehsil()
/// <summary>
/// Writes the same columns as insertBySociety except ReasonForDelete, which stays as stored. That
/// means AdhiyaRakbaOwnerAddress, Verification and VerifyDate are set, while LoanSociety,
/// LoanJilaSahakariBank, OLDVLocationCode, MobileNoStatus and EncryptData are left alone.
/// </summary>
public int updateBySociety()
		{
		string s;
		s="update FarmerReg set District=@District,Society=@Society,FarmerCode=@FarmerCode,FarmerName=@FarmerName,Sex=@Sex,Father_HusbandName=@Father_HusbandName,Relation=@Relation,Caste=@Caste,SubCaste=@SubCaste,Address=@Address,Pincode=@Pincode,TotalRakba=@TotalRakba,RakbaOfPaddy=@RakbaOfPaddy,AdhiyaRakba=@AdhiyaRakba,AdhiyaRakbaLand=@AdhiyaRakbaLand,AdhiyaRakbaOwnerName=@AdhiyaRakbaOwnerName,AdhiyaRakbaOwnerAddress=@AdhiyaRakbaOwnerAddress,AdhiyaRakbaOwnerVillage=@AdhiyaRakbaOwnerVillage,AdhiyaRakbaOwnerCode=@AdhiyaRakbaOwnerCode,AdhiyaRakbaCreditBookNo=@AdhiyaRakbaCreditBookNo,ApproxPurchaseQty=@ApproxPurchaseQty,ApproxSellingQty=@ApproxSellingQty,PaddySellingMonth=@PaddySellingMonth,AccountNo=@AccountNo,BankName=@BankName,BranchName=@BranchName,RationCardNo=@RationCardNo,FarmerDistrict=@FarmerDistrict,Tehsil=@Tehsil,UserID=@UserID,DateTimeStamp=@DateTimeStamp,Opration=@Opration,Locked=@Locked,Transferred=@Transferred,VLocationCode=@VLocationCode,InternetUpload=@InternetUpload,VerifyBankDetails=@VerifyBankDetails,IFSCCode=@IFSCCode,OLDFarmerName=@OLDFarmerName,DateofPanjiyan=@DateofPanjiyan,PrevYearTotalRakba=@PrevYearTotalRakba,PrevYearRakbaofPaddy=@PrevYearRakbaofPaddy,PrevYearAdhiyaRakba=@PrevYearAdhiyaRakba,PaddySellingDate=@PaddySellingDate,SocietyMemberShipNo=@SocietyMemberShipNo,EPICNo=@EPICNo,PANCardNo=@PANCardNo,AadharNo=@AadharNo,RSBYNo=@RSBYNo,DrivingLicenceNo=@DrivingLicenceNo,KisanCreditCardNo=@KisanCreditCardNo,LoanAccountNo=@LoanAccountNo,MobileNo=@MobileNo,Verification=@Verification,VerifyDate=@VerifyDate,AadharName=@AadharName,OtherRakba=@OtherRakba,ParatRakba=@ParatRakba,MaizeRakba=@MaizeRakba,DMR_CASH_ACC=@DMR_CASH_ACC,DMR_LOAN_ACC=@DMR_LOAN_ACC where FarmerCode =@FarmerCode";
		
		db.DbParameters.Clear();		
		db.DbParameters.Add("@District",District);
		db.DbParameters.Add("@Society",Society);
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.DbParameters.Add("@FarmerName",FarmerName);
		db.DbParameters.Add("@Sex",Sex);
		db.DbParameters.Add("@Father_HusbandName",Father_HusbandName);
		db.DbParameters.Add("@Relation",Relation);
		db.DbParameters.Add("@Caste",Caste);
		db.DbParameters.Add("@SubCaste",SubCaste);
		db.DbParameters.Add("@Address",Address);
		db.DbParameters.Add("@Pincode",Pincode);
		db.DbParameters.Add("@TotalRakba",TotalRakba);
		db.DbParameters.Add("@RakbaOfPaddy",RakbaOfPaddy);
		db.DbParameters.Add("@AdhiyaRakba",AdhiyaRakba);
		db.DbParameters.Add("@AdhiyaRakbaLand",AdhiyaRakbaLand);
		db.DbParameters.Add("@AdhiyaRakbaOwnerName",AdhiyaRakbaOwnerName);
		db.DbParameters.Add("@AdhiyaRakbaOwnerAddress",AdhiyaRakbaOwnerAddress);
		db.DbParameters.Add("@AdhiyaRakbaOwnerVillage",AdhiyaRakbaOwnerVillage);
		db.DbParameters.Add("@AdhiyaRakbaOwnerCode",AdhiyaRakbaOwnerCode);
		db.DbParameters.Add("@AdhiyaRakbaCreditBookNo",AdhiyaRakbaCreditBookNo);
		db.DbParameters.Add("@ApproxPurchaseQty",ApproxPurchaseQty);
		db.DbParameters.Add("@ApproxSellingQty",ApproxSellingQty);
		db.DbParameters.Add("@PaddySellingMonth",PaddySellingMonth);
		db.DbParameters.Add("@AccountNo",AccountNo);
		db.DbParameters.Add("@BankName",BankName);
		db.DbParameters.Add("@BranchName",BranchName);
		db.DbParameters.Add("@RationCardNo",RationCardNo);
		db.DbParameters.Add("@FarmerDistrict",FarmerDistrict);
		db.DbParameters.Add("@Tehsil",Tehsil);
		db.DbParameters.Add("@UserID",UserID);
		db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
		db.DbParameters.Add("@Opration",Opration);
		db.DbParameters.Add("@Locked",Locked);
		db.DbParameters.Add("@Transferred",Transferred);
		db.DbParameters.Add("@VLocationCode",VLocationCode);
		db.DbParameters.Add("@InternetUpload",InternetUpload);
		db.DbParameters.Add("@VerifyBankDetails",VerifyBankDetails);
		db.DbParameters.Add("@IFSCCode",IFSCCode);
		db.DbParameters.Add("@OLDFarmerName",OLDFarmerName);
		db.DbParameters.Add("@DateofPanjiyan",DateofPanjiyan);
		db.DbParameters.Add("@PrevYearTotalRakba",PrevYearTotalRakba);
		db.DbParameters.Add("@PrevYearRakbaofPaddy",PrevYearRakbaofPaddy);
		db.DbParameters.Add("@PrevYearAdhiyaRakba",PrevYearAdhiyaRakba);
		db.DbParameters.Add("@PaddySellingDate",PaddySellingDate);
		db.DbParameters.Add("@SocietyMemberShipNo",SocietyMemberShipNo);
		db.DbParameters.Add("@EPICNo",EPICNo);
		db.DbParameters.Add("@PANCardNo",PANCardNo);
		db.DbParameters.Add("@AadharNo",AadharNo);
		db.DbParameters.Add("@RSBYNo",RSBYNo);
		db.DbParameters.Add("@DrivingLicenceNo",DrivingLicenceNo);
		db.DbParameters.Add("@KisanCreditCardNo",KisanCreditCardNo);
		db.DbParameters.Add("@LoanAccountNo",LoanAccountNo);
		db.DbParameters.Add("@MobileNo",MobileNo);
		db.DbParameters.Add("@Verification",Verification);
		db.DbParameters.Add("@VerifyDate",VerifyDate);
		db.DbParameters.Add("@AadharName",AadharName);
		db.DbParameters.Add("@OtherRakba",OtherRakba);
		db.DbParameters.Add("@ParatRakba",ParatRakba);
		db.DbParameters.Add("@MaizeRakba",MaizeRakba);
		db.DbParameters.Add("@DMR_CASH_ACC",DMR_CASH_ACC);
		db.DbParameters.Add("@DMR_LOAN_ACC",DMR_LOAN_ACC);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateBySociety()
/// <summary>
/// Touches only FarmerCode (set to itself), the area split, the Adhiya owner name and code, and the
/// bank account fields. District, the name fields and audit columns such as DateTimeStamp and
/// UserID stay as stored.
/// </summary>
public int updateByEnDAcc()
		{
		string s;
		s="update FarmerReg set FarmerCode=@FarmerCode,TotalRakba=@TotalRakba,RakbaOfPaddy=@RakbaOfPaddy,AdhiyaRakba=@AdhiyaRakba,AdhiyaRakbaLand=@AdhiyaRakbaLand,AdhiyaRakbaOwnerName=@AdhiyaRakbaOwnerName,AdhiyaRakbaOwnerCode=@AdhiyaRakbaOwnerCode,AccountNo=@AccountNo,BankName=@BankName,BranchName=@BranchName,IFSCCode=@IFSCCode where FarmerCode =@FarmerCode";
		
		db.DbParameters.Clear();
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.DbParameters.Add("@TotalRakba",TotalRakba);
		db.DbParameters.Add("@RakbaOfPaddy",RakbaOfPaddy);
		db.DbParameters.Add("@AdhiyaRakba",AdhiyaRakba);
		db.DbParameters.Add("@AdhiyaRakbaLand",AdhiyaRakbaLand);
		db.DbParameters.Add("@AdhiyaRakbaOwnerName",AdhiyaRakbaOwnerName);
		db.DbParameters.Add("@AdhiyaRakbaOwnerCode",AdhiyaRakbaOwnerCode);
		db.DbParameters.Add("@AccountNo",AccountNo);
		db.DbParameters.Add("@BankName",BankName);
		db.DbParameters.Add("@BranchName",BranchName);
		db.DbParameters.Add("@IFSCCode",IFSCCode);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateByEnDAcc()
/// <summary>
/// Writes the same columns as updateByTehsil minus LoanSociety, LoanJilaSahakariBank and
/// ReasonForDelete, so those three keep their stored values while everything else listed is
/// replaced.
/// </summary>
public int updateByTehsilNew()
		{
		string s;
		s="update FarmerReg set District=@District,Society=@Society,FarmerCode=@FarmerCode,FarmerName=@FarmerName,Sex=@Sex,Father_HusbandName=@Father_HusbandName,Relation=@Relation,Caste=@Caste,SubCaste=@SubCaste,Address=@Address,Pincode=@Pincode,TotalRakba=@TotalRakba,RakbaOfPaddy=@RakbaOfPaddy,AdhiyaRakba=@AdhiyaRakba,AdhiyaRakbaLand=@AdhiyaRakbaLand,AdhiyaRakbaOwnerName=@AdhiyaRakbaOwnerName,AdhiyaRakbaOwnerVillage=@AdhiyaRakbaOwnerVillage,AdhiyaRakbaOwnerCode=@AdhiyaRakbaOwnerCode,AdhiyaRakbaCreditBookNo=@AdhiyaRakbaCreditBookNo,ApproxPurchaseQty=@ApproxPurchaseQty,ApproxSellingQty=@ApproxSellingQty,PaddySellingMonth=@PaddySellingMonth,AccountNo=@AccountNo,BankName=@BankName,BranchName=@BranchName,RationCardNo=@RationCardNo,FarmerDistrict=@FarmerDistrict,Tehsil=@Tehsil,UserID=@UserID,DateTimeStamp=@DateTimeStamp,Opration=@Opration,Locked=@Locked,Transferred=@Transferred,VLocationCode=@VLocationCode,InternetUpload=@InternetUpload,VerifyBankDetails=@VerifyBankDetails,IFSCCode=@IFSCCode,OLDFarmerName=@OLDFarmerName,DateofPanjiyan=@DateofPanjiyan,PrevYearTotalRakba=@PrevYearTotalRakba,PrevYearRakbaofPaddy=@PrevYearRakbaofPaddy,PrevYearAdhiyaRakba=@PrevYearAdhiyaRakba,PaddySellingDate=@PaddySellingDate,SocietyMemberShipNo=@SocietyMemberShipNo,EPICNo=@EPICNo,PANCardNo=@PANCardNo,AadharNo=@AadharNo,RSBYNo=@RSBYNo,DrivingLicenceNo=@DrivingLicenceNo,KisanCreditCardNo=@KisanCreditCardNo,LoanAccountNo=@LoanAccountNo,MobileNo=@MobileNo,Verification=@Verification,VerifyDate=@VerifyDate,OLDVLocationCode=@OLDVLocationCode,MobileNoStatus=@MobileNoStatus,AadharName=@AadharName,OtherRakba=@OtherRakba,ParatRakba=@ParatRakba,MaizeRakba=@MaizeRakba,DMR_CASH_ACC=@DMR_CASH_ACC,DMR_LOAN_ACC=@DMR_LOAN_ACC where FarmerCode =@FarmerCode";
		
		db.DbParameters.Clear();
		db.DbParameters.Add("@District",District);
		db.DbParameters.Add("@Society",Society);
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.DbParameters.Add("@FarmerName",FarmerName);
		db.DbParameters.Add("@Sex",Sex);
		db.DbParameters.Add("@Father_HusbandName",Father_HusbandName);
		db.DbParameters.Add("@Relation",Relation);
		db.DbParameters.Add("@Caste",Caste);
		db.DbParameters.Add("@SubCaste",SubCaste);
		db.DbParameters.Add("@Address",Address);
		db.DbParameters.Add("@Pincode",Pincode);
		db.DbParameters.Add("@TotalRakba",TotalRakba);
		db.DbParameters.Add("@RakbaOfPaddy",RakbaOfPaddy);
		db.DbParameters.Add("@AdhiyaRakba",AdhiyaRakba);
		db.DbParameters.Add("@AdhiyaRakbaLand",AdhiyaRakbaLand);
		db.DbParameters.Add("@AdhiyaRakbaOwnerName",AdhiyaRakbaOwnerName);
		db.DbParameters.Add("@AdhiyaRakbaOwnerVillage",AdhiyaRakbaOwnerVillage);
		db.DbParameters.Add("@AdhiyaRakbaOwnerCode",AdhiyaRakbaOwnerCode);
		db.DbParameters.Add("@AdhiyaRakbaCreditBookNo",AdhiyaRakbaCreditBookNo);
		db.DbParameters.Add("@ApproxPurchaseQty",ApproxPurchaseQty);
		db.DbParameters.Add("@ApproxSellingQty",ApproxSellingQty);
		db.DbParameters.Add("@PaddySellingMonth",PaddySellingMonth);
		db.DbParameters.Add("@AccountNo",AccountNo);
		db.DbParameters.Add("@BankName",BankName);
		db.DbParameters.Add("@BranchName",BranchName);
		db.DbParameters.Add("@RationCardNo",RationCardNo);
		db.DbParameters.Add("@FarmerDistrict",FarmerDistrict);
		db.DbParameters.Add("@Tehsil",Tehsil);
		db.DbParameters.Add("@UserID",UserID);
		db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
		db.DbParameters.Add("@Opration",Opration);
		db.DbParameters.Add("@Locked",Locked);
		db.DbParameters.Add("@Transferred",Transferred);
		db.DbParameters.Add("@VLocationCode",VLocationCode);
		db.DbParameters.Add("@InternetUpload",InternetUpload);
		db.DbParameters.Add("@VerifyBankDetails",VerifyBankDetails);
		db.DbParameters.Add("@IFSCCode",IFSCCode);
		db.DbParameters.Add("@OLDFarmerName",OLDFarmerName);
		db.DbParameters.Add("@DateofPanjiyan",DateofPanjiyan);
		db.DbParameters.Add("@PrevYearTotalRakba",PrevYearTotalRakba);
		db.DbParameters.Add("@PrevYearRakbaofPaddy",PrevYearRakbaofPaddy);
		db.DbParameters.Add("@PrevYearAdhiyaRakba",PrevYearAdhiyaRakba);
		db.DbParameters.Add("@PaddySellingDate",PaddySellingDate);
		db.DbParameters.Add("@SocietyMemberShipNo",SocietyMemberShipNo);
		db.DbParameters.Add("@EPICNo",EPICNo);
		db.DbParameters.Add("@PANCardNo",PANCardNo);
		db.DbParameters.Add("@AadharNo",AadharNo);
		db.DbParameters.Add("@RSBYNo",RSBYNo);
		db.DbParameters.Add("@DrivingLicenceNo",DrivingLicenceNo);
		db.DbParameters.Add("@KisanCreditCardNo",KisanCreditCardNo);
		db.DbParameters.Add("@LoanAccountNo",LoanAccountNo);
		db.DbParameters.Add("@MobileNo",MobileNo);
		db.DbParameters.Add("@Verification",Verification);
		db.DbParameters.Add("@VerifyDate",VerifyDate);
		db.DbParameters.Add("@OLDVLocationCode",OLDVLocationCode);
		db.DbParameters.Add("@MobileNoStatus",MobileNoStatus);
		db.DbParameters.Add("@AadharName",AadharName);
		db.DbParameters.Add("@OtherRakba",OtherRakba);
		db.DbParameters.Add("@ParatRakba",ParatRakba);
		db.DbParameters.Add("@MaizeRakba",MaizeRakba);
		db.DbParameters.Add("@DMR_CASH_ACC",DMR_CASH_ACC);
		db.DbParameters.Add("@DMR_LOAN_ACC",DMR_LOAN_ACC);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateByTehsilNew()

/// <summary>
/// Builds an UPDATE at run time that writes only the columns named in str, a comma-separated list
/// such as "FarmerName,Sex". Values come from the matching fields and the row is chosen by
/// FarmerCode. Names are compared with exact, case-sensitive Equals, so " Sex" or "sex" match
/// nothing. Names outside the recognised list, including MaizeRakba, EncryptData, ReasonForDelete
/// and the DMR accounts, are dropped without notice. If no name matches, it returns 0 without
/// contacting the database.
/// </summary>
public int updateOnly(string str)
		{
			string tempstring,tempstring1,tempstring3;
			int pos=0;
			int pos2;
			int start=0;
			int count2=0;
			// The extra comma makes every name, the last one included, end in a comma, so both
			// loops can cut at IndexOf(",") and stop exactly when length reaches 0. For
			// "FarmerName,Sex", str becomes "FarmerName,Sex," with length 15.
			str=str + ",";
			tempstring3=str;
			int length=str.Length;
			int count=0;
			// The first pass only counts names. With "FarmerName,Sex,": pos is 10, count becomes
			// 1, length becomes 15-11=4 and str becomes "Sex,". Then pos is 3, count becomes 2 and
			// length becomes 4-4=0, which ends the loop with count 2.
			while(length !=0)
			{
				// length always equals str.Length here, and any non-empty remainder still ends in
				// a comma, so pos is never -1 inside the loop.
				pos=str.IndexOf(",");
				count++;
				// Keeps the text after the comma. When the comma is the last character, this is
				// the empty string, which is how length reaches zero.
				tempstring=str.Substring((pos+1),(str.Length-(pos+1)));
				tempstring1=tempstring;
				length=length-(pos+1);
				str=tempstring1;
				
			}
			// Restores the full comma-terminated text saved in tempstring3, because the counting
			// pass used up str.
			str=tempstring3;
			length=str.Length;
			string[] columndata;
			// Sized from the first pass so that the second pass fills each slot exactly once.
			columndata=new string[count];
			
			while(length !=0)
			{
				pos=str.IndexOf(",");
				// start stays 0, so this takes the text before the first comma of what remains:
				// "FarmerName" first, then "Sex" once str is "Sex,". An empty name, from ",," or
				// an empty str, becomes "" and later matches nothing. For an empty str, str is
				// ",", one slot holding "" is filled, and the method returns 0 at the length
				// check.
				tempstring=str.Substring(start,pos);
				columndata[count2]=tempstring;
				tempstring1=str.Substring(pos+1,(str.Length-(pos+1)));
				// Removes the name and its comma from the count, mirroring the first loop, so both
				// passes step through the same positions.
				length=length-(pos+1);
				str=tempstring1;
				count2++;
			}
		// Reset because query is an instance field and would otherwise still hold the list from an
		// earlier call.
		query="";
		// The SET list follows the order of the names in str, not the table's order. Each match
		// appends "Name = @Name,", so the list always ends in one spare comma. A name given twice
		// appears twice here and also gets two Adds below.
		for(int ii=0;ii<columndata.Length;ii++)
		{
			
			if(columndata[ii].Equals("District"))query=query + columndata[ii] + " = @District,";
			if(columndata[ii].Equals("Society"))query=query + columndata[ii] + " = @Society,";
			if(columndata[ii].Equals("FarmerCode"))query=query + columndata[ii] + " = @FarmerCode,";
			if(columndata[ii].Equals("FarmerName"))query=query + columndata[ii] + " = @FarmerName,";
			if(columndata[ii].Equals("Sex"))query=query + columndata[ii] + " = @Sex,";
			if(columndata[ii].Equals("Father_HusbandName"))query=query + columndata[ii] + " = @Father_HusbandName,";
			if(columndata[ii].Equals("Relation"))query=query + columndata[ii] + " = @Relation,";
			if(columndata[ii].Equals("Caste"))query=query + columndata[ii] + " = @Caste,";
			if(columndata[ii].Equals("SubCaste"))query=query + columndata[ii] + " = @SubCaste,";
			if(columndata[ii].Equals("Address"))query=query + columndata[ii] + " = @Address,";
			if(columndata[ii].Equals("Pincode"))query=query + columndata[ii] + " = @Pincode,";
			if(columndata[ii].Equals("TotalRakba"))query=query + columndata[ii] + " = @TotalRakba,";
			if(columndata[ii].Equals("RakbaOfPaddy"))query=query + columndata[ii] + " = @RakbaOfPaddy,";
			if(columndata[ii].Equals("AdhiyaRakba"))query=query + columndata[ii] + " = @AdhiyaRakba,";
			if(columndata[ii].Equals("AdhiyaRakbaLand"))query=query + columndata[ii] + " = @AdhiyaRakbaLand,";
			if(columndata[ii].Equals("AdhiyaRakbaOwnerName"))query=query + columndata[ii] + " = @AdhiyaRakbaOwnerName,";
			if(columndata[ii].Equals("AdhiyaRakbaOwnerAddress"))query=query + columndata[ii] + " = @AdhiyaRakbaOwnerAddress,";
			if(columndata[ii].Equals("AdhiyaRakbaOwnerVillage"))query=query + columndata[ii] + " = @AdhiyaRakbaOwnerVillage,";
			if(columndata[ii].Equals("AdhiyaRakbaOwnerCode"))query=query + columndata[ii] + " = @AdhiyaRakbaOwnerCode,";
			if(columndata[ii].Equals("AdhiyaRakbaCreditBookNo"))query=query + columndata[ii] + " = @AdhiyaRakbaCreditBookNo,";
			if(columndata[ii].Equals("ApproxPurchaseQty"))query=query + columndata[ii] + " = @ApproxPurchaseQty,";
			if(columndata[ii].Equals("ApproxSellingQty"))query=query + columndata[ii] + " = @ApproxSellingQty,";
			if(columndata[ii].Equals("PaddySellingMonth"))query=query + columndata[ii] + " = @PaddySellingMonth,";
			if(columndata[ii].Equals("AccountNo"))query=query + columndata[ii] + " = @AccountNo,";
			if(columndata[ii].Equals("BankName"))query=query + columndata[ii] + " = @BankName,";
			if(columndata[ii].Equals("BranchName"))query=query + columndata[ii] + " = @BranchName,";
			if(columndata[ii].Equals("LoanSociety"))query=query + columndata[ii] + " = @LoanSociety,";
			if(columndata[ii].Equals("LoanJilaSahakariBank"))query=query + columndata[ii] + " = @LoanJilaSahakariBank,";
			if(columndata[ii].Equals("RationCardNo"))query=query + columndata[ii] + " = @RationCardNo,";
			if(columndata[ii].Equals("FarmerDistrict"))query=query + columndata[ii] + " = @FarmerDistrict,";
			if(columndata[ii].Equals("Tehsil"))query=query + columndata[ii] + " = @Tehsil,";
			if(columndata[ii].Equals("UserID"))query=query + columndata[ii] + " = @UserID,";
			if(columndata[ii].Equals("DateTimeStamp"))query=query + columndata[ii] + " = @DateTimeStamp,";
			if(columndata[ii].Equals("Opration"))query=query + columndata[ii] + " = @Opration,";
			if(columndata[ii].Equals("Locked"))query=query + columndata[ii] + " = @Locked,";
			if(columndata[ii].Equals("Transferred"))query=query + columndata[ii] + " = @Transferred,";
			if(columndata[ii].Equals("VLocationCode"))query=query + columndata[ii] + " = @VLocationCode,";
			if(columndata[ii].Equals("InternetUpload"))query=query + columndata[ii] + " = @InternetUpload,";
			if(columndata[ii].Equals("VerifyBankDetails"))query=query + columndata[ii] + " = @VerifyBankDetails,";
			if(columndata[ii].Equals("IFSCCode"))query=query + columndata[ii] + " = @IFSCCode,";
			if(columndata[ii].Equals("OLDFarmerName"))query=query + columndata[ii] + " = @OLDFarmerName,";
			if(columndata[ii].Equals("DateofPanjiyan"))query=query + columndata[ii] + " = @DateofPanjiyan,";
			if(columndata[ii].Equals("PrevYearTotalRakba"))query=query + columndata[ii] + " = @PrevYearTotalRakba,";
			if(columndata[ii].Equals("PrevYearRakbaofPaddy"))query=query + columndata[ii] + " = @PrevYearRakbaofPaddy,";
			if(columndata[ii].Equals("PrevYearAdhiyaRakba"))query=query + columndata[ii] + " = @PrevYearAdhiyaRakba,";
			if(columndata[ii].Equals("PaddySellingDate"))query=query + columndata[ii] + " = @PaddySellingDate,";
			if(columndata[ii].Equals("SocietyMemberShipNo"))query=query + columndata[ii] + " = @SocietyMemberShipNo,";
			if(columndata[ii].Equals("EPICNo"))query=query + columndata[ii] + " = @EPICNo,";
			if(columndata[ii].Equals("PANCardNo"))query=query + columndata[ii] + " = @PANCardNo,";
			if(columndata[ii].Equals("AadharNo"))query=query + columndata[ii] + " = @AadharNo,";
			if(columndata[ii].Equals("RSBYNo"))query=query + columndata[ii] + " = @RSBYNo,";
			if(columndata[ii].Equals("DrivingLicenceNo"))query=query + columndata[ii] + " = @DrivingLicenceNo,";
			if(columndata[ii].Equals("KisanCreditCardNo"))query=query + columndata[ii] + " = @KisanCreditCardNo,";
			if(columndata[ii].Equals("LoanAccountNo"))query=query + columndata[ii] + " = @LoanAccountNo,";
			if(columndata[ii].Equals("MobileNo"))query=query + columndata[ii] + " = @MobileNo,";
			if(columndata[ii].Equals("Verification"))query=query + columndata[ii] + " = @Verification,";
			if(columndata[ii].Equals("VerifyDate"))query=query + columndata[ii] + " = @VerifyDate,";
			if(columndata[ii].Equals("OLDVLocationCode"))query=query + columndata[ii] + " = @OLDVLocationCode,";
			if(columndata[ii].Equals("MobileNoStatus"))query=query + columndata[ii] + " = @MobileNoStatus,";
			if(columndata[ii].Equals("AadharName"))query=query + columndata[ii] + " = @AadharName,";
			if(columndata[ii].Equals("OtherRakba"))query=query + columndata[ii] + " = @OtherRakba,";
			if(columndata[ii].Equals("ParatRakba"))query=query + columndata[ii] + " = @ParatRakba,";
		}
		// Returning 0 here means no statement was sent. Callers cannot tell this apart from
		// ExecuteNonQuery reporting 0.
		if(query.Length==0)return 0;
		// Drops the spare comma, so "FarmerName = @FarmerName,Sex = @Sex," becomes "FarmerName =
		// @FarmerName,Sex = @Sex".
		query=query.Substring(0,(query.Length-1));
		tempstring=query;
		string s;		
		// For the example, s becomes "update FarmerReg set FarmerName = @FarmerName,Sex = @Sex
		// where FarmerCode =@FarmerCode".
		s="update FarmerReg set " + tempstring + " where FarmerCode =@FarmerCode";
		db.DbParameters.Clear();
		// A second walk over the same names adds one parameter for each SET placeholder, using the
		// same name tests as the first loop. The two lists must be edited together: a column added
		// to only one of them leaves either a placeholder without a value or a value without a
		// placeholder.
		for(int ii=0;ii<columndata.Length;ii++)
		{
			if(columndata[ii].Equals("District"))db.DbParameters.Add("@District",District);
			if(columndata[ii].Equals("Society"))db.DbParameters.Add("@Society",Society);
			if(columndata[ii].Equals("FarmerCode"))db.DbParameters.Add("@FarmerCode",FarmerCode);
			if(columndata[ii].Equals("FarmerName"))db.DbParameters.Add("@FarmerName",FarmerName);
			if(columndata[ii].Equals("Sex"))db.DbParameters.Add("@Sex",Sex);
			if(columndata[ii].Equals("Father_HusbandName"))db.DbParameters.Add("@Father_HusbandName",Father_HusbandName);
			if(columndata[ii].Equals("Relation"))db.DbParameters.Add("@Relation",Relation);
			if(columndata[ii].Equals("Caste"))db.DbParameters.Add("@Caste",Caste);
			if(columndata[ii].Equals("SubCaste"))db.DbParameters.Add("@SubCaste",SubCaste);
			if(columndata[ii].Equals("Address"))db.DbParameters.Add("@Address",Address);
			if(columndata[ii].Equals("Pincode"))db.DbParameters.Add("@Pincode",Pincode);
			if(columndata[ii].Equals("TotalRakba"))db.DbParameters.Add("@TotalRakba",TotalRakba);
			if(columndata[ii].Equals("RakbaOfPaddy"))db.DbParameters.Add("@RakbaOfPaddy",RakbaOfPaddy);
			if(columndata[ii].Equals("AdhiyaRakba"))db.DbParameters.Add("@AdhiyaRakba",AdhiyaRakba);
			if(columndata[ii].Equals("AdhiyaRakbaLand"))db.DbParameters.Add("@AdhiyaRakbaLand",AdhiyaRakbaLand);
			if(columndata[ii].Equals("AdhiyaRakbaOwnerName"))db.DbParameters.Add("@AdhiyaRakbaOwnerName",AdhiyaRakbaOwnerName);
			if(columndata[ii].Equals("AdhiyaRakbaOwnerAddress"))db.DbParameters.Add("@AdhiyaRakbaOwnerAddress",AdhiyaRakbaOwnerAddress);
			if(columndata[ii].Equals("AdhiyaRakbaOwnerVillage"))db.DbParameters.Add("@AdhiyaRakbaOwnerVillage",AdhiyaRakbaOwnerVillage);
			if(columndata[ii].Equals("AdhiyaRakbaOwnerCode"))db.DbParameters.Add("@AdhiyaRakbaOwnerCode",AdhiyaRakbaOwnerCode);
			if(columndata[ii].Equals("AdhiyaRakbaCreditBookNo"))db.DbParameters.Add("@AdhiyaRakbaCreditBookNo",AdhiyaRakbaCreditBookNo);
			if(columndata[ii].Equals("ApproxPurchaseQty"))db.DbParameters.Add("@ApproxPurchaseQty",ApproxPurchaseQty);
			if(columndata[ii].Equals("ApproxSellingQty"))db.DbParameters.Add("@ApproxSellingQty",ApproxSellingQty);
			if(columndata[ii].Equals("PaddySellingMonth"))db.DbParameters.Add("@PaddySellingMonth",PaddySellingMonth);
			if(columndata[ii].Equals("AccountNo"))db.DbParameters.Add("@AccountNo",AccountNo);
			if(columndata[ii].Equals("BankName"))db.DbParameters.Add("@BankName",BankName);
			if(columndata[ii].Equals("BranchName"))db.DbParameters.Add("@BranchName",BranchName);
			if(columndata[ii].Equals("LoanSociety"))db.DbParameters.Add("@LoanSociety",LoanSociety);
			if(columndata[ii].Equals("LoanJilaSahakariBank"))db.DbParameters.Add("@LoanJilaSahakariBank",LoanJilaSahakariBank);
			if(columndata[ii].Equals("RationCardNo"))db.DbParameters.Add("@RationCardNo",RationCardNo);
			if(columndata[ii].Equals("FarmerDistrict"))db.DbParameters.Add("@FarmerDistrict",FarmerDistrict);
			if(columndata[ii].Equals("Tehsil"))db.DbParameters.Add("@Tehsil",Tehsil);
			if(columndata[ii].Equals("UserID"))db.DbParameters.Add("@UserID",UserID);
			if(columndata[ii].Equals("DateTimeStamp"))db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
			if(columndata[ii].Equals("Opration"))db.DbParameters.Add("@Opration",Opration);
			if(columndata[ii].Equals("Locked"))db.DbParameters.Add("@Locked",Locked);
			if(columndata[ii].Equals("Transferred"))db.DbParameters.Add("@Transferred",Transferred);
			if(columndata[ii].Equals("VLocationCode"))db.DbParameters.Add("@VLocationCode",VLocationCode);
			if(columndata[ii].Equals("InternetUpload"))db.DbParameters.Add("@InternetUpload",InternetUpload);
			if(columndata[ii].Equals("VerifyBankDetails"))db.DbParameters.Add("@VerifyBankDetails",VerifyBankDetails);
			if(columndata[ii].Equals("IFSCCode"))db.DbParameters.Add("@IFSCCode",IFSCCode);
			if(columndata[ii].Equals("OLDFarmerName"))db.DbParameters.Add("@OLDFarmerName",OLDFarmerName);
			if(columndata[ii].Equals("DateofPanjiyan"))db.DbParameters.Add("@DateofPanjiyan",DateofPanjiyan);
			if(columndata[ii].Equals("PrevYearTotalRakba"))db.DbParameters.Add("@PrevYearTotalRakba",PrevYearTotalRakba);
			if(columndata[ii].Equals("PrevYearRakbaofPaddy"))db.DbParameters.Add("@PrevYearRakbaofPaddy",PrevYearRakbaofPaddy);
			if(columndata[ii].Equals("PrevYearAdhiyaRakba"))db.DbParameters.Add("@PrevYearAdhiyaRakba",PrevYearAdhiyaRakba);
			if(columndata[ii].Equals("PaddySellingDate"))db.DbParameters.Add("@PaddySellingDate",PaddySellingDate);
			if(columndata[ii].Equals("SocietyMemberShipNo"))db.DbParameters.Add("@SocietyMemberShipNo",SocietyMemberShipNo);
			if(columndata[ii].Equals("EPICNo"))db.DbParameters.Add("@EPICNo",EPICNo);
			if(columndata[ii].Equals("PANCardNo"))db.DbParameters.Add("@PANCardNo",PANCardNo);
			if(columndata[ii].Equals("AadharNo"))db.DbParameters.Add("@AadharNo",AadharNo);
			if(columndata[ii].Equals("RSBYNo"))db.DbParameters.Add("@RSBYNo",RSBYNo);
			if(columndata[ii].Equals("DrivingLicenceNo"))db.DbParameters.Add("@DrivingLicenceNo",DrivingLicenceNo);
			if(columndata[ii].Equals("KisanCreditCardNo"))db.DbParameters.Add("@KisanCreditCardNo",KisanCreditCardNo);
			if(columndata[ii].Equals("LoanAccountNo"))db.DbParameters.Add("@LoanAccountNo",LoanAccountNo);
			if(columndata[ii].Equals("MobileNo"))db.DbParameters.Add("@MobileNo",MobileNo);
			if(columndata[ii].Equals("Verification"))db.DbParameters.Add("@Verification",Verification);
			if(columndata[ii].Equals("VerifyDate"))db.DbParameters.Add("@VerifyDate",VerifyDate);
			if(columndata[ii].Equals("OLDVLocationCode"))db.DbParameters.Add("@OLDVLocationCode",OLDVLocationCode);
			if(columndata[ii].Equals("MobileNoStatus"))db.DbParameters.Add("@MobileNoStatus",MobileNoStatus);
			if(columndata[ii].Equals("AadharName"))db.DbParameters.Add("@AadharName",AadharName);
			if(columndata[ii].Equals("OtherRakba"))db.DbParameters.Add("@OtherRakba",OtherRakba);
			if(columndata[ii].Equals("ParatRakba"))db.DbParameters.Add("@ParatRakba",ParatRakba);
		}
		// Added every time because the WHERE clause always uses @FarmerCode, whether or not
		// FarmerCode was among the names.
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateOnly()

/// <summary>
/// Removes every row whose FarmerCode equals the field. It neither reads nor clears the other
/// fields, so the object still holds the removed data afterwards.
/// </summary>
public int delete()
		{				
		string s;
		s=" delete from FarmerReg where FarmerCode =@FarmerCode";		
		db.DbParameters.Clear();
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.delete()

	/// <summary>
	/// Rewrites only AccountNo, BankName, BranchName and IFSCCode. Unlike
	/// updateFarmerAadharNoandBankDetails, it leaves VerifyBankDetails, LoanAccountNo and
	/// DateTimeStamp as stored.
	/// </summary>
	public int updateAccountOnly()
		{
		string s;
		s="update FarmerReg set AccountNo=@AccountNo,BankName=@BankName,BranchName=@BranchName,IFSCCode=@IFSCCode where FarmerCode =@FarmerCode";
		
		db.DbParameters.Clear();
		db.DbParameters.Add("@AccountNo",AccountNo);
		db.DbParameters.Add("@BankName",BankName);
		db.DbParameters.Add("@BranchName",BranchName);
		db.DbParameters.Add("@IFSCCode",IFSCCode);
		db.DbParameters.Add("@FarmerCode",FarmerCode);
		db.Query=s;
		return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateAccountOnly()

		/// <summary>
		/// Writes only the AdhiyaRakbaOwnerAddress column of the row matching FarmerCode; no other
		/// column changes.
		/// </summary>
		public int updateLockOpenForAccountOnly()
		{
			string s;
			s="update FarmerReg set AdhiyaRakbaOwnerAddress=@AdhiyaRakbaOwnerAddress where FarmerCode =@FarmerCode";
		
			db.DbParameters.Clear();
			db.DbParameters.Add("@AdhiyaRakbaOwnerAddress",AdhiyaRakbaOwnerAddress);
			db.DbParameters.Add("@FarmerCode",FarmerCode);
			db.Query=s;
			return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateLockOpenForAccountOnly()

		/// <summary>
		/// Writes only MobileNoStatus for the row matching FarmerCode.
		/// </summary>
		public int updateBeejStatus()
		{
			string s;
			s="update FarmerReg set MobileNoStatus=@MobileNoStatus where FarmerCode =@FarmerCode";
		
			db.DbParameters.Clear();
			db.DbParameters.Add("@MobileNoStatus",MobileNoStatus);
			db.DbParameters.Add("@FarmerCode",FarmerCode);
			db.Query=s;
			return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateBeejStatus()

		/// <summary>
		/// Changes an existing row's Opration, ReasonForDelete and DateTimeStamp together. The
		/// caller sets those three fields and FarmerCode first; all other columns stay as stored.
		/// </summary>
		public int updateFarmerOpration()
		{
			string s;
			s="update FarmerReg set Opration=@Opration,ReasonForDelete=@ReasonForDelete,DateTimeStamp=@DateTimeStamp where FarmerCode =@FarmerCode";
		
			db.DbParameters.Clear();
			db.DbParameters.Add("@Opration",Opration);
			db.DbParameters.Add("@ReasonForDelete",ReasonForDelete);
			db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
			db.DbParameters.Add("@FarmerCode",FarmerCode);
			db.Query=s;
			return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateFarmerOpration()

		/// <summary>
		/// Like updateFarmerOpration, but it leaves ReasonForDelete as stored, so a reason recorded
		/// earlier survives the change of Opration.
		/// </summary>
		public int updateFarmerReActive()
		{
			string s;
			s="update FarmerReg set Opration=@Opration,DateTimeStamp=@DateTimeStamp where FarmerCode =@FarmerCode";
		
			db.DbParameters.Clear();
			db.DbParameters.Add("@Opration",Opration);
			db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
			db.DbParameters.Add("@FarmerCode",FarmerCode);
			db.Query=s;
			return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateFarmerReActive()

		/// <summary>
		/// Rewrites the area columns, the Adhiya owner name and code, and Locked in one statement,
		/// so every area change also stores whatever Locked currently holds. The other area-related
		/// fields, such as AdhiyaRakbaOwnerVillage and the previous-year values, are untouched.
		/// </summary>
		public int updateFarmerRakbaOnly()
		{
			string s;
			s="update FarmerReg set TotalRakba=@TotalRakba,RakbaOfPaddy=@RakbaOfPaddy,AdhiyaRakba=@AdhiyaRakba,AdhiyaRakbaLand=@AdhiyaRakbaLand,AdhiyaRakbaOwnerName=@AdhiyaRakbaOwnerName,AdhiyaRakbaOwnerCode=@AdhiyaRakbaOwnerCode,OtherRakba=@OtherRakba,ParatRakba=@ParatRakba,MaizeRakba=@MaizeRakba,Locked=@Locked where FarmerCode =@FarmerCode";
		
			db.DbParameters.Clear();
			db.DbParameters.Add("@TotalRakba",TotalRakba);
			db.DbParameters.Add("@RakbaOfPaddy",RakbaOfPaddy);
			db.DbParameters.Add("@AdhiyaRakba",AdhiyaRakba);
			db.DbParameters.Add("@AdhiyaRakbaLand",AdhiyaRakbaLand);
			db.DbParameters.Add("@AdhiyaRakbaOwnerName",AdhiyaRakbaOwnerName);
			db.DbParameters.Add("@AdhiyaRakbaOwnerCode",AdhiyaRakbaOwnerCode);
			db.DbParameters.Add("@OtherRakba",OtherRakba);
			db.DbParameters.Add("@ParatRakba",ParatRakba);
			db.DbParameters.Add("@MaizeRakba",MaizeRakba);
			db.DbParameters.Add("@Locked",Locked);
			db.DbParameters.Add("@FarmerCode",FarmerCode);
			db.Query=s;
			return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateFarmerRakbaOnly()

		/// <summary>
		/// Writes AadharNo, AadharName and Verification together, so Verification is replaced from
		/// the field on every Aadhar change.
		/// </summary>
		public int updateFarmerAadharOnly()
		{
			string s;
			s="update FarmerReg set AadharNo=@AadharNo,AadharName=@AadharName,Verification=@Verification where FarmerCode =@FarmerCode";
		
			db.DbParameters.Clear();
			db.DbParameters.Add("@AadharNo",AadharNo);
			db.DbParameters.Add("@AadharName",AadharName);
			db.DbParameters.Add("@Verification",Verification);
			db.DbParameters.Add("@FarmerCode",FarmerCode);
			db.Query=s;
			return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateFarmerAadharOnly()

		/// <summary>
		/// Writes FarmerName, OLDFarmerName and Sex, with FarmerCode assigned to itself. Nothing
		/// here copies the stored name into OLDFarmerName; the caller must set that field, for
		/// example from select() before changing FarmerName.
		/// </summary>
		public int updateFarmerNameOnly()
		{
			string s;
			s="update FarmerReg set FarmerCode=@FarmerCode,FarmerName=@FarmerName,OLDFarmerName=@OLDFarmerName,Sex=@Sex where FarmerCode =@FarmerCode";
		
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode",FarmerCode);
			db.DbParameters.Add("@FarmerName",FarmerName);
			db.DbParameters.Add("@OLDFarmerName",OLDFarmerName);
			db.DbParameters.Add("@Sex",Sex);
			db.Query=s;
			return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateFarmerNameOnly()

		/// <summary>
		/// Writes the two loan fields and both DMR account fields of the row matching FarmerCode,
		/// which is assigned to itself.
		/// </summary>
		public int updateFarmerLoan()
		{
			string s;
			s="update FarmerReg set FarmerCode=@FarmerCode,LoanSociety=@LoanSociety,LoanJilaSahakariBank=@LoanJilaSahakariBank,DMR_CASH_ACC=@DMR_CASH_ACC,DMR_LOAN_ACC=@DMR_LOAN_ACC where FarmerCode =@FarmerCode";
		
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode",FarmerCode);
			db.DbParameters.Add("@LoanSociety",LoanSociety);
			db.DbParameters.Add("@LoanJilaSahakariBank",LoanJilaSahakariBank);
			db.DbParameters.Add("@DMR_CASH_ACC",DMR_CASH_ACC);
			db.DbParameters.Add("@DMR_LOAN_ACC",DMR_LOAN_ACC);
			db.Query=s;
			return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateFarmerLoan()

		/// <summary>
		/// Writes Aadhar details, AccountNo, LoanAccountNo, bank names, VerifyBankDetails,
		/// IFSCCode, DateTimeStamp and both DMR accounts in one statement, so all of them must be
		/// loaded or set before calling.
		/// </summary>
		public int updateFarmerAadharNoandBankDetails()
		{
			string s;
			s="update FarmerReg set FarmerCode=@FarmerCode,AadharNo=@AadharNo,AadharName=@AadharName,AccountNo=@AccountNo,LoanAccountNo=@LoanAccountNo,BankName=@BankName,BranchName=@BranchName,VerifyBankDetails=@VerifyBankDetails,IFSCCode=@IFSCCode,DateTimeStamp=@DateTimeStamp,DMR_CASH_ACC=@DMR_CASH_ACC,DMR_LOAN_ACC=@DMR_LOAN_ACC where FarmerCode =@FarmerCode";
		
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode",FarmerCode);
			db.DbParameters.Add("@AadharNo",AadharNo);
			db.DbParameters.Add("@AadharName",AadharName);
			db.DbParameters.Add("@AccountNo",AccountNo);
			db.DbParameters.Add("@LoanAccountNo",LoanAccountNo);
			db.DbParameters.Add("@BankName",BankName);
			db.DbParameters.Add("@BranchName",BranchName);
			db.DbParameters.Add("@VerifyBankDetails",VerifyBankDetails);
			db.DbParameters.Add("@IFSCCode",IFSCCode);
			db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
			db.DbParameters.Add("@DMR_CASH_ACC",DMR_CASH_ACC);
			db.DbParameters.Add("@DMR_LOAN_ACC",DMR_LOAN_ACC);
			db.Query=s;
			return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateFarmerAadharNoandBankDetails()

		/// <summary>
		/// Writes InternetUpload and EncryptData together for the row matching FarmerCode;
		/// EncryptData is otherwise written only by update() and insertEnu().
		/// </summary>
		public int updateInternetUploadStatus()
		{
			string s;
			s="update FarmerReg set FarmerCode=@FarmerCode,InternetUpload=@InternetUpload,EncryptData=@EncryptData where FarmerCode =@FarmerCode";
		
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode",FarmerCode);
			db.DbParameters.Add("@InternetUpload",InternetUpload);
			db.DbParameters.Add("@EncryptData",EncryptData);
			db.Query=s;
			return db.ExecuteNonQuery();
		}//end of  FarmerReg.updateInternetUploadStatus()


        /// <summary>
        /// Runs caller-built SQL with no parameters and returns ExecuteNonQuery's result. The
        /// parameter named query hides the field of the same name, so the field is not changed
        /// here.
        /// </summary>
        public int execQuery(string query)
        {
            db.DbParameters.Clear();
            db.Query = query;
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Fills the fields from a row the caller already has, such as one from select(String) or
        /// selectAll(), using the same ToString conversion as select(). It does not set found and
        /// does not read Verification, VerifyDate or EncryptData, which keep their earlier values.
        /// The row must carry every column named here, or the indexer throws partway through.
        /// </summary>
        public void getObjectDataFromADatarow(DataRow dr)
        {
            
			District =dr["District"].ToString();
			Society = dr["Society"].ToString();
			FarmerCode =dr["FarmerCode"].ToString();
			FarmerName =dr["FarmerName"].ToString();
			Sex =dr["Sex"].ToString();
			Father_HusbandName =dr["Father_HusbandName"].ToString();
			Relation =dr["Relation"].ToString();
			Caste = dr["Caste"].ToString();
			SubCaste =dr["SubCaste"].ToString();
			Address =dr["Address"].ToString();
			Pincode =dr["Pincode"].ToString();
			TotalRakba =dr["TotalRakba"].ToString();
			RakbaOfPaddy =dr["RakbaOfPaddy"].ToString();
			AdhiyaRakba =dr["AdhiyaRakba"].ToString();
			AdhiyaRakbaLand =dr["AdhiyaRakbaLand"].ToString();
			AdhiyaRakbaOwnerName =dr["AdhiyaRakbaOwnerName"].ToString();
			AdhiyaRakbaOwnerAddress =dr["AdhiyaRakbaOwnerAddress"].ToString();
			AdhiyaRakbaOwnerVillage =dr["AdhiyaRakbaOwnerVillage"].ToString();
			AdhiyaRakbaOwnerCode =dr["AdhiyaRakbaOwnerCode"].ToString();
			AdhiyaRakbaCreditBookNo =dr["AdhiyaRakbaCreditBookNo"].ToString();
			ApproxPurchaseQty =dr["ApproxPurchaseQty"].ToString();
			ApproxSellingQty =dr["ApproxSellingQty"].ToString();
			PaddySellingMonth =dr["PaddySellingMonth"].ToString();
			AccountNo =dr["AccountNo"].ToString();
			BankName =dr["BankName"].ToString();
			BranchName =dr["BranchName"].ToString();
			LoanSociety =dr["LoanSociety"].ToString();
			LoanJilaSahakariBank =dr["LoanJilaSahakariBank"].ToString();
			RationCardNo =dr["RationCardNo"].ToString();
			FarmerDistrict =dr["FarmerDistrict"].ToString();
			Tehsil = dr["Tehsil"].ToString();
			UserID =dr["UserID"].ToString();
			// DateTimeStamp and the other date columns arrive as text from ToString, so their
			// layout follows the current culture, and writing them back later binds that text.
			DateTimeStamp =dr["DateTimeStamp"].ToString();
			Opration =dr["Opration"].ToString();
			Locked =dr["Locked"].ToString();
			Transferred =dr["Transferred"].ToString();
			VLocationCode =dr["VLocationCode"].ToString();
			InternetUpload =dr["InternetUpload"].ToString();
			VerifyBankDetails =dr["VerifyBankDetails"].ToString();
			IFSCCode =dr["IFSCCode"].ToString();
			OLDFarmerName =dr["OLDFarmerName"].ToString();
			DateofPanjiyan =dr["DateofPanjiyan"].ToString();
			PrevYearTotalRakba =dr["PrevYearTotalRakba"].ToString();
			PrevYearRakbaofPaddy =dr["PrevYearRakbaofPaddy"].ToString();
			PrevYearAdhiyaRakba =dr["PrevYearAdhiyaRakba"].ToString();
			PaddySellingDate =dr["PaddySellingDate"].ToString();
			SocietyMemberShipNo =dr["SocietyMemberShipNo"].ToString();
			EPICNo =dr["EPICNo"].ToString();
			PANCardNo =dr["PANCardNo"].ToString();
			AadharNo =dr["AadharNo"].ToString();
			RSBYNo =dr["RSBYNo"].ToString();
			DrivingLicenceNo =dr["DrivingLicenceNo"].ToString();
			KisanCreditCardNo =dr["KisanCreditCardNo"].ToString();
			LoanAccountNo =dr["LoanAccountNo"].ToString();
			MobileNo =dr["MobileNo"].ToString();
			OLDVLocationCode =dr["OLDVLocationCode"].ToString();
			MobileNoStatus =dr["MobileNoStatus"].ToString();
			AadharName =dr["AadharName"].ToString();
			OtherRakba =dr["OtherRakba"].ToString();
			ParatRakba =dr["ParatRakba"].ToString();
			MaizeRakba =dr["MaizeRakba"].ToString();
			ReasonForDelete =dr["ReasonForDelete"].ToString();
			DMR_CASH_ACC =dr["DMR_CASH_ACC"].ToString();
			DMR_LOAN_ACC =dr["DMR_LOAN_ACC"].ToString();
        }
        /// <summary>
        /// Builds a new registration from a source row. Identity, land, bank and document fields
        /// are copied, while purchase and selling estimates, loan fields, audit and status fields
        /// are set to fixed values. Verification, VerifyDate and EncryptData are not assigned and
        /// keep whatever the object held.
        /// </summary>
        public void getObjectDataFromSociety09Datarow(DataRow dr)
        {

            District = dr["District"].ToString();
            Society = dr["Society"].ToString();
            FarmerCode = dr["FarmerCode"].ToString();
            FarmerName = dr["FarmerName"].ToString();
            Sex = dr["Sex"].ToString();
            Father_HusbandName = dr["Father_HusbandName"].ToString();
            Relation = dr["Relation"].ToString();
            Caste = dr["Caste"].ToString();
            SubCaste = dr["SubCaste"].ToString();
            Address = dr["Address"].ToString();
            Pincode = dr["Pincode"].ToString();
            TotalRakba = dr["TotalRakba"].ToString();
            RakbaOfPaddy = dr["RakbaOfPaddy"].ToString();
            AdhiyaRakba = dr["AdhiyaRakba"].ToString();
            AdhiyaRakbaLand = dr["AdhiyaRakbaLand"].ToString();
            AdhiyaRakbaOwnerName = dr["AdhiyaRakbaOwnerName"].ToString();
            AdhiyaRakbaOwnerAddress = dr["AdhiyaRakbaOwnerAddress"].ToString();
            AdhiyaRakbaOwnerVillage = dr["AdhiyaRakbaOwnerVillage"].ToString();
            AdhiyaRakbaOwnerCode = dr["AdhiyaRakbaOwnerCode"].ToString();
            AdhiyaRakbaCreditBookNo = dr["AdhiyaRakbaCreditBookNo"].ToString();
            // These get "0" or "" instead of being copied, so the source row does not need these
            // columns.
            ApproxPurchaseQty = "0";
            ApproxSellingQty = "0";
            PaddySellingMonth = "";
            AccountNo = dr["AccountNo"].ToString();
            BankName = dr["BankName"].ToString();
            BranchName = dr["BranchName"].ToString();
            LoanSociety = "0";
            LoanJilaSahakariBank = "0";
            RationCardNo = dr["RationCardNo"].ToString();
            FarmerDistrict = dr["FarmerDistrict"].ToString();
            Tehsil = dr["Tehsil"].ToString();
            // UserID is the fixed text BYSETUP and Transferred is "1" for every object built here,
            // whatever the source row holds; Opration, Locked, InternetUpload and
            // VerifyBankDetails start empty.
            UserID = "BYSETUP";
            // Uses DateTime.Now.ToString(), so the text follows the running thread's current
            // culture.
            DateTimeStamp = System.DateTime.Now.ToString();
            Opration = "";
            Locked = "";
            Transferred = "1";
            VLocationCode = dr["VLocationCode"].ToString();
            InternetUpload = "";
            VerifyBankDetails = "";
            IFSCCode = dr["IFSCCode"].ToString();
            OLDFarmerName = "";
            // DateofPanjiyan and PaddySellingDate both take today's date at midnight, so their
            // text includes a zero time part in the current culture's format.
            DateofPanjiyan = System.DateTime.Now.Date.ToString();
            // The previous-year area fields are filled from the source row's current TotalRakba,
            // RakbaOfPaddy and AdhiyaRakba, so the two sets start equal until the caller changes
            // either one.
            PrevYearTotalRakba = dr["TotalRakba"].ToString();
            PrevYearRakbaofPaddy = dr["RakbaOfPaddy"].ToString();
            PrevYearAdhiyaRakba = dr["AdhiyaRakba"].ToString();
            PaddySellingDate = System.DateTime.Now.Date.ToString();
            SocietyMemberShipNo = dr["SocietyMemberShipNo"].ToString();
            EPICNo = dr["EPICNo"].ToString();
            PANCardNo = dr["PANCardNo"].ToString();
            AadharNo = dr["AadharNo"].ToString();
            RSBYNo = dr["RSBYNo"].ToString();
            DrivingLicenceNo = dr["DrivingLicenceNo"].ToString();
            KisanCreditCardNo = dr["KisanCreditCardNo"].ToString();
            LoanAccountNo = dr["LoanAccountNo"].ToString();
            MobileNo = dr["MobileNo"].ToString();
            // OLDVLocationCode and MobileNoStatus start empty whatever the source row contains.
            OLDVLocationCode = "";
            MobileNoStatus = "";
            AadharName = dr["AadharName"].ToString();
            OtherRakba = dr["OtherRakba"].ToString();
            ParatRakba = dr["ParatRakba"].ToString();
            MaizeRakba = dr["MaizeRakba"].ToString();
            // ReasonForDelete and both DMR accounts are still copied, so the source row must have
            // those columns or the indexer throws.
            ReasonForDelete = dr["ReasonForDelete"].ToString();
            DMR_CASH_ACC = dr["DMR_CASH_ACC"].ToString();
            DMR_LOAN_ACC = dr["DMR_LOAN_ACC"].ToString();
        }
	}//end of  FarmerReg
}//end of Data
