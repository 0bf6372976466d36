/*
 * Supplies BoardRpt instances to the Crystal Reports cache through ICachedReport. It reports the
 * report as cacheable, with unshared database logon and the shared default timeout. Each
 * CreateReport call builds a fresh BoardRpt.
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
    /// ToolboxBitmap takes the report.bmp icon from the assembly that holds ExportOptions, for
    /// display in the designer toolbox.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedBoardRpt : Component, ICachedReport
    {
        public CachedBoardRpt()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
            BoardRpt rpt = new BoardRpt();
            // Hands on this component's Site, so the new report sits in the same designer
            // container, if there is one.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request argument is never read, so every call returns null whatever the request
            // holds.
            string key = null;
            // The key is used to look up existing instances of the report in the cache.  
            return key;
        }

    }
}
