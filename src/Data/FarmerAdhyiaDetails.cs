/*
 * Checks, inserts and deletes rows of FarmerAdhyiaDetails, which pair a FarmerCode with an
 * AdhiyaFarmercode. select only reports in found whether a row matches the farmer, the Adhiya
 * farmer and Transferred together, and it copies no column into the fields. insert writes all
 * eight fields as one row, and deleteFarCreditBookNo removes rows by FarmerCode alone.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class FarmerAdhyiaDetails
	{
		private DbClass db;
		public bool found;

		public string FarmerCode;
		public string AdhiyaFarmercode;
		public string AdhiyaRakba;
		public string Type;
		public string DatetimeStamp;
		public string Operation;
		public string Locked;
		public string Transferred;

		public FarmerAdhyiaDetails(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// FarmerCode, AdhiyaFarmercode and Transferred must all be set before the call, because
		/// each fills one ? in that order.
		/// </summary>
		public void select()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.DbParameters.Add("@AdhiyaFarmercode", AdhiyaFarmercode);
			db.DbParameters.Add("@Transferred", Transferred);
			db.Query = "SELECT * FROM FarmerAdhyiaDetails where FarmerCode = ? and AdhiyaFarmercode = ? and Transferred = ?";
			DataSet ds = db.SelectinDataSet();
			found = ds != null && ds.Tables[0].Rows.Count > 0;
		}

		/// <summary>
		/// Clears found so that a DataSet read this way is not mistaken for a match from select.
		/// </summary>
		public DataSet selectAny(string selectstatement)
		{
			found = false;
			db.DbParameters.Clear();
			db.Query = selectstatement;
			return db.SelectinDataSet();
		}

		public int insert()
		{
			string A = "insert into  FarmerAdhyiaDetails (FarmerCode,AdhiyaFarmercode,AdhiyaRakba,Type,DatetimeStamp,Operation,Locked,Transferred) values(?,?,?,?,?,?,?,?)";

			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.DbParameters.Add("@AdhiyaFarmercode", AdhiyaFarmercode);
			db.DbParameters.Add("@AdhiyaRakba", AdhiyaRakba);
			db.DbParameters.Add("@Type", Type);
			db.DbParameters.Add("@DatetimeStamp", DatetimeStamp);
			db.DbParameters.Add("@Operation", Operation);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@Transferred", Transferred);
			db.Query = A;
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// Removes every row of the farmer whatever its Transferred value, and returns what
		/// db.ExecuteNonQuery reports.
		/// </summary>
		public int deleteFarCreditBookNo()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.Query = "delete from FarmerAdhyiaDetails where FarmerCode = ?";
			return db.ExecuteNonQuery();
		}
	}
}
