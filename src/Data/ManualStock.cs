/*
 * Passes the ManualStock table name to RowCopy, which supplies all behaviour.
 */
using DataAccess;

namespace Data
{
	public class ManualStock : RowCopy
	{
		public ManualStock(Common cCommon) : base(cCommon, "ManualStock") {}
	}
}
