/*
 * Exposes the embedded CustomReport.rpt layout as a typed Crystal Reports document. Sections are
 * reached by their position in ReportDefinition.Sections and parameters by their position in
 * DataDefinition.ParameterFields, so every accessor depends on the .rpt keeping its current order.
 * The companion cached class is the component the cache talks to. It reports fixed cache settings,
 * and it creates a new CustomReport, carrying its own site over, whenever one is requested.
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
	/// Summary description for CustomReport.
	/// </summary>
	public class CustomReport : ReportClass
	{
		public CustomReport() : base()
		{
		}

		/// <summary>
		/// Always returns the embedded layout name; the setter ignores assignments, so the resource
		/// stays fixed.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "CustomReport.rpt";
			}
			set
			{
				// do nothing in here
			}
		}

		/// <summary>
		/// Not browsable and not serialized by the designer, because the section comes live from
		/// the loaded layout. The same pair of attributes on every accessor below serves the same
		/// purpose.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return ReportDefinition.Sections[0];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}

		/// <summary>
		/// The page header is the third entry, index 2, after Section1 and Section2. Positions
		/// follow the layout, not the numbering in the names.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}

		/// <summary>
		/// StudentInfo through OtherInfo take consecutive indexes 4 to 20. Inserting or removing a
		/// section in the .rpt shifts every accessor after it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section StudentInfo
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section AdmissionInfo
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GradeInfo
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section FeeInfo
		{
			get
			{
				return ReportDefinition.Sections[7];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReceiptTypeInfo
		{
			get
			{
				return ReportDefinition.Sections[8];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ScheduleInfo
		{
			get
			{
				return ReportDefinition.Sections[9];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section InstInfo
		{
			get
			{
				return ReportDefinition.Sections[10];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section InqInfo
		{
			get
			{
				return ReportDefinition.Sections[11];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section AppDatesInfo
		{
			get
			{
				return ReportDefinition.Sections[12];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section AdmDatesInfo
		{
			get
			{
				return ReportDefinition.Sections[13];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section BirthDatesInfo
		{
			get
			{
				return ReportDefinition.Sections[14];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section LcDatesInfo
		{
			get
			{
				return ReportDefinition.Sections[15];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DeenDatesInfo
		{
			get
			{
				return ReportDefinition.Sections[16];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReceiptDatesInfo
		{
			get
			{
				return ReportDefinition.Sections[17];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section RefundDatesInfo
		{
			get
			{
				return ReportDefinition.Sections[18];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section InstDatesInfo
		{
			get
			{
				return ReportDefinition.Sections[19];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section OtherInfo
		{
			get
			{
				return ReportDefinition.Sections[20];
			}
		}

		/// <summary>
		/// Named like a parameter but returns a section, at index 21.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section parameter
		{
			get
			{
				return ReportDefinition.Sections[21];
			}
		}

		/// <summary>
		/// Index 22 is the last section referenced, so the layout must hold at least 23 sections
		/// for every accessor to resolve.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return ReportDefinition.Sections[22];
			}
		}

		/// <summary>
		/// Parameter_ColN maps to ParameterFields[N - 1]. For example, Parameter_Col4 returns index
		/// 3 and Parameter_Col10 returns index 9, so the layout needs at least ten parameters in
		/// this order.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Col1
		{
			get
			{
				return DataDefinition.ParameterFields[0];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Col2
		{
			get
			{
				return DataDefinition.ParameterFields[1];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Col3
		{
			get
			{
				return DataDefinition.ParameterFields[2];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Col4
		{
			get
			{
				return DataDefinition.ParameterFields[3];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Col5
		{
			get
			{
				return DataDefinition.ParameterFields[4];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Col6
		{
			get
			{
				return DataDefinition.ParameterFields[5];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Col7
		{
			get
			{
				return DataDefinition.ParameterFields[6];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Col8
		{
			get
			{
				return DataDefinition.ParameterFields[7];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Col9
		{
			get
			{
				return DataDefinition.ParameterFields[8];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Col10
		{
			get
			{
				return DataDefinition.ParameterFields[9];
			}
		}
	}

	/// <summary>
	/// The cache-facing wrapper for CustomReport. Its settings are constants, and writes to them
	/// have no effect.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	public class CachedCustomReport : Component, ICachedReport
	{
		public CachedCustomReport()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool IsCacheable
		{
			// Always true, so the cache may keep generated copies of this report.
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
			// Always false, so logon info is not shared.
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
			// Always the shared default timeout; the report sets no timeout of its own.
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
			// A new instance on every call. Assigning Site puts the report in the same container
			// as this component, or leaves it unsited when this component has none.
			CustomReport rpt = new CustomReport();
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Always null, and the request argument is never read, so no request data shapes the
			// key here.
			string key = null;

			return key;
		}
	}
}
