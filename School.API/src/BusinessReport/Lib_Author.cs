/*
 * Gives typed access to the Crystal Reports layout in Lib_Author.rpt. It derives from ReportClass,
 * names the report resource through ResourceName, and exposes six sections of the layout. Every
 * section property indexes ReportDefinition.Sections at a hard-coded position from 0 to 5. Adding,
 * removing or reordering sections in the .rpt therefore shifts which section each property
 * returns.
 */
namespace School.API.BusinessReport
{
    
    
    /// <summary>
    ///Represents the strongly typed report class.
    ///</summary>
    public class Lib_Author : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        
        public Lib_Author()
        {
        }
        
        /// <summary>
        /// Tells the base ReportClass which .rpt resource holds the layout. The empty setter
        /// discards any assigned name, so reads always give "Lib_AccessionRegister.rpt"'s
        /// counterpart here, "Lib_Author.rpt".
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Lib_Author.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Browsable(false) and Hidden keep the section handles out of the designer's property grid
        /// and its generated code. Section1 is the first section, at position 0.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Here the page header comes second, at position 1. As a result, Section2 through Section5
        /// read positions 2 through 5, so each SectionN matches index N.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Section5 reads position 5, the last one, so the layout must have at least six sections
        /// for this read to succeed.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[5];
            }
        }
    }
}
