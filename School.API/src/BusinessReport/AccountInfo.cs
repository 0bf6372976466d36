/*
 * Wraps the embedded Crystal Reports layout AccountInfo.rpt in a typed ReportClass and supplies a
 * cache-aware factory for it. AccountInfo names the resource to load and exposes each report
 * section through a named property that reads a fixed position in ReportDefinition.Sections. Those
 * names stay correct only while the layout keeps its seven sections in the same order.
 * CachedAccountInfo implements ICachedReport with fixed answers and builds a fresh AccountInfo on
 * each CreateReport call.
 */
using System;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.ComponentModel.Design.Serialization;

namespace School.API.BusinessReport
{
    /// <summary>
    /// Each section property indexes ReportDefinition.Sections directly. If the loaded layout has
    /// fewer sections than an index expects, reading that property fails instead of returning null.
    /// </summary>
    public class AccountInfo : ReportClass
    {
        public AccountInfo()
        {
        }
        
        /// <summary>
        /// The resource name is a constant string.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "AccountInfo.rpt";
            }
            // The empty setter discards any assigned value, so the layout cannot be switched
            // through this property.
            set
            {
            }
        }


        /// <summary>
        /// Index 0 is the first section. Indexes 0 to 6 map one to one onto the seven section
        /// properties that follow, in declaration order.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Despite its lowercase name, this is an ordinary Section at index 5, not a parameter
        /// field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section parameter
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
    }

    /// <summary>
    /// Deriving from Component gives this class a Site, which CreateReport passes on to each report
    /// it builds.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedAccountInfo : Component, ICachedReport
    {
        public CachedAccountInfo()
        {
        }

        /// <summary>
        /// Always true, and assignments are ignored, so every AccountInfo obtained through this
        /// class is offered for caching.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Always reports false. The setter does nothing, so callers cannot turn logon sharing on
        /// for this report.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns the shared CachedReportConstants.DEFAULT_TIMEOUT. Assignments are ignored, so
        /// the timeout cannot be tuned per instance.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns a new AccountInfo on every call, so callers never share a report object through
        /// this method.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            AccountInfo rpt = new AccountInfo();
            // Copies this component's Site so the report joins the same container. A null Site is
            // copied as null.
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Ignores the request and always returns null, so no per-request cache key is built here.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string cacheKey = null;
            return cacheKey;
        }
    }
}
