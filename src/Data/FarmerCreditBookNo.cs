/*
 * Reads and writes FarmerCreditBookNo rows, one per credit book of a farmer at a VLocationCode.
 * The keyed lookups select and selectFarmer bind their parameters and pass the SQL to selectOne,
 * which sets found and loads the first row into the public fields through
 * getObjectDataFromPreviousDBDatarow. The string-based readers return DataSets and leave found
 * false. insert writes all ten fields, updateFarmerCreditRakba rewrites the area, type and lock of
 * one book, and deleteFarCreditBookNo clears a farmer's books.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class FarmerCreditBookNo
	{
		private DbClass db;
		public bool found;

		public string FarmerCode;
		public string CreditBookNo;
		public string VLocationCode;
		public string UserID;
		public string Operation;
		public string Datetimestamp;
		public string Locked;
		public string Transferred;
		public string RakbaOfPaddy;
		public string TypeofCreditBook;

		public FarmerCreditBookNo(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public void select()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.DbParameters.Add("@CreditBookNo", CreditBookNo);
			db.DbParameters.Add("@VLocationCode", VLocationCode);
			db.DbParameters.Add("@TypeofCreditBook", TypeofCreditBook);
			// Matches on all four key fields, so TypeofCreditBook must be set as well as the
			// farmer, book and location.
			selectOne("SELECT * FROM FarmerCreditBookNo where FarmerCode = ? and CreditBookNo = ? and VLocationCode = ? and TypeofCreditBook = ?");
		}

		/// <summary>
		/// When a farmer has several books, only the first row returned is loaded into the fields.
		/// </summary>
		public void selectFarmer()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			selectOne("SELECT * FROM FarmerCreditBookNo where FarmerCode = ?");
		}

		/// <summary>
		/// Does not clear DbParameters, so the caller must have bound exactly the values for the ?
		/// marks in A just before. On a miss found stays false and the fields keep their old
		/// values.
		/// </summary>
		private void selectOne(string A)
		{
			found = false;
			db.Query = A;
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				getObjectDataFromPreviousDBDatarow(ds.Tables[0].Rows[0]);
			}
		}

		/// <summary>
		/// Prefixes "where ", so the argument is the condition alone, for example "FarmerCode =
		/// '12'".
		/// </summary>
		public DataSet select(string where)
		{
			return selectAny("SELECT * FROM FarmerCreditBookNo where " + where);
		}

		/// <summary>
		/// Adds no keyword, so the argument carries its own clause, for example "where FarmerCode =
		/// '12'", and an empty string returns the whole table.
		/// </summary>
		public DataSet selectAll(string where)
		{
			return selectAny("SELECT * FROM FarmerCreditBookNo " + where);
		}

		public DataSet selectAny(string selectstatement)
		{
			found = false;
			db.DbParameters.Clear();
			db.Query = selectstatement;
			return db.SelectinDataSet();
		}

		public void getObjectDataFromPreviousDBDatarow(DataRow r)
		{
			FarmerCode = r["FarmerCode"].ToString();
			CreditBookNo = r["CreditBookNo"].ToString();
			VLocationCode = r["VLocationCode"].ToString();
			UserID = r["UserID"].ToString();
			Operation = r["Operation"].ToString();
			Datetimestamp = r["Datetimestamp"].ToString();
			Locked = r["Locked"].ToString();
			Transferred = r["Transferred"].ToString();
			RakbaOfPaddy = r["RakbaOfPaddy"].ToString();
			TypeofCreditBook = r["TypeofCreditBook"].ToString();
		}

		public int insert()
		{
			string A = "insert into  FarmerCreditBookNo (FarmerCode,CreditBookNo,VLocationCode,UserID,Operation,Datetimestamp,Locked,Transferred,RakbaOfPaddy,TypeofCreditBook) values(?,?,?,?,?,?,?,?,?,?)";

			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.DbParameters.Add("@CreditBookNo", CreditBookNo);
			db.DbParameters.Add("@VLocationCode", VLocationCode);
			db.DbParameters.Add("@UserID", UserID);
			db.DbParameters.Add("@Operation", Operation);
			db.DbParameters.Add("@Datetimestamp", Datetimestamp);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@Transferred", Transferred);
			db.DbParameters.Add("@RakbaOfPaddy", RakbaOfPaddy);
			db.DbParameters.Add("@TypeofCreditBook", TypeofCreditBook);
			db.Query = A;
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// TypeofCreditBook is among the values set rather than in the WHERE, so a book is found by
		/// farmer, book number and location and its type can change. The six Adds follow the ?
		/// order, with the SET values first.
		/// </summary>
		public int updateFarmerCreditRakba()
		{
			string A = "update FarmerCreditBookNo set RakbaOfPaddy = ?,TypeofCreditBook = ?,Locked = ? where FarmerCode = ? and CreditBookNo = ? and VLocationCode = ?";

			db.DbParameters.Clear();
			db.DbParameters.Add("@RakbaOfPaddy", RakbaOfPaddy);
			db.DbParameters.Add("@TypeofCreditBook", TypeofCreditBook);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.DbParameters.Add("@CreditBookNo", CreditBookNo);
			db.DbParameters.Add("@VLocationCode", VLocationCode);
			db.Query = A;
			return db.ExecuteNonQuery();
		}

		// Books marked Transferred 'A' stay, as the registration form's check before it expects.
		public int deleteFarCreditBookNo()
		{
			// A row whose Transferred is NULL is also kept, since NULL <> 'A' is not true in SQL.
			db.DbParameters.Clear();
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.Query = "delete from FarmerCreditBookNo where FarmerCode = ? and Transferred <> 'A'";
			return db.ExecuteNonQuery();
		}
	}
}
