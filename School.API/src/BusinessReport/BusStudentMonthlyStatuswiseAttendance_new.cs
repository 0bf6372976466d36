/*
 * A Crystal Reports document class that is tied to a .rpt resource by its name. It gives typed
 * access to the report's sections by their fixed position in ReportDefinition.Sections. If
 * sections are added, removed or reordered in the .rpt layout, these getters return a different
 * section, or fail when the index is past the end.
 */
using System.ComponentModel;
using System.Security.Permissions;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace School.API.BusinessReport
{
    public class BusStudentMonthlyStatuswiseAttendance_new : ReportClass
    {
        public override string ResourceName
        {
            get
            {
                return "BusStudentMonthlyStatuswiseAttendance_new.rpt";
            }
            // The setter throws away any assigned value, so ResourceName always returns the same
            // .rpt name.
            set
            {
            }
        }

        /// <summary>
        /// These attributes hide each section property from the designer's property grid and keep
        /// designer code generation from writing it out.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section ReportHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section parameter
        {
            get
            {
                // The section named parameter holds index 5, so Section5 below maps to index 6 and
                // not to 5.
                return this.ReportDefinition.Sections[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
    }
}
