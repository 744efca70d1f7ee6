/*
 * Returns the NNN rows that match a condition the caller writes; the text is appended after "where
 * " as given.
 */
using System.Data;
using DataAccess;

namespace Data
{
	public class NNN
	{
		private DbClass db;

		public NNN(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public DataSet select(string where)
		{
			db.DbParameters.Clear();
			db.Query = "SELECT * FROM NNN where " + where;
			return db.SelectinDataSet();
		}
	}
}
