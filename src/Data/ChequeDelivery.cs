/*
 * Reads and writes ChequeDelivery rows, one per payment instrument identified by ChequeNo. The
 * single-row lookups select and selectOnlineOrNot each bind their own parameter and then hand the
 * statement to selectOne, which runs it, sets found and copies the first row into the public
 * fields. insert writes all fields, while updateBankDetailsAgainstReceipt changes only the Frm
 * bank columns and IFSCCode for one ChequeNo and ReceiptNo pair. The DataSet methods leave the
 * fields alone.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class ChequeDelivery
	{
		private DbClass db;
		/// <summary>
		/// Every select variant resets this to false; only selectOne sets it to true, and only when
		/// a row comes back.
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

		public ChequeDelivery(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// Needs ChequeNo set. Parameters must be bound before selectOne is called, because
		/// selectOne neither clears nor adds any.
		/// </summary>
		public void select()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@ChequeNo", ChequeNo);
			selectOne("SELECT * FROM ChequeDelivery where ChequeNo = ?");
		}

		// A farmer counts as paid online once an uncancelled online (OP) or bank scroll (BS) payment exists.
		public void selectOnlineOrNot()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			// Under SQL comparison rules, a row whose Cancelled is null does not satisfy Cancelled
			// <> 'Y' either. Of several matches, only the first returned row is loaded.
			selectOne("SELECT * FROM ChequeDelivery where FarmerCode = ? and Cancelled <> 'Y' and (ChequeNo like 'OP%' or ChequeNo like 'BS%')");
		}

		/// <summary>
		/// Private tail of the single-row lookups. It relies on the caller having already cleared
		/// and filled db.DbParameters for the ? markers in A, and it loads nothing when the DataSet
		/// is null or empty.
		/// </summary>
		private void selectOne(string A)
		{
			found = false;
			db.Query = A;
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
			}
		}

		/// <summary>
		/// Unlike selectAll(string), this overload adds the where keyword itself, so pass only the
		/// condition, e.g. "FarmerCode = '123'".
		/// </summary>
		public DataSet select(string where)
		{
			return selectAny("SELECT * FROM ChequeDelivery where " + where);
		}

		public DataSet selectAll()
		{
			return selectAny("SELECT * FROM ChequeDelivery");
		}

		public DataSet selectAll(string where)
		{
			return selectAny("SELECT * FROM ChequeDelivery " + where);
		}

		public DataSet selectAny(string selectstatement)
		{
			found = false;
			db.DbParameters.Clear();
			db.Query = selectstatement;
			return db.SelectinDataSet();
		}

		public void getObjectDataFromADatarow(DataRow r)
		{
			ChequeNo = r["ChequeNo"].ToString();
			ReceiptNo = r["ReceiptNo"].ToString();
			FarmerCode = r["FarmerCode"].ToString();
			DateOfPurchase = r["DateOfPurchase"].ToString();
			ChequeAmount = r["ChequeAmount"].ToString();
			AmountInWords = r["AmountInWords"].ToString();
			ChequeFavourOf = r["ChequeFavourOf"].ToString();
			KharifYear = r["KharifYear"].ToString();
			AccountNo = r["AccountNo"].ToString();
			FrmAccountNo = r["FrmAccountNo"].ToString();
			FrmBankName = r["FrmBankName"].ToString();
			FrmBankBranchName = r["FrmBankBranchName"].ToString();
			PCID = r["PCID"].ToString();
			UserID = r["UserID"].ToString();
			Operation = r["Operation"].ToString();
			Lastupdate = r["Lastupdate"].ToString();
			Datetimestamp = r["Datetimestamp"].ToString();
			Locked = r["Locked"].ToString();
			Transferred = r["Transferred"].ToString();
			Cancelled = r["Cancelled"].ToString();
			InternetUpload = r["InternetUpload"].ToString();
			DistrictID = r["DistrictID"].ToString();
			IFSCCode = r["IFSCCode"].ToString();
		}

		public int insert()
		{
			// The column order here matches the Add order below, one value per ? marker; a change
			// to either must be made to both.
			string A = "insert into  ChequeDelivery (ChequeNo,ReceiptNo,FarmerCode,DateOfPurchase,ChequeAmount,AmountInWords,ChequeFavourOf,KharifYear,AccountNo,FrmAccountNo,FrmBankName,FrmBankBranchName,PCID,UserID,Operation,Lastupdate,Datetimestamp,Locked,Transferred,Cancelled,InternetUpload,DistrictID,IFSCCode) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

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
			db.Query = A;
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// Changes only FrmAccountNo, FrmBankName, FrmBankBranchName and IFSCCode and matches on
		/// both ChequeNo and ReceiptNo, so all six fields must be set but nothing else needs
		/// loading.
		/// </summary>
		public int updateBankDetailsAgainstReceipt()
		{
			string A = "update ChequeDelivery set FrmAccountNo = ?,FrmBankName = ?,FrmBankBranchName = ?,IFSCCode = ? where ChequeNo = ? and ReceiptNo = ?";

			db.DbParameters.Clear();
			db.DbParameters.Add("@FrmAccountNo", FrmAccountNo);
			db.DbParameters.Add("@FrmBankName", FrmBankName);
			db.DbParameters.Add("@FrmBankBranchName", FrmBankBranchName);
			db.DbParameters.Add("@IFSCCode", IFSCCode);
			db.DbParameters.Add("@ChequeNo", ChequeNo);
			db.DbParameters.Add("@ReceiptNo", ReceiptNo);
			db.Query = A;
			return db.ExecuteNonQuery();
		}
	}
}
