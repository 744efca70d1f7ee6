/*
 * Records government holidays by date, with a Locked flag, in GovtHolidayDate. select sets found
 * and reads Locked for the date. insert and update bind through addParameters, Locked first and
 * HolidayDate second, and both SQL texts follow that order.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class GovtHolidayDate
	{
		private DbClass db;
		public bool found;

		public string HolidayDate;
		public string Locked;

		public GovtHolidayDate(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// On a miss found is false and Locked keeps its previous value.
		/// </summary>
		public void select()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@HolidayDate", HolidayDate);
			db.Query = "SELECT * FROM GovtHolidayDate where HolidayDate = ?";
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				Locked = ds.Tables[0].Rows[0]["Locked"].ToString();
			}
		}

		public int insert()
		{
			db.Query = "insert into  GovtHolidayDate (Locked,HolidayDate) values(?,?)";
			addParameters();
			return db.ExecuteNonQuery();
		}

		public int update()
		{
			// Only Locked changes, and HolidayDate serves as the key in the WHERE.
			db.Query = "update GovtHolidayDate set Locked = ? where HolidayDate = ?";
			addParameters();
			return db.ExecuteNonQuery();
		}

		private void addParameters()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@HolidayDate", HolidayDate);
		}
	}
}
