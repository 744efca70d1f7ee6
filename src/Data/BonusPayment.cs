/*
 * Writes BonusPayment rows and reads them back only as DataSets. The public string fields hold the
 * row that insert writes. Nothing here loads a row into them, so a caller reading a record walks
 * the DataSet returned by selectAll or selectAny.
 */
using System;
using System.Data;
using DataAccess;

namespace Data
{
	public class BonusPayment
	{
		private DbClass db;

		public string ReceiptNo;
		public string FarmerCode;
		public string FarmerName;
		public string Father_HusbandName;
		public string DateOfPurchase;
		public string PaddyMotaW;
		public string PaddyPatlaW;
		public string PaddySarnaW;
		public string TotalPaddyQuantity;
		public string TotalBonusAmount;
		public string FirstPaymentAmount;
		public string SecondPaymentAmount;
		public string BonusCertificateIssued;
		public string FirstPaymentPaid;
		public string SecondPaymentPaid;
		public string District_ID;
		public string SocietyCode;
		public string PC_ID;
		public string DateTimeStamp;
		public string Operation;
		public string Locked;
		public string Transferred;
		public string UserID;

		public BonusPayment(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// The clause follows the table name after a space and no keyword is added, so the caller
		/// supplies where itself.
		/// </summary>
		public DataSet selectAll(string where)
		{
			return selectAny("SELECT * FROM BonusPayment " + where);
		}

		/// <summary>
		/// Clears parameters first so that values bound by an earlier insert are not sent with this
		/// statement.
		/// </summary>
		public DataSet selectAny(string selectstatement)
		{
			db.DbParameters.Clear();
			db.Query = selectstatement;
			return db.SelectinDataSet();
		}

		public int insert()
		{
			// Columns are listed in the same order as the Add calls below, and each ? marker takes
			// the value added at the same position. The two lists must change together.
			string A = "insert into  BonusPayment (ReceiptNo,FarmerCode,FarmerName,Father_HusbandName,DateOfPurchase,PaddyMotaW,PaddyPatlaW,PaddySarnaW,TotalPaddyQuantity,TotalBonusAmount,FirstPaymentAmount,SecondPaymentAmount,BonusCertificateIssued,FirstPaymentPaid,SecondPaymentPaid,District_ID,SocietyCode,PC_ID,DateTimeStamp,Operation,Locked,Transferred,UserID) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

			// Every field is written as it stands, including ReceiptNo and FarmerCode. No existing
			// row is looked up here, so a duplicate shows up only as whatever db.ExecuteNonQuery
			// does with it.
			db.DbParameters.Clear();
			db.DbParameters.Add("@ReceiptNo", ReceiptNo);
			db.DbParameters.Add("@FarmerCode", FarmerCode);
			db.DbParameters.Add("@FarmerName", FarmerName);
			db.DbParameters.Add("@Father_HusbandName", Father_HusbandName);
			db.DbParameters.Add("@DateOfPurchase", DateOfPurchase);
			db.DbParameters.Add("@PaddyMotaW", PaddyMotaW);
			db.DbParameters.Add("@PaddyPatlaW", PaddyPatlaW);
			db.DbParameters.Add("@PaddySarnaW", PaddySarnaW);
			db.DbParameters.Add("@TotalPaddyQuantity", TotalPaddyQuantity);
			db.DbParameters.Add("@TotalBonusAmount", TotalBonusAmount);
			db.DbParameters.Add("@FirstPaymentAmount", FirstPaymentAmount);
			db.DbParameters.Add("@SecondPaymentAmount", SecondPaymentAmount);
			db.DbParameters.Add("@BonusCertificateIssued", BonusCertificateIssued);
			db.DbParameters.Add("@FirstPaymentPaid", FirstPaymentPaid);
			db.DbParameters.Add("@SecondPaymentPaid", SecondPaymentPaid);
			db.DbParameters.Add("@District_ID", District_ID);
			db.DbParameters.Add("@SocietyCode", SocietyCode);
			db.DbParameters.Add("@PC_ID", PC_ID);
			db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
			db.DbParameters.Add("@Operation", Operation);
			db.DbParameters.Add("@Locked", Locked);
			db.DbParameters.Add("@Transferred", Transferred);
			db.DbParameters.Add("@UserID", UserID);
			db.Query = A;
			return db.ExecuteNonQuery();
		}
	}
}
