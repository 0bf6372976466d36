/*
 * Binds the Crystal Reports layout BoardClassWiseOutstandingCount.rpt to a ReportClass and exposes
 * its seven sections, positions 0 to 6, as named properties. CachedBoardClassWiseOutstandingCount
 * returns a new instance of it from CreateReport.
 */
using System.ComponentModel;
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace School.API.BusinessReport
{
    public class BoardClassWiseOutstandingCount : ReportClass
    {

        // Constructors
        public BoardClassWiseOutstandingCount()
        {
        }

        // Properties
        public override string ResourceName
        {
            get{ return @"BoardClassWiseOutstandingCount.rpt";}
            // Ignores the assigned value, so the resource name stays fixed.
            set{}
        }

        /// <summary>
        /// Hidden from the property grid and from designer-generated code, like every section
        /// property here.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            // Here the report header is at position 0, so the numbered sections start at 1; each
            // getter depends only on its index.
            get { return this.ReportDefinition.Sections[0]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get { return this.ReportDefinition.Sections[1]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get { return this.ReportDefinition.Sections[2]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get { return this.ReportDefinition.Sections[3]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get { return this.ReportDefinition.Sections[4]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section parameter
        {
            // Position 5 is named parameter. If the .rpt gains or loses a section before it, this
            // property and Section5 point at different sections.
            get { return this.ReportDefinition.Sections[5]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get { return this.ReportDefinition.Sections[6]; }
        }
    }
}
