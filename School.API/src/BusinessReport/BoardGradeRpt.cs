/*
 * Wraps the Crystal Reports layout embedded as BoardGradeRpt.rpt in a typed ReportClass and
 * exposes its eight sections through named properties rather than raw indexes.
 */
using System.ComponentModel;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace School.API.BusinessReport
{
	/// <summary>
	/// Summary description for BoardGradeRpt.
	/// </summary>
	public class BoardGradeRpt : ReportClass
	{
		public BoardGradeRpt()
		{
		}

		/// <summary>
		/// The name is fixed and assignments are discarded, so every instance loads the same
		/// embedded layout.
		/// </summary>
		public override string ResourceName
		{
		    get { return "BoardGradeRpt.rpt"; }
			set {}
		}

		/// <summary>
		/// Hidden from the property grid and from designer code generation. The index, 0 here and
		/// up to 7 below, is the section's position in the .rpt file, so reordering sections there
		/// changes what each name returns.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
		    get { return ReportDefinition.Sections[0]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
		    get { return ReportDefinition.Sections[1]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection1
		{
		    get { return ReportDefinition.Sections[2]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
		    get { return ReportDefinition.Sections[3]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
		    get { return ReportDefinition.Sections[4]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
		    get { return ReportDefinition.Sections[5]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
		    get { return ReportDefinition.Sections[6]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
		    // Index 7 is the eighth and last section this class exposes.
		    get { return ReportDefinition.Sections[7]; }
		}
    }
}
