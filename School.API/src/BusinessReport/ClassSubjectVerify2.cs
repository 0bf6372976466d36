/*
 * Binds the embedded ClassSubjectVerify2.rpt layout to a typed ReportClass and supplies an
 * ICachedReport component that produces it for the Crystal cache. The report class gives
 * designer-hidden access to six sections by fixed index, 0 through 5, with each SectionN name
 * matching its index. The cached component returns constant cache settings and creates a new
 * report object per request.
 */
using System;
using System.ComponentModel;

namespace School.API.BusinessReport
{

    /// <summary>
    /// Summary description for ClassSubjectVerify2.
    /// </summary>
    public class ClassSubjectVerify2 : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public ClassSubjectVerify2()
        {
        }

        public override string ResourceName
        {
            // ReportClass uses this string to find the embedded layout, so renaming the .rpt
            // resource means changing this value with it.
            get { return "ClassSubjectVerify2.rpt"; }
            // The setter is a no-op, so the value above can't be overridden.
            set
            {
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get
            {
                // Each accessor returns whatever section sits at its position, so reordering
                // sections in the .rpt changes what these properties return without any compile
                // error.
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section Section1 { get {
          return ReportDefinition.Sections[1]; } } 
																													  
																													  [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section Section2 { get {
          return ReportDefinition.Sections[2]; } } 
																													  
																													  [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section Section3 { get {
          return ReportDefinition.Sections[3]; } } 
																													  
																													  [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section Section4 { get {
          return ReportDefinition.Sections[4]; } } 
																													  
																													  /// <summary>
																													  /// Highest index exposed here is 5, six sections in
																													  /// all.
																													  /// </summary>
																													  [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section Section5 { get {
          return ReportDefinition.Sections[5]; } } 
 
				}


}

namespace School.API.BusinessReport
{
			
	/// <summary>
	/// A base report object to assist in caching and setting the report document.
	/// </summary>
	[global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), @"report.bmp")]
	public class CachedClassSubjectVerify2 : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
	{
			
				public CachedClassSubjectVerify2()
				{
					
				}
			
				[Browsable(false)]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
				public virtual bool IsCacheable
				{
					// Writes are ignored; the report is always cacheable.
					get { return true; }
					set { }
				}
			
				[Browsable(false)]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
				public virtual bool ShareDBLogonInfo
				{
					// Always false regardless of what a caller sets.
					get { return false; }
					set { }
				}
			
				[Browsable(false)]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
				public virtual global::System.TimeSpan CacheTimeOut
				{
					// Library default timeout; setting a different value has no effect.
					get { return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; }
					set { }
				}
					     
				public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
				{
					// A new ClassSubjectVerify2 is built on every call, so callers never share a
					// document object through this method.
					global::CrystalDecisions.CrystalReports.Engine.ReportDocument document = new global::School.API.BusinessReport.ClassSubjectVerify2();
					// Passes along this component's Site, null if the component is unsited, to the
					// new report.
					document.Site = this.Site;
					return document;
				}

				public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
				{
					//by default the report will be cached based on the ReportClient property
					//specified in the *.rpt file. Return a custom string here if you 
					//want it cached by other criteria.
					string key = null;
					return key;
				} 
		 
	} // End of Class

} // End of namespace
