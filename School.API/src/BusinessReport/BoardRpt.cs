/*
 * Wraps a Crystal Reports layout as a typed ReportClass. ResourceName names the embedded
 * BoardRpt.rpt for the engine to load, and each section property returns the layout section at a
 * fixed position in ReportDefinition.Sections. The class adds no data or parameters of its own;
 * those go through the inherited ReportClass members.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace School.API.BusinessReport
{
    public class BoardRpt : ReportClass
    {
        public BoardRpt()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "BoardRpt.rpt";
            }
            // Assignments are ignored, so ResourceName keeps returning BoardRpt.rpt.
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Browsable(false) hides the property from the property grid, and the Hidden setting stops
        /// the designer from writing it into generated code. The same pair of attributes appears on
        /// each section property.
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                // Positions follow the section order in the .rpt layout, so PageHeaderSection1 is
                // whatever section sits at index 2. Reordering sections in the layout changes what
                // each of these properties returns.
                return this.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
