/*
 * Maps a ReceivedAmt row (an amount with its receive date, District_ID and PC_ID) to string
 * fields. insert writes the fields as a new row, and selectAny runs caller-supplied SQL and
 * records whether rows came back. There is no lookup by key, so reading a row back means querying
 * through selectAny and passing a row to getObjectDataFromADatarow.
 */
using System.Data;
using DataAccess;

namespace Data
{
	public class ReceivedAmt
	{
		private DbClass db;
		public bool found;

		public string DateofReceive;
		public string Amount;
		public string District_ID;
		public string PC_ID;
		public string DateTimeStamp;
		public string Operation;
		public string Locked;
		public string Transferred;

		public ReceivedAmt(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// Fills the eight fields by column name, with a DBNull value becoming an empty string.
		/// </summary>
		public void getObjectDataFromADatarow(DataRow dr)
		{
			DateofReceive = dr["DateofReceive"].ToString();
			Amount = dr["Amount"].ToString();
			District_ID = dr["District_ID"].ToString();
			PC_ID = dr["PC_ID"].ToString();
			DateTimeStamp = dr["DateTimeStamp"].ToString();
			Operation = dr["Operation"].ToString();
			Locked = dr["Locked"].ToString();
			Transferred = dr["Transferred"].ToString();
		}

		public int insert()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@DateofReceive", DateofReceive);
			db.DbParameters.Add("@Amount", Amount);
			db.DbParameters.Add("@District_ID", District_ID);
			db.DbParameters.Add("@PC_ID", PC_ID);
			db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
			db.DbParameters.Add("@Operation", Operation);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@Transferred", Transferred);
			// The eight Add calls above must match this column order, because the ? markers bind
			// by position.
			db.Query = "insert into ReceivedAmt (DateofReceive,Amount,District_ID,PC_ID,DateTimeStamp,Operation,Locked,Transferred) values (?,?,?,?,?,?,?,?)";
			return db.ExecuteNonQuery();
		}

		// found tells whether the query gave any row.
		public DataSet selectAny(string selectstring)
		{
			db.DbParameters.Clear();
			db.Query = selectstring;
			DataSet ds = db.SelectinDataSet();
			// A null DataSet and an empty first table both leave found false.
			found = ds != null && ds.Tables[0].Rows.Count > 0;
			return ds;
		}

		/// <summary>
		/// Uses the same statement and parameters as insert, so the fields go in unchanged.
		/// </summary>
		public int insertExpTemplate()
		{
			return insert();
		}
	}
}
