/*
 * Binds the CircularRpt.rpt Crystal Reports layout to a typed report class with named accessors
 * for its six sections, and supplies a cache wrapper that builds fresh instances of it. The
 * wrapper reports itself cacheable, with the default timeout and no shared logon info. Each
 * CreateReport call returns a new report that takes the wrapper's Site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Resources;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace School.API.BusinessReport
{
    /// <summary>
    /// Summary description for CircularRpt.
    /// </summary>
    public class CircularRpt : ReportClass
    {
        public CircularRpt()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                // ReportClass uses this name to locate the embedded report layout, so it must
                // match the .rpt resource name. Assignments are discarded, so the name cannot be
                // changed at run time.
                return "CircularRpt.rpt";
            }
            set
            {
                // do nothing
            }
        } 
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Each section accessor reads the report definition by position, indexes 0 to 5
                // here, so the accessors match the layout only while the section order in the .rpt
                // stays the same.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
    }
    
    /// <summary>
    /// Represents a cached version of the report object.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCircularRpt : Component, ICachedReport
    {
        public CachedCircularRpt()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Cacheable is fixed to true, and the setters of these three properties ignore any
                // value, so callers cannot change the caching policy per instance.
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
        
        public virtual ReportDocument CreateReport()
        {
            CircularRpt rpt = new CircularRpt();
            // A new report is built on every call and given this component's Site, so it sits in
            // the same container as the wrapper.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            // No request-specific cache key is built; this always returns null.
            return key;
        }
    }
}
