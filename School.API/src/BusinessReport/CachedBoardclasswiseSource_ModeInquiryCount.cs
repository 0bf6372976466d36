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
    /// Report-server wrapper that creates BoardclasswiseSource_ModeInquiryCount on demand and sets
    /// how the Crystal cache treats it.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedBoardclasswiseSource_ModeInquiryCount : Component, ICachedReport
    {

        // Constructors
        public CachedBoardclasswiseSource_ModeInquiryCount()
        {
        }

        // Properties
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Always true, so reports from CreateReport are eligible for caching. Writes to the
            // setter have no effect.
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
            // False keeps logon info in the default cache key, so a cached copy is never shared
            // across different database logons.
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
            // Shared constant, so changing it moves the expiry of every wrapper that returns it.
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
            BoardclasswiseSource_ModeInquiryCount report = new BoardclasswiseSource_ModeInquiryCount();
            // The new report takes this component's Site so it sees the same container and
            // design-time services.
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null tells the cache to use its own generated key.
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
