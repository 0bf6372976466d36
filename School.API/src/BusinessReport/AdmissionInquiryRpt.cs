/*
 * Wraps a Crystal Reports layout as a ReportClass and names the embedded AdmissionInquiryRpt.rpt
 * resource that the layout is loaded from. Typed properties reach its five sections and its first
 * parameter field by position, and they are hidden from property browsers and from designer
 * serialization. The class keeps no state of its own, and every getter reads straight from the
 * loaded report definition.
 */
namespace School.API.BusinessReport
{
    
    
    public class AdmissionInquiryRpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        
        public AdmissionInquiryRpt()
        {
        }
        
        /// <summary>
        /// ReportClass loads the layout through this fixed name, so it must match the embedded .rpt
        /// resource.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "AdmissionInquiryRpt.rpt";
            }
            // Assignments are ignored, so the resource name cannot be changed at run time.
            set
            {
                // Do nothing
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Each section property indexes Sections by position, so Section1 to Section5 map
                // to indexes 0 to 4. They follow the order of sections in the layout, not the
                // sections' names.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_InquirySource_Pm_tbladmissioninquiryInquiryID
        {
            get
            {
                // Returns the first parameter field by index, so adding or reordering parameters
                // in the layout changes which one this property gives.
                return this.DataDefinition.ParameterFields[0];
            }
        }
    }
}
