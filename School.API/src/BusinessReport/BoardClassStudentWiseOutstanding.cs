/*
 * Wraps the embedded BoardClassStudentWiseOutstanding.rpt layout as a typed Crystal Reports class
 * and pairs it with a component that hands out fresh instances to the Crystal report cache. The
 * report class exposes the layout's sections by position in ReportDefinition.Sections, so each
 * property is only as right as the section order stored in the .rpt. The cached wrapper answers
 * the ICachedReport questions with fixed values and builds a new report object on each
 * CreateReport call.
 */
using System;
using System.ComponentModel;

namespace School.API.BusinessReport
{

    /// <summary>
    /// Summary description for BoardClassStudentWiseOutstanding.
    /// </summary>
    public class BoardClassStudentWiseOutstanding : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public BoardClassStudentWiseOutstanding()
        {
        }

        /// <summary>
        /// ReportClass loads the layout from the embedded resource with this name, so it has to
        /// match the .rpt file's resource name exactly.
        /// </summary>
        public override string ResourceName
        {
            get { return "BoardClassStudentWiseOutstanding.rpt"; }
            // Assignments are discarded, so the resource name can't be redirected at run time.
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Hidden from the property grid and from designer code serialization; returns the first
        /// section, index 0.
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
        /// The property named parameter returns index 5, and Section5 below returns index 6, so
        /// names and positions no longer line up from here on.
        /// </summary>
        [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section parameter { get {
          return ReportDefinition.Sections[5]; } } 
																														   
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
	public class CachedBoardClassStudentWiseOutstanding : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
	{
			
				public CachedBoardClassStudentWiseOutstanding()
				{
					
				}
			
				/// <summary>
				/// Always reports true and ignores writes, so the cache may hold instances of this
				/// report.
				/// </summary>
				[Browsable(false)]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
				public virtual bool IsCacheable
				{
					get { return true; }
					set { }
				}
			
				/// <summary>
				/// Fixed at false with the setter ignored, whatever a caller assigns.
				/// </summary>
				[Browsable(false)]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
				public virtual bool ShareDBLogonInfo
				{
					get { return false; }
					set { }
				}
			
				/// <summary>
				/// Uses the library's default timeout constant; writes are ignored.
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
					global::CrystalDecisions.CrystalReports.Engine.ReportDocument document = new global::School.API.BusinessReport.BoardClassStudentWiseOutstanding();
					// Copies this component's Site to the new document, which is null when the
					// component is not sited.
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
