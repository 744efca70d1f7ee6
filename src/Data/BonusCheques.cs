/*
 * Maps one BonusCheques row, keyed by ChequeId together with FarmerCode, onto public string
 * fields. select loads the first matching row into those fields and sets found. insert and update
 * write every field back, while updateBonusAfterChequePrepared writes only the lock, transfer,
 * timestamp and payment-mode columns. insert and update share addParameters, which is why both
 * statements list the key columns last. The selectAll and selectAny variants return raw DataSets
 * and leave the fields untouched.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class BonusCheques
	{
		private DbClass db;
		/// <summary>
		/// True only after select finds a row. Every select variant resets it to false first, so a
		/// selectAll call also clears it.
		/// </summary>
		public bool found;

		public string ChequeId;
		public string ReceiveNo;
		public string FarmerCode;
		public string SocietyId;
		public string AccountNo;
		public string ChequeDate;
		public string TotalQty;
		public string ChequeAmount;
		public string ChequeFavourOf;
		public string KharifYear;
		public string LastUpdate;
		public string Datetimestamp;
		public string Locked;
		public string UserId;
		public string Operation;
		public string Transferred;
		public string AmountInWords;
		public string InternetUpload;
		public string ModeOfPayment;
		public string VLocationCode;
		public string TotalAmount;
		public string TotalAmountInWords;
		public string SecondPayment;
		public string SecondModeOfPayment;
		public string BonusCertificateIssued;

		public BonusCheques(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// Needs ChequeId and FarmerCode set. Only the first row is read, and a null column arrives
		/// as an empty string. When nothing matches, all fields keep their earlier values.
		/// </summary>
		public void select()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@ChequeId", ChequeId);
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.Query = "SELECT * FROM BonusCheques where ChequeId = ? and FarmerCode = ?";
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				DataRow r = ds.Tables[0].Rows[0];
				ChequeId = r["ChequeId"].ToString();
				ReceiveNo = r["ReceiveNo"].ToString();
				FarmerCode = r["FarmerCode"].ToString();
				SocietyId = r["SocietyId"].ToString();
				AccountNo = r["AccountNo"].ToString();
				ChequeDate = r["ChequeDate"].ToString();
				TotalQty = r["TotalQty"].ToString();
				ChequeAmount = r["ChequeAmount"].ToString();
				ChequeFavourOf = r["ChequeFavourOf"].ToString();
				KharifYear = r["KharifYear"].ToString();
				LastUpdate = r["LastUpdate"].ToString();
				Datetimestamp = r["Datetimestamp"].ToString();
				Locked = r["Locked"].ToString();
				UserId = r["UserId"].ToString();
				Operation = r["Operation"].ToString();
				Transferred = r["Transferred"].ToString();
				AmountInWords = r["AmountInWords"].ToString();
				InternetUpload = r["InternetUpload"].ToString();
				ModeOfPayment = r["ModeOfPayment"].ToString();
				VLocationCode = r["VLocationCode"].ToString();
				TotalAmount = r["TotalAmount"].ToString();
				TotalAmountInWords = r["TotalAmountInWords"].ToString();
				SecondPayment = r["SecondPayment"].ToString();
				SecondModeOfPayment = r["SecondModeOfPayment"].ToString();
				BonusCertificateIssued = r["BonusCertificateIssued"].ToString();
			}
		}

		public DataSet selectAll()
		{
			return selectAny("SELECT * FROM BonusCheques");
		}

		/// <summary>
		/// The clause is appended after a space with no keyword added, so it must begin with where
		/// (or order by) itself.
		/// </summary>
		public DataSet selectAll(string where)
		{
			return selectAny("SELECT * FROM BonusCheques " + where);
		}

		/// <summary>
		/// Clears the parameter list so that parameters left from an earlier call are not sent with
		/// this statement.
		/// </summary>
		public DataSet selectAny(string selectstatement)
		{
			found = false;
			db.DbParameters.Clear();
			db.Query = selectstatement;
			return db.SelectinDataSet();
		}

		public int insert()
		{
			// The column list ends with ChequeId and FarmerCode so that its ? markers line up with
			// the order in which addParameters adds values, which is the same order the update
			// statement needs.
			db.Query = "insert into  BonusCheques (ReceiveNo,SocietyId,AccountNo,ChequeDate,TotalQty,ChequeAmount,ChequeFavourOf,KharifYear,LastUpdate,Datetimestamp,Locked,UserId,Operation,Transferred,AmountInWords,InternetUpload,ModeOfPayment,VLocationCode,TotalAmount,TotalAmountInWords,SecondPayment,SecondModeOfPayment,BonusCertificateIssued,ChequeId,FarmerCode) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			addParameters();
			return db.ExecuteNonQuery();
		}

		public int update()
		{
			// All non-key columns are overwritten from whatever the fields currently hold, so load
			// the row with select first when only some values are meant to change.
			db.Query = "update BonusCheques set ReceiveNo = ?,SocietyId = ?,AccountNo = ?,ChequeDate = ?,TotalQty = ?,ChequeAmount = ?,ChequeFavourOf = ?,KharifYear = ?,LastUpdate = ?,Datetimestamp = ?,Locked = ?,UserId = ?,Operation = ?,Transferred = ?,AmountInWords = ?,InternetUpload = ?,ModeOfPayment = ?,VLocationCode = ?,TotalAmount = ?,TotalAmountInWords = ?,SecondPayment = ?,SecondModeOfPayment = ?,BonusCertificateIssued = ? where ChequeId = ? and FarmerCode = ?";
			addParameters();
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// Adds one value per ? marker, in statement order. Adding, removing or reordering a line
		/// here must be matched in both the insert and update strings.
		/// </summary>
		private void addParameters()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@ReceiveNo", ReceiveNo);
			db.DbParameters.Add("@SocietyId", SocietyId);
			db.DbParameters.Add("@AccountNo", AccountNo);
			db.DbParameters.Add("@ChequeDate", ChequeDate);
			db.DbParameters.Add("@TotalQty", TotalQty);
			db.DbParameters.Add("@ChequeAmount", ChequeAmount);
			db.DbParameters.Add("@ChequeFavourOf", ChequeFavourOf);
			db.DbParameters.Add("@KharifYear", KharifYear);
			db.DbParameters.Add("@LastUpdate", LastUpdate);
			db.DbParameters.Add("@Datetimestamp", Datetimestamp);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@UserId", UserId);
			db.DbParameters.Add("@Operation", Operation);
			db.DbParameters.Add("@Transferred", Transferred);
			db.DbParameters.Add("@AmountInWords", AmountInWords);
			db.DbParameters.Add("@InternetUpload", InternetUpload);
			db.DbParameters.Add("@ModeOfPayment", ModeOfPayment);
			db.DbParameters.Add("@VLocationCode", VLocationCode);
			db.DbParameters.Add("@TotalAmount", TotalAmount);
			db.DbParameters.Add("@TotalAmountInWords", TotalAmountInWords);
			db.DbParameters.Add("@SecondPayment", SecondPayment);
			db.DbParameters.Add("@SecondModeOfPayment", SecondModeOfPayment);
			db.DbParameters.Add("@BonusCertificateIssued", BonusCertificateIssued);
			db.DbParameters.Add("@ChequeId", ChequeId);
			db.DbParameters.Add("@FarmerCode", FarmerCode);
		}

		/// <summary>
		/// Touches only five columns of the row matched by ChequeId and FarmerCode, so amounts and
		/// other fields need not be loaded first. Values are added in the order of the ? markers.
		/// </summary>
		public int updateBonusAfterChequePrepared()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@Transferred", Transferred);
			db.DbParameters.Add("@LastUpdate", LastUpdate);
			db.DbParameters.Add("@Datetimestamp", Datetimestamp);
			db.DbParameters.Add("@ModeOfPayment", ModeOfPayment);
			db.DbParameters.Add("@ChequeId", ChequeId);
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.Query = "update BonusCheques set Locked = ?,Transferred = ?,LastUpdate = ?,Datetimestamp = ?,ModeOfPayment = ? where ChequeId = ? and FarmerCode = ?";
			return db.ExecuteNonQuery();
		}
	}
}
