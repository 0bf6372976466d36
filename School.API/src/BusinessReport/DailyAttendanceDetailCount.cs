/*
 * Wraps the embedded DailyAttendanceDetailCount.rpt layout as a typed Crystal Reports class and
 * supplies a cache-facing component that creates it on demand. Seven designer-hidden properties
 * reach into ReportDefinition.Sections by hard-coded index, 0 through 6, and the names only partly
 * follow those positions. The cached component reports fixed cache settings, ignores every setter,
 * and returns a new report with its own Site attached on each CreateReport call.
 */
using System;
using System.ComponentModel;

namespace School.API.BusinessReport
{

    /// <summary>
    /// Summary description for DailyAttendanceDetailCount.
    /// </summary>
    public class DailyAttendanceDetailCount : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public DailyAttendanceDetailCount()
        {
        }

        public override string ResourceName
        {
            // ReportClass locates the embedded layout through this name; it must stay equal to the
            // .rpt resource name or the report cannot be found.
            get { return "DailyAttendanceDetailCount.rpt"; }
            // Intentionally empty, so any assigned name is thrown away.
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Index 0, the first section in the stored layout; the designer attributes keep it out of
        /// the property grid and out of generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get
            {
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
        /// Named parameter but returns index 5, pushing Section5 below onto index 6, one past its
        /// number.
        /// </summary>
        [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section parameter { get {
          return ReportDefinition.Sections[5]; } } 
																															   
																															   /// <summary>
																															   /// Last section exposed; an .rpt with fewer than
																															   /// seven sections leaves this position empty.
																															   /// </summary>
																															   [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section Section5 { get {
          return ReportDefinition.Sections[6]; } } 
 
				}


}

namespace School.API.BusinessReport
{
			
	/// <summary>
	/// A base report object to assist in caching and setting the report document.
	/// </summary>
	[global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), @"report.bmp")]
	public class CachedDailyAttendanceDetailCount : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
	{
			
				public CachedDailyAttendanceDetailCount()
				{
					
				}
			
				/// <summary>
				/// Hard-wired true; assigning false has no effect.
				/// </summary>
				[Browsable(false)]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
				public virtual bool IsCacheable
				{
					get { return true; }
					set { }
				}
			
				/// <summary>
				/// Hard-wired false; the setter ignores its value.
				/// </summary>
				[Browsable(false)]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
				public virtual bool ShareDBLogonInfo
				{
					get { return false; }
					set { }
				}
			
				/// <summary>
				/// Takes the library's default timeout constant; a different timeout can't be set
				/// through this property.
				/// </summary>
				[Browsable(false)]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
				public virtual global::System.TimeSpan CacheTimeOut
				{
					get { return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; }
					set { }
				}
					     
				public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
				{
					// Each call builds a separate DailyAttendanceDetailCount, so two callers never
					// receive the same document here.
					global::CrystalDecisions.CrystalReports.Engine.ReportDocument document = new global::School.API.BusinessReport.DailyAttendanceDetailCount();
					// The report inherits this component's Site, which is null when the component
					// isn't sited in a container.
					document.Site = this.Site;
					return document;
				}

				public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
				{
					//by default the report will be cached based on the ReportClient property
					//specified in the *.rpt file. Return a custom string here if you 
					//want it cached by other criteria.
					string key = null;
					// Null tells the cache to fall back on its default key.
					return key;
				} 
		 
	} // End of Class

} // End of namespace
