/*
 * Holds mobile numbers per FarmerCode in Farmer_MoNo. select only sets found for the farmer, so a
 * caller can choose between insert and update. Both share addParameters, which clears and binds
 * the fields with FarmerCode last.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class Farmer_MoNo
	{
		private DbClass db;
		public bool found;

		public string FarmerCode;
		public string MobileNo;
		public string UserID;
		public string Operation;
		public string Datetimestamp;
		public string Locked;
		public string Transferred;

		public Farmer_MoNo(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// Reports existence only, and leaves MobileNo and the other fields unfilled from the row.
		/// </summary>
		public void select()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.Query = "SELECT * FROM Farmer_MoNo where FarmerCode = ?";
			DataSet ds = db.SelectinDataSet();
			found = ds != null && ds.Tables[0].Rows.Count > 0;
		}

		/// <summary>
		/// The argument is appended after "where ", so it is the condition alone. found is reset
		/// here and is not set by this read.
		/// </summary>
		public DataSet select(string where)
		{
			found = false;
			db.DbParameters.Clear();
			db.Query = "SELECT * FROM Farmer_MoNo where " + where;
			return db.SelectinDataSet();
		}

		public int insert()
		{
			// FarmerCode is listed last so that the column order matches addParameters, where it
			// is bound last so it can also serve as the WHERE value in update.
			db.Query = "insert into  Farmer_MoNo (MobileNo,UserID,Operation,Datetimestamp,Locked,Transferred,FarmerCode) values(?,?,?,?,?,?,?)";
			addParameters();
			return db.ExecuteNonQuery();
		}

		public int update()
		{
			db.Query = "update Farmer_MoNo set MobileNo = ?,UserID = ?,Operation = ?,Datetimestamp = ?,Locked = ?,Transferred = ? where FarmerCode = ?";
			addParameters();
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// Clears before adding, which is why insert and update can set Query first. The seven
		/// values fill the ? marks in this order.
		/// </summary>
		private void addParameters()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@MobileNo", MobileNo);
			db.DbParameters.Add("@UserID", UserID);
			db.DbParameters.Add("@Operation", Operation);
			db.DbParameters.Add("@Datetimestamp", Datetimestamp);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@Transferred", Transferred);
			db.DbParameters.Add("@FarmerCode", FarmerCode);
		}
	}
}
