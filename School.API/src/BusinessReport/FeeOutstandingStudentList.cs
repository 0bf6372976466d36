/*
 * Typed Crystal Reports class for FeeOutstandingStudentList.rpt, which
 * CachedFeeOutstandingStudentList.CreateReport constructs. ResourceName fixes the embedded layout
 * to load, and six properties map names onto ReportDefinition.Sections indices 0 to 5, with
 * PageHeaderSection1 between Section2 and Section3.
 */
#pragma warning disable 1591

namespace School.API.BusinessReport {
    
    
    /// <summary>
    ///	FeeOutstandingStudentList
    /// </summary>
    public class FeeOutstandingStudentList : global::CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public FeeOutstandingStudentList() {
        }
        
        /// <summary>
        /// The setter is a no-op, so this class always resolves to FeeOutstandingStudentList.rpt.
        /// </summary>
        public override string ResourceName {
            get {
                return "FeeOutstandingStudentList.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Section1 is index 0 and Section2 is index 1; each read looks the section up again in
        /// ReportDefinition.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// PageHeaderSection1 occupies index 2, which pushes Section3, Section4 and Section5 to
        /// indices 3, 4 and 5 instead of 2, 3 and 4.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Example: Section3 returns Sections[3], the fourth section in the layout.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Index 5 is the highest read here, so the .rpt must keep at least six sections. Any
        /// change to their order or count in the layout moves these mappings, and an index past the
        /// end fails.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
    }
}
#pragma warning restore 1591
