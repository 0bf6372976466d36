/*
 * Ties the report layout resource BoardClassStudentWiseCollection.rpt to a typed ReportClass and
 * exposes its seven sections by position. Each section property indexes ReportDefinition.Sections
 * directly, so the properties only stay correct while the layout keeps the same section order and
 * count.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace School.API.BusinessReport
{
	public class BoardClassStudentWiseCollection : ReportClass
	{
		public override string ResourceName
		{
			get
			{
				return "BoardClassStudentWiseCollection.rpt";
			}
			// Writes are ignored, so the resource name stays fixed whatever a caller or designer
			// assigns.
			set
			{
				// do nothing
			}
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection1
		{
			get
			{
			    return base.ReportDefinition.Sections[0];
			}
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
			    return base.ReportDefinition.Sections[1];
			}
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
			    return base.ReportDefinition.Sections[2];
			}
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
			    return base.ReportDefinition.Sections[3];
			}
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
			    return base.ReportDefinition.Sections[4];
			}
		}

        /// <summary>
        /// The sixth section, at index 5, is the one named parameter. Section5 comes after it at
        /// index 6, so from here the property numbers and indices differ.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section parameter
		{
			get
			{
			    return base.ReportDefinition.Sections[5];
			}
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
			    return base.ReportDefinition.Sections[6];
			}
		}
	}
}
