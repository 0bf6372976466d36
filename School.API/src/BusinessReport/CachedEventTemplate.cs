/*
 * Exposes EventTemplate to the Crystal Reports cache through ICachedReport. Its settings are
 * constant getters with empty setters, and CreateReport returns a new EventTemplate that shares
 * this component's Site; nothing is stored between calls.
 */
#pragma warning disable 1591

namespace School.API.BusinessReport {
    
    /// <summary>
    ///	CachedEventTemplate
    /// </summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedEventTemplate : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedEventTemplate() {
        }
        
        /// <summary>
        /// Caching is always reported as enabled; assigning false changes nothing.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Database logon sharing is always reported as off.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Always the default timeout constant from the library, whatever is assigned.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual global::System.TimeSpan CacheTimeOut {
            get {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // Constructed fresh on each call, with this component's Site copied onto it, null
            // included.
            EventTemplate rpt = new EventTemplate();
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request) {
            // Always null; the contents of the request play no part in the result.
            string key = null;
            return key;
        }
    }
}
#pragma warning restore 1591
