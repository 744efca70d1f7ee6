/*
 * Maps a ReceiptOfPaddy row to public string fields and supports lookup by ReceiveNo, free-form
 * selects, insert and update. Both insert and update fill the parameter list through
 * addParameters, which adds all 49 values in column order, so both statements and that method must
 * list the columns the same way. select and selectforPramanPatra fill the fields from the first
 * row matching ReceiveNo and set found. The DataSet-returning selects leave the rows to the
 * caller. One DbClass is shared by every call, and its parameters are cleared at the start of
 * each.
 */
using System.Data;
using DataAccess;

namespace Data
{
	public class ReceiptOfPaddy
	{
		private DbClass db;
		/// <summary>
		/// Becomes true only after a select finds a row. Every select path resets it to false
		/// first.
		/// </summary>
		public bool found;

		public string ReceiveNo;
		public string FarmerCode;
		public string DateOfReceipt;
		public string PaddyMotaW;
		public string PaddyMotaRs;
		public string PaddyPatlaW;
		public string PaddyPatlaRs;
		public string PaddySarnaW;
		public string PaddySarnaRs;
		public string BagsMota;
		public string BagsPatla;
		public string BagsSarna;
		public string TotalAmount;
		public string AmountAgainCredit;
		public string NetPayment;
		public string NewBags;
		public string OldBags;
		public string HDPEBags;
		public string JuteBags;
		public string userid;
		public string datetimestamp;
		public string opration;
		public string SocietyCode;
		public string Locked;
		public string District_ID;
		public string Transferred;
		public string ChequeIssued;
		public string ParcheeStatus;
		public string TaulPatrakNo;
		public string InternetUpload;
		public string JuteBagsOld;
		public string PDSBags;
		public string ModeOfPayment;
		public string FarmerName;
		public string TokenNo;
		public string VlocationCode;
		public string Year_1213;
		public string Year_1314;
		public string Year_1415;
		public string Year_1516;
		public string Year_1617;
		public string MillerOnceUsed;
		public string Moisture_MotaW;
		public string Moisture_PatlaW;
		public string Moisture_SarnaW;
		public string DMR_CASH_AMT;
		public string DMR_LOAN_AMT;
		public string PaddyType;
		public string DateofBank;

		public ReceiptOfPaddy(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// Reads the key from the ReceiveNo field. On no match, found stays false and every other
		/// field keeps its prior value.
		/// </summary>
		public void select()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@ReceiveNo", ReceiveNo);
			db.Query = "SELECT * FROM ReceiptOfPaddy where ReceiveNo = ?";
			DataSet ds = db.SelectinDataSet();
			// Checks for both a null DataSet and an empty first table. When several rows share a
			// ReceiveNo, only the first is loaded.
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
			}
		}

		public DataSet select(string where)
		{
			// This overload supplies the where keyword itself, so the text must be only the
			// condition. For example, "FarmerCode = 'A1'" becomes "SELECT * FROM ReceiptOfPaddy
			// where FarmerCode = 'A1'", while an empty string leaves a bare where, which is not
			// valid SQL.
			return selectAny("SELECT * FROM ReceiptOfPaddy where " + where);
		}

		public DataSet selectAll()
		{
			return selectAny("SELECT * FROM ReceiptOfPaddy");
		}

		public DataSet selectAll(string where)
		{
			// Here the text follows the table name directly, so it must carry its own where or
			// order by, and an empty string returns every row.
			return selectAny("SELECT * FROM ReceiptOfPaddy " + where);
		}

		public DataSet selectAny(string selectstring)
		{
			// found is cleared and never set here, so it says nothing about the returned rows.
			found = false;
			db.DbParameters.Clear();
			db.Query = selectstring;
			return db.SelectinDataSet();
		}

