/*
 * Ties the report layout resource BoardClassWiseOutstanding.rpt to a typed ReportClass and exposes
 * its nine sections by position in ReportDefinition.Sections. Each property hard-codes an index,
 * so reordering, adding or removing sections in the layout shifts what every later property
 * returns.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace School.API.BusinessReport
{
	public class BoardClassWiseOutstanding : ReportClass
	{
		public override string ResourceName
		{
			get
			{
				return "BoardClassWiseOutstanding.rpt";
			}
			// Assignments are discarded, which keeps the resource name fixed.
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

        /// <summary>
        /// The two PH_ sections sit at indices 1 and 2, directly after the report header, which
        /// pushes Section1 to index 3.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PH_AdmissionStatus
		{
			get
			{
			    return base.ReportDefinition.Sections[1];
			}
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PH_InstrumentReceiptType
		{
			get
			{
			    return base.ReportDefinition.Sections[2];
			}
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
			    return base.ReportDefinition.Sections[3];
			}
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
			    return base.ReportDefinition.Sections[4];
			}
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
			    return base.ReportDefinition.Sections[5];
			}
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
			    return base.ReportDefinition.Sections[6];
			}
		}

        /// <summary>
        /// Index 7 holds the parameter section. Section5 follows at index 8, the last position this
        /// class reads.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section parameter
		{
			get
			{
			    return base.ReportDefinition.Sections[7];
			}
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
			    return base.ReportDefinition.Sections[8];
			}
		}
	}
}
