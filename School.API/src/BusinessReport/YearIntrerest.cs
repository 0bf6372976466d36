/*
 * Wraps the YearIntrerest.rpt layout in a typed report class and adds a cacheable factory
 * component for it. YearIntrerest exposes five sections by position. CachedYearIntrerest hands out
 * a new YearIntrerest on each CreateReport call. Its cache settings stay fixed regardless of
 * assignment.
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
	/// Summary description for YearIntrerestReportClass.
	/// </summary>
	
	public class YearIntrerest : ReportClass
	{
		public YearIntrerest()
		{
		}

        /// <summary>
        /// ReportClass loads the report definition named here. Assignments are dropped, so the name
        /// stays "YearIntrerest.rpt".
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "YearIntrerest.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Unlike the other report classes, this layout has no ReportHeaderSection property.
        /// Section1 through Section5 map directly to indexes 0 through 4, so a layout change in the
        /// .rpt file shifts them all.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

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

        public CrystalDecisions.CrystalReports.Engine.Section Section3

        {
            get
        {
                return this.ReportDefinition.Sections[2];

            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section Section4

        {
            get
        {
                return this.ReportDefinition.Sections[3];

            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section Section5

        {
            get
        {
                return this.ReportDefinition.Sections[4];

            }
        }
		
	}

	/// <summary>
	/// The toolbox icon is the report.bmp resource stored with ExportOptions.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions),"report.bmp")]
	public class CachedYearIntrerest : Component, ICachedReport
	{
		public CachedYearIntrerest()
		{
		}
		
		/// <summary>
		/// Always cacheable. This setter and the two setters below discard assigned values.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set { }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set { }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set { }
		}
		
		/// <summary>
		/// A new report is created on every call and given this component's Site, which is null if
		/// the component has no container.
		/// </summary>
		public virtual ReportDocument CreateReport() 
		{
			YearIntrerest rpt = new YearIntrerest();
			rpt.Site = this.Site;
			return rpt;
		}
		
		/// <summary>
		/// The request is not read; null is returned for every call.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			return key;
		}
	}
}
