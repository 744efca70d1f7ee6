/*
 * Lets the Crystal Reports caching layer create and cache the Farmer Paniyan report. CreateReport
 * builds a new report object on each call, and the other members return fixed caching settings.
 * Every setter throws its value away, so changes made in the designer or in code never affect what
 * the getters return.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.Serialization;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCrystalReportFarmerPaniyan : Component, ICachedReport
    {
        public CachedCrystalReportFarmerPaniyan()
        {
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            // Copying Site gives the new report the same component site as this wrapper.
            return new CrystalReportFarmerPaniyan { Site = this.Site };
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null for every request, so nothing request-specific is added for the cache
            // key.
            return null;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
    }
}
