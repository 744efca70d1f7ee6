/*
 * Holds one PaddyVoucherEntry row as strings and writes it with insert. There is no lookup here.
 * getObjectDataFromADatarow fills the fields from a row the caller already has, and insert then
 * adds the current field values as a new row.
 */
using System.Data;
using DataAccess;

namespace Data
{
	public class PaddyVoucherEntry
	{
		private DbClass db;

		public string ReceiptNo;
		public string Farmercode;
		public string PaddyMotaW;
		public string PaddyPatlaW;
		public string PaddySarnaW;
		public string PC_ID;
		public string Operation;
		public string Locked;
		public string VoucherNo;
		public string VoucherDate;
		public string DateTimeStamp;

		public PaddyVoucherEntry(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// Every listed column must exist in the row or the indexer throws; DBNull becomes an empty
		/// string.
		/// </summary>
		public void getObjectDataFromADatarow(DataRow dr)
		{
			ReceiptNo = dr["ReceiptNo"].ToString();
			Farmercode = dr["Farmercode"].ToString();
			PaddyMotaW = dr["PaddyMotaW"].ToString();
			PaddyPatlaW = dr["PaddyPatlaW"].ToString();
			PaddySarnaW = dr["PaddySarnaW"].ToString();
			PC_ID = dr["PC_ID"].ToString();
			Operation = dr["Operation"].ToString();
			Locked = dr["Locked"].ToString();
			VoucherNo = dr["VoucherNo"].ToString();
			VoucherDate = dr["VoucherDate"].ToString();
			DateTimeStamp = dr["DateTimeStamp"].ToString();
		}

		public int insert()
		{
			// Parameter order follows the column list of the insert text, to match the positional
			// ? marks.
			db.DbParameters.Clear();
			db.DbParameters.Add("@ReceiptNo", ReceiptNo);
			db.DbParameters.Add("@Farmercode", Farmercode);
			db.DbParameters.Add("@PaddyMotaW", PaddyMotaW);
			db.DbParameters.Add("@PaddyPatlaW", PaddyPatlaW);
			db.DbParameters.Add("@PaddySarnaW", PaddySarnaW);
			db.DbParameters.Add("@PC_ID", PC_ID);
			db.DbParameters.Add("@Operation", Operation);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@VoucherNo", VoucherNo);
			db.DbParameters.Add("@VoucherDate", VoucherDate);
			db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
			db.Query = "insert into PaddyVoucherEntry (ReceiptNo,Farmercode,PaddyMotaW,PaddyPatlaW,PaddySarnaW,PC_ID,Operation,Locked,VoucherNo,VoucherDate,DateTimeStamp) values (?,?,?,?,?,?,?,?,?,?,?)";
			return db.ExecuteNonQuery();
		}
	}
}
