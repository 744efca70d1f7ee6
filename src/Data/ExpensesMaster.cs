/*
 * Looks up, inserts and updates rows of ExpensesMaster keyed by Expenses_ID. select sets found
 * and, on a hit, loads the first matching row into the public fields. insert and update share
 * addParameters, so both bind the four fields in the same order.
 */
using System.Data;
using DataAccess;

namespace Data
{
	public class ExpensesMaster
	{
		private DbClass db;
		public bool found;

		public string Expenses_ID;
		public string Expenses_Name;
		public string Locked;
		public string Transferred;

		public ExpensesMaster(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// found is reset first so that a miss does not keep the result of an earlier lookup,
		/// though on a miss the fields keep their previous values.
		/// </summary>
		public void select()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@Expenses_ID", Expenses_ID);
			db.Query = "SELECT * FROM ExpensesMaster where Expenses_ID = ?";
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				DataRow dr = ds.Tables[0].Rows[0];
				Expenses_ID = dr["Expenses_ID"].ToString();
				Expenses_Name = dr["Expenses_Name"].ToString();
				Locked = dr["Locked"].ToString();
				Transferred = dr["Transferred"].ToString();
			}
		}

		public int insert()
		{
			db.DbParameters.Clear();
			addParameters();
			db.Query = "insert into ExpensesMaster (Expenses_ID,Expenses_Name,Locked,Transferred) values (?,?,?,?)";
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// addParameters supplies the four SET values and the extra Expenses_ID fills the WHERE, so
		/// both come from the same field. The key therefore cannot be changed here, and only name,
		/// Locked and Transferred take new values.
		/// </summary>
		public int update()
		{
			db.DbParameters.Clear();
			addParameters();
			db.DbParameters.Add("@Expenses_ID", Expenses_ID);
			db.Query = "update ExpensesMaster set Expenses_ID=?,Expenses_Name=?,Locked=?,Transferred=? where Expenses_ID = ?";
			return db.ExecuteNonQuery();
		}

		private void addParameters()
		{
			db.DbParameters.Add("@Expenses_ID", Expenses_ID);
			db.DbParameters.Add("@Expenses_Name", Expenses_Name);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@Transferred", Transferred);
		}
	}
}
