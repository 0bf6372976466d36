/*
 * Wraps the embedded layout FinalMarksheet_Cathedral2_4_3.rpt in a typed ReportClass with a
 * cache-aware factory. Eleven section properties read fixed positions 0 to 10 of
 * ReportDefinition.Sections. Two more properties read positions 0 and 1 of
 * DataDefinition.ParameterFields. All of these names depend on the layout keeping the same order
 * in both lists. CachedFinalMarksheet_Cathedral2_4_3 gives constant ICachedReport answers and
 * builds a fresh report on each CreateReport call.
 */
using System;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.ComponentModel.Design.Serialization;


namespace School.API.BusinessReport {
    /// <summary>
    /// Section and parameter properties are computed on each read from the report's definitions.
    /// Nothing is cached in fields, so they always reflect the current layout.
    /// </summary>
    public class FinalMarksheet_Cathedral2_4_3 : ReportClass {
        public FinalMarksheet_Cathedral2_4_3() {
        }
        
        /// <summary>
        /// Returns a constant resource name. The empty setter below drops any assigned value.
        /// </summary>
        public override string ResourceName {
            get {
                return "FinalMarksheet_Cathedral2_4_3.rpt";
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// The detail sections occupy indexes 3 to 8, but their numbers do not follow position. The
        /// order is DetailSection4, 1, 2, 6, 5, 3, so the property name is the only reliable
        /// handle.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection6 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection5 {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection3 {
            get {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        /// <summary>
        /// Section4 sits at index 9, after all six detail sections.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// Index 10 is the last section expected. A layout with fewer sections makes this getter
        /// fail.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        /// <summary>
        /// Parameter properties index DataDefinition.ParameterFields, a list separate from
        /// Sections, so position 0 here is unrelated to Section1 at position 0. The return type is
        /// IParameterField rather than Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AllSubjectComments_Pm_tblStudentList_marksAdmissionID {
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// Position 1 is the second parameter field. A layout defining only one parameter makes
        /// this getter fail.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Formalsubjectmarks_Pm_tblStudentList_marksAdmissionID {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
    }
    
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedFinalMarksheet_Cathedral2_4_3 : Component, ICachedReport {
        
        public CachedFinalMarksheet_Cathedral2_4_3() {
        }
        
        /// <summary>
        /// Always true, with an ignored setter, so every report built here is offered for caching.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Always false, and the setter is a no-op.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Returns the shared CachedReportConstants.DEFAULT_TIMEOUT. Assigned values are discarded.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Creates a new FinalMarksheet_Cathedral2_4_3 per call, so parameter values set on one
        /// returned report do not carry over to the next.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            FinalMarksheet_Cathedral2_4_3 rpt = new FinalMarksheet_Cathedral2_4_3();
            // Passes this component's Site on to the report. A null Site is copied as null.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// The request is not read, and null is always returned.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
             string cacheKey = null;
            return cacheKey;
        }
    }
}
