/*
 * Keeps loan details for each receipt in SourceFarmerLoan, keyed by ReceiveNo. select reports
 * whether a row exists without loading it, selectAll and selectAny return raw DataSets, and insert
 * and update write every field. insert and update share addParameters, which is why ReceiveNo sits
 * last both in the insert column list and in the update WHERE clause.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class SourceFarmerLoan
	{
		private DbClass db;
		public bool found;

		public string ReceiveNo;
		public string FarmerCode;
		public string LoanSociety;
		public string LoanJilaSahakariBank;
		public string User_ID;
		public string DateTimeStamp;
		public string Operation;
		public string SocietyCode;
		public string Locked;
		public string District_ID;
		public string Transferred;
		public string InternetUpload;

		public SourceFarmerLoan(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public void select()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@ReceiveNo", ReceiveNo);
			db.Query = "SELECT * FROM SourceFarmerLoan where ReceiveNo = ?";
			DataSet ds = db.SelectinDataSet();
			// Only checks that a row exists; the fields are not refreshed from it.
			found = ds != null && ds.Tables[0].Rows.Count > 0;
		}

		public DataSet selectAll()
		{
			return selectAny("SELECT * FROM SourceFarmerLoan");
		}

		public DataSet selectAny(string selectstatement)
		{
			// found is always false after this call, whatever rows come back, so callers read the
			// DataSet instead.
			found = false;
			db.DbParameters.Clear();
			db.Query = selectstatement;
			return db.SelectinDataSet();
		}

		public int insert()
		{
			// addParameters only replaces the parameter list, so it may run after Query is set.
			// The placeholder order here must still match its Add order.
			db.Query = "insert into  SourceFarmerLoan (FarmerCode,LoanSociety,LoanJilaSahakariBank,User_ID,DateTimeStamp,Operation,SocietyCode,Locked,District_ID,Transferred,InternetUpload,ReceiveNo) values(?,?,?,?,?,?,?,?,?,?,?,?)";
			addParameters();
			return db.ExecuteNonQuery();
		}

		public int update()
		{
			db.Query = "update SourceFarmerLoan set FarmerCode = ?,LoanSociety = ?,LoanJilaSahakariBank = ?,User_ID = ?,DateTimeStamp = ?,Operation = ?,SocietyCode = ?,Locked = ?,District_ID = ?,Transferred = ?,InternetUpload = ? where ReceiveNo = ?";
			addParameters();
			// Returns 0 when no row has this ReceiveNo, and -1 when the statement throws.
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// Twelve values in a fixed order: the eleven data columns, then ReceiveNo, which update
		/// binds to its WHERE placeholder.
		/// </summary>
		private void addParameters()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.DbParameters.Add("@LoanSociety", LoanSociety);
			db.DbParameters.Add("@LoanJilaSahakariBank", LoanJilaSahakariBank);
			db.DbParameters.Add("@User_ID", User_ID);
			db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
			db.DbParameters.Add("@Operation", Operation);
			db.DbParameters.Add("@SocietyCode", SocietyCode);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@District_ID", District_ID);
			db.DbParameters.Add("@Transferred", Transferred);
			db.DbParameters.Add("@InternetUpload", InternetUpload);
			db.DbParameters.Add("@ReceiveNo", ReceiveNo);
		}
	}
}
