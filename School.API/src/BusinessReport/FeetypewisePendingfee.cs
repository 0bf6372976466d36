/*
 * Wraps the embedded FeetypewisePendingfee.rpt layout as a typed Crystal Reports class and
 * provides an ICachedReport component that produces it for the report cache. Seven properties
 * return sections from ReportDefinition.Sections by fixed position, 0 to 6, and their names don't
 * follow that order: the two page header properties sit at 2 and 3 in reverse numbering. The
 * cached component reports constant settings and builds a fresh report on every request.
 */
using System;
using System.ComponentModel;

namespace School.API.BusinessReport
{

    /// <summary>
    /// Summary description for FeetypewisePendingfee.
    /// </summary>
    public class FeetypewisePendingfee : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public FeetypewisePendingfee()
        {
        }

        public override string ResourceName
        {
            // ReportClass reads the layout from the embedded resource of this name; keep it in
            // step with the .rpt file.
            get { return "FeetypewisePendingfee.rpt"; }
            // Empty setter: assignments leave the resource name unchanged.
            set
            {
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // Index 0; unlike most of these reports, Section1 here is the first section rather
            // than the second.
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section Section2 { get {
          return ReportDefinition.Sections[1]; } } 
																														   
																														   /// <summary>
																														   /// PageHeaderSection2 is index 2 and
																														   /// PageHeaderSection1 below is index 3, so the header
																														   /// numbers run opposite to their positions.
																														   /// </summary>
																														   [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2 { get {
          return ReportDefinition.Sections[2]; } } 
																														   
																														   [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1 { get {
          return ReportDefinition.Sections[3]; } }
        
        /// <summary>
        /// Section3 returns index 4, two past its number, because the page header sections sit in
        /// between.
        /// </summary>
        [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section Section3 { get {
          return ReportDefinition.Sections[4]; } } 
																														   
																														   [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section Section4 { get {
          return ReportDefinition.Sections[5]; } } 
																														   
																														   /// <summary>
																														   /// Index 6 is the highest position these properties
																														   /// read.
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
	public class CachedFeetypewisePendingfee : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
	{
			
				public CachedFeetypewisePendingfee()
				{
					
				}
			
				/// <summary>
				/// Always true; whatever a caller writes is dropped.
				/// </summary>
				[Browsable(false)]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
				public virtual bool IsCacheable
				{
					get { return true; }
					set { }
				}
			
				/// <summary>
				/// Always false; the setter does nothing.
				/// </summary>
				[Browsable(false)]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
				public virtual bool ShareDBLogonInfo
				{
					get { return false; }
					set { }
				}
			
				/// <summary>
				/// Library default timeout; writes are ignored.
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
					// A separate FeetypewisePendingfee is created on each call rather than reused.
					global::CrystalDecisions.CrystalReports.Engine.ReportDocument document = new global::School.API.BusinessReport.FeetypewisePendingfee();
					// The new report takes this component's Site, null when the component has no
					// container.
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
