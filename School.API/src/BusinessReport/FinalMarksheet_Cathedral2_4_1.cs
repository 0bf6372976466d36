/*
 * Defines the strongly typed Crystal Reports class for FinalMarksheet_Cathedral2_4_1 and its cache
 * wrapper. The report class names its embedded resource and exposes eleven sections and two
 * parameter fields by position, and the wrapper creates new instances of it for the caching
 * machinery with fixed cache settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace School.API.BusinessReport {
public class FinalMarksheet_Cathedral2_4_1 : ReportClass
{
    public FinalMarksheet_Cathedral2_4_1()
    {
    }
    
    /// <summary>
    /// The setter ignores its value, so this class always loads the same resource.
    /// </summary>
    public override string ResourceName 
    {
      get { return "FinalMarksheet_Cathedral2_4_1.rpt"; }
      set {}
    }
    
    #region Report Sections
    
    /// <summary>
    /// Sections are read by index 0 to 10 of ReportDefinition.Sections.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section Section1
    {
      get { return this.ReportDefinition.Sections[0]; }}
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section Section2
    {
      get { return this.ReportDefinition.Sections[1]; }}
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section Section3
    {
      get { return this.ReportDefinition.Sections[2]; }}
    
    /// <summary>
    /// Detail section names do not follow index order: DetailSection4 is index 3, then
    /// DetailSection1, 2, 6, 5 and 3 sit at indexes 4 to 8, so pick sections by these indexes
    /// rather than by the number in the name.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section DetailSection4
    {
      get { return this.ReportDefinition.Sections[3]; }}
    
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section DetailSection1
    {
      get { return this.ReportDefinition.Sections[4]; }}
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section DetailSection2
    {
      get { return this.ReportDefinition.Sections[5]; }}
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section DetailSection6
    {
      get { return this.ReportDefinition.Sections[6]; }}
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section DetailSection5
    {
      get { return this.ReportDefinition.Sections[7]; }}
    
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section DetailSection3
    {
      get { return this.ReportDefinition.Sections[8]; }}
    
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section Section4
    {
      get { return this.ReportDefinition.Sections[9]; }}
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section Section5
    {
      get { return this.ReportDefinition.Sections[10]; }}
    #endregion
    
    #region Use this section to add additional fields, parameter and totals to your report.
    
    /// <summary>
    /// Both parameter properties read DataDefinition.ParameterFields by position, 0 and 1; if the
    /// report's parameter list is reordered, values set through them land on the wrong parameter.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IParameterField Parameter_AllSubjectComments_Pm_tblStudentList_marksAdmissionID
    {
      get { return this.DataDefinition.ParameterFields[0]; }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public IParameterField Parameter_Formalsubjectmarks_Pm_tblStudentList_marksAdmissionID
    {
      get { return this.DataDefinition.ParameterFields[1]; }
    }
    #endregion
}

/// <summary>
/// Reports itself cacheable with the default timeout and ShareDBLogonInfo false, ignoring any
/// values assigned to those properties.
/// </summary>
[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
public class CachedFinalMarksheet_Cathedral2_4_1 : System.ComponentModel.Component, ICachedReport
{
    public CachedFinalMarksheet_Cathedral2_4_1()
    {
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool IsCacheable
    {
      get => true;
      set 
      {
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool ShareDBLogonInfo
    {
      get => false;
      set
      {
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual TimeSpan CacheTimeOut
    {
      // The timeout comes from CachedReportConstants.DEFAULT_TIMEOUT rather than a per-report
      // value.
      get => CachedReportConstants.DEFAULT_TIMEOUT;
      set 
      {
      }
    }

    /// <summary>
    /// Each call returns a new report sharing this component's Site.
    /// </summary>
    public virtual ReportDocument CreateReport()
    {
      FinalMarksheet_Cathedral2_4_1 rpt = new FinalMarksheet_Cathedral2_4_1();
      rpt.Site = this.Site;
      return rpt;
    }
    
    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      // Returning null supplies no customised cache key.
      string key = null;
      return key;
    }
}

}
