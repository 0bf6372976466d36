/*
 * Wraps the Crystal Reports layout BoardclasswiseSourceInquiryCount.rpt as a typed report class
 * and a cached-report component. The report class names its embedded layout resource and exposes
 * its seven sections by position. The component reports fixed cache settings and builds a fresh
 * report object each time CreateReport is called.
 */
namespace School.API.BusinessReport {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for BoardclasswiseSourceInquiryCount.
    /// </summary>
    public class BoardclasswiseSourceInquiryCount : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public BoardclasswiseSourceInquiryCount() {
        }
        
        /// <summary>
        /// The setter ignores any value, so the resource name stays fixed to the embedded .rpt
        /// file.
        /// </summary>
        public override string ResourceName {
            get {
                return "BoardclasswiseSourceInquiryCount.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Browsable(false) hides each section property from the property grid, and
        /// DesignerSerializationVisibility.Hidden keeps the designer from writing the property into
        /// generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Sections are looked up by index into the layout, so each property follows the
                // .rpt's section order. Reordering or adding sections there shifts which section
                // each property returns.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section parameter {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
    }

    /// <summary>
    /// ToolboxBitmap takes the toolbox icon from the resource report.bmp that sits alongside the
    /// ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedBoardclasswiseSourceInquiryCount : Component, ICachedReport {
        
        public CachedBoardclasswiseSourceInquiryCount() {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // The cache settings are fixed: IsCacheable is always true, ShareDBLogonInfo always
            // false and CacheTimeOut always the default constant. Each setter discards the value
            // it is given.
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// A new report object is built on every call; no instance is kept or reused by this
        /// component.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            BoardclasswiseSourceInquiryCount rpt = new BoardclasswiseSourceInquiryCount();
            // Copying Site places the new report in the same container as this component.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // The key stays null, so no customized cache key is supplied for any request.
            string key = null;
            return key;
        }
    }
}
