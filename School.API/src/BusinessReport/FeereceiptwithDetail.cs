/*
 * Typed Crystal Reports class for FeereceiptwithDetail.rpt, which
 * CachedFeereceiptwithDetail.CreateReport creates. ResourceName ties it to that embedded layout,
 * and six section properties index ReportDefinition.Sections from 0 to 5 with a page header at
 * index 2, the same arrangement as FeeOutstandingStudentList.
 */
#pragma warning disable 1591

namespace School.API.BusinessReport {
    
    
    /// <summary>
    ///	FeereceiptwithDetail
    /// </summary>
    public class FeereceiptwithDetail : global::CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public FeereceiptwithDetail() {
        }
        
        /// <summary>
        /// Assignments are ignored; reads always give FeereceiptwithDetail.rpt.
        /// </summary>
        public override string ResourceName {
            get {
                return "FeereceiptwithDetail.rpt";
            }
            set {
                // do nothing
            }
        }

        /// <summary>
        /// Section1 and Section2 map to indices 0 and 1, looked up on each read rather than stored.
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
        /// PageHeaderSection1 takes index 2, so the numbered sections after it are offset: Section3
        /// is index 3, not 2.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Section4 reads Sections[4], the fifth section.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Section5 uses index 5, the last one read, so the layout needs six or more sections.
        /// Inserting or removing a section in the .rpt shifts what each property returns, and a
        /// shorter layout makes the higher indices fail.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
    }
}
#pragma warning restore 1591
