/*
 * Fills Crystal Reports marksheets and report cards for the school web service. Each builder reads
 * its filters from attributes of the request node and fetches DataSets through ScService. It binds
 * the named tables to the main report and to named subreports, then writes text objects such as
 * the examination name, report date and school details. Every builder changes the ReportDocument
 * it is given and returns that same instance, so the template must contain every subreport,
 * section and text object the builder names. Builders differ in which subject types and grade
 * scales they load and which sections they hide or show. Two private helpers add a DataTable
 * column and load a file into a row, and two web methods check for report files and return the
 * server date.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;
using School.API;
using System.Xml;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Web.Configuration;
using System.Drawing;
using System.IO;

public partial class SchoolService : System.Web.Services.WebService
{
    #region Final Marks sheets

    #region "FinalMarksheet6"

    /// <summary>
    /// Binds the student list, one achievement scale shared by two scale subreports, and the formal
    /// paper marks grouped with "GroupWiseTotal3". It then copies the school address, name and
    /// second name label from the config node and puts reportheader in the examination name field.
    /// The attributes BoardclassID, AdmissionID, BoardclassdivisionID, TermID, SchoolyearboardID,
    /// DivisionID, Term, TermColumn, TermCount and AggColumn are required: a missing one throws
    /// NullReferenceException before anything is bound.
    /// </summary>
    public ReportDocument StudentSubjectfinalmarksheet_Cathedral3(ReportDocument objRpt, string reportheader, XmlNode Node, XmlNode xmlSchoollogo)
    {


        #region " Declaration Part "
        int BoardclassID;
        long AdmissionID;
        int BoardclassDivisionID;
        int TermID;
        int DivisionID;
        int SchoolYearBoardID;

        // usertype and WS1 to WS5 start empty and are filled from UserType and Search1 to Search5
        // below, then passed unchanged to the student list query.
        string usertype = "";
        string WS1 = "";
        string WS2 = "";
        string WS3 = "";
        string WS4 = "";
        string WS5 = "";
        // Both are set to 0 before the marks query and sent in the two slots where FinalMarksheet2
        // sends DivisionSubjectID and ClasspaperID.
        long maxworkspace;
        long minworkspace;
        bool Withgrade = true;
        #endregion
        #region " Assigning Values from xml to variables "

        // If the attribute is absent, the string "False" is converted, so WithAllSubjectRemark
        // ends up false even though it starts true. ReduceFontSize and ReSizable keep their true
        // defaults when absent. A value present in any of these attributes must read True or False
        // (any case), or Convert.ToBoolean throws FormatException.
        bool WithAllSubjectRemark = true;
        bool ReduceFontSize = true;
        string PrinterSetup = "Portrait";
        bool ReSizable = true;
        WithAllSubjectRemark = Convert.ToBoolean((Node.Attributes["WithAllSubjectRemark"] == null) ? "False" : Node.Attributes["WithAllSubjectRemark"].Value);
        ReduceFontSize = (Node.Attributes["ReduceFontSize"] == null) ? ReduceFontSize : Convert.ToBoolean(Node.Attributes["ReduceFontSize"].Value);
        PrinterSetup = Convert.ToString((Node.Attributes["PrinterSetup"] == null) ? "Portrait" : Node.Attributes["PrinterSetup"].Value);
        ReSizable = (Node.Attributes["UnEqualColumnWidth"] == null) ? ReSizable : Convert.ToBoolean(Node.Attributes["UnEqualColumnWidth"].Value);



        // These attributes are parsed with Convert, so an absent attribute throws
        // NullReferenceException on .Value and a non-numeric value throws FormatException.
        BoardclassID = Convert.ToInt32(Node.Attributes["BoardclassID"].Value);
        AdmissionID = Convert.ToInt64(Node.Attributes["AdmissionID"].Value);
        BoardclassDivisionID = Convert.ToInt32(Node.Attributes["BoardclassdivisionID"].Value);
        TermID = Convert.ToInt32(Node.Attributes["TermID"].Value);
        SchoolYearBoardID = Convert.ToInt32(Node.Attributes["SchoolyearboardID"].Value);
        DivisionID = Convert.ToInt32(Node.Attributes["DivisionID"].Value);

        string Term = Convert.ToString(Node.Attributes["Term"].Value);
        string TermColumn = Convert.ToString(Node.Attributes["TermColumn"].Value);
        int TermCount = Convert.ToInt32(Node.Attributes["TermCount"].Value);
        string AggColumn = Convert.ToString(Node.Attributes["AggColumn"].Value);

        short subjectgroupWS = 0;

        bool totalenabledflag = true;
        bool averageflag = true;
        bool highmarksflag = true;
        string findSubj = "";

        string reportHeader = reportheader;

        #endregion


        #region " UserType "

        // A missing UserType becomes "2", and a missing Search1 to Search5 becomes an empty
        // string.
        if (Node.Attributes["UserType"] != null)
            usertype = Convert.ToString(Node.Attributes["UserType"].Value);
        else
            usertype = "2";

        if (Node.Attributes["Search1"] != null)
            WS1 = Convert.ToString(Node.Attributes["Search1"].Value);
        else
            WS1 = "";

        if (Node.Attributes["Search2"] != null)
            WS2 = Convert.ToString(Node.Attributes["Search2"].Value);
        else
            WS2 = "";

        if (Node.Attributes["Search3"] != null)
            WS3 = Convert.ToString(Node.Attributes["Search3"].Value);
        else
            WS3 = "";

        if (Node.Attributes["Search4"] != null)
            WS4 = Convert.ToString(Node.Attributes["Search4"].Value);
        else
            WS4 = "";

        if (Node.Attributes["Search5"] != null)
            WS5 = Convert.ToString(Node.Attributes["Search5"].Value);
        else
            WS5 = "";

        #endregion


        DataSet StudDs = new School.API.DataAccess.StudentPaper();
        // The student list uses all five search values. Its tblStudentList_marks table drives the
        // main report's detail rows.
        StudDs = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassDivisionID, AdmissionID, TermID, DivisionID, usertype, WS1, WS2, WS3, WS4, WS5);

        objRpt.SetDataSource(StudDs.Tables["tblStudentList_marks"]);



        DataSet dsplan = new DataSet();

        // This is the same scale request the other builders make with subject type 1, "2" and
        // "ONSUBJECT", except that "Getcommon" goes in the eighth slot.
        dsplan = ScService.Selectgrade_rpt(BoardclassID, SchoolYearBoardID, 1, "2", "ONSUBJECT", "", "", "Getcommon", "");

        // The same DataTable is bound to both AchievementScale and AchievementScaleB, so the two
        // subreports show identical rows.
        objRpt.Subreports["AchievementScale"].SetDataSource(dsplan.Tables["tblAchievementscale"]);
        objRpt.Subreports["AchievementScaleB"].SetDataSource(dsplan.Tables["tblAchievementscale"]);

        minworkspace = 0;
        maxworkspace = 0;
        // Subject group 1 goes in the slot where FinalMarksheet2 sends SubjecttypeID.
        subjectgroupWS = Convert.ToInt16(1);


        // Compared with FinalMarksheet2's call, the three flags and Withgrade take the FPapers,
        // NFPapers, EXPapers and ShowAll slots, all true. findSubj takes the order-by slot and "1"
        // the Search1 slot. Search3 is not passed.
        objRpt.Subreports["Formalsubjectmarks"].SetDataSource(ScService.StudentPaperMarks(BoardclassID, BoardclassDivisionID, DivisionID
                                                                                         , AdmissionID, subjectgroupWS, TermID, minworkspace, maxworkspace, totalenabledflag, averageflag, highmarksflag, Withgrade, findSubj, usertype, "1", WS2, "GroupWiseTotal3", WS4, WS5).Tables["StudentPaper"]);


        // The XPath picks the Configs child of the root Config whose Key attribute equals the
        // given name, and copies its Value attribute. A missing key makes SelectSingleNode return
        // null and the next line throw, so the config node must carry MSADD2, School and
        // School2_Label.
        XmlNode ImgNode = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='MSADD2']");
        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtSchoolAddress"]).Text = ImgNode.Attributes["Value"].Value.ToString();
        ImgNode = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='School']");
        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtSchoolName"]).Text = ImgNode.Attributes["Value"].Value.ToString();



        ImgNode = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='School2_Label']");
        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtSchoolName2"]).Text = ImgNode.Attributes["Value"].Value.ToString();


        ((TextObject)objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtExaminationName"]).Text = reportHeader;

        if (reportheader.ToString().Trim() != "")
        {

        }


        // The caller gets back the same ReportDocument it passed in, now bound and filled.
        return objRpt;


    }
    #endregion"FinalMarksheet6"
   

    #region " FinalMarksheetSubjectwise  "

    /// <summary>
    /// Builds the single-subject progress report. The Comp attribute chooses between two data
    /// paths. When Comp is empty, the main rows and the subject scale come from the Cathedral
    /// subject query. When Comp is CAS, the main rows come from the student list query, the scale
    /// section is hidden and two text boxes are restyled. Both paths feed the criteria and
    /// engagement subreports from class paper 2. The report date is written into two sections, and
    /// WithAllSubjectRemark picks which remark section is shown.
    /// </summary>
    public ReportDocument FinalMarksheetSubjectwise(ReportDocument objRpt, string reportheader, XmlNode Node, XmlNode xmlSchoollogo)
    {
        int BoardclassID;
        long AdmissionID;
        int BoardclassDivisionID, DivisionID;
        string TermName, comp;
        int TermID, SchoolYearBoardID;
        long SubjectID;
        string usertype = "", WS1 = "", WS2 = "", WS3 = "2", WS4 = "", WS5 = "";

        reportheader = "Student Progress Report";
        DateTime ReportDate;
        string @ExaminationName;
        // Defaults to false and stays false when the attribute is absent. It decides at the end
        // whether DetailSection3 or DetailSection10 is shown.
        bool WithAllSubjectRemark = false;
        bool ReduceFontSize = true;
        bool ReSizable = true;

        #region " Assigning Values from xml to variables "

        WithAllSubjectRemark = Convert.ToBoolean((Node.Attributes["WithAllSubjectRemark"] == null) ? "False" : Node.Attributes["WithAllSubjectRemark"].Value);
        ReduceFontSize = (Node.Attributes["ReduceFontSize"] == null) ? ReduceFontSize : Convert.ToBoolean(Node.Attributes["ReduceFontSize"].Value);
        string PrinterSetup = Convert.ToString((Node.Attributes["PrinterSetup"] == null) ? "Portrait" : Node.Attributes["PrinterSetup"].Value);
        ReSizable = (Node.Attributes["UnEqualColumnWidth"] == null) ? ReSizable : Convert.ToBoolean(Node.Attributes["UnEqualColumnWidth"].Value);


        // All of these attributes are required. ReqSubjectID goes through ToInt32 before being
        // widened to long, so an ID beyond the int range throws OverflowException. ReportDate is
        // parsed with the server's current culture.
        BoardclassID = Convert.ToInt32(Node.Attributes["BoardclassID"].Value);
        AdmissionID = Convert.ToInt64(Node.Attributes["AdmissionID"].Value);
        BoardclassDivisionID = Convert.ToInt32(Node.Attributes["BoardclassdivisionID"].Value);
        TermID = Convert.ToInt32(Node.Attributes["TermID"].Value);
        SchoolYearBoardID = Convert.ToInt32(Node.Attributes["SchoolyearboardID"].Value);
        DivisionID = Convert.ToInt32(Node.Attributes["DivisionID"].Value);
        TermName = Convert.ToString(Node.Attributes["Term"].Value);
        string TermColumn = Convert.ToString(Node.Attributes["TermColumn"].Value);
        int TermCount = Convert.ToInt32(Node.Attributes["TermCount"].Value);
        SubjectID = Convert.ToInt32(Node.Attributes["ReqSubjectID"].Value);
        string AggColumn = Convert.ToString(Node.Attributes["AggColumn"].Value);
        string AchColumn = Convert.ToString(Node.Attributes["AchColumn"].Value);
        ExaminationName = Convert.ToString(Node.Attributes["ExaminationName"].Value);
        ReportDate = Convert.ToDateTime(Node.Attributes["ReportDate"].Value);

        // An absent Comp becomes "", which takes the first path below. Only "" and exactly "CAS"
        // match a branch. Any other value binds no main data and no marks subreports.
        if (Node.Attributes["Comp"] != null)
            comp = Convert.ToString(Node.Attributes["Comp"].Value);
        else
            comp = "";


        if (Node.Attributes["UserType"] != null)
            usertype = Convert.ToString(Node.Attributes["UserType"].Value);
        else
            usertype = "2";

        // Search1 defaults to "Subject Criteria" and Search3 defaults to "1". These defaults
        // differ from those of the list-based builders.
        if (Node.Attributes["Search1"] != null)
            WS1 = Convert.ToString(Node.Attributes["Search1"].Value);
        else
            WS1 = "Subject Criteria";

        if (Node.Attributes["Search2"] != null)
            WS2 = Convert.ToString(Node.Attributes["Search2"].Value);
        else
            WS2 = "";

        if (Node.Attributes["Search3"] != null)
            WS3 = Convert.ToString(Node.Attributes["Search3"].Value);
        else
            WS3 = "1";

        if (Node.Attributes["Search4"] != null)
            WS4 = Convert.ToString(Node.Attributes["Search4"].Value);
        else
            WS4 = "";

        if (Node.Attributes["Search5"] != null)
            WS5 = Convert.ToString(Node.Attributes["Search5"].Value);
        else
            WS5 = "";
        #endregion

        #region " Assigning Values from xml to variables "

        DataSet dsStud = new DataSet();
        // Class paper 1 feeds the main report. It is switched to 2 before the subreport queries.
        int ClasspaperID = 1;

        if (comp == "")
        {
            // The main query gets WS1 with "For" in front, so the default becomes "ForSubject
            // Criteria". The subreport queries below get WS1 without the prefix.
            dsStud = ScService.SelectStudentsFsubject_marksheet_rpt_Cathedral(BoardclassID, BoardclassDivisionID, AdmissionID, ClasspaperID, TermName, DivisionID, SubjectID, usertype, "For" + WS1, WS2, WS3, WS4, WS5);
            objRpt.SetDataSource(dsStud.Tables["tblFormalSubjectList_marks"]);
            // This path hides DetailSection6 and the CAS path hides DetailSection4. The date is
            // still written into both sections later, so only one date stays visible.
            objRpt.ReportDefinition.Sections["DetailSection6"].SectionFormat.EnableSuppress = true;


            // Hides ReportHeaderSection3 in both marks subreports. The CAS path hides
            // ReportHeaderSection2 instead.
            objRpt.Subreports["Formalsubjectmarks"].ReportDefinition.Sections["ReportHeaderSection3"].SectionFormat.EnableSuppress = true;
            objRpt.Subreports["FormalsubjectmarksB"].ReportDefinition.Sections["ReportHeaderSection3"].SectionFormat.EnableSuppress = true;

            ClasspaperID = 2;
            DataSet dsStud2 = new DataSet();
            dsStud2 = ScService.SelectStudentsFsubject_marksheet_rpt_Cathedral(BoardclassID, BoardclassDivisionID, AdmissionID, ClasspaperID, TermName, DivisionID, SubjectID, usertype, WS1, WS2, WS3, WS4, WS5);
            objRpt.Subreports["Formalsubjectmarks"].SetDataSource(dsStud2.Tables["tblFormalSubjectList_marks"]);

            // WS1 is reassigned only after the Formalsubjectmarks query. Moving this line up would
            // send "Personal Engagement" to both subreports.
            WS1 = "Personal Engagement";

            DataSet dsStud3 = new DataSet();
            dsStud3 = ScService.SelectStudentsFsubject_marksheet_rpt_Cathedral(BoardclassID, BoardclassDivisionID, AdmissionID, ClasspaperID, TermName, DivisionID, SubjectID, usertype, WS1, WS2, WS3, WS4, WS5);
            objRpt.Subreports["FormalsubjectmarksB"].SetDataSource(dsStud3.Tables["tblFormalSubjectList_marks"]);

        }

        else if (comp == "CAS")
        {
            // The CAS main rows come from the student list query. The subject ID goes as text into
            // the fourth search slot and the target table name into the fifth. Search1 and Search3
            // are replaced by empty strings.
            dsStud = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassDivisionID, AdmissionID, TermID, DivisionID, usertype, "", WS2, "", Convert.ToString(SubjectID), "tblFormalSubjectList_marks");
            objRpt.SetDataSource(dsStud.Tables["tblFormalSubjectList_marks"]);
            objRpt.ReportDefinition.Sections["DetailSection4"].SectionFormat.EnableSuppress = true;


            objRpt.Subreports["Formalsubjectmarks"].ReportDefinition.Sections["ReportHeaderSection2"].SectionFormat.EnableSuppress = true;
            objRpt.Subreports["FormalsubjectmarksB"].ReportDefinition.Sections["ReportHeaderSection2"].SectionFormat.EnableSuppress = true;

            ClasspaperID = 2;
            DataSet dsStud2 = new DataSet();
            // The CAS subreports use the same two class paper 2 queries as the other path, with
            // unprefixed WS1 first and "Personal Engagement" second.
            dsStud2 = ScService.SelectStudentsFsubject_marksheet_rpt_Cathedral(BoardclassID, BoardclassDivisionID, AdmissionID, ClasspaperID, TermName, DivisionID, SubjectID, usertype, WS1, WS2, WS3, WS4, WS5);
            objRpt.Subreports["Formalsubjectmarks"].SetDataSource(dsStud2.Tables["tblFormalSubjectList_marks"]);

            WS1 = "Personal Engagement";

            DataSet dsStud3 = new DataSet();
            dsStud3 = ScService.SelectStudentsFsubject_marksheet_rpt_Cathedral(BoardclassID, BoardclassDivisionID, AdmissionID, ClasspaperID, TermName, DivisionID, SubjectID, usertype, WS1, WS2, WS3, WS4, WS5);
            objRpt.Subreports["FormalsubjectmarksB"].SetDataSource(dsStud3.Tables["tblFormalSubjectList_marks"]);
            // Only in the CAS layout, Text12 and Text13 get Times New Roman 11 and a height of 230
            // report units.
            Font f = new Font("Times New Roman", 11);
            ((TextObject)objRpt.ReportDefinition.Sections["DetailSection8"].ReportObjects["Text12"]).ApplyFont(f);
            ((TextObject)objRpt.ReportDefinition.Sections["DetailSection9"].ReportObjects["Text13"]).ApplyFont(f);
            ((TextObject)objRpt.ReportDefinition.Sections["DetailSection8"].ReportObjects["Text12"]).Height = 230;
            ((TextObject)objRpt.ReportDefinition.Sections["DetailSection9"].ReportObjects["Text13"]).Height = 230;

        }

        DataSet dsplan = new DataSet();
        // Only the non-CAS path loads a scale, using the skills lookup keyed by TermName and
        // SubjectID. CAS hides DetailSection5 and binds nothing to AchievementScale.
        if (comp == "")
        {
            dsplan = ScService.Selectgrade_rpt(BoardclassID, SchoolYearBoardID, 1, "2", "ONSUBJECT", "", TermName, "GetFormalsSkills", Convert.ToString(SubjectID));
            objRpt.Subreports["AchievementScale"].SetDataSource(dsplan.Tables["tblAchievementscale"]);
        }
        else if (comp == "CAS")
        {
            objRpt.ReportDefinition.Sections["DetailSection5"].SectionFormat.EnableSuppress = true;
        }


        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtExaminationName"]).Text = ExaminationName;
        #region " Added to print report date "
        // Day and month are zero-padded to two digits: day 5 becomes "05" and month 11 stays "11".
        // The year is appended as is, giving a dd/MM/yyyy text.
        string day, month;
        day = ReportDate.Day.ToString();
        month = ReportDate.Month.ToString();

        if (day.Length == 1)
        {
            day = "0" + day;
        }
        if (month.Length == 1)
        {
            month = "0" + month;
        }

        ((TextObject)objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtReportDate"]).Text = day + "/" + month + "/" + ReportDate.Year.ToString();
        ((TextObject)objRpt.ReportDefinition.Sections["DetailSection6"].ReportObjects["txtReportDate2"]).Text = day + "/" + month + "/" + ReportDate.Year.ToString();

        // With the remark option on, DetailSection3 is shown and DetailSection10 is hidden, with
        // its page break flag set. With it off, DetailSection3 is hidden and loses its page break,
        // and DetailSection10 is shown.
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

        #endregion
        #endregion

        return objRpt;


    }
    #endregion



    #region " Formalsubjectmarks  "

    /// <summary>
    /// Reads the same attributes and defaults as FinalMarksheetSubjectwise, with the same required
    /// set and the same Comp rules. It binds only the main report rows, from class paper 1 or the
    /// CAS student list query, and writes the examination name. No subreport is bound here.
    /// </summary>
    public ReportDocument FinalMarksheet5(ReportDocument objRpt, string reportheader, XmlNode Node, XmlNode xmlSchoollogo)
    {
        int BoardclassID;
        long AdmissionID;
        int BoardclassDivisionID, DivisionID;
        string TermName, comp;
        int TermID, SchoolYearBoardID;
        long SubjectID;
        string usertype = "", WS1 = "", WS2 = "", WS3 = "2", WS4 = "", WS5 = "";

        reportheader = "Student Progress Report";
        DateTime ReportDate;
        string @ExaminationName;
        bool WithAllSubjectRemark = true;
        bool ReduceFontSize = true;
        bool ReSizable = true;
        // If the attribute is absent, the string "False" is converted, so the initial true becomes
        // false. A value that is not True or False throws FormatException.
        WithAllSubjectRemark = Convert.ToBoolean((Node.Attributes["WithAllSubjectRemark"] == null) ? "False" : Node.Attributes["WithAllSubjectRemark"].Value);
        ReduceFontSize = (Node.Attributes["ReduceFontSize"] == null) ? ReduceFontSize : Convert.ToBoolean(Node.Attributes["ReduceFontSize"].Value);
        string PrinterSetup = Convert.ToString((Node.Attributes["PrinterSetup"] == null) ? "Portrait" : Node.Attributes["PrinterSetup"].Value);
        ReSizable = (Node.Attributes["UnEqualColumnWidth"] == null) ? ReSizable : Convert.ToBoolean(Node.Attributes["UnEqualColumnWidth"].Value);

        #region " Assigning Values from xml to variables "

        BoardclassID = Convert.ToInt32(Node.Attributes["BoardclassID"].Value);
        AdmissionID = Convert.ToInt64(Node.Attributes["AdmissionID"].Value);
        BoardclassDivisionID = Convert.ToInt32(Node.Attributes["BoardclassdivisionID"].Value);
        TermID = Convert.ToInt32(Node.Attributes["TermID"].Value);
        SchoolYearBoardID = Convert.ToInt32(Node.Attributes["SchoolyearboardID"].Value);
        DivisionID = Convert.ToInt32(Node.Attributes["DivisionID"].Value);
        TermName = Convert.ToString(Node.Attributes["Term"].Value);
        string TermColumn = Convert.ToString(Node.Attributes["TermColumn"].Value);
        int TermCount = Convert.ToInt32(Node.Attributes["TermCount"].Value);
        SubjectID = Convert.ToInt32(Node.Attributes["ReqSubjectID"].Value);
        string AggColumn = Convert.ToString(Node.Attributes["AggColumn"].Value);
        string AchColumn = Convert.ToString(Node.Attributes["AchColumn"].Value);
        ExaminationName = Convert.ToString(Node.Attributes["ExaminationName"].Value);
        ReportDate = Convert.ToDateTime(Node.Attributes["ReportDate"].Value);

        if (Node.Attributes["Comp"] != null)
            comp = Convert.ToString(Node.Attributes["Comp"].Value);
        else
            comp = "";


        if (Node.Attributes["UserType"] != null)
            usertype = Convert.ToString(Node.Attributes["UserType"].Value);
        else
            usertype = "2";

        if (Node.Attributes["Search1"] != null)
            WS1 = Convert.ToString(Node.Attributes["Search1"].Value);
        else
            WS1 = "Subject Criteria";

        if (Node.Attributes["Search2"] != null)
            WS2 = Convert.ToString(Node.Attributes["Search2"].Value);
        else
            WS2 = "";

        if (Node.Attributes["Search3"] != null)
            WS3 = Convert.ToString(Node.Attributes["Search3"].Value);
        else
            WS3 = "1";

        if (Node.Attributes["Search4"] != null)
            WS4 = Convert.ToString(Node.Attributes["Search4"].Value);
        else
            WS4 = "";

        if (Node.Attributes["Search5"] != null)
            WS5 = Convert.ToString(Node.Attributes["Search5"].Value);
        else
            WS5 = "";
        #endregion


        DataSet dsStud = new DataSet();
        int ClasspaperID = 1;

        // Any Comp other than "" or "CAS" leaves the main report without a data source.
        if (comp == "")
        {
            dsStud = ScService.SelectStudentsFsubject_marksheet_rpt_Cathedral(BoardclassID, BoardclassDivisionID, AdmissionID, ClasspaperID, TermName, DivisionID, SubjectID, usertype, "For" + WS1, WS2, WS3, WS4, WS5);
            objRpt.SetDataSource(dsStud.Tables["tblFormalSubjectList_marks"]);
        }
        else if (comp == "CAS")
        {
            dsStud = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassDivisionID, AdmissionID, TermID, DivisionID, usertype, "", WS2, "", Convert.ToString(SubjectID), "tblFormalSubjectList_marks");
            objRpt.SetDataSource(dsStud.Tables["tblFormalSubjectList_marks"]);
        }

        #region " Added to print report date "
        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtExaminationName"]).Text = ExaminationName;
        string day, month;
        day = ReportDate.Day.ToString();
        month = ReportDate.Month.ToString();

        if (day.Length == 1)
        {
            day = "0" + day;
        }
        if (month.Length == 1)
        {
            month = "0" + month;
        }
        #endregion

        return objRpt;


    }
    #endregion

    #region " Formalsubjectmarks  "
    /// <summary>
    /// Builds the term-wise marksheet. It binds the student list, then splits a single paper marks
    /// table by Grouptag2 into three table subreports and a chart. The number of comma-separated
    /// terms in Term picks which Secterm section of FormalsubjectmarksA stays visible. The counts
    /// of distinct terms and term/group pairs in the data can swap that section for one of four
    /// alternates. The achievement scale and the report date are filled last.
    /// </summary>
    public ReportDocument FinalMarksheet4(ReportDocument objRpt, string reportheader, XmlNode Node, XmlNode xmlSchoollogo)
    {
        int BoardclassID = Convert.ToInt32(Node.Attributes["BoardclassID"].Value);
        int BoardclassDivisionID = Convert.ToInt32(Node.Attributes["BoardclassdivisionID"].Value);
        int DivisionID = Convert.ToInt32(Node.Attributes["DivisionID"].Value);
        long AdmissionID = Convert.ToInt64(Node.Attributes["AdmissionID"].Value);
        // Every attribute read on these lines is required, including SubjecttypeID, the paper
        // flags, Tagfield, ExaminationName, txtauth1 to txtauth3 and ReportDate. A missing one
        // throws before any data is bound.
        short SubjecttypeID = Convert.ToInt16(Node.Attributes["SubjecttypeID"].Value);
        int TermID = Convert.ToInt32(Node.Attributes["TermID"].Value);
        int SchoolYearBoardID;
        long DivisionSubjectID = Convert.ToInt64(Node.Attributes["DivisionSubjectID"].Value);
        long ReqSubjectID = Convert.ToInt64(Node.Attributes["ReqSubjectID"].Value);
        long ClasspaperID = Convert.ToInt64(Node.Attributes["ClasspaperID"].Value);
        bool FPapers = Convert.ToBoolean(Node.Attributes["FPapers"].Value);
        bool NFPapers = Convert.ToBoolean(Node.Attributes["NFPapers"].Value);
        bool EXPapers = Convert.ToBoolean(Node.Attributes["EXPapers"].Value);
        bool ShowAll = Convert.ToBoolean(Node.Attributes["ShowAll"].Value);
        string orderbyclasspaper = Convert.ToString(Node.Attributes["Tagfield"].Value);
        SchoolYearBoardID = Convert.ToInt32(Node.Attributes["SchoolyearboardID"].Value);
        string UserType, WS1, WS2, WS5, strkplrefno;

        string Term = Convert.ToString(Node.Attributes["Term"].Value);
        string examname = Convert.ToString(Node.Attributes["ExaminationName"].Value);
        string AuthSign1 = Convert.ToString(Node.Attributes["txtauth1"].Value);
        string AuthSign2 = Convert.ToString(Node.Attributes["txtauth2"].Value);
        string AuthSign3 = Convert.ToString(Node.Attributes["txtauth3"].Value);
        DateTime ReportDate = Convert.ToDateTime(Node.Attributes["ReportDate"].Value);

        // A missing UserType becomes "2", a missing Search1 becomes "1" and a missing Search2
        // becomes "3". These two search values go to the marks query, not the student list.
        if (Node.Attributes["UserType"] != null)
            UserType = Convert.ToString(Node.Attributes["UserType"].Value);
        else
            UserType = "2";

        if (Node.Attributes["Search1"] != null)
            WS1 = Convert.ToString(Node.Attributes["Search1"].Value);
        else
            WS1 = "1";

        if (Node.Attributes["Search2"] != null)
            WS2 = Convert.ToString(Node.Attributes["Search2"].Value);
        else
            WS2 = "3";

        if (Node.Attributes["Search3"] != null)
            strkplrefno = Convert.ToString(Node.Attributes["Search3"].Value);
        if (Node.Attributes["Search4"] != null)
            Convert.ToString(Node.Attributes["Search4"].Value);
        if (Node.Attributes["Search5"] != null)
            WS5 = Convert.ToString(Node.Attributes["Search5"].Value);


        DataSet StudDs = new School.API.DataAccess.StudentPaper();

        // The student list is fetched with all five search values empty, whatever the Search
        // attributes hold.
        StudDs = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassDivisionID, AdmissionID, TermID, DivisionID, UserType, "", "", "", "","");
        objRpt.SetDataSource(StudDs.Tables["tblStudentList_marks"]);




        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtExaminationName"]).Text = examname;

        // A SubjecttypeID of 0 is sent as 1.
        SubjecttypeID = (SubjecttypeID == 0) ? Convert.ToInt16(1) : SubjecttypeID;
        DataSet dsStudR = new DataSet();
        dsStudR = ScService.StudentPaperMarks(BoardclassID, BoardclassDivisionID, DivisionID
                                                                   , AdmissionID, SubjecttypeID, TermID, DivisionSubjectID, ClasspaperID, FPapers, NFPapers
                                                                   , EXPapers, ShowAll, orderbyclasspaper,UserType, WS1, WS2, "GroupWiseTotal2", Term, "Withavghigmarks");

        // All four variables point to the same DataTable. Each RowFilter below is set on that
        // table's single DefaultView and replaces the previous filter. ToTable must copy the rows
        // before the next filter is assigned, and each later Rows.Count check still sees the
        // unfiltered table.
        DataTable dt = dsStudR.Tables["StudentPaper"];
        DataTable dtB = dsStudR.Tables["StudentPaper"];
        DataTable dtC = dsStudR.Tables["StudentPaper"];
        DataTable dtTerm = dsStudR.Tables["StudentPaper"];
        //// check selected terms count....

        string[] Term1 = Term.Split(Convert.ToChar(","));
        // The count of comma-separated terms: "1,2,3" gives 3, and an empty Term still gives 1
        // because Split returns one element.
        int i1 = Term1.Length;

        // The four alternate sections start hidden. At most one of them is reopened below,
        // depending on the data.
        objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm1_2"].SectionFormat.EnableSuppress = true;
        objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm1_3"].SectionFormat.EnableSuppress = true;
        objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm2_2"].SectionFormat.EnableSuppress = true;
        objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm3_2"].SectionFormat.EnableSuppress = true;

        // check visibility and order of sections

        for (int sectcnt = 1; sectcnt < 5; sectcnt++)
        {
            // Hides Secterm1 to Secterm4 except Secterm{i1}. For two terms, Secterm2 stays
            // visible. Five or more terms hide all four.
            if (sectcnt != i1)
                objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm" + sectcnt.ToString()].SectionFormat.EnableSuppress = true;
        }

        // If the marks table is empty, none of the four subreports below gets a data source, but
        // the section choices above still apply.
        if (dt.Rows.Count > 0)
        {
            // Keeps the rows with Grouptag2 13 or 9, then copies them into a new table before the
            // view's filter is replaced.
            dt.DefaultView.RowFilter = "Grouptag2 = '13' OR Grouptag2 = '9'";
            dt = dt.DefaultView.ToTable();

            //next check selected terms count with report data..

            DataView view = new DataView(dt);
            // Distinct TermIDs, leaving out nulls and 10000. distinctValues1 counts distinct
            // TermID and GroupSequenceNo pairs over the same rows without that exclusion.
            DataTable distinctValues = view.ToTable(true, "TermID");
            distinctValues.DefaultView.RowFilter = "TermID IS NOT NULL AND TermID <> 10000";
            distinctValues = distinctValues.DefaultView.ToTable();

            DataTable distinctValues1 = view.ToTable(true, "TermID", "GroupSequenceNo");

            // One term with two pairs, or the combinations two terms and four pairs, three terms
            // and five pairs, or any unlisted combination, keeps Secterm{i1}. The listed
            // combinations hide Secterm{i1} and show one alternate instead.
            if (!((distinctValues.Rows.Count == 1) && (distinctValues1.Rows.Count == 2)))
            {
                if ((distinctValues.Rows.Count == 1) && (distinctValues1.Rows.Count == 3))
                {
                    // One term with three pairs, for example one TermID under three
                    // GroupSequenceNo values: Secterm{i1} is hidden and Secterm1_2 is shown.
                    for (int sectcnt = 1; sectcnt < 5; sectcnt++)
                    {
                        if (sectcnt == i1)
                            objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm" + sectcnt.ToString()].SectionFormat.EnableSuppress = true;
                    }

                    objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm1_2"].SectionFormat.EnableSuppress = false;

                }
                else if ((distinctValues.Rows.Count == 2) && (distinctValues1.Rows.Count == 3))
                {
                    // Two terms with three pairs: Secterm{i1} is hidden and Secterm1_3 is shown.
                    for (int sectcnt = 1; sectcnt < 5; sectcnt++)
                    {
                        if (sectcnt == i1)
                            objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm" + sectcnt.ToString()].SectionFormat.EnableSuppress = true;
                    }
                    objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm1_3"].SectionFormat.EnableSuppress = false;
                }
                else if ((distinctValues.Rows.Count == 2) && (distinctValues1.Rows.Count == 4))
                {
                }
                else if ((distinctValues.Rows.Count == 2) && (distinctValues1.Rows.Count == 5))
                {
                    // Two terms with five pairs: Secterm{i1} is hidden and Secterm2_2 is shown.
                    for (int sectcnt = 1; sectcnt < 5; sectcnt++)
                    {
                        if (sectcnt == i1)
                            objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm" + sectcnt.ToString()].SectionFormat.EnableSuppress = true;
                    }
                    objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm2_2"].SectionFormat.EnableSuppress = false;
                }
                else if ((distinctValues.Rows.Count == 3) && (distinctValues1.Rows.Count == 5))
                {

                }
                else if ((distinctValues.Rows.Count == 3) && (distinctValues1.Rows.Count == 6))
                {
                    // Three terms with six pairs: Secterm{i1} is hidden and Secterm3_2 is shown.
                    for (int sectcnt = 1; sectcnt < 5; sectcnt++)
                    {
                        if (sectcnt == i1)
                            objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm" + sectcnt.ToString()].SectionFormat.EnableSuppress = true;
                    }
                    objRpt.Subreports["FormalsubjectmarksA"].ReportDefinition.Sections["Secterm3_2"].SectionFormat.EnableSuppress = false;
                }
            }

            // The filtered copy is bound, not the shared table, so the filters applied later do
            // not change these rows.
            objRpt.Subreports["FormalsubjectmarksA"].SetDataSource(dt);

        }

        if (dtB.Rows.Count > 0)
        {
            // dtB still refers to the original table because only dt was reassigned. Setting this
            // filter replaces the 13 or 9 filter.
            dtB.DefaultView.RowFilter = "Grouptag2 = '10' OR Grouptag2 = '11'";
            dtB = dtB.DefaultView.ToTable();
            objRpt.Subreports["FormalsubjectmarksB"].SetDataSource(dtB);
        }

        if (dtC.Rows.Count > 0)
        {
            // The chart gets only the Grouptag2 10 rows, a subset of what FormalsubjectmarksB
            // shows.
            dtC.DefaultView.RowFilter = "Grouptag2 = '10'";
            dtC = dtC.DefaultView.ToTable();
            objRpt.Subreports["chart"].SetDataSource(dtC);
        }

        if (dtTerm.Rows.Count > 0)
        {
            // Grouptag2 12 rows feed FormalsubjectmarksC.
            dtTerm.DefaultView.RowFilter = "Grouptag2 = '12'";
            dtTerm = dtTerm.DefaultView.ToTable();
            objRpt.Subreports["FormalsubjectmarksC"].SetDataSource(dtTerm);
        }

        DataSet dsplan = new DataSet();
        // A subject type 1 scale with "2" and "ONSUBJECT", as used by most builders here.
        dsplan = ScService.Selectgrade_rpt(BoardclassID, SchoolYearBoardID, 1, "2", "ONSUBJECT", "", "", "", "");
        objRpt.Subreports["AchievementScale"].SetDataSource(dsplan.Tables["tblAchievementscale"]);

        #region " Added to print report date "
        // The same zero padding as in FinalMarksheetSubjectwise. Only DetailSection4 receives the
        // date here.
        string day, month;
        day = ReportDate.Day.ToString();
        month = ReportDate.Month.ToString();

        if (day.Length == 1)
        {
            day = "0" + day;
        }
        if (month.Length == 1)
        {
            month = "0" + month;
        }
        ((TextObject)objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtReportDate"]).Text = day + "/" + month + "/" + ReportDate.Year.ToString();
        #endregion

        return objRpt;

    }
    #endregion "FinalMarksheet4"

    #region "FinalMarksheet_Cathedral"

    /// <summary>
    /// The earlier Cathedral final marksheet: the student list, the subject achievement scale and
    /// the formal subject paper marks with group totals, under the school's name and address.
    /// </summary>
    public ReportDocument StudentSubjectfinalmarksheet_Cathedral(ReportDocument objRpt, string reportheader, XmlNode Node, XmlNode xmlSchoollogo)
    {
        // These six attributes are required. Search and UserType values are optional below.
        int BoardClassID = Convert.ToInt32(Node.Attributes["BoardclassID"].Value);
        long AdmissionID = Convert.ToInt64(Node.Attributes["AdmissionID"].Value);
        int BoardClassDivisionID = Convert.ToInt32(Node.Attributes["BoardclassdivisionID"].Value);
        int TermID = Convert.ToInt32(Node.Attributes["TermID"].Value);
        int SchoolYearBoardID = Convert.ToInt32(Node.Attributes["SchoolyearboardID"].Value);
        int DivisionID = Convert.ToInt32(Node.Attributes["DivisionID"].Value);
        string usertype, WS1, WS2, WS3, WS4, WS5;

        // A missing UserType becomes "2", and each missing Search value becomes an empty string.
        if (Node.Attributes["UserType"] != null)
            usertype = Convert.ToString(Node.Attributes["UserType"].Value);
        else
            usertype = "2";

        if (Node.Attributes["Search1"] != null)
            WS1 = Convert.ToString(Node.Attributes["Search1"].Value);
        else
            WS1 = "";

        if (Node.Attributes["Search2"] != null)
            WS2 = Convert.ToString(Node.Attributes["Search2"].Value);
        else
            WS2 = "";

        if (Node.Attributes["Search3"] != null)
            WS3 = Convert.ToString(Node.Attributes["Search3"].Value);
        else
            WS3 = "";

        if (Node.Attributes["Search4"] != null)
            WS4 = Convert.ToString(Node.Attributes["Search4"].Value);
        else
            WS4 = "";

        if (Node.Attributes["Search5"] != null)
            WS5 = Convert.ToString(Node.Attributes["Search5"].Value);
        else
            WS5 = "";

        // The student list uses all five search values.
        DataSet StudDs = ScService.SelectStudentslist_marks_rpt(BoardClassID, BoardClassDivisionID, AdmissionID, TermID, DivisionID, usertype, WS1, WS2, WS3, WS4, WS5);
        objRpt.SetDataSource(StudDs.Tables["tblStudentList_marks"]);

        DataSet dsgrade = ScService.Selectgrade_rpt(BoardClassID, SchoolYearBoardID, 1, "2", "ONSUBJECT", "", "", "", "");
        objRpt.Subreports["AchievementScale"].SetDataSource(dsgrade.Tables["tblAchievementscale"]);

        // Formal subjects (type 1), every paper, with the group totals of exam pattern 1.
        objRpt.Subreports["Formalsubjectmarks"].SetDataSource(ScService.StudentPaperMarks(BoardClassID, BoardClassDivisionID, DivisionID, AdmissionID, 1, TermID, 0, 0,
            true, true, true, true, "", usertype, "1", WS2, "GroupWiseTotal2", WS4, WS5).Tables["StudentPaper"]);

        // The config node must contain MSADD2 and School keys, or the following line throws. This
        // builder does not read School2_Label.
        XmlNode node = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='MSADD2']");
        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtSchoolAddress"]).Text = node.Attributes["Value"].Value.ToString();
        node = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='School']");
        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtSchoolName"]).Text = node.Attributes["Value"].Value.ToString();
        ((TextObject)objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtExaminationName"]).Text = reportheader;

        return objRpt;
    }
    #endregion "FinalMarksheet_Cathedral"

    #region " Activityreportcard "

    /// <summary>
    /// The activity report card: the student list, the marks of the activities (non-formal
    /// subjects, type 2) and their achievement scale, with the examination name and report date.
    /// </summary>
    public ReportDocument Activityreportcard(ReportDocument objRpt, string reportheader, XmlNode Node, XmlNode xmlSchoollogo)
    {
        // ExaminationName and ReportDate are required as well as the identifiers.
        int BoardclassID = Convert.ToInt32(Node.Attributes["BoardclassID"].Value);
        long AdmissionID = Convert.ToInt64(Node.Attributes["AdmissionID"].Value);
        int BoardclassDivisionID = Convert.ToInt32(Node.Attributes["BoardclassdivisionID"].Value);
        int TermID = Convert.ToInt32(Node.Attributes["TermID"].Value);
        int SchoolYearBoardID = Convert.ToInt32(Node.Attributes["SchoolyearboardID"].Value);
        int DivisionID = Convert.ToInt32(Node.Attributes["DivisionID"].Value);
        long ReqSubjectID = 0;
        string ExaminationName = Convert.ToString(Node.Attributes["ExaminationName"].Value);
        DateTime ReportDate = Convert.ToDateTime(Node.Attributes["ReportDate"].Value);
        string usertype, WS1, WS2, WS3, WS4, WS5;

        // ReqSubjectID is optional here and stays 0 when absent. It narrows the non-formal marks
        // query.
        if (Node.Attributes["ReqSubjectID"] != null)
            ReqSubjectID = Convert.ToInt64(Node.Attributes["ReqSubjectID"].Value);

        if (Node.Attributes["UserType"] != null)
            usertype = Convert.ToString(Node.Attributes["UserType"].Value);
        else
            usertype = "2";

        if (Node.Attributes["Search1"] != null)
            WS1 = Convert.ToString(Node.Attributes["Search1"].Value);
        else
            WS1 = "";

        if (Node.Attributes["Search2"] != null)
            WS2 = Convert.ToString(Node.Attributes["Search2"].Value);
        else
            WS2 = "";

        if (Node.Attributes["Search3"] != null)
            WS3 = Convert.ToString(Node.Attributes["Search3"].Value);
        else
            WS3 = "";

        if (Node.Attributes["Search4"] != null)
            WS4 = Convert.ToString(Node.Attributes["Search4"].Value);
        else
            WS4 = "";

        if (Node.Attributes["Search5"] != null)
            WS5 = Convert.ToString(Node.Attributes["Search5"].Value);
        else
            WS5 = "";

        DataSet StudDs = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassDivisionID, AdmissionID, TermID, DivisionID, usertype, WS1, WS2, WS3, WS4, WS5);
        objRpt.SetDataSource(StudDs.Tables["tblStudentList_marks"]);

        // Non-formal marks use subject type 2, with the subject ID and all search values.
        objRpt.Subreports["NonFormalsubjectmarks"].SetDataSource(ScService.SelectStudentsNFsubjectmarkslist_marks_rpt(BoardclassID, BoardclassDivisionID, AdmissionID, 2, TermID, DivisionID, ReqSubjectID, usertype, WS1, WS2, WS3, WS4, WS5).Tables["tblNonFormalSubjectList_marks"]);

        // Unlike the other builders, the scale uses subject type 2 and passes the user type and
        // search values in place of "2" and "ONSUBJECT". The date is written with the invariant
        // culture in dd/MM/yyyy form, which matches the manual padding elsewhere.
        DataSet dsplan = ScService.Selectgrade_rpt(BoardclassID, SchoolYearBoardID, 2, usertype, WS1, WS2, WS3, WS4, WS5);
        objRpt.Subreports["AchievementScale"].SetDataSource(dsplan.Tables["tblAchievementscale"]);

        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtExaminationName"]).Text = ExaminationName;
        ((TextObject)objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtReportDate"]).Text = ReportDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);

        return objRpt;
    }
    #endregion

    #region " FinalMarksheet2 "

    /// <summary>
    /// Final marksheet (also the layout FinalMarksheet6): the student list, the formal subject
    /// paper marks of the selected terms with group totals, averages and highest marks, and the
    /// achievement scale, with the examination name and report date.
    /// </summary>
    public ReportDocument FinalMarksheet2(ReportDocument objRpt, string reportheader, XmlNode Node, XmlNode xmlSchoollogo)
    {
        // Every attribute read here is required. The paper flags are parsed with Convert.ToBoolean
        // and throw on values other than True or False.
        int BoardclassID = Convert.ToInt32(Node.Attributes["BoardclassID"].Value);
        int BoardclassDivisionID = Convert.ToInt32(Node.Attributes["BoardclassdivisionID"].Value);
        int DivisionID = Convert.ToInt32(Node.Attributes["DivisionID"].Value);
        long AdmissionID = Convert.ToInt64(Node.Attributes["AdmissionID"].Value);
        short SubjecttypeID = Convert.ToInt16(Node.Attributes["SubjecttypeID"].Value);
        int TermID = Convert.ToInt32(Node.Attributes["TermID"].Value);
        int SchoolYearBoardID = Convert.ToInt32(Node.Attributes["SchoolyearboardID"].Value);
        long DivisionSubjectID = Convert.ToInt64(Node.Attributes["DivisionSubjectID"].Value);
        long ClasspaperID = Convert.ToInt64(Node.Attributes["ClasspaperID"].Value);
        bool FPapers = Convert.ToBoolean(Node.Attributes["FPapers"].Value);
        bool NFPapers = Convert.ToBoolean(Node.Attributes["NFPapers"].Value);
        bool EXPapers = Convert.ToBoolean(Node.Attributes["EXPapers"].Value);
        bool ShowAll = Convert.ToBoolean(Node.Attributes["ShowAll"].Value);
        string orderbyclasspaper = Convert.ToString(Node.Attributes["Tagfield"].Value);
        string Term = Convert.ToString(Node.Attributes["Term"].Value);
        string examname = Convert.ToString(Node.Attributes["ExaminationName"].Value);
        DateTime ReportDate = Convert.ToDateTime(Node.Attributes["ReportDate"].Value);
        string UserType, WS1, WS2;

        // A missing UserType becomes "2", a missing Search1 becomes "1" and a missing Search2
        // becomes "3", as in FinalMarksheet4.
        if (Node.Attributes["UserType"] != null)
            UserType = Convert.ToString(Node.Attributes["UserType"].Value);
        else
            UserType = "2";

        if (Node.Attributes["Search1"] != null)
            WS1 = Convert.ToString(Node.Attributes["Search1"].Value);
        else
            WS1 = "1";

        if (Node.Attributes["Search2"] != null)
            WS2 = Convert.ToString(Node.Attributes["Search2"].Value);
        else
            WS2 = "3";

        // The student list ignores the Search attributes and passes empty strings.
        DataSet StudDs = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassDivisionID, AdmissionID, TermID, DivisionID, UserType, "", "", "", "", "");
        objRpt.SetDataSource(StudDs.Tables["tblStudentList_marks"]);

        // A SubjecttypeID of 0 is sent as 1 (formal subjects), as in FinalMarksheet4.
        SubjecttypeID = (SubjecttypeID == 0) ? Convert.ToInt16(1) : SubjecttypeID;
        // The same marks call as in FinalMarksheet4, but the whole table goes to one subreport
        // with no Grouptag2 split and no term section switching.
        objRpt.Subreports["Formalsubjectmarks"].SetDataSource(ScService.StudentPaperMarks(BoardclassID, BoardclassDivisionID, DivisionID
                                                                   , AdmissionID, SubjecttypeID, TermID, DivisionSubjectID, ClasspaperID, FPapers, NFPapers
                                                                   , EXPapers, ShowAll, orderbyclasspaper, UserType, WS1, WS2, "GroupWiseTotal2", Term, "Withavghigmarks").Tables["StudentPaper"]);

        DataSet dsplan = ScService.Selectgrade_rpt(BoardclassID, SchoolYearBoardID, 1, "2", "ONSUBJECT", "", "", "", "");
        objRpt.Subreports["AchievementScale"].SetDataSource(dsplan.Tables["tblAchievementscale"]);

        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtExaminationName"]).Text = examname;
        ((TextObject)objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtReportDate"]).Text = ReportDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);

        return objRpt;
    }
    #endregion

    #region " FinalMarksheet3 "

    /// <summary>
    /// Final marksheet by subject: the student list, the formal subject marks (type 1), the
    /// non-formal subject marks (type 2) and the achievement scale, with the examination name
    /// and report date.
    /// </summary>
    public ReportDocument FinalMarksheet3(ReportDocument objRpt, string reportheader, XmlNode Node, XmlNode xmlSchoollogo)
    {
        // ReqSubjectID is required here, unlike in Activityreportcard where it defaults to 0.
        int BoardclassID = Convert.ToInt32(Node.Attributes["BoardclassID"].Value);
        long AdmissionID = Convert.ToInt64(Node.Attributes["AdmissionID"].Value);
        int BoardclassDivisionID = Convert.ToInt32(Node.Attributes["BoardclassdivisionID"].Value);
        int TermID = Convert.ToInt32(Node.Attributes["TermID"].Value);
        int SchoolYearBoardID = Convert.ToInt32(Node.Attributes["SchoolyearboardID"].Value);
        int DivisionID = Convert.ToInt32(Node.Attributes["DivisionID"].Value);
        long ReqSubjectID = Convert.ToInt64(Node.Attributes["ReqSubjectID"].Value);
        string ExaminationName = Convert.ToString(Node.Attributes["ExaminationName"].Value);
        DateTime ReportDate = Convert.ToDateTime(Node.Attributes["ReportDate"].Value);
        string usertype, WS1, WS2, WS3, WS4, WS5;

        if (Node.Attributes["UserType"] != null)
            usertype = Convert.ToString(Node.Attributes["UserType"].Value);
        else
            usertype = "2";

        if (Node.Attributes["Search1"] != null)
            WS1 = Convert.ToString(Node.Attributes["Search1"].Value);
        else
            WS1 = "";

        if (Node.Attributes["Search2"] != null)
            WS2 = Convert.ToString(Node.Attributes["Search2"].Value);
        else
            WS2 = "";

        if (Node.Attributes["Search3"] != null)
            WS3 = Convert.ToString(Node.Attributes["Search3"].Value);
        else
            WS3 = "";

        if (Node.Attributes["Search4"] != null)
            WS4 = Convert.ToString(Node.Attributes["Search4"].Value);
        else
            WS4 = "";

        if (Node.Attributes["Search5"] != null)
            WS5 = Convert.ToString(Node.Attributes["Search5"].Value);
        else
            WS5 = "";

        DataSet StudDs = ScService.SelectStudentslist_marks_rpt(BoardclassID, BoardclassDivisionID, AdmissionID, TermID, DivisionID, usertype, WS1, WS2, WS3, WS4, WS5);
        objRpt.SetDataSource(StudDs.Tables["tblStudentList_marks"]);

        // Formal marks use subject type 1 and non-formal marks use type 2. Both take the same
        // subject ID and search values, and each is read from its own table name.
        objRpt.Subreports["Formalsubjectmarks"].SetDataSource(ScService.SelectStudentsFsubjectmarkslist_marks_rpt(BoardclassID, BoardclassDivisionID, AdmissionID, 1, TermID, DivisionID, ReqSubjectID, usertype, WS1, WS2, WS3, WS4, WS5).Tables["tblFormalSubjectList_marks"]);
        objRpt.Subreports["NonFormalsubjectmarks"].SetDataSource(ScService.SelectStudentsNFsubjectmarkslist_marks_rpt(BoardclassID, BoardclassDivisionID, AdmissionID, 2, TermID, DivisionID, ReqSubjectID, usertype, WS1, WS2, WS3, WS4, WS5).Tables["tblNonFormalSubjectList_marks"]);

        // The scale uses subject type 1, so only the formal subjects' scale is shown.
        DataSet dsplan = ScService.Selectgrade_rpt(BoardclassID, SchoolYearBoardID, 1, "2", "ONSUBJECT", "", "", "", "");
        objRpt.Subreports["AchievementScale"].SetDataSource(dsplan.Tables["tblAchievementscale"]);

        ((TextObject)objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtExaminationName"]).Text = ExaminationName;
        ((TextObject)objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtReportDate"]).Text = ReportDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);

        return objRpt;
    }
    #endregion

    #region " function AddImageColumn "

    /// <summary>
    /// Function to add image column
    /// </summary>
    /// <param name="objDataTable"></param>
    /// <param name="strFieldName"></param>
    /// <param name="datatype"></param>
    /// <param name="col"></param>
    private void AddImageColumn(DataTable objDataTable, string strFieldName, string datatype, string col)
    {
        // Type.GetType needs a full type name such as System.Byte[]. An unknown name yields null,
        // and the DataColumn constructor then throws. That exception, like a duplicate column
        // name, is caught, and the table is left without the column.
        try
        {
            DataColumn dc = new DataColumn(strFieldName, Type.GetType(datatype));
            objDataTable.Columns.Add(dc);

            // Only the exact text "Primary" makes this column the table's sole primary key,
            // replacing any existing key. Any other value just allows nulls in it.
            if (col == "Primary")
            {
                objDataTable.PrimaryKey = new DataColumn[] { objDataTable.Columns[strFieldName] };
            }
            else
            {
                objDataTable.Columns[strFieldName].AllowDBNull = true;
            }
        }
        catch (Exception objError)
        {

        }
    }

    #endregion

    #region " Function LoadImage "
    /// <summary>
    /// Reads the whole file at FilePath into a byte array and stores it in the named field of the
    /// row. A missing file, a denied read or an unknown column is caught, and the field keeps its
    /// old value.
    /// </summary>
    private void LoadImage(DataRow objDataRow, string strImageField, string FilePath)
    {
        try
        {
            FileStream objFileStream = new FileStream(FilePath, FileMode.Open, FileAccess.Read);

            // The buffer is sized to the file length and filled with a single Read call starting
            // at offset 0.
            byte[] blbBlob = new byte[objFileStream.Length];
            objFileStream.Read(blbBlob, 0, Convert.ToInt32(objFileStream.Length));
            objFileStream.Close();

            objDataRow[strImageField] = blbBlob;

        }
        catch (Exception objError1)
        {

        }
    }

    #endregion

    #region " web method isExists "

    /// <summary>
    /// Returns true only when strtype is "file" or "directory", the resolved path lies under the
    /// ReportsPath setting and that entry exists. Any other strtype returns false.
    /// </summary>
    [WebMethod]
    public bool isExists(string strtype, string strDir, string strfile)
    {
        bool bStatus = false;
        string rptPath = System.Configuration.ConfigurationManager.AppSettings["ReportsPath"];

        if (strtype == "file")
        {
            FileInfo objFile = null;
            // The name is appended to ReportsPath with no separator added, so one of the two must
            // supply it. FullName resolves any ".." parts before the check.
            objFile = new FileInfo(rptPath + strfile);
            // For example, with ReportsPath C:\Reports\ and name ..\a.rpt, FullName is C:\a.rpt.
            // It does not start with the base folder, so the result is false even if the file
            // exists.
            if (IsWithinReportsPath(rptPath, objFile.FullName) && objFile.Exists)
            {
                bStatus = true;
            }

        }

        else if (strtype == "directory")
        {
            DirectoryInfo objDir = null;
            // Directories go through the same concatenation and prefix check as files.
            objDir = new DirectoryInfo(rptPath + strDir);
            if (IsWithinReportsPath(rptPath, objDir.FullName) && objDir.Exists)
            {
                bStatus = true;
            }

        }
        return bStatus;
    }

    /// <summary>
    /// Resolves the reports folder to a full path, or the current directory when the setting is
    /// null or empty. It then tests whether fullPath begins with that folder, ignoring case.
    /// </summary>
    private static bool IsWithinReportsPath(string rptPath, string fullPath)
    {
        // "." plus a separator resolves to the process's current directory, keeping the trailing
        // separator.
        string basePath = Path.GetFullPath(string.IsNullOrEmpty(rptPath) ? "." + Path.DirectorySeparatorChar : rptPath);
        return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
    }

    #endregion

    #region " GetServerdate "
    /// <summary>
    /// Returns ScService's server date converted to text with Convert.ToString.
    /// </summary>
    [WebMethod]
    public string GetServerdate()
    {
        return Convert.ToString(ScService.GetServerdate());
    }
    #endregion

    #endregion
    
}
