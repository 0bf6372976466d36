/*
 * Wraps the StudentfeesummaryRpt.rpt layout in a typed report class and adds a cacheable factory
 * component for it. StudentfeesummaryRpt exposes twelve sections by position, covering page
 * headers, two group header levels, three group footers and the plain sections around them.
 * CachedStudentfeesummaryRpt returns a new StudentfeesummaryRpt from each CreateReport call. Its
 * cache flags and timeout come back as fixed values whatever is assigned to them.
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
	/// Summary description for StudentfeesummaryRptReportClass.
	/// </summary>
	
	public class StudentfeesummaryRpt : ReportClass
	{
		public StudentfeesummaryRpt()
		{
		}

        /// <summary>
        /// ReportClass uses this name to locate the report definition. Assignments are discarded by
        /// the empty setter, so the value is always "StudentfeesummaryRpt.rpt".
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "StudentfeesummaryRpt.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// These properties index ReportDefinition.Sections by number. If the .rpt file gains,
        /// loses or reorders a section, each property below silently points at a different one.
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

        /// <summary>
        /// The two page header sections sit at positions 2 and 3, after Section1 and Section2. The
        /// number in a property's name therefore does not tell its index.
        /// </summary>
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

        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2

        {
            get
        {
                return this.ReportDefinition.Sections[3];

            }
        }

        /// <summary>
        /// GroupHeaderSection1 and GroupHeaderSection2 occupy positions 4 and 5, directly before
        /// Section3 at position 6.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1

        {
            get
        {
                return this.ReportDefinition.Sections[4];

            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2

        {
            get
        {
                return this.ReportDefinition.Sections[5];

            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section Section3

        {
            get
        {
                return this.ReportDefinition.Sections[6];

            }
        }

        /// <summary>
        /// GroupFooterSection2 is at position 7, ahead of GroupFooterSection1 at 8 and
        /// GroupFooterSection3 at 9. Code that walks Sections by index meets the footers in that
        /// order, not in name order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2

        {
            get
        {
                return this.ReportDefinition.Sections[7];

            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1

        {
            get
        {
                return this.ReportDefinition.Sections[8];

            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3

        {
            get
        {
                return this.ReportDefinition.Sections[9];

            }
        }

        /// <summary>
        /// Section4 and Section5 are the last two positions, 10 and 11. Any index past 11 lies
        /// beyond the sections this class exposes.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section Section4

        {
            get
        {
                return this.ReportDefinition.Sections[10];

            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section Section5

        {
            get
        {
                return this.ReportDefinition.Sections[11];

            }
        }
		
	}

	/// <summary>
	/// The toolbox icon is the report.bmp resource next to ExportOptions. The members below are
	/// hidden from the property grid and from designer serialization.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions),"report.bmp")]
	public class CachedStudentfeesummaryRpt : Component, ICachedReport
	{
		public CachedStudentfeesummaryRpt()
		{
		}
		
		/// <summary>
		/// Caching is always reported as allowed. Like ShareDBLogonInfo and CacheTimeOut below, the
		/// setter ignores assignment, so these values cannot be switched per instance.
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
				// Reads the shared default timeout constant, so this report's cache lifetime
				// follows any change made there.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set { }
		}
		
		/// <summary>
		/// Each call creates a separate report instance. The instance takes this component's Site,
		/// which is null when the component is not hosted in a container.
		/// </summary>
		public virtual ReportDocument CreateReport() 
		{
			StudentfeesummaryRpt rpt = new StudentfeesummaryRpt();
			rpt.Site = this.Site;
			return rpt;
		}
		
		/// <summary>
		/// No request-specific key is built: the request parameter is ignored and null is returned
		/// every time.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			return key;
		}
	}
}
