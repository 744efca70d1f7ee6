/*
 * Maps VillageProductionStatus rows to fields, found by ID through select or by vlocation through
 * selectVillage. Each lookup binds its one key and hands the query to selectOne, which runs it and
 * copies the first row into every field. insert and update write all eight fields through
 * addParameters, with ID last to match the WHERE clause of update.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class VillageProductionStatus
	{
		private DbClass db;
		public bool found;

		public string ID;
		public string vlocation;
		public string village_name;
		public string District_ID;
		public string PC_ID;
		public string Block_ID;
		public string RakbaOfPaddy;
		public string AverageProduction;

		public VillageProductionStatus(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public void select()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@ID", ID);
			selectOne("SELECT * FROM VillageProductionStatus where ID = ?");
		}

		/// <summary>
		/// If several rows share a vlocation, only the first one returned is loaded. Its ID then
		/// replaces the current one, so a later update targets that row.
		/// </summary>
		public void selectVillage()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@vlocation", vlocation);
			selectOne("SELECT * FROM VillageProductionStatus where vlocation = ?");
		}

		/// <summary>
		/// The caller must already have bound exactly one key parameter, because this method only
		/// sets the query text.
		/// </summary>
		private void selectOne(string A)
		{
			// Cleared before querying so that a failed or empty lookup never reports a stale
			// match. In that case the fields keep their old values.
			found = false;
			db.Query = A;
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				DataRow r = ds.Tables[0].Rows[0];
				ID = r["ID"].ToString();
				vlocation = r["vlocation"].ToString();
				village_name = r["village_name"].ToString();
				District_ID = r["District_ID"].ToString();
				PC_ID = r["PC_ID"].ToString();
				Block_ID = r["Block_ID"].ToString();
				RakbaOfPaddy = r["RakbaOfPaddy"].ToString();
				AverageProduction = r["AverageProduction"].ToString();
			}
		}

		public int insert()
		{
			db.Query = "insert into  VillageProductionStatus (vlocation,village_name,District_ID,PC_ID,Block_ID,RakbaOfPaddy,AverageProduction,ID) values(?,?,?,?,?,?,?,?)";
			addParameters();
			return db.ExecuteNonQuery();
		}

		public int update()
		{
			// ID is the key and is never changed. A result of 0 means no row matched, and -1 means
			// the statement failed.
			db.Query = "update VillageProductionStatus set vlocation = ?,village_name = ?,District_ID = ?,PC_ID = ?,Block_ID = ?,RakbaOfPaddy = ?,AverageProduction = ? where ID = ?";
			addParameters();
			return db.ExecuteNonQuery();
		}

		private void addParameters()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@vlocation", vlocation);
			db.DbParameters.Add("@village_name", village_name);
			db.DbParameters.Add("@District_ID", District_ID);
			db.DbParameters.Add("@PC_ID", PC_ID);
			db.DbParameters.Add("@Block_ID", Block_ID);
			db.DbParameters.Add("@RakbaOfPaddy", RakbaOfPaddy);
			db.DbParameters.Add("@AverageProduction", AverageProduction);
			db.DbParameters.Add("@ID", ID);
		}
	}
}
