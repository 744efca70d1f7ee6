/*
 * Records cancelled cheque numbers in CancelledCheques, each with its receipt number and
 * timestamp, and looks one up by ChequeNo.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class CancelledCheques
	{
		private DbClass db;
		public bool found;

		public string ChequeNo;
		public string ReceiptNo;
		public string Datetimestamp;

		public CancelledCheques(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// Set ChequeNo first. On a match found becomes true and the fields are loaded from the
		/// first matching row; on no match the fields keep their earlier values.
		/// </summary>
		public void select()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@ChequeNo", ChequeNo);
			db.Query = "SELECT * FROM CancelledCheques where ChequeNo = ?";
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
			}
		}

		public DataSet selectAll()
		{
			found = false;
			db.DbParameters.Clear();
			db.Query = "SELECT * FROM CancelledCheques";
			return db.SelectinDataSet();
		}

		/// <summary>
		/// Public so that the rows of a selectAll result can be loaded one at a time; DBNull
		/// columns become empty strings.
		/// </summary>
		public void getObjectDataFromADatarow(DataRow r)
		{
			ChequeNo = r["ChequeNo"].ToString();
			ReceiptNo = r["ReceiptNo"].ToString();
			Datetimestamp = r["Datetimestamp"].ToString();
		}

		public int insert()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@ChequeNo", ChequeNo);
			db.DbParameters.Add("@ReceiptNo", ReceiptNo);
			db.DbParameters.Add("@Datetimestamp", Datetimestamp);
			db.Query = "insert into  CancelledCheques (ChequeNo,ReceiptNo,Datetimestamp) values(?,?,?)";
			return db.ExecuteNonQuery();
		}
	}
}
