/*
 * Wraps the Crystal Reports layout embedded as BonafideCertificate.rpt in a typed ReportClass and
 * exposes its seven sections through named properties.
 */
using System.ComponentModel;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace School.API.BusinessReport
{
	/// <summary>
	/// Summary description for BonafideCertificate.
	/// </summary>
	public class BonafideCertificate : ReportClass
	{
		public BonafideCertificate()
		{
		}

		/// <summary>
		/// Returns a fixed resource name and ignores assignments, so each instance loads the same
		/// embedded layout.
		/// </summary>
		public override string ResourceName
		{
		    get { return "BonafideCertificate.rpt"; }
			set {}
		}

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

		/// <summary>
		/// Names do not follow index order: PageHeaderSection2 is at position 2 and
		/// PageHeaderSection1 at position 3, so pick sections by the index shown, not by the number
		/// in the name.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection2
		{
		    get { return ReportDefinition.Sections[2]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection1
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
		public Section Section4
		{
		    get { return ReportDefinition.Sections[5]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
		    // Position 6 is the seventh and last section the class exposes.
		    get { return ReportDefinition.Sections[6]; }
		}
    }
}
