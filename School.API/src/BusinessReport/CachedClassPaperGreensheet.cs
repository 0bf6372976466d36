/*
 * Gives the Crystal Reports cache ClassPaperGreensheet instances through ICachedReport. It marks
 * the report cacheable, with unshared database logon and the shared default timeout, and
 * constructs a new report on each CreateReport call. The setters accept assignments but ignore
 * them, so all three settings stay fixed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace School.API.BusinessReport
{
    /// <summary>
    /// ToolboxBitmap draws this component's toolbox icon from report.bmp in the assembly that
    /// contains ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedClassPaperGreensheet : Component, ICachedReport
    {
        public CachedClassPaperGreensheet()
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {   return true;
            }
            set
            {   	}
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
            {   	}
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut		
        {
            get
            {   return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {   }
        }

        public virtual ReportDocument CreateReport()
        {
            ClassPaperGreensheet rpt = new ClassPaperGreensheet();
            // Gives the new report this component's Site, so it belongs to the same designer
            // container, if there is one.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Nothing from the request is used, so null is returned for every request.
            string key = null;
            // The key is used to look up existing instances of the report in the cache.  
            return key;
        }

    }
}
