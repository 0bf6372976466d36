/*
 * Pairs a strongly typed Crystal Reports class for the
 * BoardclasswiseSource_ModeInquiryCount_Center report with a cache wrapper. The report class names
 * its embedded resource and exposes its seven sections by position; the wrapper builds fresh
 * report instances for the report-caching machinery and fixes its cache settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace School.API.BusinessReport {
public class BoardclasswiseSource_ModeInquiryCount_Center : ReportClass
{
    public BoardclasswiseSource_ModeInquiryCount_Center()
    {
    }
    
    /// <summary>
    /// The setter discards any value, so the resource name cannot be changed.
    /// </summary>
    public override string ResourceName 
    {
      get { return "BoardclasswiseSource_ModeInquiryCount_Center.rpt"; }
      set {}
    }
    
    #region Report Sections
    
    /// <summary>
    /// Each section property reads ReportDefinition.Sections by index 0 to 6; if the report layout
    /// gains, loses or reorders a section, these names will point at the wrong one.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section Section1
    {
      get { return this.ReportDefinition.Sections[0]; }}
    
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section ReportHeaderSection1
    {
      get { return this.ReportDefinition.Sections[1]; }}
    
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section Section2
    {
      get { return this.ReportDefinition.Sections[2]; }}
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section Section3
    {
      get { return this.ReportDefinition.Sections[3]; }}
    
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section Section4
    {
      get { return this.ReportDefinition.Sections[4]; }}
    
    /// <summary>
    /// Named parameter, but it is just the section at index 5; Section5 is index 6.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section parameter
    {
      get { return this.ReportDefinition.Sections[5]; }}
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section Section5
    {
      get { return this.ReportDefinition.Sections[6]; }}
    #endregion
}

[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
public class CachedBoardclasswiseSource_ModeInquiryCount_Center : System.ComponentModel.Component, ICachedReport
{
    public CachedBoardclasswiseSource_ModeInquiryCount_Center()
    {
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public virtual bool IsCacheable
    {
      // Always reports the report as cacheable; as with the other setters here, assigned values
      // are ignored.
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

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public virtual TimeSpan CacheTimeOut
    {
      get => CachedReportConstants.DEFAULT_TIMEOUT;
      set 
      {
      }
    }

    /// <summary>
    /// Returns a new report on each call and passes on this component's Site so the report shares
    /// its container context.
    /// </summary>
    public virtual ReportDocument CreateReport()
    {
      BoardclasswiseSource_ModeInquiryCount_Center rpt = new BoardclasswiseSource_ModeInquiryCount_Center();
      rpt.Site = this.Site;
      return rpt;
    }
    
    /// <summary>
    /// Returns null, so no customised cache key is supplied.
    /// </summary>
    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      string key = null;
      return key;
    }
}

}
