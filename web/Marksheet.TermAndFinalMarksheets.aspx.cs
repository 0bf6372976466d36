/*
 * Fills Crystal Reports marksheets for the DefaultMarksheet page from ScService queries. Some
 * public setters do the work themselves; the others forward to one of three private workers,
 * passing a flag or a layout string that decides which queries feed which subreports. Every setter
 * follows two phases. On a first load it parses query-string values, defaulting a missing UserType
 * and missing dates, and stores them in Session under shared keys; on a postback it rebuilds the
 * same values from Session. It then binds the main student list, the subreports and the header
 * text objects, and only after that hands the report to CrystalReportViewer1.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Xml;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using School.API.BusinessService;

/// <summary>
/// The report setters that DefaultMarksheet's Page_Load calls and Marksheet.aspx.cs does not hold. Like their
/// siblings, each one reads its parameters from the request on the first load (keeping them in Session), reads them
/// back from Session on a postback, binds the report and its subreports and hands the report to the viewer.
/// </summary>
public partial class DefaultMarksheet : System.Web.UI.Page
{
    /// <summary>
    /// Term report for one TermID: formal and non-formal subject marks, the achievement scale, and
    /// attendance limited to the Fromdate to Todate range. It takes its header text from
    /// reportheader and sets no school name.
    /// </summary>
    public void StudentTermReportWithFinalMarksheet(ReportDocument objRpt, string reportheader)
    {
        Int32 BoardclassID;
        long AdmissionID;
        Int32 DivisionID, BoardclassdivisionID, TermID, i, SchoolyearboardID;
        long ReqSubjectID;
        DateTime Fromdate, Todate;
        string ExaminationName;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";
        // IsPostBack separates the first request, whose parameters arrive in the query string,
        // from later postbacks of the page, which get their parameters only from Session.
        if (!IsPostBack)
        {
            // Convert.ToInt32 and Convert.ToInt64 turn a missing query value (a null string) into
            // 0, so an absent ID reaches the queries as 0 instead of failing; text that is not a
            // number throws FormatException.
            BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            DivisionID = Convert.ToInt32(Request["DivisionID"]);
            BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
            TermID = Convert.ToInt32(Request["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
            ReqSubjectID = Convert.ToInt64(Request["ReqSubjectID"]);
            // A missing Fromdate or Todate falls back to "1/1/1900", which reads as 1 January 1900
            // whether the culture puts the day or the month first; a value that is present but
            // cannot be parsed throws FormatException.
            Fromdate = Convert.ToDateTime(Request["Fromdate"] ?? "1/1/1900");
            Todate = Convert.ToDateTime(Request["Todate"] ?? "1/1/1900");
            ExaminationName = reportheader;
            // Only a missing UserType gets the default "2"; a present but empty UserType= is kept
            // as the empty string.
            if (Request["UserType"] != null)
            {
                v_UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                v_UserType = "2";
            }
            // A missing search value stays null here, because Convert.ToString of a null string
            // returns null. After the Session round trip it becomes an empty string, because
            // Convert.ToString of a null object returns String.Empty. So the service sees null on
            // the first load and "" on a postback.
            v_Search1 = Convert.ToString(Request["Search1"]);
            v_Search2 = Convert.ToString(Request["Search2"]);
            v_Search3 = Convert.ToString(Request["Search3"]);
            v_Search4 = Convert.ToString(Request["Search4"]);
            v_Search5 = Convert.ToString(Request["Search5"]);
            // The other setters write these same Session key names, so a postback reads whatever
            // the most recent first load in the same session stored, whichever report that was.
            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["DivisionID"] = DivisionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["ReqSubjectID"] = ReqSubjectID;
            Session["Fromdate"] = Fromdate;
            Session["Todate"] = Todate;
            Session["ExaminationName"] = ExaminationName;
            Session["UserType"] = v_UserType;
            Session["Search1"] = v_Search1;
            Session["Search2"] = v_Search2;
            Session["Search3"] = v_Search3;
            Session["Search4"] = v_Search4;
            Session["Search5"] = v_Search5;
        }
        else
        {
            // Nothing is read from the request here. A key that was never stored comes back as
            // null, which Convert turns into 0, DateTime.MinValue or an empty string.
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            AdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            ReqSubjectID = Convert.ToInt64(Session["ReqSubjectID"]);
            Fromdate = Convert.ToDateTime(Session["Fromdate"]);
            Todate = Convert.ToDateTime(Session["Todate"]);
            ExaminationName = Convert.ToString(Session["ExaminationName"]);
            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
        }

        DataSet dsStudent = new DataSet();
        // The main report takes its rows from tblStudentList_marks. Each subreport below is
        // queried with the same class, division, admission, term and search arguments, so they all
        // cover the same selection.
        dsStudent = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, TermID, DivisionID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
        objRpt.SetDataSource(dsStudent.Tables["tblStudentList_marks"]);

        // The third argument of the grade-scale query is fixed at 1 here. In FinalMarksheet_Papers
        // the same slot carries SubjecttypeID.
        objRpt.Subreports["AchievementScale"].SetDataSource(ScService.Selectgrade_rpt(BoardclassID, SchoolyearboardID, 1, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblAchievementscale"]);

        // The value 1 goes with the formal-subject query and 2 with the non-formal one; i only
        // carries that number into each call.
        i = 1;
        objRpt.Subreports["Formalsubjectmarks"].SetDataSource(ScService.SelectStudentsFsubjectmarkslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, i, TermID, DivisionID, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblFormalSubjectList_marks"]);
        i = 2;
        objRpt.Subreports["NonFormalsubjectmarks"].SetDataSource(ScService.SelectStudentsNFsubjectmarkslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, i, TermID, DivisionID, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblNonFormalSubjectList_marks"]);
        // Attendance is the only query that takes Fromdate and Todate, placed after UserType and
        // before the search values.
        objRpt.Subreports["Attendance"].SetDataSource(ScService.SelectStudentsTermatten_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, TermID, DivisionID, v_UserType, Fromdate, Todate, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblAttendance"]);

        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtExaminationName"]).Text = ExaminationName;

        // The viewer receives the report only after every data source and text object above has
        // been set.
        CrystalReportViewer1.ReportSource = objRpt;
    }

    /// <summary>
    /// Forwards with Cathedral false, so the formal marks come from
    /// SelectStudentsFsubject_marksheet_rpt.
    /// </summary>
    public void StudentSubjectfinalmarksheet(ReportDocument objRpt, string reportheader)
    {
        StudentSubjectfinalmarksheet_Formal(objRpt, reportheader, false);
    }

    /// <summary>
    /// Forwards with Cathedral true. The only difference from StudentSubjectfinalmarksheet is which
    /// marksheet query fills Formalsubjectmarks.
    /// </summary>
    public void StudentSubjectfinalmarksheet_Cathedral(ReportDocument objRpt, string reportheader)
    {
        StudentSubjectfinalmarksheet_Formal(objRpt, reportheader, true);
    }

    /// <summary>
    /// The final marksheet over the students' formal subject marks of the terms named in Term: the school's own
    /// marksheet (SelectStudentsFsubject_marksheet_rpt) or the Cathedral one, which aggregates up to the last term
    /// (SelectStudentsFsubject_marksheet_rpt_Cathedral).
    /// </summary>
    private void StudentSubjectfinalmarksheet_Formal(ReportDocument objRpt, string reportheader, bool Cathedral)
    {
        Int32 BoardclassID;
        long AdmissionID;
        Int32 DivisionID, BoardclassdivisionID, TermID, i, SchoolyearboardID;
        string Term;
        long ReqSubjectID;
        string ExaminationName;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";
        // This is the same first-load and postback split as the term report, with Term added and
        // the two dates left out.
        if (!IsPostBack)
        {
            BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            DivisionID = Convert.ToInt32(Request["DivisionID"]);
            BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
            TermID = Convert.ToInt32(Request["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
            // Term is free text that goes to the marks query unchanged, while TermID still filters
            // the student list.
            Term = Convert.ToString(Request["Term"]);
            ReqSubjectID = Convert.ToInt64(Request["ReqSubjectID"]);
            ExaminationName = reportheader;
            if (Request["UserType"] != null)
            {
                v_UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                v_UserType = "2";
            }
            v_Search1 = Convert.ToString(Request["Search1"]);
            v_Search2 = Convert.ToString(Request["Search2"]);
            v_Search3 = Convert.ToString(Request["Search3"]);
            v_Search4 = Convert.ToString(Request["Search4"]);
            v_Search5 = Convert.ToString(Request["Search5"]);
            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["DivisionID"] = DivisionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            // The term report never writes the Term key. A postback that follows only a term
            // report therefore reads Term as an empty string.
            Session["Term"] = Term;
            Session["ReqSubjectID"] = ReqSubjectID;
            Session["ExaminationName"] = ExaminationName;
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
            AdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            Term = Convert.ToString(Session["Term"]);
            ReqSubjectID = Convert.ToInt64(Session["ReqSubjectID"]);
            ExaminationName = Convert.ToString(Session["ExaminationName"]);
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

        objRpt.Subreports["AchievementScale"].SetDataSource(ScService.Selectgrade_rpt(BoardclassID, SchoolyearboardID, 1, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblAchievementscale"]);

        // This worker binds no non-formal or attendance subreport; only the formal marks, with
        // subject type 1, are bound.
        i = 1;
        DataSet dsMarks = new DataSet();
        // Both queries take the same arguments, so the flag only switches which service method
        // runs.
        if (Cathedral)
        {
            dsMarks = ScService.SelectStudentsFsubject_marksheet_rpt_Cathedral(BoardclassID, BoardclassdivisionID, AdmissionID, i, Term, DivisionID, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
        }
        else
        {
            dsMarks = ScService.SelectStudentsFsubject_marksheet_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, i, Term, DivisionID, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5);
        }
        objRpt.Subreports["Formalsubjectmarks"].SetDataSource(dsMarks.Tables["tblFormalSubjectList_marks"]);

        // The school name comes from xmlSchoollogo's Configs entry whose Key is 'School'. When
        // that node is absent, txtSchoolName keeps the text it has in the report design.
        XmlNode myXmlNode = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='School']");
        if (myXmlNode != null)
        {
            ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtSchoolName"]).Text = myXmlNode.Attributes["Value"].Value.ToString();
        }
        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtExaminationName"]).Text = ExaminationName;

        CrystalReportViewer1.ReportSource = objRpt;
    }

    /// <summary>
    /// SolteTra layout: LastTermAgg is false, so the non-formal subreport is filled paper-wise by
    /// the same query as the formal one, with subject type 2.
    /// </summary>
    public void StudentSubjectfinalmarksheet_SolteTra(ReportDocument objRpt, string reportheader)
    {
        StudentSubjectfinalmarksheet_CBSE(objRpt, reportheader, false);
    }

    /// <summary>
    /// SolteTra2 layout: LastTermAgg is true, so the non-formal marks are aggregated over Term
    /// instead of listed per paper.
    /// </summary>
    public void StudentSubjectfinalmarksheet_SolteTra2(ReportDocument objRpt, string reportheader)
    {
        StudentSubjectfinalmarksheet_CBSE(objRpt, reportheader, true);
    }

    /// <summary>
    /// The CBSE final marksheet: the papers of the formal subjects (SelectStudentsFsubject_marksheet_rpt_SolteTra)
    /// and the non-formal subjects, either paper-wise the same way or, for the last-term layout, aggregated over the
    /// terms named in Term (SelectStudentsF_NFsubject_marksheet_rpt_SolteTra).
    /// </summary>
    private void StudentSubjectfinalmarksheet_CBSE(ReportDocument objRpt, string reportheader, bool LastTermAgg)
    {
        Int32 BoardclassID, BoardclassdivisionID, DivisionID, TermID, SchoolyearboardID;
        long AdmissionID;
        Int16 i;
        long DivisionsubjectID, ClasspaperID, ReqSubjectID;
        bool FPapers, NFPapers, EXPapers, ShowAll;
        string Tagfield, Term;
        string ExaminationName;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";
        // Beyond the other workers' values, this split also stores the paper filters and Tagfield,
        // and they survive a postback just as the IDs do.
        if (!IsPostBack)
        {
            BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            DivisionID = Convert.ToInt32(Request["DivisionID"]);
            BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
            TermID = Convert.ToInt32(Request["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
            Term = Convert.ToString(Request["Term"]);
            ReqSubjectID = Convert.ToInt64(Request["ReqSubjectID"]);
            // The paper filters (DivisionsubjectID, ClasspaperID, the four flags and Tagfield)
            // feed only the paper-wise query; the aggregated branch uses Term and ReqSubjectID
            // instead.
            DivisionsubjectID = Convert.ToInt64(Request["DivisionsubjectID"]);
            ClasspaperID = Convert.ToInt64(Request["ClasspaperID"]);
            // Convert.ToBoolean accepts only "true" or "false", in any letter case and with
            // surrounding spaces. A missing flag is false, while a value such as 1 or on throws
            // FormatException.
            FPapers = Convert.ToBoolean(Request["FPapers"]);
            NFPapers = Convert.ToBoolean(Request["NFPapers"]);
            EXPapers = Convert.ToBoolean(Request["EXPapers"]);
            ShowAll = Convert.ToBoolean(Request["ShowAll"]);
            Tagfield = Convert.ToString(Request["Tagfield"]);
            ExaminationName = reportheader;
            if (Request["UserType"] != null)
            {
                v_UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                v_UserType = "2";
            }
            v_Search1 = Convert.ToString(Request["Search1"]);
            v_Search2 = Convert.ToString(Request["Search2"]);
            v_Search3 = Convert.ToString(Request["Search3"]);
            v_Search4 = Convert.ToString(Request["Search4"]);
            v_Search5 = Convert.ToString(Request["Search5"]);
            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["DivisionID"] = DivisionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["Term"] = Term;
            Session["ReqSubjectID"] = ReqSubjectID;
            Session["DivisionsubjectID"] = DivisionsubjectID;
            Session["ClasspaperID"] = ClasspaperID;
            Session["FPapers"] = FPapers;
            Session["NFPapers"] = NFPapers;
            Session["EXPapers"] = EXPapers;
            Session["ShowAll"] = ShowAll;
            Session["Tagfield"] = Tagfield;
            Session["ExaminationName"] = ExaminationName;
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
            AdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            Term = Convert.ToString(Session["Term"]);
            ReqSubjectID = Convert.ToInt64(Session["ReqSubjectID"]);
            DivisionsubjectID = Convert.ToInt64(Session["DivisionsubjectID"]);
            ClasspaperID = Convert.ToInt64(Session["ClasspaperID"]);
            FPapers = Convert.ToBoolean(Session["FPapers"]);
            NFPapers = Convert.ToBoolean(Session["NFPapers"]);
            EXPapers = Convert.ToBoolean(Session["EXPapers"]);
            ShowAll = Convert.ToBoolean(Session["ShowAll"]);
            Tagfield = Convert.ToString(Session["Tagfield"]);
            ExaminationName = Convert.ToString(Session["ExaminationName"]);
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

        objRpt.Subreports["AchievementScale"].SetDataSource(ScService.Selectgrade_rpt(BoardclassID, SchoolyearboardID, 1, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblAchievementscale"]);

        i = 1;
        // The paper-wise query answers in a table named StudentPaper, not the
        // tblFormalSubjectList_marks used by StudentSubjectfinalmarksheet_Formal.
        objRpt.Subreports["Formalsubjectmarks"].SetDataSource(ScService.SelectStudentsFsubject_marksheet_rpt_SolteTra(BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, i, TermID, DivisionsubjectID, ClasspaperID, FPapers, NFPapers, EXPapers, ShowAll, Tagfield, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["StudentPaper"]);
        i = 2;
        // With LastTermAgg false, the same query fills both subreports and differs only in i: 1
        // for Formalsubjectmarks, 2 for NonFormalsubjectmarks.
        if (LastTermAgg)
        {
            // The aggregated query takes Term and ReqSubjectID where the paper query takes TermID
            // and the paper filters, and it answers in tblNonFormalSubjectList_marks.
            objRpt.Subreports["NonFormalsubjectmarks"].SetDataSource(ScService.SelectStudentsF_NFsubject_marksheet_rpt_SolteTra(BoardclassID, BoardclassdivisionID, AdmissionID, i, Term, DivisionID, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["tblNonFormalSubjectList_marks"]);
        }
        else
        {
            objRpt.Subreports["NonFormalsubjectmarks"].SetDataSource(ScService.SelectStudentsFsubject_marksheet_rpt_SolteTra(BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, i, TermID, DivisionsubjectID, ClasspaperID, FPapers, NFPapers, EXPapers, ShowAll, Tagfield, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5).Tables["StudentPaper"]);
        }

        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtExaminationName"]).Text = ExaminationName;

        CrystalReportViewer1.ReportSource = objRpt;
    }

    /// <summary>
    /// Each of these setters passes its own name as Layout, and FinalMarksheet_Papers compares that
    /// name with exact strings. A name that matches none of them takes the default paper-wise path:
    /// formal papers only, with no chart, remarks or non-formal subreport.
    /// </summary>
    public void FinalMarksheet2(ReportDocument objRpt, string reportheader)
    {
        FinalMarksheet_Papers(objRpt, reportheader, "FinalMarksheet2");
    }

    /// <summary>
    /// FinalMarksheet3 is the only layout that skips the paper query; it uses the group-total query
    /// over Term.
    /// </summary>
    public void FinalMarksheet3(ReportDocument objRpt, string reportheader)
    {
        FinalMarksheet_Papers(objRpt, reportheader, "FinalMarksheet3");
    }

    /// <summary>
    /// FinalMarksheet7 binds both the formal and the non-formal paper subreports.
    /// </summary>
    public void FinalMarksheet7(ReportDocument objRpt, string reportheader)
    {
        FinalMarksheet_Papers(objRpt, reportheader, "FinalMarksheet7");
    }

    /// <summary>
    /// Activityreportcard binds only NonFormalsubjectmarks, with subject type 2, and
    /// Formalsubjectmarks is given no data source.
    /// </summary>
    public void Activityreportcard(ReportDocument objRpt, string reportheader)
    {
        FinalMarksheet_Papers(objRpt, reportheader, "Activityreportcard");
    }

    /// <summary>
    /// The paper-wise final marksheets, as FinalMarksheet4 reads its parameters. FinalMarksheet2 (and FinalMarksheet6)
    /// show the formal papers with a chart and all subject remarks; FinalMarksheet3 the group, paper and term totals
    /// (Studentssubjectconmarkslisthigh_rpt2); FinalMarksheet7 the formal and non-formal papers; the activity report
    /// card the non-formal (activity) papers only.
    /// </summary>
    private void FinalMarksheet_Papers(ReportDocument objRpt, string reportheader, string Layout)
    {
        Int32 BoardclassID, BoardclassdivisionID, DivisionID, TermID, SchoolyearboardID;
        long AdmissionID;
        Int16 SubjecttypeID;
        long DivisionsubjectID, ClasspaperID, ReqSubjectID;
        bool FPapers, NFPapers, EXPapers, ShowAll;
        string Tagfield, Term;
        string ExaminationName;
        DateTime ReportDate;
        string v_UserType = "";
        string v_Search1 = "";
        string v_Search2 = "";
        string v_Search3 = "";
        string v_Search4 = "";
        string v_Search5 = "";
        // Of all the setters here, only this one also stores ReportDate and reads ExaminationName
        // from the query string.
        if (!IsPostBack)
        {
            BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            DivisionID = Convert.ToInt32(Request["DivisionID"]);
            BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
            TermID = Convert.ToInt32(Request["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
            Term = Convert.ToString(Request["Term"]);
            ReqSubjectID = Convert.ToInt64(Request["ReqSubjectID"]);
            DivisionsubjectID = Convert.ToInt64(Request["DivisionsubjectID"]);
            ClasspaperID = Convert.ToInt64(Request["ClasspaperID"]);
            FPapers = Convert.ToBoolean(Request["FPapers"]);
            NFPapers = Convert.ToBoolean(Request["NFPapers"]);
            EXPapers = Convert.ToBoolean(Request["EXPapers"]);
            ShowAll = Convert.ToBoolean(Request["ShowAll"]);
            Tagfield = Convert.ToString(Request["Tagfield"]);
            // A missing ExaminationName gives a null header text on the first load and an empty
            // one after a postback.
            ExaminationName = Convert.ToString(Request["ExaminationName"]);
            // A missing ReportDate parses to DateTime.MinValue, which later prints as 01/01/1.
            ReportDate = Convert.ToDateTime(Request["ReportDate"]);
            if (Request["UserType"] != null)
            {
                v_UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                v_UserType = "2";
            }
            v_Search1 = Convert.ToString(Request["Search1"]);
            v_Search2 = Convert.ToString(Request["Search2"]);
            v_Search3 = Convert.ToString(Request["Search3"]);
            v_Search4 = Convert.ToString(Request["Search4"]);
            v_Search5 = Convert.ToString(Request["Search5"]);
            Session["BoardclassID"] = BoardclassID;
            Session["AdmissionID"] = AdmissionID;
            Session["DivisionID"] = DivisionID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["TermID"] = TermID;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["Term"] = Term;
            Session["ReqSubjectID"] = ReqSubjectID;
            Session["DivisionsubjectID"] = DivisionsubjectID;
            Session["ClasspaperID"] = ClasspaperID;
            Session["FPapers"] = FPapers;
            Session["NFPapers"] = NFPapers;
            Session["EXPapers"] = EXPapers;
            Session["ShowAll"] = ShowAll;
            Session["Tagfield"] = Tagfield;
            Session["ExaminationName"] = ExaminationName;
            // These keys overwrite whatever the other setters stored under the same names in this
            // session.
            Session["ReportDate"] = ReportDate;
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
            AdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            Term = Convert.ToString(Session["Term"]);
            ReqSubjectID = Convert.ToInt64(Session["ReqSubjectID"]);
            DivisionsubjectID = Convert.ToInt64(Session["DivisionsubjectID"]);
            ClasspaperID = Convert.ToInt64(Session["ClasspaperID"]);
            FPapers = Convert.ToBoolean(Session["FPapers"]);
            NFPapers = Convert.ToBoolean(Session["NFPapers"]);
            EXPapers = Convert.ToBoolean(Session["EXPapers"]);
            ShowAll = Convert.ToBoolean(Session["ShowAll"]);
            Tagfield = Convert.ToString(Session["Tagfield"]);
            ExaminationName = Convert.ToString(Session["ExaminationName"]);
            ReportDate = Convert.ToDateTime(Session["ReportDate"]);
            v_UserType = Convert.ToString(Session["UserType"]);
            v_Search1 = Convert.ToString(Session["Search1"]);
            v_Search2 = Convert.ToString(Session["Search2"]);
            v_Search3 = Convert.ToString(Session["Search3"]);
            v_Search4 = Convert.ToString(Session["Search4"]);
            v_Search5 = Convert.ToString(Session["Search5"]);
        }

        DataSet dsStudent = new DataSet();
        // The student list gets five empty strings as its search values, while the subreport
        // queries below get the caller's search values.
        dsStudent = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassdivisionID, AdmissionID, TermID, DivisionID, v_UserType, "", "", "", "", "");
        objRpt.SetDataSource(dsStudent.Tables["tblStudentList_marks"]);

        // FinalMarksheet3 takes this branch. Every other name, known or not, takes the paper-wise
        // branch.
        if (Layout == "FinalMarksheet3")
        {
            SubjecttypeID = 1;
            // The three trues and five empty strings after the search values are fixed for this
            // layout. The totals are selected by Term, not TermID, and the paper filters are not
            // passed.
            objRpt.Subreports["Formalsubjectmarks"].SetDataSource(ScService.Studentssubjectconmarkslisthigh_rpt2(BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, SubjecttypeID, Term, ReqSubjectID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5, true, true, true, "", "", "", "", "").Tables["tblFormalSubjectList_marks"]);
        }
        else
        {
            // Activityreportcard asks for subject type 2 papers; every other paper layout asks for
            // type 1.
            SubjecttypeID = (Int16)(Layout == "Activityreportcard" ? 2 : 1);
            // The third and fourth search slots carry "GroupWiseTotal2" and Term rather than
            // v_Search3 and v_Search4; that is how Term reaches the paper query. The one table
            // fetched here feeds up to two subreports below.
            DataTable tblPapermarks = ScService.StudentPaperMarks(BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, SubjecttypeID, TermID, DivisionsubjectID, ClasspaperID, FPapers, NFPapers, EXPapers, ShowAll, Tagfield, v_UserType, v_Search1, v_Search2, "GroupWiseTotal2", Term, v_Search5).Tables["StudentPaper"];
            if (Layout == "Activityreportcard")
            {
                objRpt.Subreports["NonFormalsubjectmarks"].SetDataSource(tblPapermarks);
            }
            else
            {
                objRpt.Subreports["Formalsubjectmarks"].SetDataSource(tblPapermarks);
            }
            if (Layout == "FinalMarksheet2")
            {
                // The chart is bound to the same rows as Formalsubjectmarks, so both show the same
                // papers.
                objRpt.Subreports["chart1"].SetDataSource(tblPapermarks);
                objRpt.Subreports["AllSubjectComments"].SetDataSource(ScService.SelectStudentslist_AllSubjectRemark_rpt(BoardclassID, BoardclassdivisionID, DivisionID, "", 1, 0, AdmissionID, TermID, v_UserType, v_Search1, v_Search2, v_Search3, v_Search4, v_Search5, "1").Tables["tblStudentAllSubjectRemark"]);
            }
            if (Layout == "FinalMarksheet7")
            {
                // SubjecttypeID stays 2 after this, so in FinalMarksheet7 the achievement scale
                // below is fetched for subject type 2, even though its formal papers used type 1.
                SubjecttypeID = 2;
                objRpt.Subreports["NonFormalsubjectmarks"].SetDataSource(ScService.StudentPaperMarks(BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, SubjecttypeID, TermID, DivisionsubjectID, ClasspaperID, FPapers, NFPapers, EXPapers, ShowAll, Tagfield, v_UserType, v_Search1, v_Search2, "GroupWiseTotal2", Term, v_Search5).Tables["StudentPaper"]);
            }
        }

        // This comes after the layout branch because it reads the final SubjecttypeID: 1 for
        // FinalMarksheet2 and FinalMarksheet3, 2 for FinalMarksheet7 and Activityreportcard.
        // UserType and the first search value are passed here as the literals "2" and "ONSUBJECT",
        // not as the caller's values.
        objRpt.Subreports["AchievementScale"].SetDataSource(ScService.Selectgrade_rpt(BoardclassID, SchoolyearboardID, SubjecttypeID, "2", "ONSUBJECT", "", "", "", "").Tables["tblAchievementscale"]);

        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtExaminationName"]).Text = ExaminationName;

        string strdate;
        string strMonth;

        // The date text is built by hand: day and month are padded to two digits, and the year is
        // not padded. Day 5 of month 3 gives "05/03/" followed by the year, and DateTime.MinValue
        // gives "01/01/1".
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
        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtReportDate"]).Text = strdate + "/" + strMonth + "/" + ReportDate.Year.ToString();

        // The viewer receives the report only after txtReportDate and every subreport binding for
        // the layout have been set.
        CrystalReportViewer1.ReportSource = objRpt;
    }
}
