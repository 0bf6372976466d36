/*
 * Typed Crystal Reports class for EventTemplate.rpt, which CachedEventTemplate.CreateReport
 * builds. ResourceName picks the embedded layout, and seven properties name
 * ReportDefinition.Sections entries 0 to 6, with one group header and one group footer placed
 * among the numbered sections.
 */
#pragma warning disable 1591

namespace School.API.BusinessReport {
    
    
    /// <summary>
    ///	EventTemplate
    /// </summary>
    public class EventTemplate : global::CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public EventTemplate() {
        }
        
        /// <summary>
        /// Returns EventTemplate.rpt on every read; assigned names are dropped.
        /// </summary>
        public override string ResourceName {
            get {
                return "EventTemplate.rpt";
            }
            set {
                // do nothing
            }
        }

        /// <summary>
        /// Section1 and Section2 are indices 0 and 1. The Section numbers then skip over the group
        /// sections, so Section3 is index 3, not 2.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1 {
            // Every read goes back to ReportDefinition; nothing is cached in this class.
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
        /// GroupHeaderSection1 takes index 2, between Section2 and Section3.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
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
        /// GroupFooterSection1 is index 4, right after Section3 at index 3.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Section4 is index 5, one past GroupFooterSection1.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Section5 reads index 6, the highest used, so the layout needs at least seven sections.
        /// Adding or removing one in the .rpt shifts the indices, and these properties then point
        /// at different sections or fail.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
    }
}
#pragma warning restore 1591
