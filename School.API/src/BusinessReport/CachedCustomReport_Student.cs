/*
 * Supplies CustomReport_Student as a cacheable report component. Its caching properties return
 * fixed values and ignore writes, and CreateReport makes a new sited report on each call.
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
	public class CachedCustomReport_Student : Component, ICachedReport
	{
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				// Always true; the empty setter means caching cannot be switched off through this
				// property.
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
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		public virtual ReportDocument CreateReport()
		{
			CustomReport_Student customReport_Student = new CustomReport_Student();
			// The new report takes this component's Site, so it sits in the same container.
			customReport_Student.Site = base.Site;
			return customReport_Student;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// No custom cache key is built, whatever the request holds.
			string result = null;
			return result;
		}

		public CachedCustomReport_Student()
		{
		}
	}
}
