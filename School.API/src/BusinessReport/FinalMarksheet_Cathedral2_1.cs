/*
 * Binds the FinalMarksheet_Cathedral2_1.rpt Crystal Reports layout to a typed report class that
 * exposes its twelve sections and two parameter fields by position. It also supplies a cache
 * wrapper that reports itself cacheable, with the default timeout and no shared logon info. Each
 * CreateReport call on that wrapper returns a new report that takes the wrapper's Site, and no
 * custom cache key is produced. As in CircularRpt, every accessor depends on the section and
 * parameter order stored in the .rpt file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Resources;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace School.API.BusinessReport
{
    /// <summary>
    /// Summary description for FinalMarksheet_Cathedral2_1.
    /// </summary>
    public class FinalMarksheet_Cathedral2_1 : ReportClass
    {
        public FinalMarksheet_Cathedral2_1()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                // ReportClass locates the embedded layout by this name, so it must match the .rpt
                // resource. The setter discards any value, so the name stays fixed.
                return "FinalMarksheet_Cathedral2_1.rpt";
            }
            set
            {
                // do nothing
            }
        } 
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Sections are read from the report definition by position, so each accessor
                // returns the right section only while the layout keeps its current section order.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection4
        {
            get
            {
                // The section names do not follow index order. DetailSection4 is index 3 and
                // DetailSection1 is index 4; DetailSection2, 7, 6, 5 and 3 then take indexes 5 to
                // 9. Callers must go by the property, not by the number in its name.
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection2
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection7
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection6
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection5
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection3
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                // Section4 and Section5 take indexes 10 and 11, the last two of the twelve
                // sections this class exposes.
                return this.ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AllSubjectComments_Pm_tblStudentList_marksAdmissionID
        {
            get
            {
                // Parameter fields are also taken by position from DataDefinition.ParameterFields.
                // The AllSubjectComments parameter is index 0 and the Formalsubjectmarks parameter
                // is index 1, so reordering the parameters in the .rpt would swap what these two
                // properties return.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Formalsubjectmarks_Pm_tblStudentList_marksAdmissionID
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
    }
    
    /// <summary>
    /// Represents a cached version of the report object.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedFinalMarksheet_Cathedral2_1 : Component, ICachedReport
    {
        public CachedFinalMarksheet_Cathedral2_1()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Cacheable is always reported as true, and this setter ignores assigned values,
                // as do the other two policy setters.
                return true;
            }
            set
            {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // The timeout always comes from CachedReportConstants.DEFAULT_TIMEOUT; assigning a
                // different value has no effect.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        public virtual ReportDocument CreateReport()
        {
            FinalMarksheet_Cathedral2_1 rpt = new FinalMarksheet_Cathedral2_1();
            // Every call builds a new report instance and gives it this component's Site, so each
            // caller gets its own report object.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No request-specific cache key is built; this always returns null.
            string key = null;
            return key;
        }
    }
}
