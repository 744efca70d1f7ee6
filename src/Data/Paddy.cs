/*
 * Stores and reads rows of the Paddy table keyed by Particular. select only reports whether a row
 * exists and fetches its LastRDT. insert writes all fields, and delete removes every row with that
 * Particular, so a delete followed by an insert replaces it.
 */
using System.Data;
using DataAccess;

namespace Data
{
	// Export summary row of paddy per Particular (FCI, Mill, ...).
	public class Paddy
	{
		private DbClass db;
		public bool found;

		public string Particular;
		public string Mota;
		public string Patla;
		public string Sarna;
		public string Society_Id;
		public string PurchaseCenter_Id;
		public string DT;
		public string LastRDT;

		public Paddy(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public void select()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@Particular", Particular);
			db.Query = "SELECT * FROM Paddy where Particular = ?";
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				DataRow dr = ds.Tables[0].Rows[0];
				// Only LastRDT is loaded; Mota, Patla, Sarna and the other fields keep whatever
				// the caller last set.
				LastRDT = dr["LastRDT"].ToString();
			}
		}

		public int insert()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@Particular", Particular);
			db.DbParameters.Add("@Mota", Mota);
			db.DbParameters.Add("@Patla", Patla);
			db.DbParameters.Add("@Sarna", Sarna);
			db.DbParameters.Add("@Society_Id", Society_Id);
			db.DbParameters.Add("@PurchaseCenter_Id", PurchaseCenter_Id);
			db.DbParameters.Add("@DT", DT);
			db.DbParameters.Add("@LastRDT", LastRDT);
			db.Query = "insert into Paddy (Particular,Mota,Patla,Sarna,Society_Id,PurchaseCenter_Id,DT,LastRDT) values (?,?,?,?,?,?,?,?)";
			return db.ExecuteNonQuery();
		}

		public int delete()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@Particular", Particular);
			db.Query = "delete from Paddy where Particular = ?";
			return db.ExecuteNonQuery();
		}
	}
}
