/*
 * This code-behind chooses a Crystal report by the name in the request, builds it, fills it and
 * binds it to the page's report viewer. Page_Load runs readXML first. On the first load it copies
 * the report name and template into Session; every load then reads the name back from Session and
 * loads the school logo XML. A switch creates objRpt for the name and hands it to one setter,
 * which may read the shared fields curentreport, xmlSchoollogo and the Session values.
 * SetReportproperties runs next, and only then is objRpt given to the viewer.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using School.API.BusinessService;
using CrystalDecisions;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Web;

public partial class DefaultRpt : System.Web.UI.Page
{
    /// <summary>
    /// clrService starts null and is not created in this partial class; anything that reads it must
    /// create it first or it will throw NullReferenceException.
    /// </summary>
    School.API.BusinessService.CircularService clrService = null;
    /// <summary>
    /// A new EventService is created with every page instance, so each request, including each
    /// postback, gets its own.
    /// </summary>
    EventService EvService = new EventService();
    string ReportFor;
    protected HtmlForm form1;
    /// <summary>
    /// Page_Load assigns this viewer's ReportSource on every request, including postbacks, so the
    /// report is rebuilt each time the viewer posts back.
    /// </summary>
    protected CrystalReportViewer CrystalReportViewer1;

    /// <summary>
    /// Takes the report name from the request (kept in Session across postbacks, where the setters
    /// read it), creates that report, fills it through its setter and shows it in the viewer.
    /// A report name with no typed class in School.API.BusinessReport gets a plain ReportDocument.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // readXML runs on every request before the report name is resolved, so anything it loads
        // is already set when the setters run.
        readXML();
        // The query values are copied only on the first load. On postbacks the request is not
        // re-read, so the viewer keeps showing the report chosen first. Session is shared by all
        // of one user's tabs, so opening another report in a second tab replaces the name that a
        // postback in the first tab will read.
        if (!IsPostBack)
        {
            Session["reportname"] = Request["reportname"];
            Session["template"] = Request["template"];
        }
        // Convert.ToString turns a missing Session entry into an empty string instead of null, so
        // a request with no report name reaches the default branch.
        curentreport = Convert.ToString(Session["reportname"]);
        // Request returns a string, so this calls the string overload of Convert.ToBoolean. A
        // missing value gives false, "true" or "False" in any letter case parse, and a value such
        // as "1" throws FormatException.
        bool showdefault = Convert.ToBoolean(Request["showdefault"]);
        // The logo XML is loaded before the switch so that every setter can read xmlSchoollogo.
        // LoadXml throws if the returned configuration string is not well-formed XML, and that
        // stops the whole page.
        xmlSchoollogo.LoadXml(ScService.GetConfigInfo(0, "", "", true, false, "", "", "", "", 1));

        switch (curentreport)
        {
            case "StudentLedger": objRpt = new ReportDocument(); GetStudentLedger_rpt(objRpt, showdefault); break;
            case "Depositpaidstudent": objRpt = new ReportDocument(); GetDepositpaidstudent_rpt(objRpt, showdefault); break;
            case "Student_ExcessAmt": objRpt = new ReportDocument(); GetStudent_ExcessAmt_rpt(objRpt, showdefault); break;
            case "Parent_Slip": objRpt = new School.API.BusinessReport.Parent_Slip(); GetDisciplineslips_rpt(objRpt, showdefault); break;
            case "TT_Time_Date": objRpt = new School.API.BusinessReport.TT_Time_Date(); Gettimetable_rpt(objRpt, showdefault); break;
            case "Heads": objRpt = new ReportDocument(); GetHeads_rpt(objRpt, showdefault); break;
            case "Shift": objRpt = new ReportDocument(); GetShift_rpt(objRpt, showdefault); break;
            case "UserTemplateHeadGroup": objRpt = new ReportDocument(); GetUserTemplateHeadGroup_rpt(objRpt, showdefault); break;
            case "StaffBGD": objRpt = new ReportDocument(); GetStaffBGD_Rpt(objRpt, showdefault); break;
            case "PrlUserpayslip": objRpt = new ReportDocument(); GetPrlUserpayslipRpt(objRpt, showdefault); break;
            // The event report setter is the only one here that gets a literal mode string,
            // "Role", besides the flag.
            case "EventRpt": objRpt = new School.API.BusinessReport.EventRpt(); getMappedevent_rpt(objRpt, showdefault, "Role"); break;
            case "EventTemplate": objRpt = new School.API.BusinessReport.EventTemplate(); getEventTemplate_rpt(objRpt, showdefault); break;
            case "StaffBGDSubject": objRpt = new ReportDocument(); getStaffBGDSubject_rpt(objRpt, showdefault); break;
            case "FutureDecisionBasedOnInquiry": objRpt = new ReportDocument(); FutureDecisionBasedOnInquiry_rpt(objRpt, showdefault); break;
            // This case and the next call the same setter and differ only in the variant string,
            // "certificate" or "newcertificate".
            case "Leavingcertificate": objRpt = new ReportDocument(); SetLeavingcertificate(objRpt, "certificate"); break;
            case "Leavingcertificatenew": objRpt = new ReportDocument(); SetLeavingcertificate(objRpt, "newcertificate"); break;
            // The Bonafide cases pass the same variant strings as the leaving certificates, but
            // each creates its own typed report class.
            case "BonafideCertificate": objRpt = new School.API.BusinessReport.BonafideCertificate(); SetBonafidecertificate(objRpt, "certificate"); break;
            case "BonafideCertificatenew": objRpt = new School.API.BusinessReport.BonafideCertificatenew(); SetBonafidecertificate(objRpt, "newcertificate"); break;
            case "LeavingCertificateList": objRpt = new ReportDocument(); LeavingCertificate_rpt(objRpt); break;
            case "Autonumber": objRpt = new ReportDocument(); SetAutonumber(objRpt); break;
            case "SchoolRpt": objRpt = new ReportDocument(); SetSchool(objRpt); break;
            case "AcademicyearRpt": objRpt = new ReportDocument(); SetAcademicyear(objRpt); break;
            // Six names share GetStudent_Fees_Customrpt, from this line through
            // StudentAddressLable_Outstanding. Three of them create typed classes and three create
            // plain documents.
            case "BoardClassWiseOutstanding": objRpt = new School.API.BusinessReport.BoardClassWiseOutstanding(); GetStudent_Fees_Customrpt(objRpt, showdefault); break;
            case "BoardClassWiseCollection": objRpt = new ReportDocument(); GetStudent_Fees_Customrpt(objRpt, showdefault); break;
            case "CollectionScheduleWiseCollection": objRpt = new School.API.BusinessReport.CollectionScheduleWiseCollection(); GetStudent_Fees_Customrpt(objRpt, showdefault); break;
            case "StudentOutStandingMobileMail": objRpt = new School.API.BusinessReport.StudentOutStandingMobileMail(); GetStudent_Fees_Customrpt(objRpt, showdefault); break;
            case "StudentOutStandingFeeContactList": objRpt = new ReportDocument(); GetStudent_Fees_Customrpt(objRpt, showdefault); break;
            case "StudentAddressLable_Outstanding": objRpt = new ReportDocument(); GetStudent_Fees_Customrpt(objRpt, showdefault); break;
            // readparameter is evaluated before the setter is called, so its result for the
            // "CustomReport" section and the current name arrives as an argument.
            case "Student_Fees_Customrpt_New": objRpt = new School.API.BusinessReport.CustomReport(); GetStudent_Fees_Customrpt_New(objRpt, showdefault, readparameter("CustomReport", curentreport)); break;
            case "RoleUser": objRpt = new ReportDocument(); SetRoleUser(objRpt); break;
            // iCampusLoginDetails uses the same setter as RoleUser. Only the name kept in
            // curentreport tells the two apart.
            case "iCampusLoginDetails": objRpt = new ReportDocument(); SetRoleUser(objRpt); break;
            case "Lib_Author": objRpt = new School.API.BusinessReport.Lib_Author(); SetAuthorList(objRpt); break;
            case "Lib_AccessionRegister": objRpt = new School.API.BusinessReport.Lib_AccessionRegister(); SetLibraryItemList(objRpt, showdefault); break;
            case "LibraryItemDetail": objRpt = new ReportDocument(); SetLibraryItemDetail(objRpt); break;
            case "PeriodicalSubscriptionList": objRpt = new ReportDocument(); SetPeriodicalSubscriptionList(objRpt); break;
            case "PeriodicalSubscriptionDetail": objRpt = new ReportDocument(); SetPeriodicalSubscriptionDetail(objRpt); break;
            case "TitleIssueList": objRpt = new ReportDocument(); SetTitleIssueList(objRpt); break;
            case "TitleIssueDetail": objRpt = new ReportDocument(); SetTitleIssueDetail(objRpt); break;
            case "Lib_TitlereceiptList": objRpt = new School.API.BusinessReport.Lib_TitlereceiptList(); SetTitleReceiptList(objRpt); break;
            case "TitleReceiptDetail": objRpt = new ReportDocument(); SetTitleReceiptDetail(objRpt); break;
            case "AccountInfo": objRpt = new School.API.BusinessReport.AccountInfo(); GetAccountInfo_rpt(objRpt, showdefault); break;
            case "Payslip": objRpt = new ReportDocument(); GetPayslip_rpt(objRpt, showdefault); break;
            case "LeaveApplication": objRpt = new ReportDocument(); GetLeaveApplication_rpt(objRpt, showdefault); break;
            case "PrlsalTemplateDetail": objRpt = new ReportDocument(); GetPrlsalTemplateDetailRpt(objRpt, showdefault); break;
            case "CustomReport_Student": objRpt = new School.API.BusinessReport.CustomReport_Student(); SetCustomRpt_Student_Outstanding(objRpt, showdefault); break;
            case "CustomRpt_FeeReceipt": objRpt = new School.API.BusinessReport.CustomReport(); SetCustomRpt_FeeReceipt(objRpt, showdefault); break;
            case "StudentsSubjectGroupPaperList": objRpt = new ReportDocument(); SetStudentsSubjectGroupPaperList_rpt(objRpt); break;
            case "CurriculumPlan": objRpt = new ReportDocument(); SetCurriculumPlan_rpt(objRpt); break;
            case "InquiryFollowupRpt": objRpt = new ReportDocument(); InquiryFollowupRpt(objRpt, showdefault); break;
            // The extra true argument is passed only by this case.
            case "PDCNotelistWith": objRpt = new ReportDocument(); GetPDCNotelistWith_rpt(objRpt, showdefault, true); break;
            case "ClassSubjectVerify2": objRpt = new School.API.BusinessReport.ClassSubjectVerify2(); CenterClassSubjectVerify(objRpt, showdefault); break;
            case "ClassSubjectVerify4": objRpt = new School.API.BusinessReport.ClassSubjectVerify4(); CenterClassSubjectVerify(objRpt, showdefault); break;
            case "FeesCollection_HistoricalBreakup": objRpt = new ReportDocument(); GetFeesCollection_HistoricalBreakup(objRpt, showdefault); break;
            case "Test": objRpt = new ReportDocument(); getTest_rpt(objRpt, showdefault); break;
            // Six names, ending with FeeReceipt_Denomination, share SetFeereceipt_Collection.
            // BankChequeDeposit is the only one of them that creates a typed class.
            case "DailyCollectionDetails": objRpt = new ReportDocument(); SetFeereceipt_Collection(objRpt, showdefault); break;
            case "DailyCollectionSummary": objRpt = new ReportDocument(); SetFeereceipt_Collection(objRpt, showdefault); break;
            case "DailyCollection_Cancel": objRpt = new ReportDocument(); SetFeereceipt_Collection(objRpt, showdefault); break;
            case "BankChequeDeposit": objRpt = new School.API.BusinessReport.BankChequeDeposit(); SetFeereceipt_Collection(objRpt, showdefault); break;
            case "FeeDiscountWriteOff": objRpt = new ReportDocument(); SetFeereceipt_Collection(objRpt, showdefault); break;
            case "FeeReceipt_Denomination": objRpt = new ReportDocument(); SetFeereceipt_Collection(objRpt, showdefault); break;
            case "RefundRequest": objRpt = new ReportDocument(); SetRefundRequest_rpt(objRpt, showdefault); break;
            case "RefundRequest_custom": objRpt = new School.API.BusinessReport.CustomReport(); GetRefundRequest_rpt_custom(objRpt, showdefault, readparameter("CustomReport", curentreport)); break;
            case "VehicleRpt": objRpt = new ReportDocument(); GetVehicleRpt(objRpt, showdefault); break;
            case "RouteRpt": objRpt = new ReportDocument(); GetRouteRpt(objRpt, showdefault); break;
            case "RouteStopFeetemplateRpt": objRpt = new ReportDocument(); GetRouteStopFeetemplateRpt(objRpt, showdefault); break;
            case "StudentStopScheduleVehicleRpt": objRpt = new ReportDocument(); GetStudentStopScheduleVehicleRpt(objRpt, showdefault); break;
            case "VehicleScheduleRouteDriverRpt": objRpt = new ReportDocument(); GetVehicleScheduleRouteDriverRpt(objRpt, showdefault); break;
            case "StopRpt": objRpt = new ReportDocument(); GetStopRpt(objRpt, showdefault); break;
            case "ScheduleRpt": objRpt = new ReportDocument(); GetScheduleRpt(objRpt, showdefault); break;
            case "Deposit_refund_advice": objRpt = new ReportDocument(); Deposit_refund_advice(objRpt, showdefault); break;
            case "Curriculumtracker": objRpt = new ReportDocument(); GetCurriculumtracker_rpt(objRpt, showdefault); break;
            case "Classpaper": objRpt = new ReportDocument(); SetClasspaper(objRpt); break;
            case "StudentfeesummaryRpt": objRpt = new School.API.BusinessReport.StudentfeesummaryRpt(); SetStudentfeesummary(objRpt); break;
            case "Studentfeesummary_New": objRpt = new ReportDocument(); SetStudentfeesummary_New(objRpt); break;
            case "StudentOSList": objRpt = new ReportDocument(); SetStudent_os_rpt_list(objRpt); break;
            case "StudentOSList_schedulewise": objRpt = new ReportDocument(); SetStudent_os_rpt_list_schedulewise(objRpt); break;
            case "StudentReceiptList_short": objRpt = new ReportDocument(); SetStudentReceiptList_short(objRpt); break;
            case "RoleRpt": objRpt = new ReportDocument(); SetRole(objRpt); break;
            case "UserRpt": objRpt = new ReportDocument(); SetUser(objRpt); break;
            // This case passes a plain ReportDocument along with the readparameter result, like
            // the attendance cases below.
            case "StudentInfo_OutstandingFee": objRpt = new ReportDocument(); StudentInfo_OutstandingFee(objRpt, showdefault, readparameter("CustomReport", curentreport)); break;
            case "StudentFee_Outstanding": objRpt = new ReportDocument(); SetStudentFee_Outstanding(objRpt, showdefault); break;
            case "CurriculumPlanUserList": objRpt = new School.API.BusinessReport.CurriculumPlanUserList(); SetCurriculumPlanUser_rpt(objRpt); break;
            case "FeeitemwiseincomeRpt": objRpt = new School.API.BusinessReport.CustomReport(); ActivitywiseStudentInfo_FeeReceipt(objRpt, showdefault, readparameter("CustomReport", curentreport)); break;
            case "FeetypeWise_FeeReceipt": objRpt = new ReportDocument(); SetFeetypeWise_FeeReceipt(objRpt, showdefault); break;
            // These three attendance names share one setter. Only Student_Attendace_Customrpt
            // creates the typed CustomReport; the other two pass plain documents.
            case "StudentMonthAttendance": objRpt = new ReportDocument(); SetStudent_Attendace_Customrpt_New(objRpt, showdefault, readparameter("CustomReport", curentreport)); break;
            case "StudentNotAttendedSummary": objRpt = new ReportDocument(); SetStudent_Attendace_Customrpt_New(objRpt, showdefault, readparameter("CustomReport", curentreport)); break;
            case "Student_Attendace_Customrpt": objRpt = new School.API.BusinessReport.CustomReport(); SetStudent_Attendace_Customrpt_New(objRpt, showdefault, readparameter("CustomReport", curentreport)); break;
            // An unrecognised or empty name gets a 404. The name is HTML-encoded so that any
            // markup in it is written out as text.
            default:
                Response.StatusCode = 404;
                Response.Write("Unknown report: " + HttpUtility.HtmlEncode(curentreport));
                Response.End();
                break;
        }
        // SetReportproperties runs after the setter, so it works on a report that has already been
        // filled, keyed by the same name.
        SetReportproperties(curentreport);
        // The filled document is handed to the viewer here, and the viewer renders it later in the
        // page life cycle.
        CrystalReportViewer1.ReportSource = objRpt;
    }
}
