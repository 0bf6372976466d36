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
    /// Report-server wrapper that creates FeeCollectionStudentList on demand and tells the Crystal
    /// cache how to store it.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedFeeCollectionStudentList : Component, ICachedReport
    {

        // Constructors
        public CachedFeeCollectionStudentList()
        {
        }

        // Properties
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Fixed at true, so each report from CreateReport may be cached. Assignments through
            // the setter are dropped.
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
            // False keeps logon info in the default cache key, so callers with different database
            // logons get separate cached copies.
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
            // Comes from the shared constant, so every wrapper returning it expires together.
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
            FeeCollectionStudentList report = new FeeCollectionStudentList();
            // Passing Site on lets the new report reach the same container and design-time
            // services as this component.
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null keeps the generated default key.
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
