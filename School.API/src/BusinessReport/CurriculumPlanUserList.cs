/*
 * Typed Crystal Reports class for the CurriculumPlanUserList.rpt layout. ResourceName names the
 * embedded report definition that the base ReportClass loads, and Section1 to Section5 give named
 * access to the layout's sections by position. CachedCurriculumPlanUserList creates instances of
 * it for the report cache.
 */
#pragma warning disable 1591

namespace School.API.BusinessReport {
    
    
    /// <summary>
    ///	CurriculumPlanUserList 
    /// </summary>
    public class CurriculumPlanUserList : global::CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public CurriculumPlanUserList() {
        }
        
        /// <summary>
        /// The name is fixed; assigning another name leaves it unchanged, so this class always
        /// loads the same layout.
        /// </summary>
        public override string ResourceName {
            get {
                return "CurriculumPlanUserList.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Each SectionN getter reads ReportDefinition.Sections at index N minus 1, so Section1 is
        /// Sections[0] and Section5 is Sections[4].
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Nothing is cached: every read goes to ReportDefinition again.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Assumes the layout has at least five sections. If the .rpt loses one, Sections[4] no
        /// longer exists and this getter fails, and reordering sections in the layout silently
        /// changes what each property returns.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
#pragma warning restore 1591
