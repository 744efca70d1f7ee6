/*
 * Wraps the DailyReceipt report for Crystal Reports caching. The getters are fixed: it is always
 * cacheable, it never shares database logon info, and it uses the library's default timeout. The
 * setters are empty, so assigned values are ignored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace SocietyModule.Reports.Receipt
{
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedDailyReceipt : Component, ICachedReport
	{
		public CachedDailyReceipt()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		/// <summary>
		/// Each call builds a new DailyReceipt and passes on this component's Site, so the report
		/// sits in the same container.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			DailyReceipt DailyReceipt = new DailyReceipt();
			((Component)DailyReceipt).Site = Site;
			return DailyReceipt;
		}

		/// <summary>
		/// Always returns null, so no customized cache key is supplied for any request.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string result = null;
			return result;
		}
	}
}
