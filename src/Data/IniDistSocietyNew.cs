/*
 * Works like IniDistSociety, with its own OleDb Common, Initial.select1 and a closed connection,
 * but keeps only these four values.
 */
using DataAccess;

namespace Data
{
	// The society's Initial row: linking account and supervisor.
	public class IniDistSocietyNew
	{
		public string pur_centercode, LinkingAccount, SupervisorName, SupervisorMobileNo;

		public IniDistSocietyNew()
		{
			Common cCommon = new Common(DbType.Oledb);
			Initial ini = new Initial(cCommon);
			ini.select1();
			cCommon.CloseConnection();
			pur_centercode = ini.PC_Id;
			LinkingAccount = ini.LinkingAccount;
			SupervisorName = ini.SupervisorName;
			SupervisorMobileNo = ini.SupervisorMobileNo;
		}
	}
}
