/*
 * Binds the Crystal Reports layout BoardclasswiseSource_ModeInquiryCount.rpt to a ReportClass and
 * exposes its seven sections, positions 0 to 6, as named properties.
 * CachedBoardclasswiseSource_ModeInquiryCount creates it in CreateReport.
 */
using System.ComponentModel;
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace School.API.BusinessReport
{
    public class BoardclasswiseSource_ModeInquiryCount : ReportClass
    {

        // Constructors
        public BoardclasswiseSource_ModeInquiryCount()
        {
        }

        // Properties
        public override string ResourceName
        {
            get{ return @"BoardclasswiseSource_ModeInquiryCount.rpt";}
            // Writes are dropped, so ResourceName always yields the .rpt name above.
            set{}
        }

        /// <summary>
        /// Not browsable and never written by the designer, as with each section property below.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // Section1 is position 0 and the report header is position 1, the reverse of
            // BoardClassWiseOutstandingCount. Names do not imply order; only the index does.
            get { return this.ReportDefinition.Sections[0]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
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
            // Position 5 carries the name parameter. Moving sections in the .rpt shifts what this
            // returns without any compile error.
            get { return this.ReportDefinition.Sections[5]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get { return this.ReportDefinition.Sections[6]; }
        }
    }
}
