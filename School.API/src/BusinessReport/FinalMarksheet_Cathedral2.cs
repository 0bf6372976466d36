/*
 * Wraps the embedded FinalMarksheet_Cathedral2.rpt layout as a typed Crystal Reports class and
 * provides an ICachedReport component that creates it for the report cache. Eleven designer-hidden
 * properties reach into ReportDefinition.Sections by fixed index, 0 to 10, and two more return
 * parameter fields from DataDefinition.ParameterFields by index 0 and 1. Every one of these
 * lookups depends on the order stored in the .rpt, not on the names. The cached component reports
 * constant settings and hands back a new report instance, carrying its own Site, on each
 * CreateReport call.
 */
using System;
using System.ComponentModel;

namespace School.API.BusinessReport
{

    /// <summary>
    /// Summary description for FinalMarksheet_Cathedral2.
    /// </summary>
    public class FinalMarksheet_Cathedral2 : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public FinalMarksheet_Cathedral2()
        {
        }

        public override string ResourceName
        {
            // ReportClass loads the layout from the embedded resource of this name, so it must
            // match the .rpt resource exactly.
            get { return "FinalMarksheet_Cathedral2.rpt"; }
            // The setter discards its value; the resource name can't be changed at run time.
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Index 0 here, so Section1 is the first section and SectionN sits at N minus 1 for the
        /// first three.
        /// </summary>
        [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section Section1 { get {
          return ReportDefinition.Sections[0]; } } 
																														  
																														  [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section Section2 { get {
          return ReportDefinition.Sections[1]; } } 
																														  
																														  [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section Section3 { get {
          return ReportDefinition.Sections[2]; } } 
																														  
																														  /// <summary>
																														  /// Detail sections occupy indexes 3 to 8 in the order
																														  /// 4, 1, 2, 6, 5, 3, so a detail section's number
																														  /// says nothing about its position.
																														  /// </summary>
																														  [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection4 { get {
          return ReportDefinition.Sections[3]; } } 
																														  
																														  [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection1 { get {
          return ReportDefinition.Sections[4]; } } 
																														  
																														  [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection2 { get {
          return ReportDefinition.Sections[5]; } } 
																														  
																														  /// <summary>
																														  /// DetailSection6 is index 6, the only detail section
																														  /// whose number and position coincide.
																														  /// </summary>
																														  [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection6 { get {
          return ReportDefinition.Sections[6]; } } 
																														  
																														  [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection5 { get {
          return ReportDefinition.Sections[7]; } } 
																														  
																														  [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection3 { get {
          return ReportDefinition.Sections[8]; } } 
																														  
																														  /// <summary>
																														  /// After the detail sections, Section4 is index 9,
																														  /// five past its number.
																														  /// </summary>
																														  [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section Section4 { get {
          return ReportDefinition.Sections[9]; } } 
																														  
																														  /// <summary>
																														  /// Index 10 is the last and eleventh section these
																														  /// properties read.
																														  /// </summary>
																														  [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.CrystalReports.Engine.Section Section5 { get {
          return ReportDefinition.Sections[10]; } } 
 
 
						
						/// <summary>
						/// Returns the first parameter field of the data definition by position;
						/// inserting or reordering parameters in the .rpt shifts what this yields.
						/// </summary>
						[Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.Shared.IParameterField Parameter_AllSubjectComments_Pm_tblStudentList_marksAdmissionID { get {
	  return DataDefinition.ParameterFields[0]; } } 
						
						/// <summary>
						/// Second parameter field, index 1; like the first it is hidden from the
						/// designer and read through DataDefinition rather than ReportDefinition.
						/// </summary>
						[Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public global::CrystalDecisions.Shared.IParameterField Parameter_Formalsubjectmarks_Pm_tblStudentList_marksAdmissionID { get {
	  return DataDefinition.ParameterFields[1]; } } 
				}


}

namespace School.API.BusinessReport
{
			
	/// <summary>
	/// A base report object to assist in caching and setting the report document.
	/// </summary>
	[global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), @"report.bmp")]
	public class CachedFinalMarksheet_Cathedral2 : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
	{
			
				public CachedFinalMarksheet_Cathedral2()
				{
					
				}
			
				/// <summary>
				/// Always true; assignments are ignored.
				/// </summary>
				[Browsable(false)]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
				public virtual bool IsCacheable
				{
					get { return true; }
					set { }
				}
			
				/// <summary>
				/// Always false; assignments are ignored.
				/// </summary>
				[Browsable(false)]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
				public virtual bool ShareDBLogonInfo
				{
					get { return false; }
					set { }
				}
			
				/// <summary>
				/// Library default timeout; a caller can't change it through this property.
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
					// Builds a new FinalMarksheet_Cathedral2 on each call, so every request gets
					// its own section and parameter objects.
					global::CrystalDecisions.CrystalReports.Engine.ReportDocument document = new global::School.API.BusinessReport.FinalMarksheet_Cathedral2();
					// Hands this component's Site, null if the component is unsited, to the new
					// document.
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
