/*
 * Supplies a cache-aware factory for BonafideCertificate: a component implementing ICachedReport
 * with fixed caching settings and a CreateReport that returns a fresh report each call.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.Shared;
using System.Drawing;
using System.Resources;
using CrystalDecisions.ReportSource;

namespace School.API.BusinessReport
{
	/// <summary>
	/// Summary description for CachedBonafideCertificate.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedBonafideCertificate : Component, ICachedReport
	{
        public CachedBonafideCertificate()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Hard-coded true; values assigned through the setter are dropped.
            get
            {
                return true;
            }
            set
            {}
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
            {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Uses the shared default timeout, so changing
                // CachedReportConstants.DEFAULT_TIMEOUT affects this report together with the
                // other cached reports that read it.
                return CachedReportConstants.DEFAULT_TIMEOUT;	
            }
            set
            {}
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            BonafideCertificate rpt = new BonafideCertificate();
            // Copying Site passes this component's site to the report, so both belong to the same
            // container.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null for every request, so no request-specific cache key is supplied.
            string key = null;
            return key;
        }
	}
}
