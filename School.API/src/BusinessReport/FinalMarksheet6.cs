/*
 * Maps the FinalMarksheet6.rpt layout onto a ReportClass subclass and exposes twelve of its
 * sections by fixed index, from Sections[0] to Sections[11]. Nothing is cached: the resource name
 * is constant, and each property reads the base ReportDefinition on every call. The names do not
 * follow the positions. Section1 to Section3 come first, then seven DetailSection properties in an
 * unsorted order, and Section4 and Section5 come last.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace School.API.BusinessReport
{
    /// <summary>
    /// Typed report over the FinalMarksheet6.rpt layout. Its sections are exposed by fixed position in
    /// ReportDefinition.Sections.
    /// </summary>
    public class FinalMarksheet6 : ReportClass
    {
        /// <summary>
        /// Adds nothing to the base constructor. The layout is found through ResourceName.
        /// </summary>
        public FinalMarksheet6()
        {
        }

        /// <summary>
        /// The base class loads the embedded layout by this name, so it must match the .rpt
        /// resource exactly.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "FinalMarksheet6.rpt";
            }
            // Any value set is ignored, so the report stays bound to this layout.
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Filled by the same code as FinalMarksheet2, so its sections are those of FinalMarksheet2, at
        /// the same positions (0 to 11).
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

        /// <summary>
        /// Hidden and Browsable(false) keep every section property out of designer serialization
        /// and the property grid, so they are used from code only.
        /// </summary>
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

        /// <summary>
        /// The DetailSection numbers are not positions. DetailSection7 comes first among them, at
        /// index 3, and DetailSection1 sits at index 6, so callers must pick a section by the
        /// property they need and not by the digit in its name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection7
        {
            get
            {
                // Index 3 is the first index after Section1 to Section3. The seven DetailSection
                // properties then fill indices 3 to 9 in the order 7, 4, 6, 1, 2, 5, 3.
                return this.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection4
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection6
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }

        /// <summary>
        /// Despite its name, DetailSection1 is the fourth DetailSection in the order. Sections[6]
        /// is three places after DetailSection7's index.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
        {
            get
            {
                // If a section is inserted or removed in the layout before index 6, this property
                // returns a different section.
                return this.ReportDefinition.Sections[6];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection5
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }

        /// <summary>
        /// Section4 is not Sections[3] here. The seven DetailSection properties push it to
        /// Sections[10], so it must not be taken for its namesake in the five-section reports.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                // Sections[10] follows the last DetailSection, DetailSection3 at index 9.
                return this.ReportDefinition.Sections[10];
            }
        }

        /// <summary>
        /// Section5 takes the last index, 11, so the layout must have at least twelve sections for
        /// this property to resolve.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 11 is fixed in code. A layout with fewer sections makes this read fail,
                // and one with more leaves any section after index 11 without a property.
                return this.ReportDefinition.Sections[11];
            }
        }
    }
}
