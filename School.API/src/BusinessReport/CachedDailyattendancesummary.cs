/*
 * Supplies the Dailyattendancesummary report as a cacheable component with fixed caching settings.
 * Each CreateReport call builds a new report object and passes it this component's Site.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace School.API.BusinessReport
{
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedDailyattendancesummary : Component, ICachedReport
	{
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				// Fixed at false; the empty setter ignores any attempt to share logon information.
				return false;
			}
			set
			{
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				// Always the shared default timeout, regardless of assignments.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		public virtual ReportDocument CreateReport()
		{
			Dailyattendancesummary dailyattendancesummary = new Dailyattendancesummary();
			// Without this step the new report would have no Site, unlike the component that
			// created it.
			dailyattendancesummary.Site = base.Site;
			return dailyattendancesummary;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returns null for every request, so no custom cache key is offered.
			string result = null;
			return result;
		}

		public CachedDailyattendancesummary()
		{
		}
	}
}
