/*
 * Wraps the embedded report "MaizeReceipt.rpt" as a typed Crystal Reports class and pairs it with
 * a component that builds cacheable instances of it. MaizeReceipt exposes its five sections and
 * three parameter fields by fixed position. CachedMaizeReceipt implements ICachedReport: it
 * creates a fresh MaizeReceipt each time and reports fixed caching settings.
 */
namespace SocietyModule {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Drawing;


    /// <summary>
    /// A typed handle on the report; the embedded resource supplies the layout, and the properties
    /// below only index into it.
    /// </summary>
    public class MaizeReceipt : global::CrystalDecisions.CrystalReports.Engine.ReportClass {

        public MaizeReceipt() {
        }

        /// <summary>
        /// The setters here and on the other overridden properties are empty, so assigning them has
        /// no effect and the getters keep returning the fixed values.
        /// </summary>
        public override string ResourceName {
            get {
                return "MaizeReceipt.rpt";
            }
            set {
            }
        }

        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }

        /// <summary>
        /// This namespace-qualified name, not the short ResourceName, is the full name of the
        /// embedded resource within the assembly.
        /// </summary>
        public override string FullResourceName {
            get {
                return "SocietyModule.MaizeReceipt.rpt";
            }
            set {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Section1 to Section5 map to Sections indexes 0 to 4 by position alone, so
                // reordering sections in the .rpt changes which section each property returns.
                return this.ReportDefinition.Sections[((int)(0))];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[((int)(1))];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[((int)(2))];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[((int)(3))];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[((int)(4))];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReceiptNo {
            get {
                // The three parameter properties read ParameterFields indexes 0, 1 and 2, so they
                // stay correct only while the report keeps ReceiptNo, mspMota and CreditBookNo in
                // that order.
                return this.DataDefinition.ParameterFields[((int)(0))];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_mspMota {
            get {
                return this.DataDefinition.ParameterFields[((int)(1))];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CreditBookNo {
            get {
                return this.DataDefinition.ParameterFields[((int)(2))];
            }
        }
    }

    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedMaizeReceipt : global::System.ComponentModel.Component, ICachedReport {

        public CachedMaizeReceipt() {
        }

        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                // Reports false, so database logon details are not marked as shared between cached
                // copies of this report.
                return false;
            }
            set {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // Uses the library's default timeout, and the empty setter ignores any other
                // value.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // Each call builds a new report object rather than reusing one held by this component.
            MaizeReceipt rpt = new MaizeReceipt();
            // Copies this component's Site so the new report sits in the same design-time
            // container.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // The request argument is never read, and every call returns null.
            string key = null;
            return key;
        }
    }
}
