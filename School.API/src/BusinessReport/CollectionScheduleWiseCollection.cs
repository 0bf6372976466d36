/*
 * Wraps the embedded CollectionScheduleWiseCollection.rpt layout as a typed Crystal Reports
 * document, and pairs it with a cache component that builds that document on request. The report
 * class reads each layout section by its position in ReportDefinition.Sections, so its accessors
 * stay correct only while the .rpt keeps that section order. The cached class answers every cache
 * setting with a fixed value. Its CreateReport hands out a new report instance that shares the
 * component's site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace School.API.BusinessReport
{
	/// <summary>
	/// Summary description for CollectionScheduleWiseCollection.
	/// </summary>
	public class CollectionScheduleWiseCollection : ReportClass
	{
		public CollectionScheduleWiseCollection() : base()
		{
		}

		/// <summary>
		/// The getter always names the same embedded layout. Assigned values are dropped, so the
		/// resource cannot be redirected at run time.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "CollectionScheduleWiseCollection.rpt";
			}
			set
			{
				// do nothing in here
			}
		}

		/// <summary>
		/// Hidden from the property grid and from designer serialization, because the value is read
		/// from the loaded layout each time and is not stored.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[0];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section parameter
		{
			// Despite its name this returns a section, at position 5, not a parameter field.
			// Section5 after it sits at position 6, so the layout is assumed to hold at least
			// seven sections.
			get
			{
				return ReportDefinition.Sections[5];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}
	}

	[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	public class CachedCollectionScheduleWiseCollection : Component, ICachedReport
	{
		public CachedCollectionScheduleWiseCollection()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			// Empty setter: IsCacheable stays true whatever is assigned.
			set
			{
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			// Empty setter: logon info is never shared, whatever is assigned.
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
			// Each call builds a new document, so callers never share one instance. Copying Site
			// places it in this component's container, or leaves it unsited when this component
			// has none.
			CollectionScheduleWiseCollection rpt = new CollectionScheduleWiseCollection();
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// The request is never read, so nothing from it goes into a key here.
			string key = null;

			return key;
		}
	}
}
