/*
 * Binds RowCopy to the ZeroPaddyPurchasingOnDate table through its base constructor.
 */
using DataAccess;

namespace Data
{
	public class ZeroPaddyPurchasingOnDate : RowCopy
	{
		public ZeroPaddyPurchasingOnDate(Common cCommon) : base(cCommon, "ZeroPaddyPurchasingOnDate") {}
	}
}
