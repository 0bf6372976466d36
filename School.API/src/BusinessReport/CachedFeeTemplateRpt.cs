/*
 * Provides FeeTemplateRpt reports to the Crystal Reports cache through ICachedReport. All three
 * cache properties return constants and ignore writes; CreateReport is where a report object comes
 * into being, carrying this component's Site.
 */
#pragma warning disable 1591


namespace School.API.BusinessReport {
    
    
    /// <summary>
    ///	CachedFeeTemplateRpt 
    /// </summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedFeeTemplateRpt : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedFeeTemplateRpt() {
        }
        
        /// <summary>
        /// Reports the report as cacheable on every read; assignments are ignored.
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
        /// Logon details are reported as unshared; set has no effect.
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
        /// The timeout is always CachedReportConstants.DEFAULT_TIMEOUT; nothing is stored, so
        /// setting it cannot change later reads.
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
            // Every call yields a distinct FeeTemplateRpt with this component's Site assigned.
            FeeTemplateRpt rpt = new FeeTemplateRpt();
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request) {
            // Returns null without looking at the request.
            string key = null;
            return key;
        }
    }
}

#pragma warning restore 1591
