/*
 * Looks up bank names in the BankMaster table, reports an exact-name match through found, and
 * returns filtered row sets.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class BankMaster
	{
		private DbClass db;
		public bool found;

		public string BankName;

		public BankMaster(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// Set BankName first. On a match found becomes true and BankName is replaced by the value
		/// stored in the first matching row.
		/// </summary>
		public void selectBankNameExist()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@BankName", BankName);
			db.Query = "SELECT * FROM BankMaster where BankName = ?";
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				BankName = ds.Tables[0].Rows[0]["BankName"].ToString();
			}
		}

		/// <summary>
		/// The clause is appended after a space and no keyword is added, so the caller writes where
		/// itself.
		/// </summary>
		public DataSet selectAll(string where)
		{
			found = false;
			db.DbParameters.Clear();
			db.Query = "SELECT * FROM BankMaster " + where;
			return db.SelectinDataSet();
		}
	}
}
