/*
 * Runs caller-written SELECT text through a DbClass built from the given Common, with no
 * parameters, and returns the result as a DataSet.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class Districts
	{
		private DbClass db;

		public Districts(Common cCommon)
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
