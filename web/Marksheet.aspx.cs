/*
 * Builds Crystal Reports marksheets and progress reports on one ASP.NET page. Page_Load takes the
 * report name from the query string, or from Session on postback, and creates the matching report
 * class. It hands that report to a builder method, which fetches DataSets from SchoolService and
 * binds them to the main report and its named subreports. Builders store their IDs and search
 * filters in Session on the first request, so a postback rebuilds the report with the first
 * request's values. Page_Load then fills the school logo, the school code text and signature
 * images, and Page_Unload disposes the report.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using System.IO;
using System.Drawing;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using School.API.BusinessReport;
using School.API.BusinessService;
using School.API.DataAccess;
using StudentPaper = School.API.DataAccess.StudentPaper;

public partial class DefaultMarksheet : System.Web.UI.Page
{
    /// <summary>
    /// Each builder ends by assigning the bound report to this viewer's ReportSource. A builder
    /// that throws before that point leaves the viewer with no report.
    /// </summary>
    protected CrystalDecisions.Web.CrystalReportViewer CrystalReportViewer1;
    protected HtmlForm form1;
    /// <summary>
    /// Signature configuration loaded by readXML at the start of Page_Load. It stays an empty
    /// document when the configured file does not exist, and SetReportproperties then finds no
    /// matching Report node and binds no signature images.
    /// </summary>
    XmlDocument xmlReport = new XmlDocument();
    /// <summary>
    /// Single-row table with a byte-array Logo column and an Int32 LogoID column. Page_Load builds
    /// it and binds it to the SchoolLogo subreport when the chosen report has one.
    /// </summary>
    DataTable dtLogo = new DataTable("tblLogo");
    XmlDocument xmlSchoollogo = new XmlDocument();
    /// <summary>
    /// Created anew on every Page_Load before any builder runs; every data set bound on this page
    /// comes through this service instance.
    /// </summary>
    School.API.BusinessService.SchoolService ScService;
    /// <summary>
    /// Report chosen by Page_Load. Builders receive it through a parameter of the same name, while
    /// the post-binding steps, SetReportproperties and Page_Unload use this field directly, so it
    /// must be assigned before any of them runs.
    /// </summary>
    ReportDocument objRpt;
    /// <summary>
    /// Order matters here. Configuration, the report name and the logo table are prepared first.
    /// One builder then binds the chosen report, and finally the logo, the code text and the
    /// signature images are applied to that bound report.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The signature XML is loaded first because SetReportproperties at the end of this method
        // reads it; readXML may block while it retries.
        readXML();
        ScService = new School.API.BusinessService.SchoolService();
        String strreportname;
        // BoardclassIDs is used only to pick signature images in SetReportproperties. When the
        // query string has no BoardclassID it falls back to 5, and non-numeric text makes
        // Convert.ToInt32 throw FormatException.
        Int32 BoardclassIDs = 0;
        String finalreportname = "FINAL";
        strreportname = Request["reportname"];
        if (Request["BoardclassID"] != null)
        {
            BoardclassIDs = Convert.ToInt32(Request["BoardclassID"]);
        }
        else
        {
            BoardclassIDs = Convert.ToInt32(5);
        }

        // The report name comes from the query string only on the first request and is kept in
        // Session; postbacks read it back so the same branch runs again.
        // StudentSubjectfinalmarksheet_Cathedral2 also reads Session["reportname"], so storing it
        // here, before dispatch, is required.
        if (!IsPostBack)
        {
            Session["reportname"] = strreportname;
        }
        else
        {
            strreportname = Session["reportname"].ToString();
        }

        // Type.GetType resolves the type names given as text, so "System.Byte[]" yields a
        // byte-array column that can hold a whole image file and "System.Int32" an integer column.
        AddImageColumn(dtLogo, "Logo", "System.Byte[]", "");
        AddImageColumn(dtLogo, "LogoID", "System.Int32", "");

        // Exactly one row is added, and both LoadImage and the SchoolLogo subreport address it as
        // Rows[0].
        DataRow row = dtLogo.NewRow();

        row["Logo"] = null;
        row["LogoID"] = 1;
        dtLogo.Rows.Add(row);

        // The Logo setting holds the name of another appSettings key, and that key's value is the
        // image file path. LoadImage reads the whole file into the row's Logo field; on failure it
        // writes the error into the response and leaves the field as it was.
        LoadImage(dtLogo.Rows[0], "Logo", ConfigurationManager.AppSettings[ConfigurationManager.AppSettings["Logo"]]);
        // The school configuration comes back from the service as XML text. Later lookups such as
        // /Config/Configs[@Key='School'] read a Value attribute from it, and a key absent from
        // this XML makes those lookups throw NullReferenceException.
        xmlSchoollogo.LoadXml(ScService.GetConfigInfo(0, "", "", true, false, "", "", "", "", 1));

        // Dispatch on the report name. Each branch creates one report class, runs the builder that
        // binds its data, and sets the page title. Several names share a builder with different
        // report classes: the Cathedral_1 to _4, Cathedral, Cathedral6 and Cathedral7 names all go
        // to StudentSubjectfinalmarksheet_Cathedral2.
        if (strreportname == "StudentProgressreport")
        {
            // StudentProgressreport switches to the Kids report class and builder only when the
            // School setting equals "Kids" exactly; any other value, or no value, selects the
            // standard term report.
            if (ConfigurationManager.AppSettings["School"] == "Kids")
            {
                this.objRpt = new School.API.BusinessReport.StudentTermReportKids();
                SetStudentProgressRptKids(objRpt);
            }
            else
            {
                this.objRpt = new School.API.BusinessReport.StudentTermReport();
                SetStudentProgressRpt(objRpt);
            }
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "Studentsubjectreport")
        {
            this.objRpt = new School.API.BusinessReport.StudentSubject();
            SetStudentsubjectRpt(objRpt);
            this.Page.Title = "Student Subject Report";
        }
        else if (strreportname == "StudentProgressreportKids")
        {
            // Same class and builder as the Kids path of StudentProgressreport, but chosen
            // directly by name without the School setting test.
            this.objRpt = new School.API.BusinessReport.StudentTermReportKids();
            SetStudentProgressRptKids(objRpt);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentSubjectFinalMarks")
        {
            // The final-marks greensheet binds only the formal subject marks to the main report.
            this.objRpt = new School.API.BusinessReport.StudentSubjectFinalMarks();
            StudentSubjectfinalmarkgreensheet(objRpt);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentSubjectFinalMarks2")
        {
            // The second final-marks report uses the consolidated greensheet builder, which reads
            // the school name from the configuration XML.
            this.objRpt = new School.API.BusinessReport.StudentSubjectFinalMarks2();
            ConsolidatedMarksTermGreensheet2(objRpt);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentPaperMarks2")
        {
            this.objRpt = new School.API.BusinessReport.StudentPaperMarks2();
            StudentPaperMarks(objRpt);

            this.Page.Title = "StudentPaperMarks";
        }
        else if (strreportname == "TermSubjectConsolidatedMarksheet")
        {
            this.objRpt = new School.API.BusinessReport.ConsolidatedMarksTermGreensheet();
            StudentconsolidatedTermMarksGreensheet(objRpt);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentTermReportWithFinalMarksheet")
        {
            // From here on each branch passes a header text to its builder: "FINAL" unless the
            // query string has reportheader. Page_Load re-reads this value on every request, but
            // StudentSubjectfinalmarksheet_Cathedral2 and _Cathedral3 take it only on the first
            // load and then use their Session copy.
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.StudentTermReportWithFinalMarksheet();
            StudentTermReportWithFinalMarksheet(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentSubjectFinalMarksheet")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet();
            StudentSubjectfinalmarksheet(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentSubjectFinalMarksheet_Cathedral_till1516")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet_Cathedral();
            StudentSubjectfinalmarksheet_Cathedral(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentSubjectFinalMarksheet_Cathedral_4")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet_Cathedral2();
            StudentSubjectfinalmarksheet_Cathedral2(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentSubjectFinalMarksheet_Cathedral_1")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet_Cathedral2_1();
            // Same builder as the Cathedral_4 branch; only the report class differs, and that
            // class decides which sections exist for the builder to fill.
            StudentSubjectfinalmarksheet_Cathedral2(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentSubjectFinalMarksheet_Cathedral_2")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet_Cathedral2_2();
            StudentSubjectfinalmarksheet_Cathedral2(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentSubjectFinalMarksheet_Cathedral_3")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet_Cathedral2_3();
            StudentSubjectfinalmarksheet_Cathedral2(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentSubjectFinalMarksheet_Cathedral")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet_Cathedral2_4();
            StudentSubjectfinalmarksheet_Cathedral2(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentSubjectFinalMarksheet_Cathedral6")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet_Cathedral2_4_2();
            StudentSubjectfinalmarksheet_Cathedral2(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentSubjectFinalMarksheet_Cathedral7")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet_Cathedral2_4_3();
            StudentSubjectfinalmarksheet_Cathedral2(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentSubjectFinalMarksheet_Cathedral_5")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet_Cathedral2_5();
            // Cathedral_5 is the only name routed to StudentSubjectfinalmarksheet_Cathedral3,
            // which differs from the Cathedral2 builder in its grade scale and grouping arguments.
            StudentSubjectfinalmarksheet_Cathedral3(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentSubjectFinalMarksheet_SolteTra")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet_CBSE_1();
            StudentSubjectfinalmarksheet_SolteTra(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentSubjectFinalMarksheet_SolteTra2")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet_CBSE_2();
            StudentSubjectfinalmarksheet_SolteTra(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "StudentSubjectFinalMarksheet_SolteTra3")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet_CBSE_3();
            StudentSubjectfinalmarksheet_SolteTra2(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "FinalMarksheet_Remarks")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet_Remarks();
            // The remarks report gets its own page title. Its builder ignores the header argument
            // and takes ExaminationName from the request or Session.
            FinalMarksheet_Remarks(objRpt, finalreportname);
            this.Page.Title = "Student Remarks Report";
        }
        else if (strreportname == "FinalMarksheet2")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet2();
            FinalMarksheet2(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "FinalMarksheet6")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet6();
            // FinalMarksheet6 reuses the FinalMarksheet2 builder with its own report class.
            FinalMarksheet2(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "FinalMarksheet7")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet7();
            FinalMarksheet7(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "Activityreportcard")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.Activityreportcard();
            Activityreportcard(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "FinalMarksheetSubjectwise")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheetSubjectwise();
            // FinalMarksheetSubjectwise receives the header here but replaces it with the
            // ExaminationName query value.
            FinalMarksheetSubjectwise(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "FinalMarksheet3")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet3();
            FinalMarksheet3(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "FinalMarksheet4")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet4();
            // FinalMarksheet4 splits one marks result across several subreports by group tag.
            FinalMarksheet4(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }
        else if (strreportname == "FinalMarksheet5")
        {
            finalreportname = "FINAL";
            if (Request["reportheader"] != null)
            {
                finalreportname = Request["reportheader"];
            }
            this.objRpt = new School.API.BusinessReport.FinalMarksheet5();
            FinalMarksheet5(objRpt, finalreportname);
            this.Page.Title = "Student Progress Report";
        }

        // The post-binding steps run only when the chosen report contains a SchoolLogo subreport.
        // Otherwise neither the logo nor the Code text is set here, but signature images are still
        // applied below.
        if (objRpt.Subreports["SchoolLogo"] != null)
        {
            // The two progress report names replace the logo bytes loaded above with the
            // MarksheetLogo file, overwriting the same field of Rows[0].
            if (strreportname == "StudentProgressreport" || strreportname == "StudentProgressreportKids")
            {
                LoadImage(dtLogo.Rows[0], "Logo", ConfigurationManager.AppSettings["MarksheetLogo"]);
            }
            // Binding comes after the optional reload, so the subreport gets whichever image was
            // loaded last.
            objRpt.Subreports["SchoolLogo"].SetDataSource(dtLogo);
            //For marksheet Code *****
            try
            {
                // Section 0 is skipped. The first later section that holds a report object named
                // Code gets the text SchoolCode, a hyphen, then Schoolyear from appSettings, so
                // settings "S1" and "X" give "S1-X", and the loop stops there. Any exception from
                // these lookups is swallowed, so the report still renders without the code.
                for (Int32 i = 1; i < objRpt.ReportDefinition.Sections.Count; i++)
                {
                    String sectionName = objRpt.ReportDefinition.Sections[i].Name;
                    if (objRpt.ReportDefinition.Sections[sectionName].ReportObjects["Code"] != null)
                    {
                        ((TextObject)objRpt.ReportDefinition.Sections[i].ReportObjects["Code"]).Text = ConfigurationManager.AppSettings["SchoolCode"] + "-" + ConfigurationManager.AppSettings["Schoolyear"];
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        // Runs last because it needs objRpt chosen and bound. It loads signature images into the
        // SchoolLogo1 and SchoolLogo2 subreports for this report name and board class.
        SetReportproperties(strreportname, BoardclassIDs);
    }
    /// <summary>
    /// Binds the standard progress report. The student list drives the main report, the grade scale
    /// feeds both achievement-scale subreports, and formal and non-formal subject marks feed their
    /// own subreports.
    /// </summary>
    public void SetStudentProgressRpt(ReportDocument objRpt)
    {
        Int32 BoardclassID;
        long AdmissionID;
        Int32 DivisionID, BoardclassdivisionID, TermID, i, SchoolyearboardID;
        long ReqSubjectID;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";




        // These are read from the query string on every request. Convert.ToInt32 and ToInt64 turn
        // an absent value into 0 and throw FormatException for non-numeric text; on postback the
        // Session values replace them below.
        BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
        AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
        DivisionID = Convert.ToInt32(Request["DivisionID"]);
        BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
        TermID = Convert.ToInt32(Request["TermID"]);
        SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
        ReqSubjectID = 0;


        // ReqSubjectID stays 0 when the query string has none, and the marks calls below receive
        // that 0.
        if (Request["ReqSubjectID"] != null)
        {
            ReqSubjectID = Convert.ToInt64(Request["ReqSubjectID"]);
        }

        // UserType defaults to "2" and each SearchN to an empty string when absent. The five
        // search values pass unchanged to every service call in this builder.
        if (Request["UserType"] != null)
        {
            v_UserType = Convert.ToString(Request["UserType"]);
        }
        else
        {
            v_UserType = "2";
        }
        if (Request["Search1"] != null)
        {
            v_Search1 = Convert.ToString(Request["Search1"]);
        }
        else
        {
            v_Search1 = "";
        }
        if (Request["Search2"] != null)
        {
            v_Search2 = Convert.ToString(Request["Search2"]);
        }
        else
        {
            v_Search2 = "";
        }
        if (Request["Search3"] != null)
        {
            v_Search3 = Convert.ToString(Request["Search3"]);
        }
        else
        {
            v_Search3 = "";
        }
        if (Request["Search4"] != null)
        {
            v_Search4 = Convert.ToString(Request["Search4"]);
        }
        else
        {
            v_Search4 = "";
        }
        if (Request["Search5"] != null)
        {
            v_Search5 = Convert.ToString(Request["Search5"]);
        }
        else
        {
            v_Search5 = "";
        }

        // First request: the parameters go into Session under keys that other builders also use,
        // so a report opened later in the same session overwrites them. A postback instead takes
        // the stored values, so the report is rebuilt for the same student and term.
        if (!IsPostBack)
        {
            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["DivisionID"] = DivisionID;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["ReqSubjectID"] = ReqSubjectID;

            Session["UserType"] = v_UserType;
            Session["Search1"] = v_Search1;
            Session["Search2"] = v_Search2;
            Session["Search3"] = v_Search3;
            Session["Search4"] = v_Search4;
            Session["Search5"] = v_Search5;
        }
        else
        {
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            AdmissionID = Convert.ToInt32(Session["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            ReqSubjectID = Convert.ToInt32(Session["ReqSubjectID"]);

            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
        }

        DataSet dsStudent = new DataSet();
        // The main report binds the tblStudentList_marks table of the returned set; the other
        // tables in that set are not used here.
        dsStudent = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, TermID, DivisionID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
        objRpt.SetDataSource(dsStudent.Tables["tblStudentList_marks"]);

        // Selectgrade_rpt is called twice with identical arguments, giving each achievement-scale
        // subreport its own DataSet. The third argument is 1 here and 2 in the Kids builders.
        objRpt.Subreports["AchievementScale"].SetDataSource(ScService.Selectgrade_rpt(BoardclassID, SchoolyearboardID, 1, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblAchievementscale"]);
        objRpt.Subreports["AchievementScaleB"].SetDataSource(ScService.Selectgrade_rpt(BoardclassID, SchoolyearboardID, 1, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblAchievementscale"]);

        // i is the subject type passed to the service: 1 for the Formalsubjectmarks subreport and
        // 2 for the NonFormalsubjectmarks subreport below, each reading its own table name.
        i = 1;
        objRpt.Subreports["Formalsubjectmarks"].SetDataSource(ScService.SelectStudentsFsubjectmarkslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, i, TermID, DivisionID, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblFormalSubjectList_marks"]);

        i = 2;
        objRpt.Subreports["NonFormalsubjectmarks"].SetDataSource(ScService.SelectStudentsNFsubjectmarkslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, i, TermID, DivisionID, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblNonFormalSubjectList_marks"]);

        // ReportSource is assigned after all sources are set, so the viewer gets a fully bound
        // report.
        CrystalReportViewer1.ReportSource = objRpt;

    }

    /// <summary>
    /// Binds the consolidated term marksheet. One service call returns formal subject marks
    /// filtered by the Term text, and the header and branch text objects are filled from
    /// appSettings.
    /// </summary>
    public void StudentconsolidatedTermMarksGreensheet(ReportDocument objRpt)
    {
        Int32 BoardclassID;
        long AdmissionID;
        Int32 DivisionID, BoardclassdivisionID, TermID, i, SchoolyearboardID;
        string Term;
        long ReqSubjectID;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";

        BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
        AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
        DivisionID = Convert.ToInt32(Request["DivisionID"]);
        BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
        TermID = Convert.ToInt32(Request["TermID"]);
        SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
        // Term stays text and goes to the service unparsed; a list such as "1,2" passes through as
        // is.
        Term = Convert.ToString(Request["Term"]);
        ReqSubjectID = 0;
        if (Request["ReqSubjectID"] != null)
        {
            ReqSubjectID = Convert.ToInt64(Request["ReqSubjectID"]);
        }
        if (Request["UserType"] != null)
        {
            v_UserType = Convert.ToString(Request["UserType"]);
        }
        else
        {
            v_UserType = "2";
        }
        if (Request["Search1"] != null)
        {
            v_Search1 = Convert.ToString(Request["Search1"]);
        }
        else
        {
            v_Search1 = "";
        }
        if (Request["Search2"] != null)
        {
            v_Search2 = Convert.ToString(Request["Search2"]);
        }
        else
        {
            v_Search2 = "";
        }
        if (Request["Search3"] != null)
        {
            v_Search3 = Convert.ToString(Request["Search3"]);
        }
        else
        {
            v_Search3 = "";
        }
        if (Request["Search4"] != null)
        {
            v_Search4 = Convert.ToString(Request["Search4"]);
        }
        else
        {
            v_Search4 = "";
        }
        if (Request["Search5"] != null)
        {
            v_Search5 = Convert.ToString(Request["Search5"]);
        }
        else
        {
            v_Search5 = "";
        }

        if (!IsPostBack)
        {
            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["DivisionID"] = DivisionID;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["ReqSubjectID"] = ReqSubjectID;
            Session["Term"] = Term;
            Session["UserType"] = v_UserType;
            Session["Search1"] = v_Search1;
            Session["Search2"] = v_Search2;
            Session["Search3"] = v_Search3;
            Session["Search4"] = v_Search4;
            Session["Search5"] = v_Search5;
        }
        else
        {
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            AdmissionID = Convert.ToInt32(Session["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            ReqSubjectID = Convert.ToInt32(Session["ReqSubjectID"]);
            Term = Convert.ToString(Session["Term"]);
            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
        }

        Studentlist_marks objstudent = new Studentlist_marks();
        i = 1;
        DataSet objDSList = new DataSet();
        // i is 1, the formal subjects, and the literal "ConsolidatedMarksheet" is passed in the
        // slot after ReqSubjectID. The main report binds tblFormalSubjectList_marks.
        objDSList = ScService.Studentssubjectconmarkslisthigh_rpt(BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, i, Term, ReqSubjectID, "ConsolidatedMarksheet", v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
        // After binding, txtAddress1, txtAddress2 and txtEmail in Section2 and txtBranch in
        // Section3 get the LCADD2, LCADD3, LCADD5 and LCADD6 settings. A report class without one
        // of these objects makes the cast or the Text assignment throw.
        objRpt.SetDataSource(objDSList.Tables["tblFormalSubjectList_marks"]);
        ((TextObject)objRpt.ReportDefinition.Sections["Section2"].ReportObjects["txtAddress1"]).Text = ConfigurationManager.AppSettings["LCADD2"];
        ((TextObject)objRpt.ReportDefinition.Sections["Section2"].ReportObjects["txtAddress2"]).Text = ConfigurationManager.AppSettings["LCADD3"];
        ((TextObject)objRpt.ReportDefinition.Sections["Section2"].ReportObjects["txtEmail"]).Text = ConfigurationManager.AppSettings["LCADD5"];
        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtBranch"]).Text = ConfigurationManager.AppSettings["LCADD6"];

        CrystalReportViewer1.ReportSource = objRpt;

    }
    /// <summary>
    /// Binds the second consolidated greensheet. Unlike SetStudentProgressRpt, it reads the query
    /// string only on the first request; on postback every value, including the exam name and the
    /// three authority labels, comes from Session.
    /// </summary>
    public void ConsolidatedMarksTermGreensheet2(ReportDocument objRpt)
    {
        Int32 BoardclassID;
        long AdmissionID;
        Int32 DivisionID, BoardclassdivisionID, TermID, i, SchoolyearboardID;
        string Term = "", ExaminationName = "";
        string txtauth1 = "", txtauth2 = "", txtauth3 = "";
        long ReqSubjectID;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";
        // All parsing sits inside the first-request branch, so on postback an altered query string
        // has no effect.
        if (!IsPostBack)
        {
            BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            DivisionID = Convert.ToInt32(Request["DivisionID"]);
            BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
            TermID = Convert.ToInt32(Request["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
            Term = Convert.ToString(Request["Term"]);
            ExaminationName = Convert.ToString(Request["ExaminationName"]);
            txtauth1 = Convert.ToString(Request["txtauth1"]);
            txtauth2 = Convert.ToString(Request["txtauth2"]);
            txtauth3 = Convert.ToString(Request["txtauth3"]);
            ReqSubjectID = 0;
            if (Request["ReqSubjectID"] != null)
            {
                ReqSubjectID = Convert.ToInt64(Request["ReqSubjectID"]);
            }
            if (Request["UserType"] != null)
            {
                v_UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                v_UserType = "2";
            }
            if (Request["Search1"] != null)
            {
                v_Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            {
                v_Search1 = "";
            }
            if (Request["Search2"] != null)
            {
                v_Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            {
                v_Search2 = "";
            }
            if (Request["Search3"] != null)
            {
                v_Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            {
                // Search3 defaults to "1" here, not the empty string most builders use, and "1" is
                // what gets stored in Session.
                v_Search3 = "1";
            }
            if (Request["Search4"] != null)
            {
                v_Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            {
                v_Search4 = "";
            }
            if (Request["Search5"] != null)
            {
                v_Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            {
                v_Search5 = "";
            }
            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["DivisionID"] = DivisionID;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["ReqSubjectID"] = ReqSubjectID;
            Session["Term"] = Term;
            Session["UserType"] = v_UserType;
            Session["Search1"] = v_Search1;
            Session["Search2"] = v_Search2;
            Session["Search3"] = v_Search3;
            Session["Search4"] = v_Search4;
            Session["Search5"] = v_Search5;
            Session["ExaminationName"] = ExaminationName;
            Session["txtauth1"] = txtauth1;
            Session["txtauth2"] = txtauth2;
            Session["txtauth3"] = txtauth3;
        }
        else
        {
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            AdmissionID = Convert.ToInt32(Session["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            ReqSubjectID = Convert.ToInt32(Session["ReqSubjectID"]);
            Term = Convert.ToString(Session["Term"]);
            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
            ExaminationName = Convert.ToString(Session["ExaminationName"]);
            txtauth1 = Convert.ToString(Session["txtauth1"]);
            txtauth2 = Convert.ToString(Session["txtauth2"]);
            txtauth3 = Convert.ToString(Session["txtauth3"]);
        }

        Studentlist_marks objstudent = new Studentlist_marks();
        i = 1;
        DataSet objDSList = new DataSet();

            // The main data is the Cathedral formal-subject query with i = 1 and the Term text,
            // bound from tblFormalSubjectList_marks.
            objDSList = ScService.SelectStudentsFsubject_marksheet_rpt_Cathedral(BoardclassID, BoardclassdivisionID, AdmissionID, i, Term, DivisionID, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
            objRpt.SetDataSource(objDSList.Tables["tblFormalSubjectList_marks"]);
        // The school name comes from the configuration XML loaded in Page_Load. The exam name goes
        // to txtAddress2, and the three authority labels go to the Section4 text objects.
        XmlNode myXmlNode = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='School']");
        ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtAddress1"]).Text = myXmlNode.Attributes["Value"].Value.ToString();
        ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtAddress2"]).Text = ExaminationName;
        ((TextObject)objRpt.ReportDefinition.Sections["Section4"].ReportObjects["txtauth1"]).Text = txtauth1;
        ((TextObject)objRpt.ReportDefinition.Sections["Section4"].ReportObjects["txtauth2"]).Text = txtauth2;
        ((TextObject)objRpt.ReportDefinition.Sections["Section4"].ReportObjects["txtauth3"]).Text = txtauth3;


        CrystalReportViewer1.ReportSource = objRpt;

    }

    /// <summary>
    /// Binds per-paper marks. One StudentPaperMarks call, using the paper flags and Tagfield, feeds
    /// the main report's StudentPaper table, and the header and authority text objects are filled
    /// as in ConsolidatedMarksTermGreensheet2.
    /// </summary>
    public void StudentPaperMarks(ReportDocument objRpt)
    {
        Int32 BoardclassID, BoardclassdivisionID, DivisionID, TermID;
        long AdmissionID;
        Int16 SubjecttypeID;
        long DivisionsubjectID, ClasspaperID;
        bool FPapers, NFPapers, EXPapers, ShowAll;
        string Tagfield;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";
        string ExaminationName="";
        string txtauth1 = "", txtauth2 = "", txtauth3 = "";
        if (!IsPostBack)
        {
            BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Request["DivisionID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            SubjecttypeID = Convert.ToInt16(Request["SubjecttypeID"]);
            TermID = Convert.ToInt32(Request["TermID"]);
            DivisionsubjectID = Convert.ToInt64(Request["DivisionsubjectID"]);
            ClasspaperID = Convert.ToInt64(Request["ClasspaperID"]);
            // Convert.ToBoolean turns an absent flag into false and accepts "True" or "False" in
            // any case. Other text throws FormatException.
            FPapers = Convert.ToBoolean(Request["FPapers"]);
            NFPapers = Convert.ToBoolean(Request["NFPapers"]);
            EXPapers = Convert.ToBoolean(Request["EXPapers"]);
            ShowAll = Convert.ToBoolean(Request["ShowAll"]);
            Tagfield = Convert.ToString(Request["Tagfield"]);
            ExaminationName = Convert.ToString(Request["ExaminationName"]);
            txtauth1 = Convert.ToString(Request["txtauth1"]);
            txtauth2 = Convert.ToString(Request["txtauth2"]);
            txtauth3 = Convert.ToString(Request["txtauth3"]);
            if (Request["UserType"] != null)
            {
                v_UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                v_UserType = "2";
            }
            // Search1 and Search2 default to "1" in this builder, while Search3 to Search5 default
            // to empty.
            if (Request["Search1"] != null)
            {
                v_Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            {
                v_Search1 = "1";
            }
            if (Request["Search2"] != null)
            {
                v_Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            {
                v_Search2 = "1";
            }
            if (Request["Search3"] != null)
            {
                v_Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            {
                v_Search3 = "";
            }
            if (Request["Search4"] != null)
            {
                v_Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            {
                v_Search4 = "";
            }
            if (Request["Search5"] != null)
            {
                v_Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            {
                v_Search5 = "";
            }
            Session["BoardclassID"] = BoardclassID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["DivisionID"] = DivisionID;
            Session["AdmissionID"] = AdmissionID;
            Session["SubjecttypeID"] = SubjecttypeID;
            Session["TermID"] = TermID;
            Session["DivisionsubjectID"] = DivisionsubjectID;
            Session["ClasspaperID"] = ClasspaperID;
            Session["FPapers"] = FPapers;
            Session["NFPapers"] = NFPapers;
            Session["EXPapers"] = EXPapers;
            Session["ShowAll"] = ShowAll;
            Session["Tagfield"] = Tagfield;
            Session["UserType"] = v_UserType;
            Session["Search1"] = v_Search1;
            Session["Search2"] = v_Search2;
            Session["Search3"] = v_Search3;
            Session["Search4"] = v_Search4;
            Session["Search5"] = v_Search5;
            Session["ExaminationName"] = ExaminationName;
            Session["txtauth1"] = txtauth1;
            Session["txtauth2"] = txtauth2;
            Session["txtauth3"] = txtauth3;
        }
        else
        {
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            AdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            SubjecttypeID = Convert.ToInt16(Session["SubjecttypeID"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            DivisionsubjectID = Convert.ToInt64(Session["DivisionsubjectID"]);
            ClasspaperID = Convert.ToInt64(Session["ClasspaperID"]);
            FPapers = Convert.ToBoolean(Session["FPapers"]);
            NFPapers = Convert.ToBoolean(Session["NFPapers"]);
            EXPapers = Convert.ToBoolean(Session["EXPapers"]);
            ShowAll = Convert.ToBoolean(Session["ShowAll"]);
            Tagfield = Convert.ToString(Session["Tagfield"]);
            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
            ExaminationName = Convert.ToString(Session["ExaminationName"]);
            txtauth1 = Convert.ToString(Session["txtauth1"]);
            txtauth2 = Convert.ToString(Session["txtauth2"]);
            txtauth3 = Convert.ToString(Session["txtauth3"]);
        }

        // The requested SubjecttypeID goes straight to the service here, whereas the Cathedral
        // builders pass a fixed 1 in that position.
        objRpt.SetDataSource(ScService.StudentPaperMarks(BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, SubjecttypeID, TermID, DivisionsubjectID, ClasspaperID, FPapers, NFPapers, EXPapers, ShowAll, Tagfield, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["StudentPaper"]);
        XmlNode myXmlNode = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='School']");
        ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtAddress1"]).Text = myXmlNode.Attributes["Value"].Value.ToString();
        ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtAddress2"]).Text = ExaminationName;
        ((TextObject)objRpt.ReportDefinition.Sections["Section4"].ReportObjects["txtauth1"]).Text = txtauth1;
        ((TextObject)objRpt.ReportDefinition.Sections["Section4"].ReportObjects["txtauth2"]).Text = txtauth2;
        ((TextObject)objRpt.ReportDefinition.Sections["Section4"].ReportObjects["txtauth3"]).Text = txtauth3;
      
        CrystalReportViewer1.ReportSource = objRpt;
    }
    /// <summary>
    /// Binds the subject final-marks greensheet with only the formal subject marks (i = 1) as the
    /// main data source. Parameters follow the same request-then-Session pattern as
    /// SetStudentProgressRpt.
    /// </summary>
    public void StudentSubjectfinalmarkgreensheet(ReportDocument objRpt)
    {
        Int32 BoardclassID;
        long AdmissionID;
        Int32 DivisionID, BoardclassdivisionID, TermID, i, SchoolyearboardID;
        long ReqSubjectID;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";



        BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
        AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
        DivisionID = Convert.ToInt32(Request["DivisionID"]);
        BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
        TermID = Convert.ToInt32(Request["TermID"]);
        SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);

        ReqSubjectID = 0;

        if (Request["ReqSubjectID"] != null)
        {
            ReqSubjectID = Convert.ToInt64(Request["ReqSubjectID"]);
        }

        if (Request["UserType"] != null)
        {
            v_UserType = Convert.ToString(Request["UserType"]);
        }
        else
        {
            v_UserType = "2";
        }
        if (Request["Search1"] != null)
        {
            v_Search1 = Convert.ToString(Request["Search1"]);
        }
        else
        {
            v_Search1 = "";
        }
        if (Request["Search2"] != null)
        {
            v_Search2 = Convert.ToString(Request["Search2"]);
        }
        else
        {
            v_Search2 = "";
        }
        if (Request["Search3"] != null)
        {
            v_Search3 = Convert.ToString(Request["Search3"]);
        }
        else
        {
            v_Search3 = "";
        }
        if (Request["Search4"] != null)
        {
            v_Search4 = Convert.ToString(Request["Search4"]);
        }
        else
        {
            v_Search4 = "";
        }
        if (Request["Search5"] != null)
        {
            v_Search5 = Convert.ToString(Request["Search5"]);
        }
        else
        {
            v_Search5 = "";
        }
        if (!IsPostBack)
        {
            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["DivisionID"] = DivisionID;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["ReqSubjectID"] = ReqSubjectID;

            Session["UserType"] = v_UserType;
            Session["Search1"] = v_Search1;
            Session["Search2"] = v_Search2;
            Session["Search3"] = v_Search3;
            Session["Search4"] = v_Search4;
            Session["Search5"] = v_Search5;
        }
        else
        {
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            AdmissionID = Convert.ToInt32(Session["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            ReqSubjectID = Convert.ToInt32(Session["ReqSubjectID"]);

            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
        }
        Studentlist_marks objstudent = new Studentlist_marks();

        i = 1;
        // No subreports are bound here, so the report class must take all its data from this one
        // table.
        objRpt.SetDataSource(ScService.SelectStudentsFsubjectmarkslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, i, TermID, DivisionID, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblFormalSubjectList_marks"]);

        CrystalReportViewer1.ReportSource = objRpt;

    }
    /// <summary>
    /// Shared builder for the Cathedral variants. It binds the student list to the main report, one
    /// grade scale to both scale subreports, and per-paper marks grouped by GroupWiseTotal2 to
    /// Formalsubjectmarks, then fills school texts from the configuration XML. Variant tweaks
    /// depend on Session["reportname"].
    /// </summary>
    public void StudentSubjectfinalmarksheet_Cathedral2(ReportDocument objRpt, string reportheader)
    {
        Int32 BoardclassID;
        long AdmissionID;
        Int32 DivisionID, BoardclassdivisionID, TermID, SchoolyearboardID;
        Int16 i;
        string Term;
        string AggColumn;
        string TermColumn;
        int TermCount;
        long ReqSubjectID;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";
        long DivisionsubjectID, ClasspaperID;
        bool FPapers, NFPapers, EXPapers, ShowAll;
        string Tagfield;
        string txtauth1 = "", txtauth2 = "", txtauth3 = ""; string ExaminationName;
        bool WithAllSubjectRemark = false;
        string PrinterSetup = "Portrait";
        bool ReduceFontSize = true; bool UnEqualColumnWidth = true;
        // On the first request, WithAllSubjectRemark defaults to false, PrinterSetup to
        // "Portrait", and ReduceFontSize and UnEqualColumnWidth stay true unless given. All of
        // these are saved to Session with the rest.
        if (!IsPostBack)
        {
            if (Request["WithAllSubjectRemark"] != null)
            {
                WithAllSubjectRemark = Convert.ToBoolean(Request["WithAllSubjectRemark"]);
            }
            else
            {
                WithAllSubjectRemark = Convert.ToBoolean(false);
            }
            if (Request["ReduceFontSize"] != null)
            {
                ReduceFontSize = Convert.ToBoolean(Request["ReduceFontSize"]);
            }

            if (Request["PrinterSetup"] != null)
            {
                PrinterSetup = Convert.ToString(Request["PrinterSetup"]);
            }
            else
            {
                PrinterSetup = "Portrait";
            }
            if (Request["UnEqualColumnWidth"] != null)
            {
                UnEqualColumnWidth = Convert.ToBoolean(Request["UnEqualColumnWidth"]);
            }
            BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
            TermID = Convert.ToInt32(Request["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
            DivisionID = Convert.ToInt32(Request["DivisionID"]);
            Term = Convert.ToString(Request["Term"]);
            TermColumn = Convert.ToString(Request["TermColumn"]);
            // TermCount parses to 0 when absent and is stored in Session with the other term
            // values.
            TermCount = Convert.ToInt32(Request["TermCount"]);
            // ReqSubjectID is fixed at 0 in this builder; the query value is not read.
            ReqSubjectID = 0;
            AggColumn = Convert.ToString(Request["AggColumn"]);
            DivisionsubjectID = Convert.ToInt64(Request["DivisionsubjectID"]);
            ClasspaperID = Convert.ToInt64(Request["ClasspaperID"]);
            FPapers = Convert.ToBoolean(Request["FPapers"]);
            NFPapers = Convert.ToBoolean(Request["NFPapers"]);
            EXPapers = Convert.ToBoolean(Request["EXPapers"]);
            ShowAll = Convert.ToBoolean(Request["ShowAll"]);
            Tagfield = Convert.ToString(Request["Tagfield"]);
            txtauth1 = Convert.ToString(Request["txtauth1"]);
            txtauth2 = Convert.ToString(Request["txtauth2"]);
            txtauth3 = Convert.ToString(Request["txtauth3"]);
            // ExaminationName takes the header that Page_Load passed in, but only on the first
            // request; postbacks use the Session copy even if reportheader changes.
            ExaminationName = reportheader;
            if (Request["UserType"] != null)
            {
                v_UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                v_UserType = "2";
            }
            if (Request["Search1"] != null)
            {
                v_Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            {
                v_Search1 = "";
            }
            if (Request["Search2"] != null)
            {
                v_Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            {
                v_Search2 = "";
            }
            if (Request["Search3"] != null)
            {
                v_Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            {
                v_Search3 = "";
            }
            if (Request["Search4"] != null)
            {
                v_Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            {
                v_Search4 = "";
            }
            if (Request["Search5"] != null)
            {
                v_Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            {
                v_Search5 = "";
            }
            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["DivisionID"] = DivisionID;
            Session["Term"] = Term;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["TermColumn"] = TermColumn;
            Session["TermCount"] = TermCount;
            Session["AggColumn"] = AggColumn;
            Session["ReqSubjectID"] = ReqSubjectID;
            Session["UserType"] = v_UserType;
            Session["Search1"] = v_Search1;
            Session["Search2"] = v_Search2;
            Session["Search3"] = v_Search3;
            Session["Search4"] = v_Search4;
            Session["Search5"] = v_Search5;
            Session["WithAllSubjectRemark"] = WithAllSubjectRemark;
            Session["PrinterSetup"] = PrinterSetup;
            Session["ExaminationName"] = ExaminationName;
            Session["ReduceFontSize"] = ReduceFontSize;
            Session["UnEqualColumnWidth"] = UnEqualColumnWidth;
            Session["DivisionsubjectID"] = DivisionsubjectID;
            Session["ClasspaperID"] = ClasspaperID;
            Session["FPapers"] = FPapers;
            Session["NFPapers"] = NFPapers;
            Session["EXPapers"] = EXPapers;
            Session["ShowAll"] = ShowAll;
            Session["Tagfield"] = Tagfield;
            Session["txtauth1"] = txtauth1;
            Session["txtauth2"] = txtauth2;
            Session["txtauth3"] = txtauth3;
        }
        else
        {
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            AdmissionID = Convert.ToInt32(Session["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            Term = Convert.ToString(Session["Term"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            ReqSubjectID = Convert.ToInt32(Session["ReqSubjectID"]);
            AggColumn = Convert.ToString(Session["AggColumn"]);
            TermColumn = Convert.ToString(Session["TermColumn"]);
            TermCount = Convert.ToInt32(Session["TermCount"]);
            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
            WithAllSubjectRemark = Convert.ToBoolean(Session["WithAllSubjectRemark"]);
            PrinterSetup = Convert.ToString(Session["PrinterSetup"]);

            ExaminationName = Convert.ToString(Session["ExaminationName"]);
            ReduceFontSize = Convert.ToBoolean(Session["ReduceFontSize"]);
            UnEqualColumnWidth = Convert.ToBoolean(Session["UnEqualColumnWidth"]);
            DivisionsubjectID = Convert.ToInt64(Session["DivisionsubjectID"]);
            ClasspaperID = Convert.ToInt64(Session["ClasspaperID"]);
            FPapers = Convert.ToBoolean(Session["FPapers"]);
            NFPapers = Convert.ToBoolean(Session["NFPapers"]);
            EXPapers = Convert.ToBoolean(Session["EXPapers"]);
            ShowAll = Convert.ToBoolean(Session["ShowAll"]);
            Tagfield = Convert.ToString(Session["Tagfield"]);
            txtauth1 = Convert.ToString(Session["txtauth1"]);
            txtauth2 = Convert.ToString(Session["txtauth2"]);
            txtauth3 = Convert.ToString(Session["txtauth3"]);
        }

        DataSet dsStudent = new DataSet();
        // The main report gets the student list filtered by the request's user type and search
        // values.
        dsStudent = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, TermID, DivisionID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
        objRpt.SetDataSource(dsStudent.Tables["tblStudentList_marks"]);
        string v_grade = "";
        // Only the Cathedral7 variant passes "Getcommon" to the grade query; the other variants
        // pass an empty string in that position.
        if (Session["reportname"].ToString() == "StudentSubjectFinalMarksheet_Cathedral7")
        {
            v_grade = "Getcommon";
        }
        DataSet dsgrade = new DataSet();
        // The grade query uses fixed values ("2", "ONSUBJECT") instead of the request's user type
        // and searches. Its single DataSet is bound to both scale subreports.
        dsgrade = ScService.Selectgrade_rpt(BoardclassID, SchoolyearboardID, 1, "2", "ONSUBJECT", "", "", v_grade, "");
        objRpt.Subreports["AchievementScale"].SetDataSource(dsgrade.Tables["tblAchievementscale"]);
        objRpt.Subreports["AchievementScaleB"].SetDataSource(dsgrade.Tables["tblAchievementscale"]);

        // i is Int16 because it fills the SubjecttypeID slot of StudentPaperMarks, with the same
        // value 1 used for formal marks elsewhere on this page. Search1 is forced to "1" and
        // Search3 to "GroupWiseTotal2"; Search2, 4 and 5 come from the request.
        i = 1;
        DataSet DStd_mks = new DataSet();
        DStd_mks = ScService.StudentPaperMarks(BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, i, TermID, DivisionsubjectID, ClasspaperID, FPapers, NFPapers, EXPapers, ShowAll, Tagfield, v_UserType, "1", v_Search2, "GroupWiseTotal2", v_Search4, v_Search5);
        objRpt.Subreports["Formalsubjectmarks"].SetDataSource(DStd_mks.Tables["StudentPaper"]);

        // Three configuration keys fill the Section3 header: MSADD2 as the address, School as the
        // name and School2_Label as the second name. SelectSingleNode returns null for an absent
        // key, and reading its Value attribute then throws.
        XmlNode myXmlNode = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='MSADD2']");

        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtSchoolAddress"]).Text = myXmlNode.Attributes["Value"].Value.ToString();



        myXmlNode = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='School']");

        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtSchoolName"]).Text = myXmlNode.Attributes["Value"].Value.ToString();

        myXmlNode = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='School2_Label']");

        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtSchoolName2"]).Text = myXmlNode.Attributes["Value"].Value.ToString();

        ((TextObject)objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtExaminationName"]).Text = ExaminationName;

        // Only for the StudentSubjectFinalMarksheet_Cathedral name, the TermID test decides which
        // Section5 text stays visible: Text3 when TermID is 12, Text2 for any other TermID.
        if (Session["reportname"].ToString() == "StudentSubjectFinalMarksheet_Cathedral")
        {
            ((TextObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text2"]).ObjectFormat.EnableSuppress = true;
            ((TextObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text3"]).ObjectFormat.EnableSuppress = true;
            if (TermID == 12)
            {
                ((TextObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text2"]).ObjectFormat.EnableSuppress = true;
                ((TextObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text3"]).ObjectFormat.EnableSuppress = false;
            }
            else
            {
                ((TextObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text2"]).ObjectFormat.EnableSuppress = false;
                ((TextObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text3"]).ObjectFormat.EnableSuppress = true;
            }

        }
        CrystalReportViewer1.ReportSource = objRpt;
    }
    /// <summary>
    /// Follows the same flow as StudentSubjectfinalmarksheet_Cathedral2 and serves only the
    /// Cathedral_5 name. The grade query always passes "Getcommon", the marks are grouped with
    /// GroupWiseTotal3, and it has no variant-specific suppression.
    /// </summary>
    public void StudentSubjectfinalmarksheet_Cathedral3(ReportDocument objRpt, string reportheader)
    {
        Int32 BoardclassID;
        long AdmissionID;
        Int32 DivisionID, BoardclassdivisionID, TermID, SchoolyearboardID;
        Int16 i;
        string Term;
        string AggColumn;
        string TermColumn;
        int TermCount;
        long ReqSubjectID;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";
        long DivisionsubjectID, ClasspaperID;
        bool FPapers, NFPapers, EXPapers, ShowAll;
        string Tagfield;
        string txtauth1 = "", txtauth2 = "", txtauth3 = ""; string ExaminationName;
        bool WithAllSubjectRemark = false;
        string PrinterSetup = "Portrait";
        bool ReduceFontSize = true; bool UnEqualColumnWidth = true;
        if (!IsPostBack)
        {
            if (Request["WithAllSubjectRemark"] != null)
            {
                WithAllSubjectRemark = Convert.ToBoolean(Request["WithAllSubjectRemark"]);
            }
            else
            {
                WithAllSubjectRemark = Convert.ToBoolean(false);
            }
            if (Request["ReduceFontSize"] != null)
            {
                ReduceFontSize = Convert.ToBoolean(Request["ReduceFontSize"]);
            }

            if (Request["PrinterSetup"] != null)
            {
                PrinterSetup = Convert.ToString(Request["PrinterSetup"]);
            }
            else
            {
                PrinterSetup = "Portrait";
            }
            if (Request["UnEqualColumnWidth"] != null)
            {
                UnEqualColumnWidth = Convert.ToBoolean(Request["UnEqualColumnWidth"]);
            }
            BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
            TermID = Convert.ToInt32(Request["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
            DivisionID = Convert.ToInt32(Request["DivisionID"]);
            Term = Convert.ToString(Request["Term"]);
            TermColumn = Convert.ToString(Request["TermColumn"]);
            TermCount = Convert.ToInt32(Request["TermCount"]);
            ReqSubjectID = 0;
            AggColumn = Convert.ToString(Request["AggColumn"]);
            DivisionsubjectID = Convert.ToInt64(Request["DivisionsubjectID"]);
            ClasspaperID = Convert.ToInt64(Request["ClasspaperID"]);
            FPapers = Convert.ToBoolean(Request["FPapers"]);
            NFPapers = Convert.ToBoolean(Request["NFPapers"]);
            EXPapers = Convert.ToBoolean(Request["EXPapers"]);
            ShowAll = Convert.ToBoolean(Request["ShowAll"]);
            Tagfield = Convert.ToString(Request["Tagfield"]);
            txtauth1 = Convert.ToString(Request["txtauth1"]);
            txtauth2 = Convert.ToString(Request["txtauth2"]);
            txtauth3 = Convert.ToString(Request["txtauth3"]);
            ExaminationName = reportheader;
            if (Request["UserType"] != null)
            {
                v_UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                v_UserType = "2";
            }
            if (Request["Search1"] != null)
            {
                v_Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            {
                v_Search1 = "";
            }
            if (Request["Search2"] != null)
            {
                v_Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            {
                v_Search2 = "";
            }
            if (Request["Search3"] != null)
            {
                v_Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            {
                v_Search3 = "";
            }
            if (Request["Search4"] != null)
            {
                v_Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            {
                v_Search4 = "";
            }
            if (Request["Search5"] != null)
            {
                v_Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            {
                v_Search5 = "";
            }
            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["DivisionID"] = DivisionID;
            Session["Term"] = Term;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["TermColumn"] = TermColumn;
            Session["TermCount"] = TermCount;
            Session["AggColumn"] = AggColumn;
            Session["ReqSubjectID"] = ReqSubjectID;
            Session["UserType"] = v_UserType;
            Session["Search1"] = v_Search1;
            Session["Search2"] = v_Search2;
            Session["Search3"] = v_Search3;
            Session["Search4"] = v_Search4;
            Session["Search5"] = v_Search5;
            Session["WithAllSubjectRemark"] = WithAllSubjectRemark;
            Session["PrinterSetup"] = PrinterSetup;
            Session["ExaminationName"] = ExaminationName;
            Session["ReduceFontSize"] = ReduceFontSize;
            Session["UnEqualColumnWidth"] = UnEqualColumnWidth;
            Session["DivisionsubjectID"] = DivisionsubjectID;
            Session["ClasspaperID"] = ClasspaperID;
            Session["FPapers"] = FPapers;
            Session["NFPapers"] = NFPapers;
            Session["EXPapers"] = EXPapers;
            Session["ShowAll"] = ShowAll;
            Session["Tagfield"] = Tagfield;
            Session["txtauth1"] = txtauth1;
            Session["txtauth2"] = txtauth2;
            Session["txtauth3"] = txtauth3;
        }
        else
        {
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            AdmissionID = Convert.ToInt32(Session["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            Term = Convert.ToString(Session["Term"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            ReqSubjectID = Convert.ToInt32(Session["ReqSubjectID"]);
            AggColumn = Convert.ToString(Session["AggColumn"]);
            TermColumn = Convert.ToString(Session["TermColumn"]);
            TermCount = Convert.ToInt32(Session["TermCount"]);
            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
            WithAllSubjectRemark = Convert.ToBoolean(Session["WithAllSubjectRemark"]);
            PrinterSetup = Convert.ToString(Session["PrinterSetup"]);

            ExaminationName = Convert.ToString(Session["ExaminationName"]);
            ReduceFontSize = Convert.ToBoolean(Session["ReduceFontSize"]);
            UnEqualColumnWidth = Convert.ToBoolean(Session["UnEqualColumnWidth"]);
            DivisionsubjectID = Convert.ToInt64(Session["DivisionsubjectID"]);
            ClasspaperID = Convert.ToInt64(Session["ClasspaperID"]);
            FPapers = Convert.ToBoolean(Session["FPapers"]);
            NFPapers = Convert.ToBoolean(Session["NFPapers"]);
            EXPapers = Convert.ToBoolean(Session["EXPapers"]);
            ShowAll = Convert.ToBoolean(Session["ShowAll"]);
            Tagfield = Convert.ToString(Session["Tagfield"]);
            txtauth1 = Convert.ToString(Session["txtauth1"]);
            txtauth2 = Convert.ToString(Session["txtauth2"]);
            txtauth3 = Convert.ToString(Session["txtauth3"]);
        }

        DataSet dsStudent = new DataSet();
        dsStudent = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, TermID, DivisionID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
        objRpt.SetDataSource(dsStudent.Tables["tblStudentList_marks"]);
        DataSet dsgrade = new DataSet();
        // Every run here asks for the common scale, whatever the report name, and binds one
        // DataSet to both scale subreports.
        dsgrade = ScService.Selectgrade_rpt(BoardclassID, SchoolyearboardID, 1, "2", "ONSUBJECT", "", "", "Getcommon", "");
        objRpt.Subreports["AchievementScale"].SetDataSource(dsgrade.Tables["tblAchievementscale"]);
        objRpt.Subreports["AchievementScaleB"].SetDataSource(dsgrade.Tables["tblAchievementscale"]);

        i = 1;
        // Same call shape as the Cathedral2 builder, with "GroupWiseTotal3" in the Search3 slot
        // and Search1 forced to "1".
        objRpt.Subreports["Formalsubjectmarks"].SetDataSource(ScService.StudentPaperMarks(BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, i, TermID, DivisionsubjectID, ClasspaperID, FPapers, NFPapers, EXPapers, ShowAll, Tagfield, v_UserType, "1", v_Search2, "GroupWiseTotal3", v_Search4, v_Search5).Tables["StudentPaper"]);

        // The header texts come from the same three configuration keys as the Cathedral2 builder,
        // so the report class must provide the same Section3 objects.
        XmlNode myXmlNode = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='MSADD2']");

        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtSchoolAddress"]).Text = myXmlNode.Attributes["Value"].Value.ToString();

        myXmlNode = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='School']");

        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtSchoolName"]).Text = myXmlNode.Attributes["Value"].Value.ToString();

        myXmlNode = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='School2_Label']");

        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtSchoolName2"]).Text = myXmlNode.Attributes["Value"].Value.ToString();

        ((TextObject)objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtExaminationName"]).Text = ExaminationName;

        CrystalReportViewer1.ReportSource = objRpt;

    }
    /// <summary>
    /// Binds the Kids progress report the same way as SetStudentProgressRptKids. The difference is
    /// that the query string is read only on the first request; postbacks take everything from
    /// Session.
    /// </summary>
    public void SetStudentProgressRptKidsuu(ReportDocument objRpt)
    {
        StudentPaper objstudent = new StudentPaper();

        Int32 BoardclassID;
        long AdmissionID;
        Int32 DivisionID, BoardclassdivisionID, TermID, i, SchoolyearboardID;
        long ReqSubjectID;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";


        if (!IsPostBack)
        {
            BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
            TermID = Convert.ToInt32(Request["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
            DivisionID = Convert.ToInt32(Request["DivisionID"]);
            ReqSubjectID = 0;
            if (Request["ReqSubjectID"] != null)
            {
                ReqSubjectID = Convert.ToInt64(Request["ReqSubjectID"]);
            }
            if (Request["UserType"] != null)
            {
                v_UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                v_UserType = "2";
            }
            if (Request["Search1"] != null)
            {
                v_Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            {
                v_Search1 = "";
            }
            if (Request["Search2"] != null)
            {
                v_Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            {
                v_Search2 = "";
            }
            if (Request["Search3"] != null)
            {
                v_Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            {
                v_Search3 = "";
            }
            if (Request["Search4"] != null)
            {
                v_Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            {
                v_Search4 = "";
            }
            if (Request["Search5"] != null)
            {
                v_Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            {
                v_Search5 = "";
            }

            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["DivisionID"] = DivisionID;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["ReqSubjectID"] = ReqSubjectID;

            Session["UserType"] = v_UserType;
            Session["Search1"] = v_Search1;
            Session["Search2"] = v_Search2;
            Session["Search3"] = v_Search3;
            Session["Search4"] = v_Search4;
            Session["Search5"] = v_Search5;
        }
        else
        {
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            AdmissionID = Convert.ToInt32(Session["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            ReqSubjectID = Convert.ToInt32(Session["ReqSubjectID"]);

            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
        }

        DataSet dsStudent = new DataSet();
        dsStudent = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, TermID, DivisionID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
        objRpt.SetDataSource(dsStudent.Tables["tblStudentList_marks"]);


        // Grade scale argument 2 and the Kids non-formal marks call set this apart from
        // SetStudentProgressRpt; no formal marks subreport is bound.
        objRpt.Subreports["AchievementScale"].SetDataSource(ScService.Selectgrade_rpt(BoardclassID, SchoolyearboardID, 2, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblAchievementscale"]);
        objRpt.Subreports["AchievementScaleB"].SetDataSource(ScService.Selectgrade_rpt(BoardclassID, SchoolyearboardID, 2, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblAchievementscale"]);

        i = 2;
        objRpt.Subreports["NonFormalsubjectmarks"].SetDataSource(ScService.SelectStudentsNFsubjectmarkslistKids_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, i, TermID, DivisionID, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblNonFormalSubjectList_marks"]);

        CrystalReportViewer1.ReportSource = objRpt;

    }

    /// <summary>
    /// Subject-wise final marksheet whose layout depends on the Comp query value. Empty selects the
    /// subject-criteria layout, and "CAS" selects the alternative layout with its own main data
    /// call and fonts. Both bind two marks subreports, then set the header, a padded report date
    /// and the remark section choice.
    /// </summary>
    public void FinalMarksheetSubjectwise(ReportDocument objRpt, string reportheader)
    {
        Int32 BoardclassID;
        long AdmissionID;
        Int32 DivisionID, BoardclassdivisionID, TermID, i, SchoolyearboardID;
        string Term;
        string AggColumn;
        string AchColumn;
        string TermColumn;
        int TermCount;
        long ReqSubjectID;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "2";
        string v_Search4 = "";
        string v_Search5 = "";
        string SearchComp = "";
        // The reportheader argument is replaced. The header shown is the ExaminationName query
        // value on the first request and the Session copy on postback.
        reportheader = "Student Progress Report";
        DateTime ReportDate;
        bool WithAllSubjectRemark = false;
        // PrinterSetup starts as "Landscape", but the first request always sets it to the query
        // value or "Portrait" before storing it.
        string PrinterSetup = "Landscape";
        bool ReduceFontSize = true; bool UnEqualColumnWidth = true;
        if (!IsPostBack)
        {
            if (Request["WithAllSubjectRemark"] != null)
            {
                WithAllSubjectRemark = Convert.ToBoolean(Request["WithAllSubjectRemark"]);
            }
            else
            {
                WithAllSubjectRemark = Convert.ToBoolean(false);
            }
            if (Request["ReduceFontSize"] != null)
            {
                ReduceFontSize = Convert.ToBoolean(Request["ReduceFontSize"]);
            }

            if (Request["PrinterSetup"] != null)
            {
                PrinterSetup = Convert.ToString(Request["PrinterSetup"]);
            }
            else
            {
                PrinterSetup = "Portrait";
            }
            if (Request["UnEqualColumnWidth"] != null)
            {
                UnEqualColumnWidth = Convert.ToBoolean(Request["UnEqualColumnWidth"]);
            }
            BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
            TermID = Convert.ToInt32(Request["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
            DivisionID = Convert.ToInt32(Request["DivisionID"]);
            Term = Convert.ToString(Request["Term"]);
            TermColumn = Convert.ToString(Request["TermColumn"]);
            TermCount = Convert.ToInt32(Request["TermCount"]);
            // ReqSubjectID is read without a null check, but an absent value still parses to 0. It
            // later becomes text for the CAS query and the grade query.
            ReqSubjectID = Convert.ToInt32(Request["ReqSubjectID"]);
            AggColumn = Convert.ToString(Request["AggColumn"]);
            AchColumn = Convert.ToString(Request["AchColumn"]);
            reportheader = Convert.ToString(Request["ExaminationName"]);
            // An absent ReportDate becomes DateTime.MinValue, which prints as day 01, month 01;
            // text that cannot be parsed as a date throws FormatException.
            ReportDate = Convert.ToDateTime(Request["ReportDate"]);
            if (Request["Comp"] != null)
            {
                // SearchComp picks the layout below, with "" and "CAS" handled. The value is
                // case-sensitive, so "cas" matches neither branch.
                SearchComp = Convert.ToString(Request["Comp"]);
            }
            else
            {
                SearchComp = "";
            }
            if (Request["UserType"] != null)
            {
                v_UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                v_UserType = "2";
            }
            if (Request["Search1"] != null)
            {
                v_Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            {
                // Search1 defaults to "Subject Criteria", and the main query below receives it
                // with a "For" prefix.
                v_Search1 = "Subject Criteria";
            }
            if (Request["Search2"] != null)
            {
                v_Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            {
                v_Search2 = "";
            }
            if (Request["Search3"] != null)
            {
                v_Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            {
                // Search3 defaults to "1" on the first request; the initial "2" assigned at
                // declaration is replaced either way.
                v_Search3 = "1";
            }
            if (Request["Search4"] != null)
            {
                v_Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            {
                v_Search4 = "";
            }
            if (Request["Search5"] != null)
            {
                v_Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            {
                v_Search5 = "";
            }
            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["DivisionID"] = DivisionID;
            Session["Term"] = Term;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["TermColumn"] = TermColumn;
            Session["AchColumn"] = AchColumn;
            Session["TermCount"] = TermCount;
            Session["AggColumn"] = AggColumn;
            Session["ReqSubjectID"] = ReqSubjectID;
            Session["UserType"] = v_UserType;
            Session["Search1"] = v_Search1;
            Session["Search2"] = v_Search2;
            Session["Search3"] = v_Search3;
            Session["Search4"] = v_Search4;
            Session["Search5"] = v_Search5;
            Session["WithAllSubjectRemark"] = WithAllSubjectRemark;
            Session["PrinterSetup"] = PrinterSetup;
            Session["ExaminationName"] = reportheader;
            Session["ReduceFontSize"] = ReduceFontSize;
            Session["UnEqualColumnWidth"] = UnEqualColumnWidth;
            Session["ReportDate"] = ReportDate;
            Session["Comp"] = SearchComp;
        }
        else
        {
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            AdmissionID = Convert.ToInt32(Session["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            Term = Convert.ToString(Session["Term"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            ReqSubjectID = Convert.ToInt32(Session["ReqSubjectID"]);
            AggColumn = Convert.ToString(Session["AggColumn"]);
            TermColumn = Convert.ToString(Session["TermColumn"]);
            AchColumn = Convert.ToString(Session["AchColumn"]);
            TermCount = Convert.ToInt32(Session["TermCount"]);
            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
            ReportDate = Convert.ToDateTime(Session["ReportDate"]);
            SearchComp = Convert.ToString(Session["Comp"]);
            WithAllSubjectRemark = Convert.ToBoolean(Session["WithAllSubjectRemark"]);
            PrinterSetup = Convert.ToString(Session["PrinterSetup"]);
            reportheader = Convert.ToString(Session["ExaminationName"]);
            ReduceFontSize = Convert.ToBoolean(Session["ReduceFontSize"]);
            UnEqualColumnWidth = Convert.ToBoolean(Session["UnEqualColumnWidth"]);
        }

        DataSet dsData = new DataSet();

       
        i = 1;
        DataSet DsForks = new DataSet();
        DataSet DsForks1 = new DataSet();
            // Empty Comp: the main report gets the formal-subject query with "For" prepended to
            // Search1, so the default becomes "ForSubject Criteria". DetailSection6 and
            // ReportHeaderSection3 of both subreports are hidden.
            if (SearchComp == "")
            {
                dsData = ScService.SelectStudentsFsubject_marksheet_rpt_Cathedral(BoardclassID, BoardclassdivisionID, AdmissionID, i, Term, DivisionID, ReqSubjectID, v_UserType, "For" + v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
                objRpt.SetDataSource(dsData.Tables["tblFormalSubjectList_marks"]);

                objRpt.ReportDefinition.Sections["DetailSection6"].SectionFormat.EnableSuppress = true;
                objRpt.Subreports["Formalsubjectmarks"].ReportDefinition.Sections["ReportHeaderSection3"].SectionFormat.EnableSuppress = true;
                objRpt.Subreports["FormalsubjectmarksB"].ReportDefinition.Sections["ReportHeaderSection3"].SectionFormat.EnableSuppress = true;
                // Subreports use i = 2. Formalsubjectmarks gets the plain Search1, and
                // FormalsubjectmarksB gets Search1 replaced by "Personal Engagement". The
                // replacement changes only the local variable; Session keeps the original value.
                i = 2;
                DsForks = new DataSet();
                DsForks = ScService.SelectStudentsFsubject_marksheet_rpt_Cathedral(BoardclassID, BoardclassdivisionID, AdmissionID, i, Term, DivisionID, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
                objRpt.Subreports["Formalsubjectmarks"].SetDataSource(DsForks.Tables["tblFormalSubjectList_marks"]);
                v_Search1 = "Personal Engagement";
                DsForks1 = new DataSet();
                DsForks1 = ScService.SelectStudentsFsubject_marksheet_rpt_Cathedral(BoardclassID, BoardclassdivisionID, AdmissionID, i, Term, DivisionID, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
                objRpt.Subreports["FormalsubjectmarksB"].SetDataSource(DsForks1.Tables["tblFormalSubjectList_marks"]);
            }
            else if (SearchComp == "CAS")
            {
                // CAS: the main data comes from the student-list query, with ReqSubjectID as text
                // in the fourth search slot and the table name in the fifth, and the
                // tblFormalSubjectList_marks table is bound. DetailSection4 and
                // ReportHeaderSection2 of both subreports are hidden, the reverse of the
                // empty-Comp case.
                dsData = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, TermID, DivisionID, v_UserType, "", v_Search2, "", Convert.ToString(ReqSubjectID), "tblFormalSubjectList_marks");
                objRpt.SetDataSource(dsData.Tables["tblFormalSubjectList_marks"]);

                objRpt.ReportDefinition.Sections["DetailSection4"].SectionFormat.EnableSuppress = true;
                objRpt.Subreports["Formalsubjectmarks"].ReportDefinition.Sections["ReportHeaderSection2"].SectionFormat.EnableSuppress = true;
                objRpt.Subreports["FormalsubjectmarksB"].ReportDefinition.Sections["ReportHeaderSection2"].SectionFormat.EnableSuppress = true;
                i = 2;
                DsForks = new DataSet();
                DsForks = ScService.SelectStudentsFsubject_marksheet_rpt_Cathedral(BoardclassID, BoardclassdivisionID, AdmissionID, i, Term, DivisionID, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
                objRpt.Subreports["Formalsubjectmarks"].SetDataSource(DsForks.Tables["tblFormalSubjectList_marks"]);
                v_Search1 = "Personal Engagement";
                DsForks1 = new DataSet();
                DsForks1 = ScService.SelectStudentsFsubject_marksheet_rpt_Cathedral(BoardclassID, BoardclassdivisionID, AdmissionID, i, Term, DivisionID, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
                objRpt.Subreports["FormalsubjectmarksB"].SetDataSource(DsForks1.Tables["tblFormalSubjectList_marks"]);
                // In the CAS layout only, Text12 and Text13 get 11-point Times New Roman and a
                // height of 230 report units.
                Font myFont3 = new Font("Times New Roman", 11);
                ((TextObject)objRpt.ReportDefinition.Sections["DetailSection8"].ReportObjects["Text12"]).ApplyFont(myFont3);
                ((TextObject)objRpt.ReportDefinition.Sections["DetailSection9"].ReportObjects["Text13"]).ApplyFont(myFont3);
                ((ReportObject)objRpt.ReportDefinition.Sections["DetailSection8"].ReportObjects["Text12"]).Height = 230;
                ((ReportObject)objRpt.ReportDefinition.Sections["DetailSection9"].ReportObjects["Text13"]).Height = 230;
            }
            DataSet dsgrade = new DataSet();
            // Only the empty-Comp layout binds an achievement scale, asking for GetFormalsSkills
            // with the Term and ReqSubjectID as text. The CAS layout hides DetailSection5 instead.
            if (SearchComp == "")
            {
                dsgrade = ScService.Selectgrade_rpt(BoardclassID, SchoolyearboardID, 1, "2", "ONSUBJECT", "", Term, "GetFormalsSkills", Convert.ToString(ReqSubjectID));

                objRpt.Subreports["AchievementScale"].SetDataSource(dsgrade.Tables["tblAchievementscale"]);
            }
            else if (SearchComp == "CAS")
            {
                objRpt.ReportDefinition.Sections["DetailSection5"].SectionFormat.EnableSuppress = true;
            }

        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtExaminationName"]).Text = reportheader;

        string strdate;
        string strMonth;

        // Day and month are zero-padded by hand, so a day of 7 and a month of 3 give "07/03/"
        // followed by the year. The same text goes to txtReportDate in DetailSection4 and
        // txtReportDate2 in DetailSection6.
        strdate = ReportDate.Day.ToString();
        strMonth = ReportDate.Month.ToString();
        if (strdate.Length == 1)    //Padding
        {
            strdate = "0" + strdate;
        }
        if (strMonth.Length == 1)    //Padding
        {
            strMonth = "0" + strMonth;
        }
        ((TextObject)objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtReportDate"]).Text = strdate + "/" + strMonth + "/" + ReportDate.Year.ToString();
        ((TextObject)objRpt.ReportDefinition.Sections["DetailSection6"].ReportObjects["txtReportDate2"]).Text = strdate + "/" + strMonth + "/" + ReportDate.Year.ToString();
        // WithAllSubjectRemark shows DetailSection3 and hides DetailSection10. Otherwise
        // DetailSection3 is hidden with no page break after it, and DetailSection10 is shown.
        if (WithAllSubjectRemark)
        {
            objRpt.ReportDefinition.Sections["DetailSection3"].SectionFormat.EnableSuppress = false;
            objRpt.ReportDefinition.Sections["DetailSection10"].SectionFormat.EnableSuppress = true;
            objRpt.ReportDefinition.Sections["DetailSection10"].SectionFormat.EnableNewPageAfter = true;
        }
        else
        {
            objRpt.ReportDefinition.Sections["DetailSection3"].SectionFormat.EnableNewPageAfter = false;
            objRpt.ReportDefinition.Sections["DetailSection3"].SectionFormat.EnableSuppress = true;
            objRpt.ReportDefinition.Sections["DetailSection10"].SectionFormat.EnableSuppress = false;
        }
        CrystalReportViewer1.ReportSource = objRpt;

    }
    /// <summary>
    /// Reads and stores the same parameters as FinalMarksheetSubjectwise but binds only the main
    /// report. For an empty Comp the data comes from the formal-subject query, and for "CAS" from
    /// the student-list query. It then sets the exam header.
    /// </summary>
    public void FinalMarksheet5(ReportDocument objRpt, string reportheader)
    {
        Int32 BoardclassID;
        long AdmissionID;
        Int32 DivisionID, BoardclassdivisionID, TermID, i, SchoolyearboardID;
        string Term;
        string AggColumn;
        string AchColumn;
        string TermColumn;
        int TermCount;
        long ReqSubjectID;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "2";
        string v_Search4 = "";
        string v_Search5 = "";
        string SearchComp = "";
        reportheader = "Student Progress Report";
        DateTime ReportDate;
        bool WithAllSubjectRemark = false;
        string PrinterSetup = "Landscape";
        bool ReduceFontSize = true; bool UnEqualColumnWidth = true;
        if (!IsPostBack)
        {
            if (Request["WithAllSubjectRemark"] != null)
            {
                WithAllSubjectRemark = Convert.ToBoolean(Request["WithAllSubjectRemark"]);
            }
            else
            {
                WithAllSubjectRemark = Convert.ToBoolean(false);
            }
            if (Request["ReduceFontSize"] != null)
            {
                ReduceFontSize = Convert.ToBoolean(Request["ReduceFontSize"]);
            }

            if (Request["PrinterSetup"] != null)
            {
                PrinterSetup = Convert.ToString(Request["PrinterSetup"]);
            }
            else
            {
                PrinterSetup = "Portrait";
            }
            if (Request["UnEqualColumnWidth"] != null)
            {
                UnEqualColumnWidth = Convert.ToBoolean(Request["UnEqualColumnWidth"]);
            }
            BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
            TermID = Convert.ToInt32(Request["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
            DivisionID = Convert.ToInt32(Request["DivisionID"]);
            Term = Convert.ToString(Request["Term"]);
            TermColumn = Convert.ToString(Request["TermColumn"]);
            TermCount = Convert.ToInt32(Request["TermCount"]);
            ReqSubjectID = Convert.ToInt32(Request["ReqSubjectID"]);
            AggColumn = Convert.ToString(Request["AggColumn"]);
            AchColumn = Convert.ToString(Request["AchColumn"]);
            reportheader = Convert.ToString(Request["ExaminationName"]);
            ReportDate = Convert.ToDateTime(Request["ReportDate"]);
            if (Request["Comp"] != null)
            {
                SearchComp = Convert.ToString(Request["Comp"]);
            }
            else
            {
                SearchComp = "";
            }
            if (Request["UserType"] != null)
            {
                v_UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                v_UserType = "2";
            }
            if (Request["Search1"] != null)
            {
                v_Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            {
                v_Search1 = "Subject Criteria";
            }
            if (Request["Search2"] != null)
            {
                v_Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            {
                v_Search2 = "";
            }
            if (Request["Search3"] != null)
            {
                v_Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            {
                v_Search3 = "1";
            }
            if (Request["Search4"] != null)
            {
                v_Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            {
                v_Search4 = "";
            }
            if (Request["Search5"] != null)
            {
                v_Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            {
                v_Search5 = "";
            }
            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["DivisionID"] = DivisionID;
            Session["Term"] = Term;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["TermColumn"] = TermColumn;
            Session["AchColumn"] = AchColumn;
            Session["TermCount"] = TermCount;
            Session["AggColumn"] = AggColumn;
            Session["ReqSubjectID"] = ReqSubjectID;
            Session["UserType"] = v_UserType;
            Session["Search1"] = v_Search1;
            Session["Search2"] = v_Search2;
            Session["Search3"] = v_Search3;
            Session["Search4"] = v_Search4;
            Session["Search5"] = v_Search5;
            Session["WithAllSubjectRemark"] = WithAllSubjectRemark;
            Session["PrinterSetup"] = PrinterSetup;
            Session["ExaminationName"] = reportheader;
            Session["ReduceFontSize"] = ReduceFontSize;
            Session["UnEqualColumnWidth"] = UnEqualColumnWidth;
            Session["ReportDate"] = ReportDate;
            Session["Comp"] = SearchComp;
        }
        else
        {
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            AdmissionID = Convert.ToInt32(Session["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            Term = Convert.ToString(Session["Term"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            ReqSubjectID = Convert.ToInt32(Session["ReqSubjectID"]);
            AggColumn = Convert.ToString(Session["AggColumn"]);
            TermColumn = Convert.ToString(Session["TermColumn"]);
            AchColumn = Convert.ToString(Session["AchColumn"]);
            TermCount = Convert.ToInt32(Session["TermCount"]);
            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
            ReportDate = Convert.ToDateTime(Session["ReportDate"]);
            SearchComp = Convert.ToString(Session["Comp"]);
            WithAllSubjectRemark = Convert.ToBoolean(Session["WithAllSubjectRemark"]);
            PrinterSetup = Convert.ToString(Session["PrinterSetup"]);
            reportheader = Convert.ToString(Session["ExaminationName"]);
            ReduceFontSize = Convert.ToBoolean(Session["ReduceFontSize"]);
            UnEqualColumnWidth = Convert.ToBoolean(Session["UnEqualColumnWidth"]);
        }
        DataSet dsData = new DataSet();
        i = 1;
        if (SearchComp == "")
        {
            // As in FinalMarksheetSubjectwise, "For" is prepended to Search1, so the default
            // becomes "ForSubject Criteria".
            dsData = ScService.SelectStudentsFsubject_marksheet_rpt_Cathedral(BoardclassID, BoardclassdivisionID, AdmissionID, i, Term, DivisionID, ReqSubjectID, v_UserType, "For" + v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
            objRpt.SetDataSource(dsData.Tables["tblFormalSubjectList_marks"]);
        }
        else if (SearchComp == "CAS")
        {
            dsData = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, TermID, DivisionID, v_UserType, "", v_Search2, "", Convert.ToString(ReqSubjectID), "tblFormalSubjectList_marks");
            objRpt.SetDataSource(dsData.Tables["tblFormalSubjectList_marks"]);
        }


            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtExaminationName"]).Text = reportheader;

        CrystalReportViewer1.ReportSource = objRpt;

    }
    /// <summary>
    /// Builds a multi-part final marksheet from one StudentPaperMarks call. The rows are split by
    /// Grouptag2 across four subreports, and the term column layout of FormalsubjectmarksA comes
    /// from the number of terms in the Term list and in the data. The student list drives the main
    /// report, and the grade scale and padded report date are set.
    /// </summary>
    public void FinalMarksheet4(ReportDocument objRpt, string reportheader)
    {
        Int32 BoardclassID, BoardclassdivisionID, DivisionID, TermID;
        long AdmissionID;
        Int16 SubjecttypeID;
        long DivisionsubjectID, ClasspaperID,ReqSubjectID;
        bool FPapers, NFPapers, EXPapers, ShowAll;
        string Tagfield;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";
        int SchoolyearboardID;
        string Term;
        string ExaminationName = "";
        string txtauth1 = "", txtauth2 = "", txtauth3 = "";
        DateTime ReportDate;
        if (!IsPostBack)
        {
            BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Request["DivisionID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            SubjecttypeID = Convert.ToInt16(Request["SubjecttypeID"]);
            TermID = Convert.ToInt32(Request["TermID"]);
            DivisionsubjectID = Convert.ToInt64(Request["DivisionsubjectID"]);
            // ReqSubjectID is parsed and stored here but is not passed to the service calls below.
            ReqSubjectID = Convert.ToInt64(Request["ReqSubjectID"]);
            ClasspaperID = Convert.ToInt64(Request["ClasspaperID"]);
            FPapers = Convert.ToBoolean(Request["FPapers"]);
            NFPapers = Convert.ToBoolean(Request["NFPapers"]);
            EXPapers = Convert.ToBoolean(Request["EXPapers"]);
            ShowAll = Convert.ToBoolean(Request["ShowAll"]);
            Tagfield = Convert.ToString(Request["Tagfield"]);
            SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
            Term = Convert.ToString(Request["Term"]);
            ExaminationName = Convert.ToString(Request["ExaminationName"]);
            txtauth1 = Convert.ToString(Request["txtauth1"]);
            txtauth2 = Convert.ToString(Request["txtauth2"]);
            txtauth3 = Convert.ToString(Request["txtauth3"]);
            ReportDate = Convert.ToDateTime(Request["ReportDate"]);
            if (Request["UserType"] != null)
            {
                v_UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                v_UserType = "2";
            }
            if (Request["Search1"] != null)
            {
                v_Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            {
                // Search1 defaults to "1" and Search2 to "3" for this builder; both go to the
                // marks call.
                v_Search1 = "1";
            }
            if (Request["Search2"] != null)
            {
                v_Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            {
                v_Search2 = "3";
            }
            if (Request["Search3"] != null)
            {
                v_Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            {
                v_Search3 = "";
            }
            if (Request["Search4"] != null)
            {
                v_Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            {
                v_Search4 = "";
            }
            if (Request["Search5"] != null)
            {
                v_Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            {
                v_Search5 = "";
            }
            Session["BoardclassID"] = BoardclassID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["DivisionID"] = DivisionID;
            Session["AdmissionID"] = AdmissionID;
            Session["SubjecttypeID"] = SubjecttypeID;
            Session["TermID"] = TermID;
            Session["Term"] = Term;
            Session["DivisionsubjectID"] = DivisionsubjectID;
            Session["ReqSubjectID"] = ReqSubjectID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["ClasspaperID"] = ClasspaperID;
            Session["FPapers"] = FPapers;
            Session["NFPapers"] =NFPapers;
            Session["EXPapers"] =EXPapers;
            Session["ShowAll"] = ShowAll;
            Session["Tagfield"] = Tagfield;
            Session["UserType"] = v_UserType;
            Session["Search1"] = v_Search1;
            Session["Search2"] = v_Search2;
            Session["Search3"] = v_Search3;
            Session["Search4"] = v_Search4;
            Session["Search5"] = v_Search5;
            Session["ExaminationName"] = ExaminationName;
            Session["txtauth1"] = txtauth1;
            Session["txtauth2"] = txtauth2;
            Session["txtauth3"] = txtauth3;
            Session["ReportDate"] = ReportDate;
        }
        else
        {
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            AdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            SubjecttypeID = Convert.ToInt16(Session["SubjecttypeID"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            Term = Convert.ToString(Session["Term"]);
            DivisionsubjectID = Convert.ToInt64(Session["DivisionsubjectID"]);
            ReqSubjectID = Convert.ToInt64(Session["ReqSubjectID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            ClasspaperID = Convert.ToInt64(Session["ClasspaperID"]);
            FPapers = Convert.ToBoolean(Session["FPapers"]);
            NFPapers = Convert.ToBoolean(Session["NFPapers"]);
            EXPapers = Convert.ToBoolean(Session["EXPapers"]);
            ShowAll = Convert.ToBoolean(Session["ShowAll"]);
            Tagfield = Convert.ToString(Session["Tagfield"]);
            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
            ExaminationName = Convert.ToString(Session["ExaminationName"]);
            txtauth1 = Convert.ToString(Session["txtauth1"]);
            txtauth2 = Convert.ToString(Session["txtauth2"]);
            txtauth3 = Convert.ToString(Session["txtauth3"]);
            ReportDate = Convert.ToDateTime(Session["ReportDate"]);
        }
        DataSet dsStudent = new DataSet();
        // The student list uses the user type but empty search values, unlike the marks call
        // below.
        dsStudent = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, TermID, DivisionID, v_UserType, "", "", "", "", "");
        objRpt.SetDataSource(dsStudent.Tables["tblStudentList_marks"]);
        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtExaminationName"]).Text = ExaminationName;

        DataSet objDSList = new DataSet();
        // The marks call fixes Search3 to "GroupWiseTotal2", passes the Term text as Search4 and
        // "Withavghigmarks" as Search5.
        objDSList = ScService.StudentPaperMarks(BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, SubjecttypeID, TermID, DivisionsubjectID, ClasspaperID, FPapers, NFPapers, EXPapers, ShowAll, Tagfield, v_UserType, v_Search1, v_Search2, "GroupWiseTotal2", Term, "Withavghigmarks");
        // All four variables start as the same DataTable. Each filter below sets RowFilter on that
        // table's shared DefaultView, replacing any earlier filter. ToTable then copies the
        // matching rows into a new table before the next filter is set, so every subreport is
        // filtered from the full result.
        DataTable tblAllsubjectmarks = objDSList.Tables["StudentPaper"];
        DataTable tblForkssubjectmarks = objDSList.Tables["StudentPaper"];
        DataTable tblCommonmarks = objDSList.Tables["StudentPaper"];
        DataTable tbnonAcademicmarks = objDSList.Tables["StudentPaper"];
        string[] arrterms;
        // Term is a comma-separated list, and its item count picks the column layout. For example
        // "1,2" gives termcount 2, and "1" gives 1.
        arrterms = Term.Split(Convert.ToChar(","));
        int termcount = arrterms.Length;
        // The four combined-term layouts start hidden; the test below may show one of them.
        objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm1_2"].SectionFormat.EnableSuppress = true;
        objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm1_3"].SectionFormat.EnableSuppress = true;
        objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm2_2"].SectionFormat.EnableSuppress = true;
        objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm3_2"].SectionFormat.EnableSuppress = true;

        
        // j runs from 1 to 4 and hides every SectermN except the one numbered termcount, so "1,2"
        // leaves only Secterm2 visible. With five or more terms all four stay hidden.
        for (int j = 1; j < 5; j++)
        {
            if (j != termcount)
            {
                objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm" + j.ToString()].SectionFormat.EnableSuppress = true;
            }
        }
            // These row-count checks test the unfiltered result, because the variables still point
            // at the original table when each check runs.
            if (tblAllsubjectmarks.Rows.Count > 0)
            {
                // FormalsubjectmarksA takes rows whose Grouptag2 is '13' or '9'; the filter
                // compares them as text values.
                tblAllsubjectmarks.DefaultView.RowFilter = "Grouptag2 = '13' OR Grouptag2 = '9'";
                tblAllsubjectmarks = tblAllsubjectmarks.DefaultView.ToTable();
                DataView dv;
                dv = new DataView(tblAllsubjectmarks);

                // distinct counts the terms present, leaving out null and 10000. distinct1 counts
                // distinct TermID and GroupSequenceNo pairs without that exclusion.
                DataTable distinct = dv.ToTable(true, "TermID");
                distinct.DefaultView.RowFilter = "TermID IS NOT NULL AND TermID <> 10000";
                distinct = distinct.DefaultView.ToTable();
                DataTable distinct1 = dv.ToTable(true, "TermID", "GroupSequenceNo");
                string sectionToShow = "";
                // Known shapes map to a combined layout: 1 term with 3 pairs to Secterm1_2, 2 with
                // 3 to Secterm1_3, 2 with 5 to Secterm2_2 and 3 with 6 to Secterm3_2. For example,
                // rows with TermIDs 1, 2 and 10000, each with one sequence number, give 2 terms
                // and 3 pairs, so Secterm1_3 is used.
                if (distinct.Rows.Count == 1 && distinct1.Rows.Count == 3)
                {
                    sectionToShow = "Secterm1_2";
                }
                else if (distinct.Rows.Count == 2 && distinct1.Rows.Count == 3)
                {
                    sectionToShow = "Secterm1_3";
                }
                else if (distinct.Rows.Count == 2 && distinct1.Rows.Count == 5)
                {
                    sectionToShow = "Secterm2_2";
                }
                else if (distinct.Rows.Count == 3 && distinct1.Rows.Count == 6)
                {
                    sectionToShow = "Secterm3_2";
                }
                // When a combined layout applies, the SectermN left visible by the termcount loop
                // is hidden and the chosen one shown, so one term layout remains. Other shapes
                // keep the termcount layout.
                if (sectionToShow != "")
                {
                    for (int j = 1; j < 5; j++)
                    {
                        if (j == termcount)
                        {
                            objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm" + j.ToString()].SectionFormat.EnableSuppress = true;
                        }
                    }
                    objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections[sectionToShow].SectionFormat.EnableSuppress = false;
                }
                objRpt.Subreports["FormalsubjectmarksA"].SetDataSource(tblAllsubjectmarks);
            }
            if (tblForkssubjectmarks.Rows.Count > 0)
            {
                // FormalsubjectmarksB gets rows whose Grouptag2 is '10' or '11', the chart gets
                // '10' alone, and FormalsubjectmarksC gets '12'. When the query returned no rows,
                // none of these subreports is bound.
                tblForkssubjectmarks.DefaultView.RowFilter = "Grouptag2 = '10' OR Grouptag2 = '11'";
                tblForkssubjectmarks = tblForkssubjectmarks.DefaultView.ToTable();
                objRpt.Subreports["FormalsubjectmarksB"].SetDataSource(tblForkssubjectmarks);
            }

            if (tbnonAcademicmarks.Rows.Count > 0)
            {
                tbnonAcademicmarks.DefaultView.RowFilter = "Grouptag2 = '10'";
                tbnonAcademicmarks = tbnonAcademicmarks.DefaultView.ToTable();
                objRpt.Subreports["chart"].SetDataSource(tbnonAcademicmarks);
            }

            if (tblCommonmarks.Rows.Count > 0)
            {
                tblCommonmarks.DefaultView.RowFilter = "Grouptag2 = '12'";
                tblCommonmarks = tblCommonmarks.DefaultView.ToTable();
                objRpt.Subreports["FormalsubjectmarksC"].SetDataSource(tblCommonmarks);
            }

        DataSet dsgrade = new DataSet();
        // The grade scale uses the fixed user type "2" and "ONSUBJECT" with no further filters,
        // bound only to AchievementScale.
        dsgrade = ScService.Selectgrade_rpt(BoardclassID, SchoolyearboardID, 1, "2", "ONSUBJECT", "", "", "", "");
        objRpt.Subreports["AchievementScale"].SetDataSource(dsgrade.Tables["tblAchievementscale"]);
        
        string strdate;
        string strMonth;

        // The date is zero-padded as in FinalMarksheetSubjectwise, but only txtReportDate in
        // DetailSection4 is filled.
        strdate = ReportDate.Day.ToString();
        strMonth = ReportDate.Month.ToString();
        if (strdate.Length == 1)    //Padding
        {
            strdate = "0" + strdate;
        }
        if (strMonth.Length == 1)    //Padding
        {
            strMonth = "0" + strMonth;
        }
        ((TextObject)objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtReportDate"]).Text = strdate + "/" + strMonth + "/" + ReportDate.Year.ToString();

        CrystalReportViewer1.ReportSource = objRpt;

    }
    /// <summary>
    /// Binds the all-subject remarks report. Search3 selects the remark kind, which decides the
    /// hidden sections and the title text: "1" for subject teacher, "2" for class teacher, "3" for
    /// mentor.
    /// </summary>
    public void FinalMarksheet_Remarks(ReportDocument objRpt, string reportheader)
    {
        Int32 BoardclassID;
        long AdmissionID;
        Int32 DivisionID, BoardclassdivisionID, TermID, SchoolyearboardID;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";
        string Term;
        string ExaminationName;

        if (!IsPostBack)
        {
            BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
            SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
            DivisionID = Convert.ToInt32(Request["DivisionID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            TermID = Convert.ToInt32(Request["TermID"]);
            Term = Convert.ToString(Request["Term"]);
            ExaminationName = Convert.ToString(Request["ExaminationName"]);
            if (Request["UserType"] != null)
            {
                v_UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                v_UserType = "2";
            }
            if (Request["Search1"] != null)
            {
                v_Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            {
                v_Search1 = "";
            }
            if (Request["Search2"] != null)
            {
                v_Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            {
                v_Search2 = "";
            }
            if (Request["Search3"] != null)
            {
                v_Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            {
                v_Search3 = "";
            }
            if (Request["Search4"] != null)
            {
                v_Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            {
                v_Search4 = "";
            }
            if (Request["Search5"] != null)
            {
                v_Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            {
                v_Search5 = "";
            }
            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["DivisionID"] = DivisionID;
            Session["Term"] = Term;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["UserType"] = v_UserType;
            Session["Search1"] = v_Search1;
            Session["Search2"] = v_Search2;
            Session["Search3"] = v_Search3;
            Session["Search4"] = v_Search4;
            Session["Search5"] = v_Search5;
            Session["ExaminationName"] = ExaminationName;
        }
        else
        {
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            AdmissionID = Convert.ToInt32(Session["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            Term = Convert.ToString(Session["Term"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
            ExaminationName = Convert.ToString(Session["ExaminationName"]);
        }


        StudentPaper objStudentPaper = new StudentPaper();
        DataSet dsStudent = new DataSet();
        // Fixed arguments "", 1 and 0 and a trailing "1" go with the request values; the main
        // report binds tblStudentAllSubjectRemark.
        dsStudent = ScService.SelectStudentslist_AllSubjectRemark_rpt(BoardclassID, BoardclassdivisionID, DivisionID, "", 1, 0, AdmissionID, TermID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5, "1");
        objRpt.SetDataSource(dsStudent.Tables["tblStudentAllSubjectRemark"]);
        // Search3 "1" hides PageHeaderSection1 and DetailSection3, and "2" or "3" hides Section2
        // and Section3. Any other value hides nothing and leaves RKTitle unchanged.
        if (v_Search3 == "1")
        {
            objRpt.ReportDefinition.Sections["PageHeaderSection1"].SectionFormat.EnableSuppress = true;
            objRpt.ReportDefinition.Sections["DetailSection3"].SectionFormat.EnableSuppress = true;
        }
        else if (v_Search3 == "2" || v_Search3 == "3")
        {
            objRpt.ReportDefinition.Sections["Section2"].SectionFormat.EnableSuppress = true;
            objRpt.ReportDefinition.Sections["Section3"].SectionFormat.EnableSuppress = true;
        }
        //For mark code *****
        for (Int32 i = 1; i < objRpt.ReportDefinition.Sections.Count; i++)
        {
            // Same Code text fill as in Page_Load, but without a try block here, so any exception
            // from a lookup propagates out of this builder.
            String sectionName = objRpt.ReportDefinition.Sections[i].Name;
            if (objRpt.ReportDefinition.Sections[sectionName].ReportObjects["Code"] != null)
            {
                ((TextObject)objRpt.ReportDefinition.Sections[i].ReportObjects["Code"]).Text = ConfigurationManager.AppSettings["SchoolCode"] + "-" + ConfigurationManager.AppSettings["Schoolyear"];
                break;
            }
        }

        if (v_Search3 == "1")
        {
            ((TextObject)objRpt.ReportDefinition.Sections["Section1"].ReportObjects["RKTitle"]).Text = "Subject Teacher remarks";
        }
        else if (v_Search3 == "2")
        {
            ((TextObject)objRpt.ReportDefinition.Sections["Section1"].ReportObjects["RKTitle"]).Text = "Class Teacher remarks";
        }
        else if (v_Search3 == "3")
        {
            ((TextObject)objRpt.ReportDefinition.Sections["Section1"].ReportObjects["RKTitle"]).Text = "Mentor remarks";
        }
        CrystalReportViewer1.ReportSource = objRpt;

    }
    /// <summary>
    /// Binds the Kids progress report: the student list to the main report, the grade scale (third
    /// argument 2) to both scale subreports and the Kids non-formal marks with i = 2. It serves
    /// StudentProgressreportKids and StudentProgressreport when the School setting is "Kids".
    /// </summary>
    public void SetStudentProgressRptKids(ReportDocument objRpt)
    {
        StudentPaper objstudent = new StudentPaper();

        Int32 BoardclassID;
        long AdmissionID;
        Int32 DivisionID, BoardclassdivisionID, TermID, i, SchoolyearboardID;
        long ReqSubjectID;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";



        BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
        AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
        DivisionID = Convert.ToInt32(Request["DivisionID"]);
        BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
        TermID = Convert.ToInt32(Request["TermID"]);
        SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
        ReqSubjectID = 0;
     

        if (Request["ReqSubjectID"] != null)
        {
            ReqSubjectID = Convert.ToInt64(Request["ReqSubjectID"]);
        }

        if (Request["UserType"] != null)
        {
            v_UserType = Convert.ToString(Request["UserType"]);
        }
        else
        {
            v_UserType = "2";
        }
        if (Request["Search1"] != null)
        {
            v_Search1 = Convert.ToString(Request["Search1"]);
        }
        else
        {
            v_Search1 = "";
        }
        if (Request["Search2"] != null)
        {
            v_Search2 = Convert.ToString(Request["Search2"]);
        }
        else
        {
            v_Search2 = "";
        }
        if (Request["Search3"] != null)
        {
            v_Search3 = Convert.ToString(Request["Search3"]);
        }
        else
        {
            v_Search3 = "";
        }
        if (Request["Search4"] != null)
        {
            v_Search4 = Convert.ToString(Request["Search4"]);
        }
        else
        {
            v_Search4 = "";
        }
        if (Request["Search5"] != null)
        {
            v_Search5 = Convert.ToString(Request["Search5"]);
        }
        else
        {
            v_Search5 = "";
        }

        if (!IsPostBack)
        {
            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["DivisionID"] = DivisionID;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["ReqSubjectID"] = ReqSubjectID;

            Session["UserType"] = v_UserType;
            Session["Search1"] = v_Search1;
            Session["Search2"] = v_Search2;
            Session["Search3"] = v_Search3;
            Session["Search4"] = v_Search4;
            Session["Search5"] = v_Search5;
        }
        else
        {
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            AdmissionID = Convert.ToInt32(Session["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            ReqSubjectID = Convert.ToInt32(Session["ReqSubjectID"]);

            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
        }

        DataSet dsStudent = new DataSet();
        dsStudent = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, TermID, DivisionID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
        objRpt.SetDataSource(dsStudent.Tables["tblStudentList_marks"]);

        objRpt.Subreports["AchievementScale"].SetDataSource(ScService.Selectgrade_rpt(BoardclassID, SchoolyearboardID, 2, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblAchievementscale"]);
        objRpt.Subreports["AchievementScaleB"].SetDataSource(ScService.Selectgrade_rpt(BoardclassID, SchoolyearboardID, 2, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblAchievementscale"]);

        i = 2;
        objRpt.Subreports["NonFormalsubjectmarks"].SetDataSource(ScService.SelectStudentsNFsubjectmarkslistKids_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, i, TermID, DivisionID, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblNonFormalSubjectList_marks"]);

        CrystalReportViewer1.ReportSource = objRpt;

    }
    /// <summary>
    /// Binds the student subject report. Like SetStudentProgressRpt it binds the student list and
    /// the formal (i = 1) and non-formal (i = 2) subreports, but filters marks by DivisionsubjectID
    /// through the subject-list calls and binds no grade scale.
    /// </summary>
    public void SetStudentsubjectRpt(ReportDocument objRpt)
    {
        Int32 BoardclassID;
        long AdmissionID;
        Int32 DivisionID, BoardclassdivisionID, TermID, i, SchoolyearboardID;
        long DivisionsubjectID;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";



        BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
        AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
        DivisionID = Convert.ToInt32(Request["DivisionID"]);
        BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
        TermID = Convert.ToInt32(Request["TermID"]);
        SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
        // DivisionsubjectID is parsed as a 32-bit value and widened to long, so it must fit in
        // Int32.
        DivisionsubjectID = Convert.ToInt32(Request["DivisionsubjectID"]);



        if (Request["UserType"] != null)
        {
            v_UserType = Convert.ToString(Request["UserType"]);
        }
        else
        {
            v_UserType = "2";
        }
        if (Request["Search1"] != null)
        {
            v_Search1 = Convert.ToString(Request["Search1"]);
        }
        else
        {
            v_Search1 = "";
        }
        if (Request["Search2"] != null)
        {
            v_Search2 = Convert.ToString(Request["Search2"]);
        }
        else
        {
            v_Search2 = "";
        }
        if (Request["Search3"] != null)
        {
            v_Search3 = Convert.ToString(Request["Search3"]);
        }
        else
        {
            v_Search3 = "";
        }
        if (Request["Search4"] != null)
        {
            v_Search4 = Convert.ToString(Request["Search4"]);
        }
        else
        {
            v_Search4 = "";
        }
        if (Request["Search5"] != null)
        {
            v_Search5 = Convert.ToString(Request["Search5"]);
        }
        else
        {
            v_Search5 = "";
        }

        if (!IsPostBack)
        {
            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["DivisionID"] = DivisionID;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["DivisionsubjectID"] = DivisionsubjectID;

            Session["UserType"] = v_UserType;
            Session["Search1"] = v_Search1;
            Session["Search2"] = v_Search2;
            Session["Search3"] = v_Search3;
            Session["Search4"] = v_Search4;
            Session["Search5"] = v_Search5;
        }
        else
        {
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            AdmissionID = Convert.ToInt32(Session["AdmissionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            DivisionsubjectID = Convert.ToInt32(Session["DivisionsubjectID"]);

            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
        }

        objRpt.SetDataSource(ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, TermID, DivisionID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblStudentList_marks"]);

        i = 1;
        objRpt.Subreports["Formalsubjectmarks"].SetDataSource(ScService.SelectStudentFsubjectlist_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, i, TermID, DivisionID, DivisionsubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblFormalSubjectList_marks"]);

        i = 2;
        objRpt.Subreports["NonFormalsubjectmarks"].SetDataSource(ScService.SelectStudentNFsubjectlist_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, i, TermID, DivisionID, DivisionsubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblNonFormalSubjectList_marks"]);

        CrystalReportViewer1.ReportSource = objRpt;

    }
    //For LOGO
    private void AddImageColumn(DataTable objDataTable, string strFieldName, string datatype, string col)
    {
        try
        {
            // Type.GetType resolves the type name given as text, such as "System.Int32". When col
            // is "Primary" the column becomes the primary key; any other value marks it nullable.
            DataColumn objDataColumn = new DataColumn(strFieldName, System.Type.GetType(datatype));
            objDataTable.Columns.Add(objDataColumn);
            if (col == "Primary")
            {
                objDataTable.PrimaryKey = new DataColumn[] { objDataTable.Columns[strFieldName] };
            }
            else
            {
                objDataTable.Columns[strFieldName].AllowDBNull = true;
            }
        }
        catch (Exception exc)
        {
            // Errors are written into the page response in red rather than thrown, so the page
            // goes on and the column is simply absent from the table.
            Response.Write("<font color=red>" + exc.Message + "</font>");
        }
    }
    #region *********Loading Image Code with FileStream***********
    private void LoadImage(DataRow objDataRow, string strImageField, string FilePath)
    {
        try
        {
            // Opens the file read-only and reads its full length into one byte array stored in the
            // given field. The length is converted to Int32, so the file size must fit in an int.
            FileStream fsBLOBFile = new FileStream(FilePath, FileMode.Open, FileAccess.Read);
            // Create an array to hold the binary file.
            byte[] rawData = new byte[fsBLOBFile.Length];
            fsBLOBFile.Read(rawData, 0, Convert.ToInt32(fsBLOBFile.Length));
            fsBLOBFile.Close();
            objDataRow[strImageField] = rawData;
        }
        catch (Exception exc)
        {
            // Any failure, such as a file that does not exist, is written into the response and
            // leaves the field as it was.
            Response.Write("<font color=red>" + exc.Message + "</font>");
        }
    }
    #endregion
    //For Report XML content
    public void readXML()
    {
        // Reportxmlpath is a virtual path that Server.MapPath turns into a disk path.
        string filename = Server.MapPath(ConfigurationManager.AppSettings["Reportxmlpath"]);
        try
        {
            // When the file does not exist, no exception is raised and xmlReport stays empty.
            if ((File.Exists(filename)))
            {
                xmlReport.Load(filename);
            }
        }
        catch (FileNotFoundException ex)
        {
            // On these three exception types the method waits one second and calls itself to try
            // again. Other exceptions, such as an XmlException for malformed content, propagate to
            // Page_Load.
            System.Threading.Thread.Sleep(1000);
            readXML();
        }
        catch (FileLoadException ex)
        {
            System.Threading.Thread.Sleep(1000);
            readXML();
        }
        catch (InvalidDataException ex)
        {
            System.Threading.Thread.Sleep(1000);
            readXML();
        }
    }
    private void SetReportproperties(String reportname, int BoardclassIDs)
    {
        XmlNode myXmlNode;
        // Finds the Report element under /Reports/reportlogo whose reportname attribute equals the
        // name, which is placed between single quotes in the XPath text.
        myXmlNode = xmlReport.SelectSingleNode("/Reports/reportlogo/Report[@reportname ='" + reportname + "']");
        if (myXmlNode != null)
        {
            // Any exception inside, for example a child without a bcid attribute, ends the search
            // and is ignored, and the signature subreports not yet bound stay unbound.
            try
            {
                for (int i = 0; i < myXmlNode.ChildNodes.Count; i++)
                {
                    // Each child's bcid attribute is compared as text with the board class:
                    // BoardclassIDs 5 matches bcid="5". The first match is used, and the loop
                    // breaks after it.
                    if (myXmlNode.ChildNodes[i].Attributes["bcid"].Value == Convert.ToString(BoardclassIDs))
                    {

                        // Fresh single-row logo tables are built for each signature and shadow the
                        // dtLogo field, so the school logo bound in Page_Load is not touched.
                        DataTable dtLogo = new DataTable("tblLogo");
                        AddImageColumn(dtLogo, "Logo", "System.Byte[]", "");
                        AddImageColumn(dtLogo, "LogoID", "System.Int32", "");
                        DataRow row = dtLogo.NewRow();
                        row["Logo"] = null;
                        row["LogoID"] = 1;
                        dtLogo.Rows.Add(row);

                        DataTable dtLogo2 = new DataTable("tblLogo");
                        AddImageColumn(dtLogo2, "Logo", "System.Byte[]", "");
                        AddImageColumn(dtLogo2, "LogoID", "System.Int32", "");
                        DataRow row2 = dtLogo2.NewRow();
                        row2["Logo"] = null;
                        row2["LogoID"] = 1;
                        dtLogo2.Rows.Add(row2);
                        String pathss;
                        if (objRpt.Subreports["SchoolLogo1"] != null)
                        {
                            // The trimmed rp1 attribute is appended directly to
                            // MarksheetSignaturepath with no separator added, so the setting must
                            // end with one. The image goes to SchoolLogo1 only if the report has
                            // that subreport.
                            pathss = ConfigurationManager.AppSettings["MarksheetSignaturepath"];
                            LoadImage(dtLogo.Rows[0], "Logo", pathss + myXmlNode.ChildNodes[i].Attributes["rp1"].Value.Trim());
                            objRpt.Subreports["SchoolLogo1"].SetDataSource(dtLogo);
                        }
                        if (objRpt.Subreports["SchoolLogo2"] != null)
                        {
                            // The rp2 attribute is handled the same way for SchoolLogo2, using its
                            // own table so the two images do not overwrite each other.
                            String pathss2 = ConfigurationManager.AppSettings["MarksheetSignaturepath"];
                            LoadImage(dtLogo2.Rows[0], "Logo", pathss2 + myXmlNode.ChildNodes[i].Attributes["rp2"].Value.Trim());
                            objRpt.Subreports["SchoolLogo2"].SetDataSource(dtLogo2);
                        }
                        break;
                    }
                }
            }
            catch (Exception reportxml)
            {
            }
        }
    }
    #region **********Destroying reportdocument in page unload**************
    /// <summary>
    /// Runs after the page has rendered; objRpt must have been assigned by Page_Load for Close and
    /// Dispose to succeed. GC.Collect then forces a full collection on every request.
    /// </summary>
    protected void Page_Unload(object sender, EventArgs e)
    {
        objRpt.Close(); // To fix the crystal report error when page was refreshed
        objRpt.Dispose();
        GC.Collect();
    }
    #endregion
}
