/*
 * Wraps the CircularDetailRpt.rpt layout as a Crystal Reports ReportClass, loaded from the
 * embedded resource named by ResourceName. Seven typed properties expose its sections by position,
 * from index 0 to 6, and are hidden from property browsers and from designer serialization. The
 * class keeps no state, and each getter reads the loaded report definition. Unlike
 * AdmissionInquiryRpt, it exposes no parameter field, so parameters must be reached through
 * DataDefinition directly.
 */
namespace School.API.BusinessReport
{
    
    
    public class CircularDetailRpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        
        public CircularDetailRpt()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                // The engine loads the layout by this name, so it must match the embedded .rpt
                // resource.
                return "CircularDetailRpt.rpt";
            }
            // Writes are ignored, which keeps the resource name fixed.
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
                // Sections is indexed by position, so each property follows the layout's section
                // order rather than any section name.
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
        public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection3
        {
            get
            {
                // The names do not follow index order: DetailSection3 sits at index 3 and
                // DetailSection2 at index 4. Choose a property by its index, not by the number in
                // its name.
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection2
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                // Section4 and Section5 come after both detail sections, at indexes 5 and 6.
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
    }
}
