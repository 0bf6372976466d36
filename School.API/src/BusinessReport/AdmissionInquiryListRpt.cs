/*
 * Binds the Crystal Reports layout AdmissionInquiryListRpt.rpt to a ReportClass and exposes its
 * eleven sections as named properties. The base report class finds the layout through
 * ResourceName, and each property reads ReportDefinition.Sections at a fixed position.
 * CachedAdmissionInquiryListRpt creates this class in CreateReport.
 */
using System.ComponentModel;
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace School.API.BusinessReport
{
    public class AdmissionInquiryListRpt : ReportClass
    {

        // Constructors
        public AdmissionInquiryListRpt()
        {
        }

        // Properties
        public override string ResourceName
        {
            // The base class looks the layout up by this name, so renaming the .rpt means changing
            // this string.
            get{ return @"AdmissionInquiryListRpt.rpt";}
            // The setter discards the value, so the name cannot be changed at run time.
            set{}
        }

        /// <summary>
        /// Browsable(false) hides the section from the property grid, and Hidden keeps the designer
        /// from writing code for it. Every section property here carries the same pair.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // Sections are taken by position, not by name: index 0 here, rising to 10 for
            // Section5. The order must therefore follow the section order in the .rpt layout.
            get { return this.ReportDefinition.Sections[0]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get { return this.ReportDefinition.Sections[1]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get { return this.ReportDefinition.Sections[2]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get { return this.ReportDefinition.Sections[3]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get { return this.ReportDefinition.Sections[4]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get { return this.ReportDefinition.Sections[5]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get { return this.ReportDefinition.Sections[6]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get { return this.ReportDefinition.Sections[7]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get { return this.ReportDefinition.Sections[8]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section parameter
        {
            // Named parameter, but it is still just the section at position 9; its contents are
            // defined in the layout, not in code.
            get { return this.ReportDefinition.Sections[9]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get { return this.ReportDefinition.Sections[10]; }
        }
    }
}
