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
    /// Report-server wrapper that creates BoardClassWiseOutstandingCount on demand and defines how
    /// the Crystal cache stores it.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedBoardClassWiseOutstandingCount : Component, ICachedReport
    {

        // Constructors
        public CachedBoardClassWiseOutstandingCount()
        {
        }

        // Properties
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Fixed at true, so every created report may be cached. The setter discards values.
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
            // False makes logon info part of the default cache key, which keeps users with
            // different logons on separate cached copies.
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
            // Read from the shared constant, so all wrappers returning it expire on the same
            // schedule.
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
            BoardClassWiseOutstandingCount report = new BoardClassWiseOutstandingCount();
            // Copying Site hands the new report this component's container and design-time
            // services.
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null keeps the cache's generated key in use.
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
