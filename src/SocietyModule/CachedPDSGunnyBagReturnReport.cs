/*
 * Lets the Crystal Reports caching layer create and cache the PDS gunny bag return report.
 * CreateReport builds a new report object on each call, and the other members return fixed caching
 * settings. Every setter throws its value away, so the designer or calling code cannot change
 * caching behaviour through these properties.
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
    public class CachedPDSGunnyBagReturnReport : Component, ICachedReport
    {
        public CachedPDSGunnyBagReturnReport()
        {
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            // Copying Site gives the new report the same component site as this wrapper.
            return new PDSGunnyBagReturnReport { Site = this.Site };
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null for every request, so nothing request-specific is added for the cache
            // key.
            return null;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
