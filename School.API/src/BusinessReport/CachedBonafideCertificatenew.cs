/*
 * Lets the Crystal Reports cache obtain BonafideCertificatenew instances through ICachedReport.
 * The report is marked cacheable, with database logon not shared and the shared default timeout,
 * and CreateReport builds a fresh instance on every call. The three setters discard what is
 * assigned, so these settings cannot be changed on an instance.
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
    /// ToolboxBitmap shows the report.bmp icon found in the assembly of ExportOptions when this
    /// component appears in the designer toolbox.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedBonafideCertificatenew : Component, ICachedReport
    {
        public CachedBonafideCertificatenew()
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
            BonafideCertificatenew rpt = new BonafideCertificatenew();
            // Copies this component's Site onto the new report, linking it to the same designer
            // container, if there is one.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is ignored, so the same null key comes back for every request.
            string key = null;
            // The key is used to look up existing instances of the report in the cache.  
            return key;
        }

    }
}
