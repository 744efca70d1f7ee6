/*
 * Checks for and adds SangraPurchaseCenter rows keyed by SangraKndraCode. select only sets found
 * and copies no columns back, so the other fields keep whatever the caller set.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class SangraPurchaseCenter
	{
		private DbClass db;
		public bool found;

		public string SangraKndraCode;
		public string District_ID;
		public string Operation;
		public string Locked;
		public string Transferred;

		public SangraPurchaseCenter(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public void select()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@SangraKndraCode", SangraKndraCode);
			db.Query = "SELECT * FROM SangraPurchaseCenter where SangraKndraCode = ?";
			DataSet ds = db.SelectinDataSet();
			// A null DataSet from a failed query counts as not found.
			found = ds != null && ds.Tables[0].Rows.Count > 0;
		}

		public int insert()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@SangraKndraCode", SangraKndraCode);
			db.DbParameters.Add("@District_ID", District_ID);
			db.DbParameters.Add("@Operation", Operation);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@Transferred", Transferred);
			// Values bind to the placeholders in the order they were added, so the two lists must
			// stay aligned. The result is the number of rows affected, or -1 on failure.
			db.Query = "insert into  SangraPurchaseCenter (SangraKndraCode,District_ID,Operation,Locked,Transferred) values(?,?,?,?,?)";
			return db.ExecuteNonQuery();
		}
	}
}
