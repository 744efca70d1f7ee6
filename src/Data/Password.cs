/*
 * Reads four password strings from appSettings when an instance is built; a missing key leaves its
 * field null.
 */
using System.Configuration;

namespace Data
{
	public class Password
	{
		public string MyPassword = ConfigurationSettings.AppSettings["MyPassword"];
		public string OldPassword = ConfigurationSettings.AppSettings["OldPassword"];
		public string BackupPassword = ConfigurationSettings.AppSettings["BackupPassword"];
		public string ExportDBPassword = ConfigurationSettings.AppSettings["ExportDBPassword"];
	}
}