		/// <summary>
		/// Loads all 49 columns by name. A DBNull value becomes an empty string, and a missing
		/// column throws, leaving the later fields untouched.
		/// </summary>
		public void getObjectDataFromADatarow(DataRow dr)
		{
			ReceiveNo = dr["ReceiveNo"].ToString();
			FarmerCode = dr["FarmerCode"].ToString();
			DateOfReceipt = dr["DateOfReceipt"].ToString();
			PaddyMotaW = dr["PaddyMotaW"].ToString();
			PaddyMotaRs = dr["PaddyMotaRs"].ToString();
			PaddyPatlaW = dr["PaddyPatlaW"].ToString();
			PaddyPatlaRs = dr["PaddyPatlaRs"].ToString();
			PaddySarnaW = dr["PaddySarnaW"].ToString();
			PaddySarnaRs = dr["PaddySarnaRs"].ToString();
			BagsMota = dr["BagsMota"].ToString();
			BagsPatla = dr["BagsPatla"].ToString();
			BagsSarna = dr["BagsSarna"].ToString();
			TotalAmount = dr["TotalAmount"].ToString();
			AmountAgainCredit = dr["AmountAgainCredit"].ToString();
			NetPayment = dr["NetPayment"].ToString();
			NewBags = dr["NewBags"].ToString();
			OldBags = dr["OldBags"].ToString();
			HDPEBags = dr["HDPEBags"].ToString();
			JuteBags = dr["JuteBags"].ToString();
			userid = dr["userid"].ToString();
			datetimestamp = dr["datetimestamp"].ToString();
			opration = dr["opration"].ToString();
			SocietyCode = dr["SocietyCode"].ToString();
			Locked = dr["Locked"].ToString();
			District_ID = dr["District_ID"].ToString();
			Transferred = dr["Transferred"].ToString();
			ChequeIssued = dr["ChequeIssued"].ToString();
			ParcheeStatus = dr["ParcheeStatus"].ToString();
			TaulPatrakNo = dr["TaulPatrakNo"].ToString();
			InternetUpload = dr["InternetUpload"].ToString();
			JuteBagsOld = dr["JuteBagsOld"].ToString();
			PDSBags = dr["PDSBags"].ToString();
			ModeOfPayment = dr["ModeOfPayment"].ToString();
			FarmerName = dr["FarmerName"].ToString();
			TokenNo = dr["TokenNo"].ToString();
			VlocationCode = dr["VlocationCode"].ToString();
			Year_1213 = dr["Year_1213"].ToString();
			Year_1314 = dr["Year_1314"].ToString();
			Year_1415 = dr["Year_1415"].ToString();
			Year_1516 = dr["Year_1516"].ToString();
			Year_1617 = dr["Year_1617"].ToString();
			MillerOnceUsed = dr["MillerOnceUsed"].ToString();
			Moisture_MotaW = dr["Moisture_MotaW"].ToString();
			Moisture_PatlaW = dr["Moisture_PatlaW"].ToString();
			Moisture_SarnaW = dr["Moisture_SarnaW"].ToString();
			DMR_CASH_AMT = dr["DMR_CASH_AMT"].ToString();
			DMR_LOAN_AMT = dr["DMR_LOAN_AMT"].ToString();
			PaddyType = dr["PaddyType"].ToString();
			DateofBank = dr["DateofBank"].ToString();
		}

