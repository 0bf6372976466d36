/*
 * Binds the Crystal Reports layout FeeCollectionStudentList.rpt to a ReportClass and exposes its
 * six sections, positions 0 to 5, as named properties. CachedFeeCollectionStudentList creates it
 * in CreateReport.
 */
using System.ComponentModel;
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace School.API.BusinessReport
{
    public class FeeCollectionStudentList : ReportClass
    {

        // Constructors
        public FeeCollectionStudentList()
        {
        }

        // Properties
        public override string ResourceName
        {
            // The base class finds the layout by this name, and the empty setter below keeps it
            // fixed.
            get{ return @"FeeCollectionStudentList.rpt";}
            set{}
        }

        /// <summary>
        /// Hidden from the property grid and from designer code, as on each section property.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get { return this.ReportDefinition.Sections[0]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get { return this.ReportDefinition.Sections[1]; }
        }

        /// <summary>
        /// The page header sits at position 2, between Section2 and Section3, so the numbered names
        /// skip over it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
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
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            // Highest index used. Unlike the other reports here, this one has no parameter section
            // property.
            get { return this.ReportDefinition.Sections[5]; }
        }
    }
}
