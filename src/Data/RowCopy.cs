using System;
using System.Data;
using DataAccess;

namespace Data
{
	// Copies a row, column for column, into the table of the same name in another database
	// (for the export tables whose columns the code never names).
	public class RowCopy
	{
		private DbClass db;
		private string table;
		private DataRow row;

		public RowCopy(Common cCommon, string table)
		{
			db = new DbClass(cCommon);
			this.table = table;
		}

		public void getObjectDataFromADatarow(DataRow dr)
		{
			row = dr;
		}

		public int insert()
		{
			string columns = "", markers = "";
			db.DbParameters.Clear();
			foreach (DataColumn c in row.Table.Columns)
			{
				columns += (columns == "" ? "" : ",") + c.ColumnName;
				markers += (markers == "" ? "?" : ",?");
				db.DbParameters.Add("@" + c.ColumnName, row[c] == DBNull.Value ? null : row[c].ToString());
			}
			db.Query = "insert into " + table + " (" + columns + ") values (" + markers + ")";
			return db.ExecuteNonQuery();
		}
	}
}
