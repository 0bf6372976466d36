/*
 * Lets Crystal Reports cache CircularDetailRpt through ICachedReport, in the same way as the
 * admission inquiry wrapper. IsCacheable is always true, ShareDBLogonInfo is always false and the
 * timeout is the library default. Their setters discard assigned values, and CreateReport builds a
 * new CircularDetailRpt that shares this component's Site.
 */
namespace School.API.BusinessReport
{
    
    
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCircularDetailRpt : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        
        public CachedCircularDetailRpt()
        {
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Fixed true, so the engine may keep and reuse report instances made by
                // CreateReport.
                return true;
            }
            set
            {
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Fixed false, so database logon details are not shared between cached copies.
                return false;
            }
            set
            {
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
            CircularDetailRpt rpt = new CircularDetailRpt();
            // Copying the Site ties the new report to the same container as this component.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            // Null means no request-specific key is added, whatever the request holds.
            string key = null;
            return key;
        }
    }
}
