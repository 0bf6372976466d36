/*
 * Wraps two Crystal Reports layouts as typed report classes and pairs each with a component that a
 * report cache can use to build it. Each ReportClass subclass names its embedded .rpt file through
 * ResourceName and exposes its sections by fixed position in ReportDefinition.Sections. Each
 * Cached component implements ICachedReport: it always reports itself as cacheable, does not share
 * database logon info, uses the library's default timeout, and creates a new report whenever
 * CreateReport is called.
 */
namespace School.API.BusinessReport {
    
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System;
    
    
    /// <summary>
    /// Typed report for the BCDcapacity.rpt layout; its section properties only index into the
    /// loaded definition.
    /// </summary>
    public class BCDcapacity : ReportClass {
        
        public BCDcapacity() {
        }
        
        /// <summary>
        /// Names the resource the engine loads for this class; because the setter discards values,
        /// the layout cannot be switched on an instance.
        /// </summary>
        public override string ResourceName {
            get {
                return "BCDcapacity.rpt";
            }
            set {
                // do nothing - read-only
            }
        }
        
        /// <summary>
        /// Each section property returns the section at a fixed index, 0 to 7 here, in the order
        /// the .rpt defines them. If the layout gains or loses sections, these indexes point at
        /// different sections or fall out of range. Browsable(false) hides them from property
        /// grids, and Hidden keeps the designer from writing them into generated code.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section DetailSection3 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Index 6 of the section list.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section parameter {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
    }
    
    /// <summary>
    /// Takes the toolbox icon from the report.bmp resource in the assembly of ExportOptions.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedBCDcapacity : global::System.ComponentModel.Component, ICachedReport {
        
        public CachedBCDcapacity() {
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            // Uses the library's default timeout constant rather than a value stored on this
            // component.
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Builds a new report on each call and gives it this component's Site, so the report
        /// resolves services through the same container. A null Site is passed on unchanged.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            BCDcapacity report = new BCDcapacity();
            report.Site = this.Site;
            return report;
        }
        
        /// <summary>
        /// Returns null for every request, so no custom key is supplied and the cache builds its
        /// own key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
    
    /// <summary>
    /// Typed report for AuditDetailRpt.rpt; it follows the BCDcapacity pattern with six sections at
    /// indexes 0 to 5.
    /// </summary>
    public class AuditDetailRpt : ReportClass {
        
        public AuditDetailRpt() {
        }
        
        public override string ResourceName {
            get {
                return "AuditDetailRpt.rpt";
            }
            set {
                // do nothing - read-only
            }
        }
        
        /// <summary>
        /// Section indexes match the layout's section order; changing the .rpt can shift or
        /// invalidate them.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
    }
    
    /// <summary>
    /// Cache factory for AuditDetailRpt with the same fixed settings as CachedBCDcapacity.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedAuditDetailRpt : global::System.ComponentModel.Component, ICachedReport {
        
        public CachedAuditDetailRpt() {
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Returns a new AuditDetailRpt on every call, sharing this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            AuditDetailRpt report = new AuditDetailRpt();
            report.Site = this.Site;
            return report;
        }
        
        /// <summary>
        /// Always null, so cache entries use the default key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
