/*
 * Wraps the StudentStatusGreensheet.rpt layout in a typed report class and pairs it with a
 * cacheable factory component. StudentStatusGreensheet exposes the layout's seven sections by
 * their position. CachedStudentStatusGreensheet builds a fresh StudentStatusGreensheet on each
 * CreateReport call. Its cache settings are fixed values that ignore any assignment.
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
	/// Summary description for StudentStatusGreensheetReportClass.
	/// </summary>
	
	public class StudentStatusGreensheet : ReportClass
	{
		public StudentStatusGreensheet()
		{
		}

        /// <summary>
        /// ReportClass reads this name to find the report definition. The setter throws away
        /// whatever is assigned, so the name always stays "StudentStatusGreensheet.rpt".
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "StudentStatusGreensheet.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Every section property here reads Sections by position, not by name. Adding, removing or
        /// reordering sections in the .rpt file changes which section each property returns.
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

        /// <summary>
        /// Despite its lower-case name this is an ordinary Section: the one at position 5, between
        /// Section4 and Section5.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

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
	/// The toolbox icon comes from the report.bmp resource stored beside the ExportOptions type.
	/// Browsable(false) and Hidden on the members below keep them out of the property grid and out
	/// of designer-generated code.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions),"report.bmp")]
	public class CachedStudentStatusGreensheet : Component, ICachedReport
	{
		public CachedStudentStatusGreensheet()
		{
		}
		
		/// <summary>
		/// Always reports the report as cacheable. The empty setter drops any assigned value, and
		/// so do the setters of the two properties below, so none of the three can be changed at
		/// run time.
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
				// The timeout comes from a shared constant, so changing that constant changes the
				// timeout of every cached report that reads it.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set { }
		}
		
		/// <summary>
		/// Builds a new report object on every call rather than reusing one. It also hands the new
		/// report this component's Site, which is null when the component is not sited.
		/// </summary>
		public virtual ReportDocument CreateReport() 
		{
			StudentStatusGreensheet rpt = new StudentStatusGreensheet();
			rpt.Site = this.Site;
			return rpt;
		}
		
		/// <summary>
		/// Returns null for every request; the request argument is never read.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			return key;
		}
	}
}
