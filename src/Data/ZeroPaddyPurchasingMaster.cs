/*
 * Checks whether a ZeroPaddyPurchasingMaster row exists for SNO. select sets found and reads
 * nothing else from the row.
 */
using System.Data;
using DataAccess;

namespace Data
{
	public class ZeroPaddyPurchasingMaster
	{
		private DbClass db;
		public bool found;

		public string SNO;

		public ZeroPaddyPurchasingMaster(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public void select()
		{
			// Reset first, so a failed query reads as not found.
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@SNO", SNO);
			db.Query = "SELECT * FROM ZeroPaddyPurchasingMaster where SNO = ?";
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
			}
		}
	}
}
