using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.ComponentModel.Design;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace School.API.BusinessReport
{
    /// <summary>
    /// Report-server wrapper that creates AdmissionInquiryListRpt on demand and tells the Crystal
    /// cache how to handle it.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedAdmissionInquiryListRpt : Component, ICachedReport
    {

        // Constructors
        public CachedAdmissionInquiryListRpt()
        {
        }

        // Properties
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Always true, so reports built here may be cached. The setter ignores input.
            get
            {
                return true;
            }
            // This property is read-only.
            set
            {
                //	No-op (property is read-only)
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // False keeps logon info in the default cache key, so different database logons never
            // reuse one cached report.
            get
            {
                return false;
            }
            // This property is read-only.
            set
            {
                //	No-op (property is read-only)
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            // Shared constant, so changing it changes the expiry for every wrapper that returns
            // it.
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            // This property is read-only.
            set
            {
                //	No-op (property is read-only)
            }
        }

        // Methods
        public virtual ReportDocument CreateReport()
        {
            AdmissionInquiryListRpt report = new AdmissionInquiryListRpt();
            // Giving the report this Site lets it use the same container and design-time services.
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null makes the cache use the key it generates.
            string key = null;
            //
            // The default cache key is produced internally by using
            //    * the name of the report
            //    * Logon info (if ShareDBLogonInfo returns false)
            //    * Parameter fields (if HasRecords returns false)
            //    * Report Database (if HasRecords returns false)
            //    * Formula Fields (if HasRecords returns false)
            //    * Rowset returned from GetRowset (if HasRecords returns true)
            // You can return a key here which will be used in place of the generated key
            //
            return key;
        }
    }
}
