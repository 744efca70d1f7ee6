/*
 * Supplies instances of the AccountingSummary report to the Crystal Reports caching framework
 * through ICachedReport. The framework calls CreateReport for a fresh report and reads the cache
 * settings, which are fixed: cacheable, no shared database logon, and the library's default
 * timeout. Every setter discards the assigned value, so these settings cannot be changed at run
 * time.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using System.Resources;
using System.ComponentModel;

namespace SocietyModule
{
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedAccountingSummary : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedAccountingSummary ( ) 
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
                // blank setter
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
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }

        public virtual ReportDocument CreateReport ( )
        {
            SocietyModule.AccountingSummary rpt = new SocietyModule.AccountingSummary();        
            // The new report takes this component's Site, so it sits in the same design or host
            // container as this component.
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The key is null for every request, and the request argument is never read.
            string key = null;
            return key;        
        }
    }
}
