/*
 * Supplies BoardClassWiseOutstanding as a cacheable report component with fixed caching settings.
 * CreateReport builds a new report object on each call and gives it this component's Site.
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
	public class CachedBoardClassWiseOutstanding : Component, ICachedReport
	{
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				// Database logon information is never shared, and assigning true has no effect.
				return false;
			}
			set
			{
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				// The timeout is fixed to the shared default constant, so setting CacheTimeOut
				// changes nothing.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		public virtual ReportDocument CreateReport()
		{
			BoardClassWiseOutstanding boardClassWiseOutstanding = new BoardClassWiseOutstanding();
			// Each call returns a separate instance, so changes to one report do not touch
			// another.
			boardClassWiseOutstanding.Site = base.Site;
			return boardClassWiseOutstanding;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Null for every request, so no custom cache key is provided.
			string result = null;
			return result;
		}

		public CachedBoardClassWiseOutstanding()
		{
		}
	}
}
