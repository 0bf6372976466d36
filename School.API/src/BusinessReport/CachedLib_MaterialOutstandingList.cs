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
    /// Report-server wrapper that creates Lib_MaterialOutstandingList on demand and gives the
    /// Crystal cache its caching rules.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedLib_MaterialOutstandingList : Component, ICachedReport
    {

        // Constructors
        public CachedLib_MaterialOutstandingList()
        {
        }

        // Properties
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Always true, so every report built by CreateReport may be cached. The setter ignores
            // assignments.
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
            // False keeps database logon info in the default cache key, so requests with different
            // logons never share a cached copy.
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
            // Uses the shared constant, so changing it there changes the expiry for every wrapper
            // that returns it.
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
            Lib_MaterialOutstandingList report = new Lib_MaterialOutstandingList();
            // Copying Site gives the new report this component's container and design-time
            // services.
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null makes the cache fall back to its generated key.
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
