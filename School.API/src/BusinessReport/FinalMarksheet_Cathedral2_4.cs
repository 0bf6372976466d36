using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace School.API.BusinessReport
{
    /// <summary>
    /// Typed report over the FinalMarksheet_Cathedral2_4.rpt layout. Its sections are exposed by fixed position in
    /// ReportDefinition.Sections.
    /// </summary>
    public class FinalMarksheet_Cathedral2_4 : ReportClass
    {
        public FinalMarksheet_Cathedral2_4()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "FinalMarksheet_Cathedral2_4.rpt";
            }
            // Setting ResourceName has no effect.
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Each property indexes Sections directly (0 to 5), in the order of the layout's areas:
        /// report header, page header, details, report footer, page footer, each with the further
        /// sections that the report code names.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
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
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
    }
}
