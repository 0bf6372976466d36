/*
 * Implements the Crystal Reports cached-report interface for the StudentPaper report. CreateReport
 * builds a new StudentPaper and sets its Site from this component. The constant properties mark
 * the report as cacheable with the library's default timeout, with database logon information not
 * shared. The setters store nothing, so callers cannot change these settings on an instance.
 */
namespace School.API.BusinessReport
{
    
    
    /// <summary>
    ///Represents a cached version of the StudentPaper class.
    ///</summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedStudentPaper : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        
        public CachedStudentPaper()
        {
        }
        
        /// <summary>
        /// Hidden from the property grid and from designer-serialized code since the value is
        /// constant. Setting false is dropped, and reads keep returning true.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        
        /// <summary>
        /// Always reports the library's DEFAULT_TIMEOUT; the empty setter ignores other values.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            get
            {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            global::School.API.BusinessReport.StudentPaper result = new global::School.API.BusinessReport.StudentPaper();
            // Copies this wrapper's Site onto the new report so both live in the same container.
            // Every call yields a distinct StudentPaper.
            result.Site = this.Site;
            return result;
        }
        
        /// <summary>
        /// Returns null for every request and never reads the argument, so no request-specific
        /// value is added to the cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
