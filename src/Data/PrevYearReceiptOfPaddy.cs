/*
 * Reads and writes PrevYearReceiptOfPaddy rows keyed by FarmerCode, each holding PaddyMotaW and
 * PaddyPatlaW. insertDO adds a row, and updateDO rewrites both values of an existing row, so found
 * from select tells which one applies.
 */
using System.Data;
using DataAccess;

namespace Data
{
	// Special DO figures kept against the DO number (in FarmerCode).
	public class PrevYearReceiptOfPaddy
	{
		private DbClass db;
		public bool found;

		public string FarmerCode;
		public string PaddyMotaW;
		public string PaddyPatlaW;

		public PrevYearReceiptOfPaddy(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public void select()
		{
			// On a miss, found stays false, and PaddyMotaW and PaddyPatlaW keep their earlier
			// values.
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.Query = "SELECT * FROM PrevYearReceiptOfPaddy where FarmerCode = ?";
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				DataRow dr = ds.Tables[0].Rows[0];
				FarmerCode = dr["FarmerCode"].ToString();
				PaddyMotaW = dr["PaddyMotaW"].ToString();
				PaddyPatlaW = dr["PaddyPatlaW"].ToString();
			}
		}

		public int insertDO()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.DbParameters.Add("@PaddyMotaW", PaddyMotaW);
			db.DbParameters.Add("@PaddyPatlaW", PaddyPatlaW);
			db.Query = "insert into PrevYearReceiptOfPaddy (FarmerCode,PaddyMotaW,PaddyPatlaW) values (?,?,?)";
			return db.ExecuteNonQuery();
		}

		public int updateDO()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@PaddyMotaW", PaddyMotaW);
			db.DbParameters.Add("@PaddyPatlaW", PaddyPatlaW);
			// FarmerCode goes last because it fills the ? in the where clause.
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.Query = "update PrevYearReceiptOfPaddy set PaddyMotaW=?,PaddyPatlaW=? where FarmerCode = ?";
			return db.ExecuteNonQuery();
		}
	}
}
