using System.Data;

namespace School.API.DataAccess
{
    // The report methods create these data sets by name and fill them by table name; the
    // adapter adds each table, with the columns its procedure returns, on Fill. None of them
    // has typed tables of its own.

    /// <summary>Filled by SelectAcademicyear_rpt ("tblacademicyear").</summary>
    public class Academicyear : DataSet { }

    /// <summary>Filled by GetAccountInfo_rpt ("tblAccount").</summary>
    public class Account : DataSet { }

    /// <summary>Starting value of SelectAuditDetail_rpt, which replaces it once the XML is read.</summary>
    public class AuditDetail : DataSet { }

    /// <summary>Filled by SelectAutonumber_rpt ("tblautonumber").</summary>
    public class Autonumber : DataSet { }

    /// <summary>Filled by FutureDecisionBasedOnInquiry_rpt and Boardclass_student_Movement_rpt.</summary>
    public class BoardGrade : DataSet { }

    /// <summary>Filled by SelectCircular_rpt ("tblcircular") and GetCircularAttachment_rpt ("tblAttachment").</summary>
    public class Circular : DataSet { }

    /// <summary>Filled by SelectClass_rpt ("tblclass").</summary>
    public class Class : DataSet { }

    /// <summary>Filled by SelectCollectionschedule_rpt ("tblcollectionschedule").</summary>
    public class CollectionscheduleRpt : DataSet { }

    /// <summary>Filled by GetCurriculumtracker_rpt ("Curriculumtracks").</summary>
    public class Curriculumtrack : DataSet { }

    /// <summary>Filled by the custom reports ("CustomDB") and the payroll reports.</summary>
    public class CustomDataset : DataSet { }

    /// <summary>Filled by GetDepositpaidstudent_rpt ("Deposit").</summary>
    public class Deposit : DataSet { }

    /// <summary>Filled by SelectDivision_rpt ("tbldivision").</summary>
    public class Division : DataSet { }

    /// <summary>Filled by getEvents_rpt ("tblEvent") and getEventTemplate_rpt ("tblEventTemplate").</summary>
    public class Events : DataSet { }

    /// <summary>Filled by the fee payable, receipt and outstanding period reports.</summary>
    public class FeeDataset : DataSet { }

    /// <summary>Filled by GetRptOptionalFeeTemplateList ("tblfeetemplate").</summary>
    public class FeeTemplate : DataSet { }

    /// <summary>Filled by SelectFeetype_rpt ("tblfeetype").</summary>
    public class Feetype : DataSet { }

    /// <summary>Filled by the inquiry summary and contact source reports.</summary>
    public class Inquiry : DataSet { }

    /// <summary>Filled by LeavingCertificate_rpt ("tblleaveappication").</summary>
    public class Leavingcertificate : DataSet { }

    /// <summary>Filled by GetPDCNotelist_rpt and GetPDClist_rpt.</summary>
    public class PDCNote : DataSet { }

    /// <summary>Filled by the payroll leave, head, shift, template and payslip reports.</summary>
    public class PayrollDataset : DataSet { }

    /// <summary>Filled by GetPrlsalTemplateDetailRpt and GetPrlUserpayslipRpt.</summary>
    public class PrlTemplateDetail : DataSet { }

    /// <summary>Filled by getMappedevent_rpt ("prl_Role", "prl_User").</summary>
    public class Prl_Event : DataSet { }

    /// <summary>Filled by the fee receipt and receipt detail reports.</summary>
    public class Receipt : DataSet { }

    /// <summary>Filled by Deposit_refund_advice ("tblDeposit").</summary>
    public class Refund : DataSet { }

    /// <summary>Filled by GetFeeRefundRequest_rpt and GetRefundRequestlist_rpt ("tblRefundRequest").</summary>
    public class RefundRequest : DataSet { }

    /// <summary>Filled by the role and role-user module rights reports ("tblRoleUser").</summary>
    public class RoleUser : DataSet { }

    /// <summary>Filled by GetYearInterestRpt ("YearIntreste") and GetSecurityStudentpaidlistRpt ("YearAmount").</summary>
    public class SecurityYearDeposite : DataSet { }

    /// <summary>Filled by SelectBoard_rpt ("tblboard").</summary>
    public class SelectBoard : DataSet { }

    /// <summary>Filled by the student list, re-enrolment, promotion, remark and feedback reports.</summary>
    public class StudentData : DataSet { }

    /// <summary>Filled by the student fee receivable, outstanding and receipt list reports.</summary>
    public class StudentFeeReceivable : DataSet { }

    /// <summary>Filled by GetFeeCollection, GetFeeCollectionlist and GetoutstandingFeeslist.</summary>
    public class StudentFeecollection : DataSet { }

    /// <summary>Filled by GetFeeForcaststudentList ("tblStudentForcast").</summary>
    public class StudentForcastFee : DataSet { }

    /// <summary>Filled by GetStudentStatuslist_rpt ("StudentStatustbl").</summary>
    public class StudentStatuswiselog : DataSet { }

    /// <summary>Filled by the fee summary, ledger and historical breakup reports.</summary>
    public class Studentfee : DataSet { }

    /// <summary>Filled by SelectTerm_rpt ("tblterm").</summary>
    public class Term : DataSet { }

    /// <summary>Filled by Gettimetable_rpt ("tbl_timetable").</summary>
    public class TimeTableDS : DataSet { }
}
