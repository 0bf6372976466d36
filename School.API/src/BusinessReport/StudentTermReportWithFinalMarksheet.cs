/*
 * Presents the StudentTermReportWithFinalMarksheet.rpt layout as a typed ReportClass. The base
 * class gets the layout name through ResourceName. After that, Section1 to Section5 hand back
 * sections of the loaded definition by hard-coded position, with no caching and no state kept in
 * this class.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace School.API.BusinessReport
{
    /// <summary>
    /// Typed report over the StudentTermReportWithFinalMarksheet.rpt layout. Its sections are exposed by fixed position in
    /// ReportDefinition.Sections.
    /// </summary>
    public class StudentTermReportWithFinalMarksheet : ReportClass
    {
        /// <summary>
        /// Runs only the base constructor; the layout is named through ResourceName rather than
        /// passed in.
        /// </summary>
        public StudentTermReportWithFinalMarksheet()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "StudentTermReportWithFinalMarksheet.rpt";
            }
            // Any value assigned is dropped, so ResourceName stays fixed for the life of the
            // instance.
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Each property indexes Sections directly (0 to 4), in the order of the layout's areas:
        /// report header, page header, details, report footer, page footer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Position 0 is read straight from the current ReportDefinition each time; no
                // reference is held between calls.
                return this.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Relies on the layout keeping at least five sections in the documented order.
                // Editing the .rpt's areas shifts what every Section property returns.
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
