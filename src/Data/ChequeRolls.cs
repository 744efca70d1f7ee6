/*
 * Keeps ChequeRolls rows, each describing a cheque number range with start, end and current
 * numbers plus an active flag, keyed by ChequeRollID. select loads one roll into the public fields
 * and sets found. insert and update share addParameters, so both statements place ChequeRollID
 * last.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class ChequeRolls
	{
		private DbClass db;
		public bool found;

		public string ChequeRollID;
		public string StartChequeNo;
		public string EndChequeNo;
		public string CurrentChequeNo;
		public string RollActive;
		public string UserID;
		public string Operation;
		public string Datetimestamp;
		public string Locked;
		public string Transferred;

		public ChequeRolls(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public void select()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@ChequeRollID", ChequeRollID);
			db.Query = "SELECT * FROM ChequeRolls where ChequeRollID = ?";
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
			}
		}

		/// <summary>
		/// Adds the where keyword itself, so pass only the condition.
		/// </summary>
		public DataSet select(string where)
		{
			return selectAny("SELECT * FROM ChequeRolls where " + where);
		}

		public DataSet selectAll()
		{
			return selectAny("SELECT * FROM ChequeRolls");
		}

		/// <summary>
		/// Resets found and clears parameters, so checking found after this call gives false.
		/// </summary>
		public DataSet selectAny(string selectstatement)
		{
			found = false;
			db.DbParameters.Clear();
			db.Query = selectstatement;
			return db.SelectinDataSet();
		}

		public void getObjectDataFromADatarow(DataRow r)
		{
			ChequeRollID = r["ChequeRollID"].ToString();
			StartChequeNo = r["StartChequeNo"].ToString();
			EndChequeNo = r["EndChequeNo"].ToString();
			CurrentChequeNo = r["CurrentChequeNo"].ToString();
			RollActive = r["RollActive"].ToString();
			UserID = r["UserID"].ToString();
			Operation = r["Operation"].ToString();
			Datetimestamp = r["Datetimestamp"].ToString();
			Locked = r["Locked"].ToString();
			Transferred = r["Transferred"].ToString();
		}

		public int insert()
		{
			// ChequeRollID sits at the end of the column list to line up with addParameters, which
			// adds it last for the where clause of update.
			db.Query = "insert into  ChequeRolls (StartChequeNo,EndChequeNo,CurrentChequeNo,RollActive,UserID,Operation,Datetimestamp,Locked,Transferred,ChequeRollID) values(?,?,?,?,?,?,?,?,?,?)";
			addParameters();
			return db.ExecuteNonQuery();
		}

		public int update()
		{
			// Overwrites every column, CurrentChequeNo included, from the fields, so select the
			// roll first and change only what is needed.
			db.Query = "update ChequeRolls set StartChequeNo = ?,EndChequeNo = ?,CurrentChequeNo = ?,RollActive = ?,UserID = ?,Operation = ?,Datetimestamp = ?,Locked = ?,Transferred = ? where ChequeRollID = ?";
			addParameters();
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// Adds one value per ? marker, in the statement order that insert and update share.
		/// </summary>
		private void addParameters()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@StartChequeNo", StartChequeNo);
			db.DbParameters.Add("@EndChequeNo", EndChequeNo);
			db.DbParameters.Add("@CurrentChequeNo", CurrentChequeNo);
			db.DbParameters.Add("@RollActive", RollActive);
			db.DbParameters.Add("@UserID", UserID);
			db.DbParameters.Add("@Operation", Operation);
			db.DbParameters.Add("@Datetimestamp", Datetimestamp);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@Transferred", Transferred);
			db.DbParameters.Add("@ChequeRollID", ChequeRollID);
		}
	}
}