		/// <summary>
		/// Nothing here checks for an existing ReceiveNo before the row is added.
		/// </summary>
		public int insert()
		{
			db.DbParameters.Clear();
			// addParameters adds 49 values in the order of the column list below, and each ? takes
			// the value at its own position.
			addParameters();
			db.Query = "insert into ReceiptOfPaddy (ReceiveNo,FarmerCode,DateOfReceipt,PaddyMotaW,PaddyMotaRs,PaddyPatlaW,PaddyPatlaRs,PaddySarnaW,PaddySarnaRs,BagsMota,BagsPatla,BagsSarna,TotalAmount,AmountAgainCredit,NetPayment,NewBags,OldBags,HDPEBags,JuteBags,userid,datetimestamp,opration,SocietyCode,Locked,District_ID,Transferred,ChequeIssued,ParcheeStatus,TaulPatrakNo,InternetUpload,JuteBagsOld,PDSBags,ModeOfPayment,FarmerName,TokenNo,VlocationCode,Year_1213,Year_1314,Year_1415,Year_1516,Year_1617,MillerOnceUsed,Moisture_MotaW,Moisture_PatlaW,Moisture_SarnaW,DMR_CASH_AMT,DMR_LOAN_AMT,PaddyType,DateofBank) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// Rewrites every column of each row whose ReceiveNo equals the field. Because the SET
		/// value and the WHERE value for ReceiveNo both come from the same field, this method
		/// cannot change a row's key.
		/// </summary>
		public int update()
		{
			db.DbParameters.Clear();
			addParameters();
			// Added after the 49 SET values so that it lands on the 50th ?, the one in the where
			// clause. Placing it before addParameters would shift every value by one column.
			db.DbParameters.Add("@ReceiveNo", ReceiveNo);
			db.Query = "update ReceiptOfPaddy set ReceiveNo=?,FarmerCode=?,DateOfReceipt=?,PaddyMotaW=?,PaddyMotaRs=?,PaddyPatlaW=?,PaddyPatlaRs=?,PaddySarnaW=?,PaddySarnaRs=?,BagsMota=?,BagsPatla=?,BagsSarna=?,TotalAmount=?,AmountAgainCredit=?,NetPayment=?,NewBags=?,OldBags=?,HDPEBags=?,JuteBags=?,userid=?,datetimestamp=?,opration=?,SocietyCode=?,Locked=?,District_ID=?,Transferred=?,ChequeIssued=?,ParcheeStatus=?,TaulPatrakNo=?,InternetUpload=?,JuteBagsOld=?,PDSBags=?,ModeOfPayment=?,FarmerName=?,TokenNo=?,VlocationCode=?,Year_1213=?,Year_1314=?,Year_1415=?,Year_1516=?,Year_1617=?,MillerOnceUsed=?,Moisture_MotaW=?,Moisture_PatlaW=?,Moisture_SarnaW=?,DMR_CASH_AMT=?,DMR_LOAN_AMT=?,PaddyType=?,DateofBank=? where ReceiveNo = ?";
			return db.ExecuteNonQuery();
		}

		// Receipts brought down from the state server go in as they come.
		public int insertOnline()
		{
			return insert();
		}

		public void selectforPramanPatra()
		{
			// Runs the same lookup as select, so found and the fields are set from the first row
			// with this ReceiveNo.
			select();
		}

		/// <summary>
		/// Adds the values without clearing the list first. That lets update append the key after
		/// them, but every caller must clear the list beforehand.
		/// </summary>
		private void addParameters()
		{
			// This order, from ReceiveNo first to DateofBank last, must match the column order in
			// both the insert and the update statements.
			db.DbParameters.Add("@ReceiveNo", ReceiveNo);
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.DbParameters.Add("@DateOfReceipt", DateOfReceipt);
			db.DbParameters.Add("@PaddyMotaW", PaddyMotaW);
			db.DbParameters.Add("@PaddyMotaRs", PaddyMotaRs);
			db.DbParameters.Add("@PaddyPatlaW", PaddyPatlaW);
			db.DbParameters.Add("@PaddyPatlaRs", PaddyPatlaRs);
			db.DbParameters.Add("@PaddySarnaW", PaddySarnaW);
			db.DbParameters.Add("@PaddySarnaRs", PaddySarnaRs);
			db.DbParameters.Add("@BagsMota", BagsMota);
			db.DbParameters.Add("@BagsPatla", BagsPatla);
			db.DbParameters.Add("@BagsSarna", BagsSarna);
			db.DbParameters.Add("@TotalAmount", TotalAmount);
			db.DbParameters.Add("@AmountAgainCredit", AmountAgainCredit);
			db.DbParameters.Add("@NetPayment", NetPayment);
			db.DbParameters.Add("@NewBags", NewBags);
			db.DbParameters.Add("@OldBags", OldBags);
			db.DbParameters.Add("@HDPEBags", HDPEBags);
			db.DbParameters.Add("@JuteBags", JuteBags);
			db.DbParameters.Add("@userid", userid);
			db.DbParameters.Add("@datetimestamp", datetimestamp);
			db.DbParameters.Add("@opration", opration);
			db.DbParameters.Add("@SocietyCode", SocietyCode);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@District_ID", District_ID);
			db.DbParameters.Add("@Transferred", Transferred);
			db.DbParameters.Add("@ChequeIssued", ChequeIssued);
			db.DbParameters.Add("@ParcheeStatus", ParcheeStatus);
			db.DbParameters.Add("@TaulPatrakNo", TaulPatrakNo);
			db.DbParameters.Add("@InternetUpload", InternetUpload);
			db.DbParameters.Add("@JuteBagsOld", JuteBagsOld);
			db.DbParameters.Add("@PDSBags", PDSBags);
			db.DbParameters.Add("@ModeOfPayment", ModeOfPayment);
			db.DbParameters.Add("@FarmerName", FarmerName);
			db.DbParameters.Add("@TokenNo", TokenNo);
			db.DbParameters.Add("@VlocationCode", VlocationCode);
			db.DbParameters.Add("@Year_1213", Year_1213);
			db.DbParameters.Add("@Year_1314", Year_1314);
			db.DbParameters.Add("@Year_1415", Year_1415);
			db.DbParameters.Add("@Year_1516", Year_1516);
			db.DbParameters.Add("@Year_1617", Year_1617);
			db.DbParameters.Add("@MillerOnceUsed", MillerOnceUsed);
			db.DbParameters.Add("@Moisture_MotaW", Moisture_MotaW);
			db.DbParameters.Add("@Moisture_PatlaW", Moisture_PatlaW);
			db.DbParameters.Add("@Moisture_SarnaW", Moisture_SarnaW);
			db.DbParameters.Add("@DMR_CASH_AMT", DMR_CASH_AMT);
			db.DbParameters.Add("@DMR_LOAN_AMT", DMR_LOAN_AMT);
			db.DbParameters.Add("@PaddyType", PaddyType);
			db.DbParameters.Add("@DateofBank", DateofBank);
		}
	}
}
