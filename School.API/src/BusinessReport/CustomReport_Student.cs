/*
 * Ties the report layout resource CustomReport_Student.rpt to a typed ReportClass and exposes six
 * sections and ten parameter fields by fixed position. Sections come from
 * ReportDefinition.Sections and parameters from DataDefinition.ParameterFields. Each property
 * therefore stays correct only while the layout keeps the same order and count.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace School.API.BusinessReport
{
	public class CustomReport_Student : ReportClass
	{
		public override string ResourceName
		{
			get
			{
				return "CustomReport_Student.rpt";
			}
			// The empty setter ignores assignments, so the resource name cannot be changed.
			set
			{
			}
		}

		/// <summary>
		/// Section1 and Section2 come first at indices 0 and 1, and the page header only comes
		/// third at index 2.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				return base.ReportDefinition.Sections[0];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return base.ReportDefinition.Sections[1];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection1
		{
			get
			{
				return base.ReportDefinition.Sections[2];
			}
		}

		/// <summary>
		/// Sections 3 to 5 follow the page header at indices 3 to 5, so from here on their numbers
		/// match their indices.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return base.ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return base.ReportDefinition.Sections[4];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return base.ReportDefinition.Sections[5];
			}
		}

		/// <summary>
		/// Parameter numbering is one-based while the index is zero-based: Parameter_Col1 reads
		/// index 0 and Parameter_Col10 reads index 9.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Col1
		{
			get
			{
				// Lookup is by position, not by parameter name, so reordering the layout's
				// parameters changes which field each property returns.
				return base.DataDefinition.ParameterFields[0];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Col2
		{
			get
			{
				return base.DataDefinition.ParameterFields[1];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Col3
		{
			get
			{
				return base.DataDefinition.ParameterFields[2];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Col4
		{
			get
			{
				return base.DataDefinition.ParameterFields[3];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Col5
		{
			get
			{
				return base.DataDefinition.ParameterFields[4];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Col6
		{
			get
			{
				return base.DataDefinition.ParameterFields[5];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Col7
		{
			get
			{
				return base.DataDefinition.ParameterFields[6];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Col8
		{
			get
			{
				return base.DataDefinition.ParameterFields[7];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Col9
		{
			get
			{
				return base.DataDefinition.ParameterFields[8];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Col10
		{
			get
			{
				// The highest index read here is 9, so the layout must define at least ten
				// parameter fields for every property to resolve.
				return base.DataDefinition.ParameterFields[9];
			}
		}
	}
}
