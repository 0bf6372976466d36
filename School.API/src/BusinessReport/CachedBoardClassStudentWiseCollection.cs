/*
 * Wraps BoardClassStudentWiseCollection as a cacheable report component. Callers read fixed
 * caching settings from it and call CreateReport to get a fresh report instance that shares this
 * component's Site.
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
	public class CachedBoardClassStudentWiseCollection : Component, ICachedReport
	{
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			// The setter is empty, so assigning false does not turn caching off.
			set
			{
			}
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				// The timeout comes from the shared constant, and the empty setter ignores any
				// other value.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		public virtual ReportDocument CreateReport()
		{
			BoardClassStudentWiseCollection boardClassStudentWiseCollection = new BoardClassStudentWiseCollection();
			// Copies this component's Site onto the new report so both share the same container
			// context.
			boardClassStudentWiseCollection.Site = base.Site;
			return boardClassStudentWiseCollection;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returns null for every request, so no custom cache key is supplied.
			string result = null;
			return result;
		}

		public CachedBoardClassStudentWiseCollection()
		{
		}
	}
}
