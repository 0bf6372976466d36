/*
 * Wraps the embedded NotAttendedGenderwiseCount.rpt layout as a typed Crystal Reports class and
 * pairs it with a component that gives the Crystal cache new instances of it. Seven
 * designer-hidden properties return sections from ReportDefinition.Sections by hard-coded index 0
 * to 6; the property named parameter takes index 5, so Section5 lands on index 6. The cached
 * component answers every ICachedReport setting with a constant and creates a separate report per
 * CreateReport call.
 */
using System;
using System.ComponentModel;

namespace School.API.BusinessReport
{

    /// <summary>
    /// Summary description for NotAttendedGenderwiseCount.
    /// </summary>
    public class NotAttendedGenderwiseCount : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public NotAttendedGenderwiseCount()
        {
        }

        public override string ResourceName
        {
            // ReportClass loads the layout from the embedded resource with this name, so renaming
            // the .rpt resource requires changing this string too.
            get { return "NotAttendedGenderwiseCount.rpt"; }
            // Assignments are thrown away, keeping the resource name fixed.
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
                // Index 0, the first section of the layout; the section at each index comes from
                // the .rpt, so editing the layout's section order changes what every accessor here
                // returns.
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
        /// The property named parameter maps to index 5 rather than a parameter field; it is still
        /// a Section.
        /// </summary>
        [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section parameter { get {
          return ReportDefinition.Sections[5]; } } 
																																									   
																																									   /// <summary>
																																									   /// Section5 reads index 6, one past its number,
																																									   /// because of the parameter section before it.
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
	public class CachedNotAttendedGenderwiseCount : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
	{
			
				public CachedNotAttendedGenderwiseCount()
				{
					
				}
			
				/// <summary>
				/// Fixed true; the setter drops its value.
				/// </summary>
				[Browsable(false)]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
				public virtual bool IsCacheable
				{
					get { return true; }
					set { }
				}
			
				/// <summary>
				/// Fixed false; the setter drops its value.
				/// </summary>
				[Browsable(false)]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
				public virtual bool ShareDBLogonInfo
				{
					get { return false; }
					set { }
				}
			
				/// <summary>
				/// Library default timeout; writes have no effect.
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
					// A fresh NotAttendedGenderwiseCount on every call, never a shared instance.
					global::CrystalDecisions.CrystalReports.Engine.ReportDocument document = new global::School.API.BusinessReport.NotAttendedGenderwiseCount();
					// Copies this component's Site, which is null when the component is not sited.
					document.Site = this.Site;
					return document;
				}

				public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
				{
					//by default the report will be cached based on the ReportClient property
					//specified in the *.rpt file. Return a custom string here if you 
					//want it cached by other criteria.
					string key = null;
					// Null signals no custom key, leaving the default cache key in use.
					return key;
				} 
		 
	} // End of Class

} // End of namespace
