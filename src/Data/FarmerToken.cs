/*
 * Reads and writes FarmerToken rows keyed by TokenNo, each holding a farmer, a date and three
 * paddy weights. select fetches one token and, when found, fills the public fields through
 * getObjectDataFromADatarow. Callers can use that same method on rows returned by selectAll or
 * selectAny. insert writes all thirteen fields back as a new row.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class FarmerToken
	{
		private DbClass db;
		public bool found;

		public string TokenNo;
		public string FarmerCode;
		public string TokenDate;
		public string PaddyMW;
		public string PaddyPW;
		public string PaddySW;
		public string VLocationCode;
		public string PC_ID;
		public string Operation;
		public string Datetimestamp;
		public string Locked;
		public string Transferred;
		public string InternetUpload;

		public FarmerToken(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// found is cleared first, and on a miss it stays false while the fields keep whatever they
		/// held.
		/// </summary>
		public void select()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@TokenNo", TokenNo);
			db.Query = "SELECT * FROM FarmerToken where TokenNo = ?";
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
			}
		}

		/// <summary>
		/// The argument is appended after a space with no keyword, so it must include its own
		/// where, for example "where FarmerCode = '12'", and an empty string returns every token.
		/// </summary>
		public DataSet selectAll(string where)
		{
			return selectAny("SELECT * FROM FarmerToken " + where);
		}

		public DataSet selectAny(string selectstatement)
		{
			found = false;
			db.DbParameters.Clear();
			db.Query = selectstatement;
			return db.SelectinDataSet();
		}

		/// <summary>
		/// NULL columns come back as empty strings through ToString, and a missing column makes the
		/// indexer throw.
		/// </summary>
		public void getObjectDataFromADatarow(DataRow r)
		{
			TokenNo = r["TokenNo"].ToString();
			FarmerCode = r["FarmerCode"].ToString();
			TokenDate = r["TokenDate"].ToString();
			PaddyMW = r["PaddyMW"].ToString();
			PaddyPW = r["PaddyPW"].ToString();
			PaddySW = r["PaddySW"].ToString();
			VLocationCode = r["VLocationCode"].ToString();
			PC_ID = r["PC_ID"].ToString();
			Operation = r["Operation"].ToString();
			Datetimestamp = r["Datetimestamp"].ToString();
			Locked = r["Locked"].ToString();
			Transferred = r["Transferred"].ToString();
			InternetUpload = r["InternetUpload"].ToString();
		}

		/// <summary>
		/// The thirteen parameters follow the insert's column order, because the ? marks are
		/// matched by position.
		/// </summary>
		public int insert()
		{
			string A = "insert into  FarmerToken (TokenNo,FarmerCode,TokenDate,PaddyMW,PaddyPW,PaddySW,VLocationCode,PC_ID,Operation,Datetimestamp,Locked,Transferred,InternetUpload) values(?,?,?,?,?,?,?,?,?,?,?,?,?)";

			db.DbParameters.Clear();
			db.DbParameters.Add("@TokenNo", TokenNo);
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.DbParameters.Add("@TokenDate", TokenDate);
			db.DbParameters.Add("@PaddyMW", PaddyMW);
			db.DbParameters.Add("@PaddyPW", PaddyPW);
			db.DbParameters.Add("@PaddySW", PaddySW);
			db.DbParameters.Add("@VLocationCode", VLocationCode);
			db.DbParameters.Add("@PC_ID", PC_ID);
			db.DbParameters.Add("@Operation", Operation);
			db.DbParameters.Add("@Datetimestamp", Datetimestamp);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@Transferred", Transferred);
			db.DbParameters.Add("@InternetUpload", InternetUpload);
			db.Query = A;
			return db.ExecuteNonQuery();
		}
	}
}
