/*
 * Maps one row of the MaizeOnlinePayment table, keyed by ChequeNo, onto public string fields and
 * back. To load a row, a caller sets ChequeNo and calls select, which copies the first matching
 * row into the fields. To add a row, a caller fills every field and calls insert. selectAll
 * returns the whole table as a DataSet. Every value is kept as a string, so the database and the
 * callers do any conversion to dates or numbers.
 */
using System.Data;
using DataAccess;

namespace Data
{
	public class MaizeOnlinePayment
	{
		/// <summary>
		/// Each instance owns one DbClass, and every call reuses its parameter list and Query. That
		/// is why each method clears the parameters before adding its own.
		/// </summary>
		private DbClass db;
		/// <summary>
		/// select sets this to true only when a row came back. On a miss the fields keep whatever
		/// they held before, so check found before reading them.
		/// </summary>
		public bool found;

		public string ChequeNo;
		public string ReceiptNo;
		public string FarmerCode;
		public string DateOfPurchase;
		public string ChequeAmount;
		public string AmountInWords;
		public string ChequeFavourOf;
		public string KharifYear;
		public string AccountNo;
		public string FrmAccountNo;
		public string FrmBankName;
		public string FrmBankBranchName;
		public string PCID;
		public string UserID;
		public string Operation;
		public string Lastupdate;
		public string Datetimestamp;
		public string Locked;
		public string Transferred;
		public string Cancelled;
		public string InternetUpload;
		public string DistrictID;
		public string IFSCCode;

		public MaizeOnlinePayment(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public void select()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@ChequeNo", ChequeNo);
			// The single ? is filled from the one ChequeNo parameter added above; if several rows
			// share the cheque number, only the first is loaded.
			db.Query = "SELECT * FROM MaizeOnlinePayment where ChequeNo = ?";
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
			}
		}

		public DataSet selectAll()
		{
			// found is reset here but never set true, so after selectAll it always reads false.
			// Callers must inspect the returned DataSet instead.
			found = false;
			db.DbParameters.Clear();
			db.Query = "SELECT * FROM MaizeOnlinePayment";
			return db.SelectinDataSet();
		}

		/// <summary>
		/// This is public so callers can load rows taken from selectAll. A DBNull column becomes an
		/// empty string through ToString, and a column missing from the row makes the indexer
		/// throw.
		/// </summary>
		public void getObjectDataFromADatarow(DataRow dr)
		{
			ChequeNo = dr["ChequeNo"].ToString();
			ReceiptNo = dr["ReceiptNo"].ToString();
			FarmerCode = dr["FarmerCode"].ToString();
			DateOfPurchase = dr["DateOfPurchase"].ToString();
			ChequeAmount = dr["ChequeAmount"].ToString();
			AmountInWords = dr["AmountInWords"].ToString();
			ChequeFavourOf = dr["ChequeFavourOf"].ToString();
			KharifYear = dr["KharifYear"].ToString();
			AccountNo = dr["AccountNo"].ToString();
			FrmAccountNo = dr["FrmAccountNo"].ToString();
			FrmBankName = dr["FrmBankName"].ToString();
			FrmBankBranchName = dr["FrmBankBranchName"].ToString();
			PCID = dr["PCID"].ToString();
			UserID = dr["UserID"].ToString();
			Operation = dr["Operation"].ToString();
			Lastupdate = dr["Lastupdate"].ToString();
			Datetimestamp = dr["Datetimestamp"].ToString();
			Locked = dr["Locked"].ToString();
			Transferred = dr["Transferred"].ToString();
			Cancelled = dr["Cancelled"].ToString();
			InternetUpload = dr["InternetUpload"].ToString();
			DistrictID = dr["DistrictID"].ToString();
			IFSCCode = dr["IFSCCode"].ToString();
		}

		public int insert()
		{
			// Parameters are added in exactly the column order of the insert list, because the ?
			// marks are positional. Adding or moving a column means changing both lists together.
			db.DbParameters.Clear();
			db.DbParameters.Add("@ChequeNo", ChequeNo);
			db.DbParameters.Add("@ReceiptNo", ReceiptNo);
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.DbParameters.Add("@DateOfPurchase", DateOfPurchase);
			db.DbParameters.Add("@ChequeAmount", ChequeAmount);
			db.DbParameters.Add("@AmountInWords", AmountInWords);
			db.DbParameters.Add("@ChequeFavourOf", ChequeFavourOf);
			db.DbParameters.Add("@KharifYear", KharifYear);
			db.DbParameters.Add("@AccountNo", AccountNo);
			db.DbParameters.Add("@FrmAccountNo", FrmAccountNo);
			db.DbParameters.Add("@FrmBankName", FrmBankName);
			db.DbParameters.Add("@FrmBankBranchName", FrmBankBranchName);
			db.DbParameters.Add("@PCID", PCID);
			db.DbParameters.Add("@UserID", UserID);
			db.DbParameters.Add("@Operation", Operation);
			db.DbParameters.Add("@Lastupdate", Lastupdate);
			db.DbParameters.Add("@Datetimestamp", Datetimestamp);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@Transferred", Transferred);
			db.DbParameters.Add("@Cancelled", Cancelled);
			db.DbParameters.Add("@InternetUpload", InternetUpload);
			db.DbParameters.Add("@DistrictID", DistrictID);
			db.DbParameters.Add("@IFSCCode", IFSCCode);
			db.Query = "insert into MaizeOnlinePayment (ChequeNo,ReceiptNo,FarmerCode,DateOfPurchase,ChequeAmount,AmountInWords,ChequeFavourOf,KharifYear,AccountNo,FrmAccountNo,FrmBankName,FrmBankBranchName,PCID,UserID,Operation,Lastupdate,Datetimestamp,Locked,Transferred,Cancelled,InternetUpload,DistrictID,IFSCCode) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			// Returns whatever ExecuteNonQuery reports; nothing here checks whether the ChequeNo
			// already exists.
			return db.ExecuteNonQuery();
		}
	}
}
