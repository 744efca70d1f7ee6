/*
 * Passes the MaizeToken table name to RowCopy, which supplies all behaviour.
 */
using DataAccess;

namespace Data
{
	public class MaizeToken : RowCopy
	{
		public MaizeToken(Common cCommon) : base(cCommon, "MaizeToken") {}
	}
}
