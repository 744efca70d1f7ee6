/*
 * Reads the society settings once, at construction, through an Initial object on its own OleDb
 * connection, and copies them into public fields.
 */
using DataAccess;

namespace Data
{
	// The society's Initial row under the names the forms read.
	public class IniDistSociety
	{
		public string pur_centercode, distid, soccode, socname, distname, society_fullname, acc_no,
			avgPaddyPerHectare, marketPurchase, MaizePurchase, AadharPurchase;

		/// <summary>
		/// Every new instance opens and then closes its own connection, so each construction costs
		/// a database read.
		/// </summary>
		public IniDistSociety()
		{
			Common cCommon = new Common(DbType.Oledb);
			Initial ini = new Initial(cCommon);
			ini.select1();
			cCommon.CloseConnection();
			pur_centercode = ini.PC_Id;
			distid = ini.District_ID;
			soccode = ini.SocietyCode;
			socname = ini.SocietyName;
			distname = ini.District_Name;
			society_fullname = ini.SocietyFullName;
			acc_no = ini.AccNO;
			avgPaddyPerHectare = ini.AveragePaddy;
			marketPurchase = ini.MarketPurchase;
			MaizePurchase = ini.MaizePurchase;
			AadharPurchase = ini.AadharPurchase;
		}
	}
}
