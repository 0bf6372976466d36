/*
 * Wraps the TT_Time_Date.rpt layout in a typed report class and supplies a cacheable factory
 * component for it. TT_Time_Date maps six properties onto the layout's sections by position.
 * CachedTT_Time_Date returns a freshly built TT_Time_Date from each CreateReport call. It reports
 * fixed cache settings that no assignment can change.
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
	/// Summary description for TT_Time_DateReportClass.
	/// </summary>
	
	public class TT_Time_Date : ReportClass
	{
		public TT_Time_Date()
		{
		}

        /// <summary>
        /// ReportClass takes the report definition's name from here. The empty setter leaves it
        /// fixed at "TT_Time_Date.rpt".
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "TT_Time_Date.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Sections are fetched by index, from 0 for ReportHeaderSection1 to 5 for Section5.
        /// Changing the section order or count in the .rpt file shifts what each property returns.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1

        {
            get
        {
                return this.ReportDefinition.Sections[0];

            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section Section1

        {
            get
        {
                return this.ReportDefinition.Sections[1];

            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section Section2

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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section Section5

        {
            get
        {
                return this.ReportDefinition.Sections[5];

            }
        }
		
	}

	/// <summary>
	/// The toolbox icon is report.bmp, found beside ExportOptions. The members below do not appear
	/// in the property grid or in designer-generated code.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions),"report.bmp")]
	public class CachedTT_Time_Date : Component, ICachedReport
	{
		public CachedTT_Time_Date()
		{
		}
		
		/// <summary>
		/// Always true, and the empty setter ignores assignment, as do the setters of the two
		/// properties that follow.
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
		/// Builds a new TT_Time_Date each time and gives it this component's Site, which is null
		/// when the component is unsited.
		/// </summary>
		public virtual ReportDocument CreateReport() 
		{
			TT_Time_Date rpt = new TT_Time_Date();
			rpt.Site = this.Site;
			return rpt;
		}
		
		/// <summary>
		/// Returns null for every request without reading it.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			return key;
		}
	}
}
