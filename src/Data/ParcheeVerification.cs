using System;
using System.Data;
using DataAccess;

namespace Data
{
	// No code names this table's columns, so a row is copied column by column as it comes.
	public class ParcheeVerification
	{
		private DbClass db;
		private DataRow row;

		public ParcheeVerification(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public void getObjectDataFromADatarow(DataRow dr)
		{
			row = dr;
		}

		public int insert()
		{
			string cols = "", marks = "";
			db.DbParameters.Clear();
			foreach (DataColumn c in row.Table.Columns)
			{
				cols += (cols == "" ? "" : ",") + "[" + c.ColumnName + "]";
				marks += (marks == "" ? "?" : ",?");
				db.DbParameters.Add("@" + c.ColumnName, row.IsNull(c) ? null : row[c].ToString());
			}
			db.Query = "insert into  ParcheeVerification (" + cols + ") values(" + marks + ")";
			return db.ExecuteNonQuery();
		}
	}
}
