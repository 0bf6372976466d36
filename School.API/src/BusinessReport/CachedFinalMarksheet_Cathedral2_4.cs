/*
 * Cache wrapper for the FinalMarksheet_Cathedral2_4 report: it reports itself cacheable with the
 * default timeout and ShareDBLogonInfo false, and builds a new report instance carrying this
 * component's Site on each CreateReport call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace School.API.BusinessReport {

[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
public class CachedFinalMarksheet_Cathedral2_4 : System.ComponentModel.Component, ICachedReport
{
    public CachedFinalMarksheet_Cathedral2_4()
    {
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public virtual bool IsCacheable
    {
      get => true;
      set 
      {
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool ShareDBLogonInfo
    {
      // Fixed at false; assignments are ignored, like every setter in this class.
      get => false;
      set
      {
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual TimeSpan CacheTimeOut
    {
      get => CachedReportConstants.DEFAULT_TIMEOUT;
      set 
      {
      }
    }

    public virtual ReportDocument CreateReport()
    {
      FinalMarksheet_Cathedral2_4 rpt = new FinalMarksheet_Cathedral2_4();
      rpt.Site = this.Site;
      return rpt;
    }
    
    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      // A null key means no customised cache key is given for any request.
      string key = null;
      return key;
    }
}

}
