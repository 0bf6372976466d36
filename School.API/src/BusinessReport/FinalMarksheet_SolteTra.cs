/*
 * Exposes the embedded FinalMarksheet_SolteTra.rpt layout as a typed Crystal Reports document,
 * with a cache component that creates it on demand. Section accessors index
 * ReportDefinition.Sections and parameter accessors index DataDefinition.ParameterFields by
 * position. Their names do not follow that order, so the index in each getter is what counts. The
 * cached class reports fixed cache settings and returns a new report, sharing its own site, from
 * CreateReport.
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
	/// Summary description for FinalMarksheet_SolteTra.
	/// </summary>
	public class FinalMarksheet_SolteTra : ReportClass
	{
		public FinalMarksheet_SolteTra() : base()
		{
		}

		/// <summary>
		/// Names the embedded FinalMarksheet_SolteTra.rpt. Every section and parameter index below
		/// assumes that layout's order.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "FinalMarksheet_SolteTra.rpt";
			}
			set
			{
				// do nothing in here
			}
		}

		/// <summary>
		/// Hidden from the property grid and from designer serialization, because each section is
		/// fetched from the loaded layout and not stored. The accessors below repeat this for the
		/// same purpose.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return ReportDefinition.Sections[0];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}

		/// <summary>
		/// The number in a DetailSection name is not its position. DetailSection4 is index 3,
		/// DetailSection10 is index 4, and DetailSection1 is index 5.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection4
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection10
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection7
		{
			get
			{
				return ReportDefinition.Sections[7];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection9
		{
			get
			{
				return ReportDefinition.Sections[8];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection8
		{
			get
			{
				return ReportDefinition.Sections[9];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection6
		{
			get
			{
				return ReportDefinition.Sections[10];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection5
		{
			get
			{
				return ReportDefinition.Sections[11];
			}
		}

		/// <summary>
		/// DetailSection3 is the last detail band, at index 12, and Section4 follows at 13.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
		{
			get
			{
				return ReportDefinition.Sections[12];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return ReportDefinition.Sections[13];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return ReportDefinition.Sections[14];
			}
		}

		/// <summary>
		/// Index 15 is the highest section used, so the layout must have at least 16 sections.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection1
		{
			get
			{
				return ReportDefinition.Sections[15];
			}
		}

		/// <summary>
		/// The four parameters occupy ParameterFields 0 to 3 in the order declared here. Reordering
		/// them in the .rpt would make these accessors return the wrong field.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Formalsubjectmarks_Pm_tblStudentList_marksAdmissionID
		{
			get
			{
				return DataDefinition.ParameterFields[0];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Foverallgrade_Pm_tblStudentList_marksAdmissionID
		{
			get
			{
				return DataDefinition.ParameterFields[1];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_NonFormalsubjectmarks_Pm_tblStudentList_marksAdmissionID
		{
			get
			{
				return DataDefinition.ParameterFields[2];
			}
		}

		/// <summary>
		/// Returns the fourth parameter, index 3, under its name as it stands.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_XXXXX_NonFormalsubjectmarks_Pm_tblStudentList_marksAdmissionID
		{
			get
			{
				return DataDefinition.ParameterFields[3];
			}
		}
	}

	/// <summary>
	/// Caching wrapper for FinalMarksheet_SolteTra. It is always cacheable, never shares logon info
	/// and uses the default timeout, whatever values are assigned.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	public class CachedFinalMarksheet_SolteTra : Component, ICachedReport
	{
		public CachedFinalMarksheet_SolteTra()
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
			// The setters here and below are empty, which is how assigned values get dropped.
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
			// Builds a new document on each call. Copying Site places it in this component's
			// container, or leaves it unsited if this component has none.
			FinalMarksheet_SolteTra rpt = new FinalMarksheet_SolteTra();
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returns null without reading the request.
			string key = null;

			return key;
		}
	}
}
