/*
 * Gives typed access to the Crystal Reports layout in StudentOutStandingMobileMail.rpt through
 * eight section properties. Each property reads ReportDefinition.Sections at a fixed position from
 * 0 to 7. Two report-header properties sit at positions 1 and 2, between Section1 and Section2. A
 * section exposed under the name parameter sits at position 6, just before Section5. Since the
 * positions are hard-coded, any change to the number or order of sections in the .rpt shifts what
 * each later property returns.
 */
namespace School.API.BusinessReport
{
    
    
    /// <summary>
    ///Represents the strongly typed report class.
    ///</summary>
    public class StudentOutStandingMobileMail : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        
        public StudentOutStandingMobileMail()
        {
        }
        
        /// <summary>
        /// Gives the base ReportClass the .rpt resource name to load. The empty setter drops any
        /// assigned value, so reads keep returning "StudentOutStandingMobileMail.rpt".
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "StudentOutStandingMobileMail.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Browsable(false) and Hidden keep the section handles out of the property grid and out of
        /// designer-serialized code. Section1 is the first section, at position 0.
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
        /// ReportHeaderSection1 and ReportHeaderSection2 take positions 1 and 2. That pushes each
        /// later SectionN to index N + 1; for example, Section2 reads 3 and Section4 reads 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// The property named parameter returns a report Section like the others, read from
        /// position 6, and not a parameter value.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section parameter
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Section5 reads position 7, the last one, so the layout needs at least eight sections for
        /// this read to succeed.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[7];
            }
        }
    }
}
