/*
 * Keeps a row per farmer in FarmerUploadData. select reports through found whether the farmer has
 * a row, insertNew adds one holding only FarmerCode and Datetimestamp, and delete removes all of
 * the farmer's rows.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	// Photo and the scan copies are written by the importers' own commands; this class keeps the rest.
	public class FarmerUploadData
	{
		private DbClass db;
		public bool found;

		public string FarmerCode;
		public string Datetimestamp;

		public FarmerUploadData(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// Only sets found, and copies no column into the fields.
		/// </summary>
		public void select()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.Query = "SELECT * FROM FarmerUploadData where FarmerCode = ?";
			DataSet ds = db.SelectinDataSet();
			found = ds != null && ds.Tables[0].Rows.Count > 0;
		}

		public int insertNew()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.DbParameters.Add("@Datetimestamp", Datetimestamp);
			db.Query = "insert into  FarmerUploadData (FarmerCode,Datetimestamp) values(?,?)";
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// Removes every row with this FarmerCode, so a following insertNew leaves exactly one.
		/// </summary>
		public int delete()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.Query = "delete from FarmerUploadData where FarmerCode = ?";
			return db.ExecuteNonQuery();
		}
	}
}
