/*
 * Runs caller-written SELECT text against whichever database the given Common points the DbClass
 * at, and returns a DataSet.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	// FarmerCreditBookNo read from the previous year's database.
	public class FarmerCreditBookNoOLD
	{
		private DbClass db;

		public FarmerCreditBookNoOLD(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public DataSet selectAny(string selectstatement)
		{
			db.DbParameters.Clear();
			db.Query = selectstatement;
			return db.SelectinDataSet();
		}
	}
}
