/*
 * Exposes school administration operations as ASMX web methods, each handing its work to ScService
 * and returning that call's string result. Methods that write data take one XML string: an empty
 * string returns xmlEmptyMsg, otherwise SerializationUtil deserializes it into an entity such as
 * SchoolInfo, BoardInfo or XMLRootClass, and a null result returns xmlParsingMsg instead of
 * calling ScService. Query methods take flat filter arguments and replace empty date strings with
 * a 1900 date before Convert.ToDateTime. Several query methods also return an empty named root
 * element when ScService returns null. The shown methods share only ScService and the two message
 * fields and keep no state of their own between calls.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using School.API;
using System.Data.SqlClient;
using School.API.Framework;
using School.API.BusinessService;
using School.API.BusinessEntity;

using CrystalDecisions.Shared;

public partial class SchoolService : System.Web.Services.WebService
{
    /// <summary>
    /// Forwards the leave-application filters to ScService.Selectleaveapplication. Only the four
    /// date strings are changed, and the service result is returned as is, including null; there is
    /// no empty-root fallback as in GetSchoolYear.
    /// </summary>
    [WebMethod]
    public string Selectleaveapplication(long LeaveapplicationID, string Leaveapplicationno, long ApplicantID, long RoleuserID, int LeaveTypeID, int LeavestatusID, string Applicationdate, string Applicationtodate, string Fromdate, string Todate, string Progress, string Conduct, string Reason, string Remarks, bool Deenrolled, bool ShowallDeenrolled, int BoardID, int ClassID, int DivisionID, string Tag1, string Tag2, string Tag3, string Tag4, int Tag5, int Tag6, int Tag7, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // An empty date string becomes 1900-01-01 so that Convert.ToDateTime has text to parse;
        // for example, a Fromdate of "" reaches the service as 1 January 1900 at midnight. A null
        // string is not replaced here, and Convert.ToDateTime turns it into DateTime.MinValue. Any
        // other text that cannot be read throws FormatException out of the web method.
        if (Applicationdate == "") { Applicationdate = "1900-01-01"; }
        if (Applicationtodate == "") { Applicationtodate = "1900-01-01"; }
        if (Fromdate == "") { Fromdate = "1900-01-01"; }
        if (Todate == "") { Todate = "1900-01-01"; }
        // The dates are converted inline, left to right in the argument list, so the first date
        // that cannot be read ends the request before ScService is called.
        return ScService.Selectleaveapplication(LeaveapplicationID, Leaveapplicationno, ApplicantID, RoleuserID, LeaveTypeID, LeavestatusID, Convert.ToDateTime(Applicationdate), Convert.ToDateTime(Applicationtodate), Convert.ToDateTime(Fromdate), Convert.ToDateTime(Todate), Progress, Conduct, Reason, Remarks, Deenrolled, ShowallDeenrolled, BoardID, ClassID, DivisionID, Tag1, Tag2, Tag3, Tag4, Tag5, Tag6, Tag7, UserType, Search1, Search2, Search3, Search4, Search5);
    }

    /// <summary>
    /// The ID parameter here is an int, while Selectleaveapplication takes a long
    /// LeaveapplicationID, so this method only accepts IDs within the Int32 range.
    /// </summary>
    [WebMethod]
    public string Deleteleaveapplication(int LeaveapplicationID)
    {
        return ScService.Deleteleaveapplication(LeaveapplicationID);
    }



    /// <summary>
    /// Shows the pattern every XML write method below follows. The first test catches only ""; a
    /// null argument still goes on to Deserialize. Non-empty text is read as a SchoolInfo, and
    /// ScService is called only when that result is not null.
    /// </summary>
    [WebMethod]
    public string InsertSchoolYear(string InsertSchoolYearXML)
    {
        if (InsertSchoolYearXML != "")
        {
            // The cast requires Deserialize to return a SchoolInfo or null; any other object type
            // would throw InvalidCastException here, before the null check.
            SchoolInfo cSchoolInfo = (SchoolInfo)SerializationUtil.Instance.Deserialize(InsertSchoolYearXML, typeof(SchoolInfo));
            if (cSchoolInfo != null) { return ScService.InsertSchoolYear(cSchoolInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// Uses the same SchoolInfo payload and the same checks as InsertSchoolYear, so one XML shape
    /// serves both insert and update; only the ScService target differs.
    /// </summary>
    [WebMethod]
    public string UpdateSchoolYear(string UpdateSchoolYearXML)
    {
        if (UpdateSchoolYearXML != "")
        {
            SchoolInfo cSchoolInfo = (SchoolInfo)SerializationUtil.Instance.Deserialize(UpdateSchoolYearXML, typeof(SchoolInfo));
            if (cSchoolInfo != null) { return ScService.UpdateSchoolYear(cSchoolInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// Year-board records travel as AcademicYearInfo, not SchoolInfo, so the XML must match
    /// AcademicYearInfo for the insert to reach ScService.
    /// </summary>
    [WebMethod]
    public string InsertSchoolYearBoard(string InsertSchoolYearBoardXML)
    {
        if (InsertSchoolYearBoardXML != "")
        {
            AcademicYearInfo cAcademicYearInfo = (AcademicYearInfo)SerializationUtil.Instance.Deserialize(InsertSchoolYearBoardXML, typeof(AcademicYearInfo));
            if (cAcademicYearInfo != null) { return ScService.InsertSchoolYearBoard(cAcademicYearInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// Mirror of InsertSchoolYearBoard over AcademicYearInfo; the extra indentation on the
    /// deserialize line has no effect.
    /// </summary>
    [WebMethod]
    public string UpdateSchoolYearBoard(string UpdateSchoolYearBoardXML)
    {
        if (UpdateSchoolYearBoardXML != "")
        {           
             AcademicYearInfo cAcademicYearInfo = (AcademicYearInfo)SerializationUtil.Instance.Deserialize(UpdateSchoolYearBoardXML, typeof(AcademicYearInfo));
            if (cAcademicYearInfo != null) { return ScService.UpdateSchoolYearBoard(cAcademicYearInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// Board-class payloads deserialize as BoardInfo, the same type Insertboardgrade reads, so both
    /// methods take a BoardInfo document.
    /// </summary>
    [WebMethod]
    public string InsertBoardClass(string InsertBoardClassXML)
    {
        if (InsertBoardClassXML != "")
        {
            BoardInfo cBoardInfo = (BoardInfo)SerializationUtil.Instance.Deserialize(InsertBoardClassXML, typeof(BoardInfo));
            if (cBoardInfo != null) { return ScService.InsertBoardClass(cBoardInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }
    /// <summary>
    /// Update counterpart of InsertBoardClass, with the same BoardInfo type and the same empty and
    /// null checks.
    /// </summary>
    [WebMethod]
    public string UpdateBoardClass(string UpdateBoardClassXML)
    {
        if (UpdateBoardClassXML != "")
        {
            BoardInfo cBoardInfo = (BoardInfo)SerializationUtil.Instance.Deserialize(UpdateBoardClassXML, typeof(BoardInfo));
            if (cBoardInfo != null) { return ScService.UpdateBoardClass(cBoardInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }


    /// <summary>
    /// Reads the generic XMLRootClass wrapper rather than a specific entity. The local cSchoolInfo
    /// holds an XMLRootClass, not a SchoolInfo.
    /// </summary>
    [WebMethod]
    public string UpdateautoModule(string UpdateautoModuleXML)
    {
        if (UpdateautoModuleXML != "")
        {
            XMLRootClass cSchoolInfo = (XMLRootClass)SerializationUtil.Instance.Deserialize(UpdateautoModuleXML, typeof(XMLRootClass));
            if (cSchoolInfo != null) { return ScService.UpdateautoModule(cSchoolInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// Both flags arrive as strings and are passed on unchanged. Nothing is parsed or checked here,
    /// and a null result from ScService reaches the caller as null.
    /// </summary>
    [WebMethod]
    public string SelectModuletree(string ShowAllModules, string ShowActions)
    {
        return ScService.SelectModuletree(ShowAllModules, ShowActions);
    }

   
    /// <summary>
    /// Division payloads deserialize as ClassInfo and follow the same empty and null checks as the
    /// other write methods.
    /// </summary>
    [WebMethod]
    public string InsertBoardClassDivision(string InsertBoardClassDivisionXML)
    {
        if (InsertBoardClassDivisionXML != "")
        {
            ClassInfo cClassInfo = (ClassInfo)SerializationUtil.Instance.Deserialize(InsertBoardClassDivisionXML, typeof(ClassInfo));
            if (cClassInfo != null) { return ScService.InsertBoardClassDivision(cClassInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// When ScService returns null, the caller gets an empty AcademicYears element instead, so this
    /// method never returns null. An empty but non-null string from the service is passed through
    /// unchanged.
    /// </summary>
    [WebMethod]
    public string GetSchoolYear(int SchoolID, bool Mapped, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string sRes = ScService.GetSchoolYear(SchoolID, Mapped, UserType, Search1, Search2, Search3, Search4, Search5);
        if (sRes != null) { return sRes; } else { return "<AcademicYears></AcademicYears>"; }
    }

    /// <summary>
    /// Forwards to ScService.GetFeegenerate, whose name differs from this method's. A literal 0
    /// goes in as its first argument ahead of SchoolyearID, so callers cannot set that value
    /// through this web method.
    /// </summary>
    [WebMethod]
    public string GenerateFeeInTally(int SchoolyearID, int CreatedBy, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        return ScService.GetFeegenerate(0, SchoolyearID, CreatedBy, UserType, Search1, Search2, Search3, Search4, Search5);
    }

    /// <summary>
    /// Like GenerateFeeInTally, this fixes the first service argument to 0 and forwards the
    /// remaining arguments in order; there is no null fallback.
    /// </summary>
    [WebMethod]
    public string PromoteDemoteAdvanceFeePosting(int SchoolyearID, int CreatedBy, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        return ScService.PromoteDemoteAdvanceFeePosting(0, SchoolyearID, CreatedBy, UserType, Search1, Search2, Search3, Search4, Search5);
    }

    /// <summary>
    /// Fixes the first service argument to 0 and passes only the year and creator. This method
    /// takes no UserType or search arguments.
    /// </summary>
    [WebMethod]
    public string StudentReenrollAdvanceFeePosting(int SchoolyearID, int CreatedBy)
    {
        return ScService.StudentReenrollAdvanceFeePosting(0, SchoolyearID, CreatedBy);
    }

    /// <summary>
    /// Posts receipts for one school year and receipt-date range. The entry kind "Receipt", the two
    /// false flags, the 0 and the final true are all fixed here, and callers supply only the year
    /// and the two dates.
    /// </summary>
    [WebMethod]
    public string PostFeeReceipttoTally(int SchoolyearID, string strFromReceiptDate, string strToReceiptDate)
    {
        // Empty dates default to 1900-01-01 as in Selectleaveapplication; if both are empty, the
        // range passed on runs from 1 January 1900 to that same day.
        if (strFromReceiptDate == "") { strFromReceiptDate = "1900-01-01"; }
        if (strToReceiptDate == "") { strToReceiptDate = "1900-01-01"; }

        // The dates are parsed into locals before the call, so a date string that cannot be read
        // throws here and PostEntryToTally is never reached.
        DateTime FromReceiptDate = Convert.ToDateTime(strFromReceiptDate);
        DateTime ToReceiptDate = Convert.ToDateTime(strToReceiptDate);

        return ScService.PostEntryToTally("Receipt", false, 0, SchoolyearID, FromReceiptDate, ToReceiptDate, false, true);
    }

    /// <summary>
    /// Plain pass-through of the status filters; a null service result is returned as null.
    /// </summary>
    [WebMethod]
    public string Selectleavestatus(int LeavestatusID, string Description, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        return ScService.Selectleavestatus(LeavestatusID, Description, UserType, Search1, Search2, Search3, Search4, Search5);
    }
    /// <summary>
    /// Plain pass-through of the leave-type filters, with the same shape as Selectleavestatus and
    /// no empty-root fallback.
    /// </summary>
    [WebMethod]
    public string Selectleavetype(int LeaveTypeID, string Description, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        return ScService.Selectleavetype(LeaveTypeID, Description, UserType, Search1, Search2, Search3, Search4, Search5);
    }
    /// <summary>
    /// A null service result becomes an empty Libraryfines element, so callers parsing the response
    /// always get a string with that root.
    /// </summary>
    [WebMethod]
    public string GetStudentLibraryFine(int SchoolyearID, long UserID, string Username, int TitlereceiptID, string Titlereceiptnumber, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string sRes = ScService.GetStudentLibraryFine(SchoolyearID, UserID, Username, TitlereceiptID, Titlereceiptnumber, UserType, Search1, Search2, Search3, Search4, Search5);
        if (sRes != null) { return sRes; } else { return "<Libraryfines></Libraryfines>"; }
    }

    /// <summary>
    /// Grade payloads deserialize as GradeInfo; an empty string or a null parse result never
    /// reaches ScService.Insertgrade.
    /// </summary>
    [WebMethod]
    public string Insertgrade(string GradeInfoXml)
    {
        if (GradeInfoXml != "")
        {
            GradeInfo cGradeInfo = (GradeInfo)SerializationUtil.Instance.Deserialize(GradeInfoXml, typeof(GradeInfo));
            if (cGradeInfo != null) { return ScService.Insertgrade(cGradeInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// Update counterpart of Insertgrade, reading the same GradeInfo type under the same checks.
    /// </summary>
    [WebMethod]
    public string Updategrade(string GradeInfoXml)
    {
        if (GradeInfoXml != "")
        {
            GradeInfo cGradeInfo = (GradeInfo)SerializationUtil.Instance.Deserialize(GradeInfoXml, typeof(GradeInfo));
            if (cGradeInfo != null) { return ScService.Updategrade(cGradeInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// Forwards the int GradeID unchanged; no range or existence check is done here.
    /// </summary>
    [WebMethod]
    public string Deletegrade(int GradeID)
    {
        return ScService.Deletegrade(GradeID);
    }

    /// <summary>
    /// Every filter, including the int range bounds and tag fields, is forwarded as given with no
    /// defaulting in this method. Only the null result is replaced, with an empty Grades element.
    /// </summary>
    [WebMethod]
    public string Getgrade(int GradeID, int Lowerrange, int Upperrange, string Grade, string Abbreviation, int Sequenceno, int SubjectTypeID, string DisplayName, string Tagfield1, string Tagfield2, int Tagfield3, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {

        string sRes = ScService.Getgrade(GradeID, Lowerrange, Upperrange, Grade, Abbreviation, Sequenceno, SubjectTypeID, DisplayName, Tagfield1, Tagfield2, Tagfield3, UserType, Search1, Search2, Search3, Search4, Search5);
        if (sRes != null) { return sRes; } else { return "<Grades></Grades>"; }
    }

    /// <summary>
    /// Reads a BoardInfo payload, the same type InsertBoardClass reads, and follows the shared
    /// empty and null checks.
    /// </summary>
    [WebMethod]
    public string Insertboardgrade(string InsertboardgradeXML)
    {
        if (InsertboardgradeXML != "")
        {
            BoardInfo cBoardInfo = (BoardInfo)SerializationUtil.Instance.Deserialize(InsertboardgradeXML, typeof(BoardInfo));
            if (cBoardInfo != null) { return ScService.Insertboardgrade(cBoardInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// The empty fallback root here is the singular Boardgrade, unlike the plural roots of most
    /// other queries, so a caller that parses the empty case must expect that element name.
    /// </summary>
    [WebMethod]
    public string Getboardgrade(int SchoolyearboardID, bool Mapped, int BoardclassID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string sRes = ScService.Getboardgrade(SchoolyearboardID, Mapped, BoardclassID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (sRes != null) { return sRes; } else { return "<Boardgrade></Boardgrade>"; }
    }
    /// <summary>
    /// Although its name starts with Get, this method takes an XML request document wrapped in
    /// XMLRootClass instead of filter arguments. It passes the same empty and parse checks as the
    /// write methods, and no empty-root fallback is applied to the result.
    /// </summary>
    [WebMethod]
    public string GetStudentLedgerXml(string StudentLedgerXml)
    {
        if (StudentLedgerXml != "")
        {
            XMLRootClass cXMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(StudentLedgerXml, typeof(XMLRootClass));
            if (cXMLRootClass != null) { return ScService.GetStudentLedgerXml(cXMLRootClass); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// Same XMLRootClass request flow as GetStudentLedgerXml; the trailing blank line inside the
    /// method has no effect.
    /// </summary>
    [WebMethod]
    public string GetStudentAttendanceXml(string StudentAttendanceXml)
    {
        if (StudentAttendanceXml != "")
        {
            XMLRootClass cXMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(StudentAttendanceXml, typeof(XMLRootClass));
            if (cXMLRootClass != null) { return ScService.GetStudentAttendanceXml(cXMLRootClass); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }

    }

    /// <summary>
    /// Same XMLRootClass request flow as GetStudentLedgerXml, forwarded to GetStudentMarksheetXml.
    /// </summary>
    [WebMethod]
    public string GetStudentMarksheetXml(string StudentMarksheetXml) 
    {
        if (StudentMarksheetXml != "")
        {
            XMLRootClass cXMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(StudentMarksheetXml, typeof(XMLRootClass));
            if (cXMLRootClass != null) { return ScService.GetStudentMarksheetXml(cXMLRootClass); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// Same XMLRootClass request flow, forwarded to GetDisciplinslipXml, with the spelling used as
    /// it stands.
    /// </summary>
    [WebMethod]
    public string GetDisciplinslipXml(string DisciplinslipXml)
    {
        if (DisciplinslipXml != "")
        {
            XMLRootClass cXMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(DisciplinslipXml, typeof(XMLRootClass));
            if (cXMLRootClass != null) { return ScService.GetDisciplinslipXml(cXMLRootClass); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// The de-enrolment change arrives as an XMLRootClass document; ScService receives it only
    /// after the empty and null checks pass.
    /// </summary>
    [WebMethod]
    public string ModifyDeenroll(string DeenrollInfoXml) 
    {
        if (DeenrollInfoXml != "")
        {
            XMLRootClass cXMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(DeenrollInfoXml, typeof(XMLRootClass));
            if (cXMLRootClass != null) { return ScService.ModifyDeenroll(cXMLRootClass); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// Re-enrolment input is an XMLRootClass document, checked the same way as ModifyDeenroll
    /// before ScService.StudentReenroll is called.
    /// </summary>
    [WebMethod]
    public string StudentReenroll(string ReenrollInfoXml)
    {
        if (ReenrollInfoXml != "")
        {
            XMLRootClass cXMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(ReenrollInfoXml, typeof(XMLRootClass));
            if (cXMLRootClass != null) { return ScService.StudentReenroll(cXMLRootClass); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// Passes the enrolment filters on, and a null service result becomes an empty Reenrolls
    /// element.
    /// </summary>
    [WebMethod]
    public string GetReenrollStudent(int SchoolyearID, long AdmissionID, int SchoolyearboardID, int BoardclassID, bool Enrolled, bool ShowallEnrolled, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string sRes = ScService.GetReenrollStudent(SchoolyearID, AdmissionID, SchoolyearboardID, BoardclassID, Enrolled, ShowallEnrolled, UserType, Search1, Search2, Search3, Search4, Search5);
        if (sRes != null) { return sRes; } else { return "<Reenrolls></Reenrolls>"; }
    }

    /// <summary>
    /// Takes an XMLRootClass document under the shared empty and null checks and forwards it to the
    /// service method of the same name.
    /// </summary>
    [WebMethod]
    public string StudentUpdate_old_Enrollment_GR(string EnrollInfoXml)
    {
        if (EnrollInfoXml != "")
        {
            XMLRootClass cXMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(EnrollInfoXml, typeof(XMLRootClass));
            if (cXMLRootClass != null) { return ScService.StudentUpdate_old_Enrollment_GR(cXMLRootClass); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// Takes no arguments; a null result becomes an empty Promotedemotetypes element.
    /// </summary>
    [WebMethod]
    public string GetPromoteDemotetype()
    {
        string sRes = ScService.GetPromoteDemotetype();
        if (sRes != null) { return sRes; } else { return "<Promotedemotetypes></Promotedemotetypes>"; }
    }

    /// <summary>
    /// Several filters are narrow integer types, byte for PromotedemotetypeID and short for
    /// StudentTypeID and HouseID, so SOAP callers must send values that fit those ranges.
    /// </summary>
    [WebMethod]
    public string GetStudentPromoteDemotetype(int PromotedemoteID, int SchoolyearID, long StudentID, string strFromPromotedemotedate, string strToPromotedemotedate, byte PromotedemotetypeID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, short StudentTypeID, short HouseID, string Remark, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Empty dates default to the text 01/01/1900 rather than the 1900-01-01 form used
        // elsewhere. Day and month are both 01, so whether the culture reads day first or month
        // first, Convert.ToDateTime yields 1 January 1900, the same value the other methods
        // produce.
        if (strFromPromotedemotedate == "") { strFromPromotedemotedate = "01/01/1900"; }
        if (strToPromotedemotedate == "") { strToPromotedemotedate = "01/01/1900"; }
        DateTime FromPromotedemotedate = Convert.ToDateTime(strFromPromotedemotedate);
        DateTime ToPromotedemotedate = Convert.ToDateTime(strToPromotedemotedate);
        // A null service result is replaced on the next line with an empty Promotedemotes element.
        string sRes = ScService.GetStudentPromoteDemotetype(PromotedemoteID, SchoolyearID, StudentID, FromPromotedemotedate, ToPromotedemotedate, PromotedemotetypeID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, StudentTypeID, HouseID, Remark,DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (sRes != null) { return sRes; } else { return "<Promotedemotes></Promotedemotes>"; }
    }

    /// <summary>
    /// Reads a StudentPromoteDemoteInfo payload; an empty string returns xmlEmptyMsg and a null
    /// parse result returns xmlParsingMsg.
    /// </summary>
    [WebMethod]
    public string InsertStudentPromoteDemote(string StudentPromoteDemoteInfoXml)
    {
        if (StudentPromoteDemoteInfoXml != "")
        {

            StudentPromoteDemoteInfo cStudentPromoteDemoteInfo = (StudentPromoteDemoteInfo)SerializationUtil.Instance.Deserialize(StudentPromoteDemoteInfoXml, typeof(StudentPromoteDemoteInfo));
            if (cStudentPromoteDemoteInfo != null) { return ScService.InsertStudentPromoteDemote(cStudentPromoteDemoteInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }



    /// <summary>
    /// Update counterpart of InsertStudentPromoteDemote over the same StudentPromoteDemoteInfo
    /// type.
    /// </summary>
    [WebMethod]
    public string UpdateStudentPromoteDemote(string StudentPromoteDemoteInfoXml)
    {
        if (StudentPromoteDemoteInfoXml != "")
        {

            StudentPromoteDemoteInfo cStudentPromoteDemoteInfo = (StudentPromoteDemoteInfo)SerializationUtil.Instance.Deserialize(StudentPromoteDemoteInfoXml, typeof(StudentPromoteDemoteInfo));

            if (cStudentPromoteDemoteInfo != null) { return ScService.UpdateStudentPromoteDemote(cStudentPromoteDemoteInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }


    /// <summary>
    /// Takes seven date filters, one Birthdate and three from-to pairs, and each defaults to
    /// 1900-01-01 when empty. With all seven empty, the service receives seven DateTime values of 1
    /// January 1900.
    /// </summary>
    [WebMethod]
    public string GetStudentforRefund(int StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, string strBirthdate, byte NationalityID, byte ReligionID, string Caste, string Subcaste, string Homelanguage, short StudentTypeID, byte HouseID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, string strFromApplicationdate, string strToApplicationdate, string strFromAdmissiondate, string strToAdmissiondate, string strFromJoiningdate, string strToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, byte RefundTypeID, int DivisionID, bool ConsiderClearanceDate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (strBirthdate == "") { strBirthdate = "1900-01-01"; }
        if (strFromApplicationdate == "") { strFromApplicationdate = "1900-01-01"; }
        if (strToApplicationdate == "") { strToApplicationdate = "1900-01-01"; }
        if (strFromAdmissiondate == "") { strFromAdmissiondate = "1900-01-01"; }
        if (strToAdmissiondate == "") { strToAdmissiondate = "1900-01-01"; }
        if (strFromJoiningdate == "") { strFromJoiningdate = "1900-01-01"; }
        if (strToJoiningdate == "") { strToJoiningdate = "1900-01-01"; }
        // All seven dates are parsed before the service call, so one bad date string fails the
        // whole request with FormatException.
        DateTime Birthdate = Convert.ToDateTime(strBirthdate);
        DateTime FromApplicationdate = Convert.ToDateTime(strFromApplicationdate);
        DateTime ToApplicationdate = Convert.ToDateTime(strToApplicationdate);
        DateTime FromAdmissiondate = Convert.ToDateTime(strFromAdmissiondate);
        DateTime ToAdmissiondate = Convert.ToDateTime(strToAdmissiondate);
        DateTime FromJoiningdate = Convert.ToDateTime(strFromJoiningdate);
        DateTime ToJoiningdate = Convert.ToDateTime(strToJoiningdate);

        string sRes = ScService.GetStudentforRefund(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID, Firstname, Lastname, Fathername, Mothername, Guardiansfullname, Birthdate, NationalityID, ReligionID, Caste, Subcaste, Homelanguage, StudentTypeID, HouseID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, InquiryNo, Gender, Showall_Gender, Referencenumber, GRnumber, EnrollmentNo, OldEnrollmentNo, ApplicationNo, FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, BoardID, ClassID, AdmissionstatusID, ShowActive, Showall_Active, ShowCanceled, Showall_Canceled, ShowNewAdmission, Showall_NewAdmission, OldGRnumber, RefundTypeID, DivisionID, ConsiderClearanceDate, UserType, Search1, Search2, Search3, Search4, Search5);
        // A null result becomes an empty Students element.
        if (sRes != null) { return sRes; } else { return "<Students></Students>"; }
    }

    /// <summary>
    /// Refund requests deserialize as FeeRefundrequestInfo and pass the shared empty and null
    /// checks before insertion.
    /// </summary>
    [WebMethod]
    public string InsertFeerefundRequest(string FeeRefundrequestInfoXML)
    {
        if (FeeRefundrequestInfoXML != "")
        {
            FeeRefundrequestInfo cFeeRefundrequestInfo = (FeeRefundrequestInfo)SerializationUtil.Instance.Deserialize(FeeRefundrequestInfoXML, typeof(FeeRefundrequestInfo));
            if (cFeeRefundrequestInfo != null) { return ScService.InsertFeerefundRequest(cFeeRefundrequestInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// Update counterpart of InsertFeerefundRequest, reading the same FeeRefundrequestInfo type.
    /// </summary>
    [WebMethod]
    public string UpdateFeerefundRequest(string FeerefundRequestXml)
    {
        if (FeerefundRequestXml != "")
        {
            FeeRefundrequestInfo cFeeRefundrequestInfo = (FeeRefundrequestInfo)SerializationUtil.Instance.Deserialize(FeerefundRequestXml, typeof(FeeRefundrequestInfo));
            if (cFeeRefundrequestInfo != null) { return ScService.UpdateFeerefundRequest(cFeeRefundrequestInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// Both request dates default to 1900-01-01 when empty, and a null service result becomes an
    /// empty Feerefundsrequests element.
    /// </summary>
    [WebMethod]
    public string GetFeerefundRequest(int FeerefundrequestID, long AdmissionID, long StudentID, int SchoolyearID, byte RefundTypeID, byte RefundRequeststatusID, string EnrollmentNo, string ApplicationNo, string Referencenumber, string Feerequestnumber, string strFromRequestdate, string strToRequestdate, string Remark, string Tagfield1, bool Cancel, bool ShoallCancel, string Infavorof, bool ConsiderClearanceDate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (strFromRequestdate == "") { strFromRequestdate = "1900-01-01"; }
        if (strToRequestdate == "") { strToRequestdate = "1900-01-01"; }
        DateTime FromRequestdate = Convert.ToDateTime(strFromRequestdate);
        DateTime ToRequestdate = Convert.ToDateTime(strToRequestdate);
        string sRes = ScService.GetFeerefundRequest(FeerefundrequestID, AdmissionID, StudentID, SchoolyearID, RefundTypeID, RefundRequeststatusID, EnrollmentNo, ApplicationNo, Referencenumber, Feerequestnumber, FromRequestdate, ToRequestdate, Remark, Tagfield1, Cancel, ShoallCancel, Infavorof, ConsiderClearanceDate, UserType, Search1, Search2, Search3, Search4, Search5);
        if (sRes != null) { return sRes; } else { return "<Feerefundsrequests></Feerefundsrequests>"; }
    }

    /// <summary>
    /// Refunds deserialize as FeeRefundInfo, a different type from the FeeRefundrequestInfo that
    /// refund requests use.
    /// </summary>
    [WebMethod]
    public string InsertFeeRefund(string FeeRefundInfoXml)
    {
        if (FeeRefundInfoXml != "")
        {
            FeeRefundInfo cFeeRefundInfo = (FeeRefundInfo)SerializationUtil.Instance.Deserialize(FeeRefundInfoXml, typeof(FeeRefundInfo));
            if (cFeeRefundInfo != null) { return ScService.InsertFeeRefund(cFeeRefundInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }

    }

    /// <summary>
    /// Update counterpart of InsertFeeRefund over FeeRefundInfo.
    /// </summary>
    [WebMethod]
    public string UpdateFeeRefund(string FeerefundInfoXml)
    {
        if (FeerefundInfoXml != "")
        {
            FeeRefundInfo cFeeRefundInfo = (FeeRefundInfo)SerializationUtil.Instance.Deserialize(FeerefundInfoXml, typeof(FeeRefundInfo));
            if (cFeeRefundInfo != null) { return ScService.UpdateFeeRefund(cFeeRefundInfo); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

    /// <summary>
    /// The refund amount range arrives as float and the cheque-bounce bounds as byte, so each
    /// bounce bound is limited to 0 to 255. The six date strings are defaulted to 1900-01-01 when
    /// empty.
    /// </summary>
    [WebMethod]
    public string GetFeeRefund(int FeerefundID, string Feerefundnumber, string strFromRefunddate, string strToRefunddate, string Referencenumber, int FeerefundrequestID, int SchoolyearID, long AdmissionID, long StudentID, byte RefundTypeID, byte RefundRequeststatusID, string EnrollmentNo, string ApplicationNo, float FromRefundamount, float ToRefundamount, byte InstrumenttypeID, string Instrumentnumber, string strFromInstrumentdate, string strToInstrumentdate, string strFromInstrumentclearancedate, string strToInstrumentclearancedate, string Bankname, bool Postedtotally, bool Shoallpostedtotally, byte MaxChequebounce, byte MinChequebounce, string Remark, string Tagfield1, bool Cancel, bool ShoallCancel, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (strFromRefunddate == "") { strFromRefunddate = "1900-01-01"; }
        if (strToRefunddate == "") { strToRefunddate = "1900-01-01"; }
        if (strFromInstrumentdate == "") { strFromInstrumentdate = "1900-01-01"; }
        if (strToInstrumentdate == "") { strToInstrumentdate = "1900-01-01"; }
        if (strFromInstrumentclearancedate == "") { strFromInstrumentclearancedate = "1900-01-01"; }
        if (strToInstrumentclearancedate == "") { strToInstrumentclearancedate = "1900-01-01"; }

        // All six dates are parsed before the service call, so the first unreadable string stops
        // the request.
        DateTime FromRefunddate = Convert.ToDateTime(strFromRefunddate);
        DateTime ToRefunddate = Convert.ToDateTime(strToRefunddate);
        DateTime FromInstrumentdate = Convert.ToDateTime(strFromInstrumentdate);
        DateTime ToInstrumentdate = Convert.ToDateTime(strToInstrumentdate);
        DateTime FromInstrumentclearancedate = Convert.ToDateTime(strFromInstrumentclearancedate);
        DateTime ToInstrumentclearancedate = Convert.ToDateTime(strToInstrumentclearancedate);

        string sRes = ScService.GetFeeRefund(FeerefundID, Feerefundnumber, FromRefunddate, ToRefunddate, Referencenumber, FeerefundrequestID, SchoolyearID, AdmissionID, StudentID, RefundTypeID, RefundRequeststatusID, EnrollmentNo, ApplicationNo, FromRefundamount, ToRefundamount, InstrumenttypeID, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromInstrumentclearancedate, ToInstrumentclearancedate, Bankname, Postedtotally, Shoallpostedtotally, MaxChequebounce, MinChequebounce, Remark, Tagfield1, Cancel, ShoallCancel, UserType, Search1, Search2, Search3, Search4, Search5);
        // A null result becomes an empty Feerefunds element.
        if (sRes != null) { return sRes; } else { return "<Feerefunds></Feerefunds>"; }
    }

    /// <summary>
    /// Tag changes arrive as an XMLRootClass document, under the same empty and null checks as the
    /// other XML methods.
    /// </summary>
    [WebMethod]
    public string ModifyStudentTag(string StudentTagInfoXml)
    {
        if (StudentTagInfoXml != "")
        {
            XMLRootClass cXMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(StudentTagInfoXml, typeof(XMLRootClass));
            if (cXMLRootClass != null) { return ScService.ModifyStudentTag(cXMLRootClass); }
            else
            { return xmlParsingMsg; }
        }
        else
        { return xmlEmptyMsg; }
    }

}
