/*
 * Reads and writes Tehsil rows identified by the pair District_ID and Tehsil_ID. select only
 * reports whether the pair exists. insert and update bind the same six values through
 * addParameters, with the key pair last so it lands in the WHERE clause of update.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class Tehsil
	{
		private DbClass db;
		public bool found;

		public string ID;
		public string District_ID;
		public string SubDivision_ID;
		public string Tehsil_ID;
		public string Tehsil_Name;
		public string Tehsil_Name_En;

		public Tehsil(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public void select()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@District_ID", District_ID);
			db.DbParameters.Add("@Tehsil_ID", Tehsil_ID);
			db.Query = "SELECT * FROM Tehsil where District_ID = ? and Tehsil_ID = ?";
			DataSet ds = db.SelectinDataSet();
			// Both key fields must be set. A null one binds as DBNull, which matches no row under
			// '=', so found stays false.
			found = ds != null && ds.Tables[0].Rows.Count > 0;
		}

		public DataSet selectAny(string selectstatement)
		{
			found = false;
			db.DbParameters.Clear();
			db.Query = selectstatement;
			return db.SelectinDataSet();
		}

		public int insert()
		{
			db.Query = "insert into  Tehsil (ID,SubDivision_ID,Tehsil_Name,Tehsil_Name_En,District_ID,Tehsil_ID) values(?,?,?,?,?,?)";
			addParameters();
			return db.ExecuteNonQuery();
		}

		public int update()
		{
			// update never changes the key columns, and returns 0 when no row has that pair.
			db.Query = "update Tehsil set ID = ?,SubDivision_ID = ?,Tehsil_Name = ?,Tehsil_Name_En = ? where District_ID = ? and Tehsil_ID = ?";
			addParameters();
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// The order mirrors the placeholders: ID, SubDivision_ID, the two names, then District_ID
		/// and Tehsil_ID.
		/// </summary>
		private void addParameters()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@ID", ID);
			db.DbParameters.Add("@SubDivision_ID", SubDivision_ID);
			db.DbParameters.Add("@Tehsil_Name", Tehsil_Name);
			db.DbParameters.Add("@Tehsil_Name_En", Tehsil_Name_En);
			db.DbParameters.Add("@District_ID", District_ID);
			db.DbParameters.Add("@Tehsil_ID", Tehsil_ID);
		}
	}
}
