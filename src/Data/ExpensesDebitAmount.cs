/*
 * Reads and writes rows of ExpensesDebitAmount. selectAll and selectAny return DataSets,
 * getObjectDataFromADatarow copies one such row into the public fields, and insertExpTemplate
 * writes the fields back as a new row.
 */
using System.Data;
using DataAccess;

namespace Data
{
	public class ExpensesDebitAmount
	{
		private DbClass db;

		public string Expenses_ID;
		public string Amount;
		public string VoucherDate;
		public string Operation;
		public string Transferred;
		public string Datetimestamp;

		public ExpensesDebitAmount(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public DataSet selectAll()
		{
			return selectAny("SELECT * FROM ExpensesDebitAmount");
		}

		public DataSet selectAny(string selectstring)
		{
			db.DbParameters.Clear();
			db.Query = selectstring;
			return db.SelectinDataSet();
		}

		/// <summary>
		/// Each column is read through ToString, so a NULL becomes an empty string, and a row that
		/// lacks any of the six columns makes the indexer throw.
		/// </summary>
		public void getObjectDataFromADatarow(DataRow dr)
		{
			Expenses_ID = dr["Expenses_ID"].ToString();
			Amount = dr["Amount"].ToString();
			VoucherDate = dr["VoucherDate"].ToString();
			Operation = dr["Operation"].ToString();
			Transferred = dr["Transferred"].ToString();
			Datetimestamp = dr["Datetimestamp"].ToString();
		}

		/// <summary>
		/// The six parameters go in the same order as the six ? placeholders, because that order is
		/// the only thing that matches values to columns.
		/// </summary>
		public int insertExpTemplate()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@Expenses_ID", Expenses_ID);
			db.DbParameters.Add("@Amount", Amount);
			db.DbParameters.Add("@VoucherDate", VoucherDate);
			db.DbParameters.Add("@Operation", Operation);
			db.DbParameters.Add("@Transferred", Transferred);
			db.DbParameters.Add("@Datetimestamp", Datetimestamp);
			db.Query = "insert into ExpensesDebitAmount (Expenses_ID,Amount,VoucherDate,Operation,Transferred,Datetimestamp) values (?,?,?,?,?,?)";
			return db.ExecuteNonQuery();
		}
	}
}
