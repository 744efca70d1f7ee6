/*
 * Checks whether a given control value exists in ControlTable. select sets found and reads no
 * columns from the row.
 */
using System.Data;
using DataAccess;

namespace Data
{
	public class ControlTable
	{
		private DbClass db;
		public bool found;

		public string control;

		public ControlTable(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public void select()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@control", control);
			db.Query = "SELECT * FROM ControlTable where control = ?";
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
			}
		}
	}
}
