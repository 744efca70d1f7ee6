/*
 * Stores and reads rows of the AmtVerifyStatus table through a DbClass built from the shared
 * Common settings. The four public string fields hold one row: insert writes them, and
 * getObjectDataFromADatarow fills them from a row.
 */
using System.Data;
using DataAccess;

namespace Data
{
	public class AmtVerifyStatus
	{
		private DbClass db;

		public string CreditAmount;
		public string DebitAmount;
		public string Verify;
		public string DateTimeStamp;

		public AmtVerifyStatus(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public DataSet selectAny(string selectstring)
		{
			db.DbParameters.Clear();
			db.Query = selectstring;
			return db.SelectinDataSet();
		}

		/// <summary>
		/// Public so a caller can walk the rows returned by selectAny and load each one in turn; a
		/// DBNull column becomes an empty string.
		/// </summary>
		public void getObjectDataFromADatarow(DataRow dr)
		{
			CreditAmount = dr["CreditAmount"].ToString();
			DebitAmount = dr["DebitAmount"].ToString();
			Verify = dr["Verify"].ToString();
			DateTimeStamp = dr["DateTimeStamp"].ToString();
		}

		public int insert()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@CreditAmount", CreditAmount);
			db.DbParameters.Add("@DebitAmount", DebitAmount);
			db.DbParameters.Add("@Verify", Verify);
			db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
			db.Query = "insert into AmtVerifyStatus (CreditAmount,DebitAmount,Verify,DateTimeStamp) values (?,?,?,?)";
			return db.ExecuteNonQuery();
		}
	}
}
