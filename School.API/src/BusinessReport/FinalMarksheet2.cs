/*
 * Gives typed access to a Crystal Reports report whose layout is named FinalMarksheet2-.rpt, and
 * supplies a factory that lets the report engine cache it. FinalMarksheet2 maps named properties
 * onto the report's sections and three parameter fields purely by position. CachedFinalMarksheet2
 * answers the engine's caching questions with fixed values and builds a new FinalMarksheet2 for
 * each CreateReport call.
 */
namespace School.API.BusinessReport
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.ReportSource;
	using CrystalDecisions.Shared;

	public class FinalMarksheet2: ReportClass
	{
		public FinalMarksheet2()
		{
		}

		/// <summary>
		/// The report layout is found by this name; the setter discards any value, so the name
		/// cannot be changed at run time.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "FinalMarksheet2-.rpt";
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Section properties read ReportDefinition.Sections by index, 0 through 11 in order. The
		/// names do not follow that order (DetailSection7 is index 3), so if sections are added to
		/// or moved in the layout, these indexes must be updated to match.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public Section DetailSection7
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public Section DetailSection4
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public Section DetailSection6
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public Section DetailSection1
		{
			get
			{
				return this.ReportDefinition.Sections[6];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public Section DetailSection2
		{
			get
			{
				return this.ReportDefinition.Sections[7];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public Section DetailSection5
		{
			get
			{
				return this.ReportDefinition.Sections[8];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public Section DetailSection3
		{
			get
			{
				return this.ReportDefinition.Sections[9];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[10];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[11];
			}
		}

		/// <summary>
		/// Parameter fields are likewise read by index, 0 through 2, and cast to IParameterField;
		/// only the position in DataDefinition.ParameterFields decides which parameter each
		/// property returns, not its name.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_AllSubjectComments_Pm_tblStudentList_marksAdmissionID
		{
			get
			{
				return ((IParameterField)(this.DataDefinition.ParameterFields[0]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Formalsubjectmarks_Pm_tblStudentList_marksAdmissionID
		{
			get
			{
				return ((IParameterField)(this.DataDefinition.ParameterFields[1]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_chart1_Pm_tblStudentList_marksAdmissionID
		{
			get
			{
				return ((IParameterField)(this.DataDefinition.ParameterFields[2]));
			}
		}
	}

	/// <summary>
	/// Cache-aware factory for FinalMarksheet2, letting the report engine reuse generated
	/// instances.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	public class CachedFinalMarksheet2: Component, ICachedReport
	{
		public CachedFinalMarksheet2()
		{
		}

		/// <summary>
		/// Fixed at true; any value assigned is discarded.
		/// </summary>
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
				// do nothing;
			}
		}

		/// <summary>
		/// Fixed at false; assignments are ignored.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
				// do nothing;
			}
		}

		/// <summary>
		/// Always CachedReportConstants.DEFAULT_TIMEOUT; the setter does nothing, so the timeout
		/// cannot be changed per instance.
		/// </summary>
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Each call returns a new report instance; copying Site places it in the same component
		/// container as this factory.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			FinalMarksheet2 rpt = new FinalMarksheet2();
			rpt.Site = this.Site;
			return rpt;
		}

		/// <summary>
		/// Returns null for every request, so no custom cache key is supplied.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			return key;
		}
	}
}
