/*
 * Maps a ReceiptOfMaize row, keyed by ReceiveNo, to public string fields and back. select looks up
 * the row whose ReceiveNo matches the field already set, fills every field from it and raises
 * found. The selectAll and selectAny calls return whole DataSets and leave the copying of rows to
 * the caller through getObjectDataFromADatarow. insert writes the current fields as a new row, and
 * each call clears the shared DbClass parameters before adding its own.
 */
using System.Data;
using DataAccess;

namespace Data
{
	public class ReceiptOfMaize
	{
		private DbClass db;
		/// <summary>
		/// Becomes true only when select matches a row. Both select and selectAny reset it to false
		/// first.
		/// </summary>
		public bool found;

		public string ReceiveNo;
		public string FarmerCode;
		public string DateOfReceipt;
		public string MaizeW;
		public string MaizeRs;
		public string TotalAmount;
		public string AmountAgainCredit;
		public string NetPayment;
		public string NewBags;
		public string HDPEBags;
		public string JuteBags;
		public string JuteBagsOld;
		public string PDSBags;
		public string userid;
		public string datetimestamp;
		public string opration;
		public string Locked;
		public string Transferred;
		public string ChequeIssued;
		public string InternetUpload;
		public string ModeOfPayment;

		public ReceiptOfMaize(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// ReceiveNo must be set before calling. The other fields change only when a row is found,
		/// so on a miss they keep their old values and found stays false.
		/// </summary>
		public void select()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@ReceiveNo", ReceiveNo);
			db.Query = "SELECT * FROM ReceiptOfMaize where ReceiveNo = ?";
			DataSet ds = db.SelectinDataSet();
			// Guards against both a null DataSet and an empty first table. If several rows share
			// the ReceiveNo, only the first is copied.
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
			}
		}

		public DataSet selectAll()
		{
			return selectAny("SELECT * FROM ReceiptOfMaize");
		}

		public DataSet selectAll(string where)
		{
			// The text follows the table name after one space and must bring its own keyword. For
			// example, "order by ReceiveNo" gives "SELECT * FROM ReceiptOfMaize order by
			// ReceiveNo", and an empty string returns the whole table.
			return selectAny("SELECT * FROM ReceiptOfMaize " + where);
		}

		public DataSet selectAny(string selectstring)
		{
			// found is cleared here and never set, so after a list query it no longer reports an
			// earlier select.
			found = false;
			db.DbParameters.Clear();
			db.Query = selectstring;
			return db.SelectinDataSet();
		}

		/// <summary>
		/// Fills all 21 fields by column name, and a DBNull value comes out as an empty string.
		/// </summary>
		public void getObjectDataFromADatarow(DataRow dr)
		{
			ReceiveNo = dr["ReceiveNo"].ToString();
			FarmerCode = dr["FarmerCode"].ToString();
			DateOfReceipt = dr["DateOfReceipt"].ToString();
			MaizeW = dr["MaizeW"].ToString();
			MaizeRs = dr["MaizeRs"].ToString();
			TotalAmount = dr["TotalAmount"].ToString();
			AmountAgainCredit = dr["AmountAgainCredit"].ToString();
			NetPayment = dr["NetPayment"].ToString();
			NewBags = dr["NewBags"].ToString();
			HDPEBags = dr["HDPEBags"].ToString();
			JuteBags = dr["JuteBags"].ToString();
			JuteBagsOld = dr["JuteBagsOld"].ToString();
			PDSBags = dr["PDSBags"].ToString();
			userid = dr["userid"].ToString();
			datetimestamp = dr["datetimestamp"].ToString();
			opration = dr["opration"].ToString();
			Locked = dr["Locked"].ToString();
			Transferred = dr["Transferred"].ToString();
			ChequeIssued = dr["ChequeIssued"].ToString();
			InternetUpload = dr["InternetUpload"].ToString();
			ModeOfPayment = dr["ModeOfPayment"].ToString();
		}

		/// <summary>
		/// Writes the fields as they stand, with no check for an existing ReceiveNo.
		/// </summary>
		public int insert()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@ReceiveNo", ReceiveNo);
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.DbParameters.Add("@DateOfReceipt", DateOfReceipt);
			db.DbParameters.Add("@MaizeW", MaizeW);
			db.DbParameters.Add("@MaizeRs", MaizeRs);
			db.DbParameters.Add("@TotalAmount", TotalAmount);
			db.DbParameters.Add("@AmountAgainCredit", AmountAgainCredit);
			db.DbParameters.Add("@NetPayment", NetPayment);
			db.DbParameters.Add("@NewBags", NewBags);
			db.DbParameters.Add("@HDPEBags", HDPEBags);
			db.DbParameters.Add("@JuteBags", JuteBags);
			db.DbParameters.Add("@JuteBagsOld", JuteBagsOld);
			db.DbParameters.Add("@PDSBags", PDSBags);
			db.DbParameters.Add("@userid", userid);
			db.DbParameters.Add("@datetimestamp", datetimestamp);
			db.DbParameters.Add("@opration", opration);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@Transferred", Transferred);
			db.DbParameters.Add("@ChequeIssued", ChequeIssued);
			db.DbParameters.Add("@InternetUpload", InternetUpload);
			db.DbParameters.Add("@ModeOfPayment", ModeOfPayment);
			// The unnamed ? markers take values by position, so the 21 Add calls above must keep
			// exactly this column order.
			db.Query = "insert into ReceiptOfMaize (ReceiveNo,FarmerCode,DateOfReceipt,MaizeW,MaizeRs,TotalAmount,AmountAgainCredit,NetPayment,NewBags,HDPEBags,JuteBags,JuteBagsOld,PDSBags,userid,datetimestamp,opration,Locked,Transferred,ChequeIssued,InternetUpload,ModeOfPayment) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			return db.ExecuteNonQuery();
		}
	}
}
