/*
 * Looks up PurchaseCenter rows. select loads one row by PurchaseCEnter_Id into the fields, while
 * select(where) and selectAny return DataSets for caller-written SQL.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class PurchaseCenter
	{
		private DbClass db;
		public bool found;

		public string PurchaseCEnter_Id;
		public string PurchaseCenter_Name;
		public string Society_Code;

		public PurchaseCenter(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public void select()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@PurchaseCEnter_Id", PurchaseCEnter_Id);
			db.Query = "SELECT * FROM PurchaseCenter where PurchaseCEnter_Id = ?";
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				DataRow r = ds.Tables[0].Rows[0];
				PurchaseCEnter_Id = r["PurchaseCEnter_Id"].ToString();
				PurchaseCenter_Name = r["PurchaseCenter_Name"].ToString();
				Society_Code = r["Society_Code"].ToString();
			}
		}

		/// <summary>
		/// The argument is appended after "where ", so pass only the condition.
		/// </summary>
		public DataSet select(string where)
		{
			return selectAny("SELECT * FROM PurchaseCenter where " + where);
		}

		public DataSet selectAny(string selectstatement)
		{
			// found is only reset here and never set true, so check the returned DataSet instead.
			found = false;
			db.DbParameters.Clear();
			db.Query = selectstatement;
			return db.SelectinDataSet();
		}
	}
}
