/*
 * Binds data to Crystal Reports documents for four reports, filling the tables tblAccount,
 * tblPayroll, Prl_Leavetbl and tblTemplateDetail. Each public method builds a long set of filter
 * values from one of three sources, then passes them to a service call and binds one named table
 * of the returned set to objRpt. When showdefault is true the values are fixed in code; on a
 * page's first load they come from the request; on a postback they come from Session. The first
 * load writes every value into Session so that later postbacks rebuild the same query. Several
 * Session keys, such as UserType, Search1 to Search5, the Tagfield keys and ReportType, are
 * written by more than one method, so whichever report last loaded on a first request decides what
 * a postback reads back.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using School.API.BusinessService;
using School.API.BusinessEntity;
using System.Xml;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public partial class DefaultRpt : System.Web.UI.Page
{
    /// <summary>
    /// Shared by the payslip, leave and template methods. The account method calls ScService
    /// instead, so only the other three depend on this instance.
    /// </summary>
    School.API.BusinessService.PayrollService PRService = new School.API.BusinessService.PayrollService();

    /// <summary>
    /// Fills objRpt with the tblAccount table from ScService.GetAccountInfo_rpt. The filter values
    /// come from defaults, the request or Session, depending on showdefault and IsPostBack. Call it
    /// before the report is shown, because SetDataSource at the end is what gives the report its
    /// rows.
    /// </summary>
    public void GetAccountInfo_rpt(ReportDocument objRpt, bool showdefault)
    {
        // Every local here is assigned on all three branches below, so the service call always
        // receives a definite value for each one.
        int _AccountID;
        bool _Debit;
        bool _Credit;
        bool _RFDebit;
        bool _RFCredit;
        bool _Generate;
        bool _isActive;
        string _Account;
        string _AccountUserCode1;
        string _AccountUserCode2;
        string _AccountUserCode3;
        string _UserType;
        string _Search1;
        string _Search2;
        string _Search3;
        string _Search4;
        string _Search5;

        // With showdefault set, both request and Session are ignored. Nothing is written to
        // Session on this path, so a later postback reads whatever an earlier first load stored.
        if (showdefault == true)
        {
            // The default query has a zero account id, all seven flags true and all text filters
            // empty. The service receives the same values every time this path runs.
            _AccountID = 0;
            _Debit = true;
            _Credit =true;
            _RFDebit = true;
            _RFCredit = true;
            _Generate = true;
            _isActive = true;

            _Account = "";
            _AccountUserCode1 = "";
            _AccountUserCode2 = "";
            _AccountUserCode3 = "";
            _UserType = "";
            _Search1 = "";
            _Search2 = "";
            _Search3 = "";
            _Search4 = "";
            _Search5 = "";
        }
        else
        {
            // On a first load the values are parsed from the query string or form and cached. On a
            // postback the request may no longer carry them, so the Session copy is read instead.
            if (IsPostBack == false)
            {
                // Convert turns a missing parameter (null) into 0 or false. A value that does not
                // parse, such as "1" or "yes" for a boolean, throws FormatException and stops the
                // report. Only "True" or "False" in any letter case parse as booleans.
                _AccountID = Convert.ToInt32(Request["AccountID"]);
                _Debit = Convert.ToBoolean(Request["Debit"]);
                _Credit = Convert.ToBoolean(Request["Credit"]);
                _RFDebit = Convert.ToBoolean(Request["RFDebit"]);
                _RFCredit = Convert.ToBoolean(Request["RFCredit"]);
                _Generate = Convert.ToBoolean(Request["Generate"]);
                _isActive = Convert.ToBoolean(Request["isActive"]);

                // Request returns a string, and Convert.ToString on a string returns it unchanged.
                // A missing parameter therefore stays null here, while the postback path below
                // turns the same missing value into an empty string.
                _Account = Convert.ToString(Request["Account"]); ;
                _AccountUserCode1 = Convert.ToString(Request["Tagfield1"]); ;
                _AccountUserCode2 = Convert.ToString(Request["Tagfield2"]); ;
                _AccountUserCode3 = Convert.ToString(Request["Tagfield3"]); ;
                _UserType = Convert.ToString(Request["UserType"]); ;
                _Search1 = Convert.ToString(Request["Search1"]); ;
                _Search2 = Convert.ToString(Request["Search2"]); ;
                _Search3 = Convert.ToString(Request["Search3"]); ;
                _Search4 = Convert.ToString(Request["Search4"]); ;
                _Search5 = Convert.ToString(Request["Search5"]); ;

                // These keys are plain names shared by the whole session. Tagfield1 to Tagfield3,
                // UserType and Search1 to Search5 are also written by the leave and template
                // methods, so loading one of those reports overwrites these values.
                Session["AccountID"] = _AccountID;
                Session["Debit"] = _Debit;
                Session["Credit"] = _Credit;
                Session["RFDebit"] = _RFDebit;
                Session["RFCredit"] = _RFCredit;
                Session["Generate"] = _Generate;
                Session["isActive"] = _isActive;

                Session["Account"] = _Account;
                Session["Tagfield1"] = _AccountUserCode1;
                Session["Tagfield2"] = _AccountUserCode2;
                Session["Tagfield3"] = _AccountUserCode3;
                Session["UserType"] = _UserType;
                Session["Search1"] = _Search1;
                Session["Search2"] = _Search2;
                Session["Search3"] = _Search3;
                Session["Search4"] = _Search4;
                Session["Search5"] = _Search5;

            }
            else
            {
                // The session values were stored as int, bool and string on the first load, so
                // these conversions round-trip them. An expired or never-set session gives 0,
                // false and empty strings rather than an error.
                _AccountID = Convert.ToInt32(Session["AccountID"]);
                _Debit = Convert.ToBoolean(Session["Debit"]);
                _Credit = Convert.ToBoolean(Session["Credit"]);
                _RFDebit = Convert.ToBoolean(Session["RFDebit"]);
                _RFCredit = Convert.ToBoolean(Session["RFCredit"]);
                _Generate = Convert.ToBoolean(Session["Generate"]);
                _isActive = Convert.ToBoolean(Session["isActive"]);

                _Account = Convert.ToString(Session["Account"]);
                _AccountUserCode1 = Convert.ToString(Session["Tagfield1"]);
                _AccountUserCode2 = Convert.ToString(Session["Tagfield2"]);
                _AccountUserCode3 = Convert.ToString(Session["Tagfield3"]);
                _UserType = Convert.ToString(Session["UserType"]);
                _Search1 = Convert.ToString(Session["Search1"]);
                _Search2 = Convert.ToString(Session["Search2"]);
                _Search3 = Convert.ToString(Session["Search3"]);
                _Search4 = Convert.ToString(Session["Search4"]);
                _Search5 = Convert.ToString(Session["Search5"]);

            }
        }

        // The service takes _Account second and the flags after it, which differs from the order
        // of the locals above. Tables["tblAccount"] picks the table by name, and the DataSet
        // indexer returns null when no table has that name.
        objRpt.SetDataSource(ScService.GetAccountInfo_rpt(_AccountID, _Account,
        _Debit, _Credit, _RFDebit, _RFCredit, _Generate, _isActive, _AccountUserCode1, _AccountUserCode2, _AccountUserCode3, _UserType,
        _Search1, _Search2, _Search3, _Search4, _Search5).Tables["tblAccount"]);

    }
    /// <summary>
    /// Fills objRpt with the tblPayroll table from PRService.GetPrlPayslip_rpt. When the report
    /// type is not "List", it also copies address lines from xmlSchoollogo into text objects in the
    /// report section named Section1.
    /// </summary>
    public void GetPayslip_rpt(ReportDocument objRpt, bool showdefault)
    {
        // The payslip filter has four date ranges, a print-count range and several paired flag and
        // show-all flags. Each is set on every branch below before the service call.
        long _StaffId;
        DateTime _SalaryPeriodDate;
        DateTime _FromPaySlipDate;
        DateTime _ToPaySlipDate;
        DateTime _FromInstrumentdate;
        DateTime _ToInstrumentdate;
        DateTime _FromInstrumentclearancedate;
        DateTime _ToInstrumentclearancedate;
        Int32 _FromPrintCount;
        Int32 _ToPrintCount;
        bool _InsertMode;
        bool _Postedtotally;
        bool _Shoallpostedtotally;
        bool _Cancelledentry;
        bool _Shoallcancelledentry;
        bool _ShowChequeBounceRcpt;
        bool _ShowNonChequeBounceRcpt;


        string _Staff;
        string _PaySlipNo;
        string _Instrumentnumber;
        string _Bankname;
        string _Remark;
        string _Referencenumber;
        string _Firstname;
        string _Lastname;
        string _Fathername;
        string _Mothername;
        string _EmployeeNumber;
        string _Role;
        string _Instrumenttype;
        string _UserType;
        string _Search1;
        string _Search2;
        string _Search3;
        string _Search4;
        string _Search5;
        string _ReportType;



        // The default query uses fixed staff values, one fixed salary period date and a single
        // early date for both ends of every other date range. These literals are passed to the
        // service as written.
        if (showdefault == true)
        {
            _Staff = "516";
            _StaffId = 1;
            _SalaryPeriodDate =  Convert.ToDateTime("2015-06-01");
            _PaySlipNo ="";
            _FromPaySlipDate = Convert.ToDateTime("1900-01-01");
            _ToPaySlipDate =Convert.ToDateTime("1900-01-01");
            _Instrumentnumber ="" ;
            _FromInstrumentdate =Convert.ToDateTime("1900-01-01");
            _ToInstrumentdate =Convert.ToDateTime("1900-01-01");
            _FromInstrumentclearancedate =Convert.ToDateTime("1900-01-01");
            _ToInstrumentclearancedate =Convert.ToDateTime("1900-01-01");
            _Bankname="";
            _Remark ="";
            _Referencenumber="";
            // Both print-count bounds are zero, and the posted flags default to true while the
            // cancelled and cheque-bounce flags default to false.
            _FromPrintCount =0;
            _ToPrintCount =0;
            _InsertMode =false;
            _Postedtotally =true;
            _Shoallpostedtotally =true;
            _Cancelledentry =false;
            _Shoallcancelledentry =false;
            _ShowChequeBounceRcpt =false;
            _ShowNonChequeBounceRcpt =false;

            _Firstname="";
            _Lastname ="";
            _Fathername="";
            _Mothername ="";
            _EmployeeNumber ="";
            // Role, Instrumenttype and UserType are fixed code strings here. Search1 is lower-case
            // "leave", but the check after the branches may overwrite it with "Leave".
            _Role = "7";
            _Instrumenttype = "1";
            _UserType="3";
            _Search1 = "leave";
            _Search2 ="";
            _Search3 ="";
            _Search4 = "";
            _Search5 ="";
            _ReportType ="";


        }
        else
        {
            // On a first load every filter is taken from the request and then cached in Session
            // under the same key names.
            if (IsPostBack == false)
            {
                _Staff = Convert.ToString(Request["Staff"]);
                // The staff id is read from the UserID parameter and stored under the UserID key.
                // The leave method uses StaffID for its own id, so the two reports do not share
                // that value.
                _StaffId = Convert.ToInt64(Request["UserID"]);
                // A missing date parameter converts to DateTime.MinValue, not to the early date
                // the default branch uses. A text date that does not parse in the current culture
                // throws FormatException.
                _SalaryPeriodDate = Convert.ToDateTime(Request["SalaryPeriodDate"]);
                _FromPaySlipDate = Convert.ToDateTime(Request["FromPaySlipDate"]);
                _ToPaySlipDate = Convert.ToDateTime(Request["ToPaySlipDate"]);
                _FromInstrumentdate = Convert.ToDateTime(Request["FromInstrumentdate"]);
                _ToInstrumentdate = Convert.ToDateTime(Request["ToInstrumentdate"]);
                _FromInstrumentclearancedate = Convert.ToDateTime(Request["FromInstrumentclearancedate"]);
                _ToInstrumentclearancedate = Convert.ToDateTime(Request["ToInstrumentclearancedate"]);
                _FromPrintCount = Convert.ToInt32(Request["FromPrintCount"]);
                _ToPrintCount = Convert.ToInt32(Request["ToPrintCount"]);
                _InsertMode = Convert.ToBoolean(Request["InsertMode"]);
                _Postedtotally = Convert.ToBoolean(Request["Postedtotally"]);
                _Shoallpostedtotally = Convert.ToBoolean(Request["Shoallpostedtotally"]);
                _Cancelledentry = Convert.ToBoolean(Request["Cancelledentry"]);
                _Shoallcancelledentry = Convert.ToBoolean(Request["Shoallcancelledentry"]);
                _ShowChequeBounceRcpt = Convert.ToBoolean(Request["ShowChequeBounceRcpt"]);
                _ShowNonChequeBounceRcpt = Convert.ToBoolean(Request["ShowNonChequeBounceRcpt"]);

                // Missing text parameters stay null on this path, as Convert.ToString returns a
                // string argument unchanged.
                _PaySlipNo = Convert.ToString(Request["PaySlipNo"]);
                _Instrumentnumber = Convert.ToString(Request["Instrumentnumber"]);
                _Bankname = Convert.ToString(Request["Bankname"]);
                _Remark = Convert.ToString(Request["Remark"]);
                _Referencenumber = Convert.ToString(Request["Referencenumber"]);
                _Firstname = Convert.ToString(Request["Firstname"]);
                _Lastname = Convert.ToString(Request["Lastname"]);
                _Fathername = Convert.ToString(Request["Fathername"]);
                _Mothername = Convert.ToString(Request["Mothername"]);
                _EmployeeNumber = Convert.ToString(Request["EmployeeNumber"]);
                _Role = Convert.ToString(Request["Role"]);
                _Instrumenttype = Convert.ToString(Request["Instrumenttype"]);
                _UserType = Convert.ToString(Request["UserType"]);
                _Search1 = Convert.ToString(Request["Search1"]);
                _Search2 = Convert.ToString(Request["Search2"]);
                _Search3 = Convert.ToString(Request["Search3"]);
                _Search4 = Convert.ToString(Request["Search4"]);
                _Search5 = Convert.ToString(Request["Search5"]);
                _ReportType = Convert.ToString(Request["ReportType"]);


                // Every value read above is cached so the postback branch can restore it.
                // ReportType is shared with the template method, and the Search and UserType keys
                // are shared with all the report methods.
                Session["Staff"] = _Staff;
                Session["UserID"] = _StaffId;
                Session["SalaryPeriodDate"] = _SalaryPeriodDate;
                Session["FromPaySlipDate"] = _FromPaySlipDate;
                Session["ToPaySlipDate"] = _ToPaySlipDate;
                Session["FromInstrumentdate"] = _FromInstrumentdate;
                Session["ToInstrumentdate"] = _ToInstrumentdate;
                Session["FromInstrumentclearancedate"] = _FromInstrumentclearancedate;
                Session["ToInstrumentclearancedate"] = _ToInstrumentclearancedate;
                Session["FromPrintCount"] = _FromPrintCount;
                Session["ToPrintCount"] = _ToPrintCount;
                Session["InsertMode"] = _InsertMode;
                Session["Postedtotally"] = _Postedtotally;
                Session["Shoallpostedtotally"] = _Shoallpostedtotally;
                Session["Cancelledentry"] = _Cancelledentry;
                Session["Shoallcancelledentry"] = _Shoallcancelledentry;
                Session["ShowChequeBounceRcpt"] = _ShowChequeBounceRcpt;
                Session["ShowNonChequeBounceRcpt"] = _ShowNonChequeBounceRcpt;

                Session["PaySlipNo"] = _PaySlipNo;
                Session["Instrumentnumber"] = _Instrumentnumber;
                Session["Bankname"] = _Bankname;
                Session["Remark"] = _Remark;
                Session["Referencenumber"] = _Referencenumber;
                Session["Firstname"] = _Firstname;
                Session["Lastname"] = _Lastname;
                Session["Fathername"] = _Fathername;
                Session["Mothername"] = _Mothername;
                Session["EmployeeNumber"] = _EmployeeNumber;
                Session["Role"] = _Role;
                Session["Instrumenttype"] = _Instrumenttype;
                Session["UserType"] = _UserType;
                Session["Search1"] = _Search1;
                Session["Search2"] = _Search2;
                Session["Search3"] = _Search3;
                Session["Search4"] = _Search4;
                Session["Search5"] = _Search5;
                Session["ReportType"] = _ReportType;

            }
            else
            {
                // Dates were stored as DateTime, so they round-trip exactly. A missing session
                // entry becomes DateTime.MinValue, 0, false or an empty string.
                _Staff = Convert.ToString(Session["Staff"]);
                _StaffId = Convert.ToInt64(Session["UserID"]);
                _SalaryPeriodDate = Convert.ToDateTime(Session["SalaryPeriodDate"]);
                _FromPaySlipDate = Convert.ToDateTime(Session["FromPaySlipDate"]);
                _ToPaySlipDate = Convert.ToDateTime(Session["ToPaySlipDate"]);
                _FromInstrumentdate = Convert.ToDateTime(Session["FromInstrumentdate"]);
                _ToInstrumentdate = Convert.ToDateTime(Session["ToInstrumentdate"]);
                _FromInstrumentclearancedate = Convert.ToDateTime(Session["FromInstrumentclearancedate"]);
                _ToInstrumentclearancedate = Convert.ToDateTime(Session["ToInstrumentclearancedate"]);
                _FromPrintCount = Convert.ToInt32(Session["FromPrintCount"]);
                _ToPrintCount = Convert.ToInt32(Session["ToPrintCount"]);
                _InsertMode = Convert.ToBoolean(Session["InsertMode"]);
                _Postedtotally = Convert.ToBoolean(Session["Postedtotally"]);
                _Shoallpostedtotally = Convert.ToBoolean(Session["Shoallpostedtotally"]);
                _Cancelledentry = Convert.ToBoolean(Session["Cancelledentry"]);
                _Shoallcancelledentry = Convert.ToBoolean(Session["Shoallcancelledentry"]);
                _ShowChequeBounceRcpt = Convert.ToBoolean(Session["ShowChequeBounceRcpt"]);
                _ShowNonChequeBounceRcpt = Convert.ToBoolean(Session["ShowNonChequeBounceRcpt"]);

                _PaySlipNo = Convert.ToString(Session["PaySlipNo"]);
                _Instrumentnumber = Convert.ToString(Session["Instrumentnumber"]);
                _Bankname = Convert.ToString(Session["Bankname"]);
                _Remark = Convert.ToString(Session["Remark"]);
                _Referencenumber = Convert.ToString(Session["Referencenumber"]);
                _Firstname = Convert.ToString(Session["Firstname"]);
                _Lastname = Convert.ToString(Session["Lastname"]);
                _Fathername = Convert.ToString(Session["Fathername"]);
                _Mothername = Convert.ToString(Session["Mothername"]);
                _EmployeeNumber = Convert.ToString(Session["EmployeeNumber"]);
                _Role = Convert.ToString(Session["Role"]);
                _Instrumenttype = Convert.ToString(Session["Instrumenttype"]);
                _UserType = Convert.ToString(Session["UserType"]);
                _Search1 = Convert.ToString(Session["Search1"]);
                _Search2 = Convert.ToString(Session["Search2"]);
                _Search3 = Convert.ToString(Session["Search3"]);
                _Search4 = Convert.ToString(Session["Search4"]);
                _Search5 = Convert.ToString(Session["Search5"]);
                _ReportType = Convert.ToString(Session["ReportType"]);
            }
        }

        // Applied after all three branches, so for the Payslip report this value replaces whatever
        // the default, the request or the session gave for Search1. For example, a request with
        // Search1 "abc" still reaches the service as "Leave".
        if (curentreport == "Payslip")
        {
            _Search1 = "Leave";
        }

        // The service receives _ReportType first and _StaffId last. The binding takes only the
        // table named tblPayroll from the returned set.
        objRpt.SetDataSource(PRService.GetPrlPayslip_rpt(_ReportType, _Staff, _SalaryPeriodDate, _PaySlipNo, _FromPaySlipDate, _ToPaySlipDate, _Instrumentnumber,
        _FromInstrumentdate, _ToInstrumentdate, _FromInstrumentclearancedate, _ToInstrumentclearancedate, _Bankname, _Remark, _Referencenumber,
        _FromPrintCount, _ToPrintCount, _Postedtotally, _Shoallpostedtotally, _Cancelledentry, _Shoallcancelledentry, _Firstname, _Lastname,
        _Fathername, _Mothername, _EmployeeNumber, _ShowChequeBounceRcpt, _ShowNonChequeBounceRcpt, _Role, _Instrumenttype, _UserType, _Search1, _Search2, _Search3,
        _Search4, _Search5, _StaffId).Tables["tblPayroll"]);

        // The loop walks every report section by index so it can locate the one whose text objects
        // hold the address lines.
        for (int i = 0; i < objRpt.ReportDefinition.Sections.Count; i++)
        {
            String sectionname = objRpt.ReportDefinition.Sections[i].Name;

            // Address lines are written only into Section1, and not at all for the List report
            // type. Any other section is left as the report file defines it.
            if (sectionname == "Section1" && _ReportType != "List")
            {
                XmlNode Config = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='ReceiptAdd1']");

                // Each lookup selects the Configs element whose Key attribute matches and copies
                // its Value attribute. If the key is absent, SelectSingleNode returns null and
                // reading Attributes throws NullReferenceException. The cast throws if the named
                // report object is not a TextObject.
                Config = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='ReceiptAdd2']");
                ((CrystalDecisions.CrystalReports.Engine.TextObject)(objRpt.ReportDefinition.Sections[i].ReportObjects["txtAddress2"])).Text = Config.Attributes["Value"].Value.ToString();

                // Two config values are joined with one space into a single line. For example, "X"
                // and "Y" become "X Y", while "X" and an empty value become "X " with a trailing
                // space.
                Config = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='ReceiptAdd3']");
                String address = Config.Attributes["Value"].Value.ToString();
                Config = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='ReceiptAdd4']");
                address = address + " " + Config.Attributes["Value"].Value.ToString();
                ((CrystalDecisions.CrystalReports.Engine.TextObject)(objRpt.ReportDefinition.Sections[i].ReportObjects["txtAddress3"])).Text = address;

                // This builds the fourth address line the same way from the next pair of keys,
                // reusing the address variable after line three has already been written.
                Config = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='ReceiptAdd5']");
                address = Config.Attributes["Value"].Value.ToString();
                Config = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='ReceiptAdd6']");
                address = address + " " + Config.Attributes["Value"].Value.ToString();
                ((CrystalDecisions.CrystalReports.Engine.TextObject)(objRpt.ReportDefinition.Sections[i].ReportObjects["txtAddress4"])).Text = address;
            }

        }
    }
    /// <summary>
    /// Fills objRpt with the Prl_Leavetbl table from PRService.GetLeaveApplication_rpt. It follows
    /// the same default, request and Session pattern as the other methods, with about fifty filter
    /// values.
    /// </summary>
    public void GetLeaveApplication_rpt(ReportDocument objRpt, bool showdefault)
    {
        // The request, actual and approved dates, the times and the sequence range are all
        // separate filters. Each has its own request parameter and Session key of the same name.
        int _LeaveRequestID;
        string _LeaveRequestNo;
        DateTime _FromRequestDate;
        DateTime _ToRequestDate;
        int _PrlRequestTypeID;
        string _RequestTypeDesc;
        int _HeadID;
        string _Headname;
        int _HeadCategoryID;
        string _HeadCategory;
        long _StaffID;
        string _Fname;
        string _Lname;
        string _Mname;
        string _subject;
        DateTime _fromdate;
        DateTime _todate;
        DateTime _FromJoinDate;
        DateTime _ToJoinDate;
        DateTime _Ltime;
        DateTime _Rtime;
        DateTime _AjdFromDate;
        DateTime _AdjToDate;
        string _Reason;
        string _Status;
        bool _Cancel;
        bool _ShowAllCancel;
        bool _SentToAuth;
        bool _AllSentToAuth;
        DateTime _ApproveDate;
        DateTime _AppFromDate;
        DateTime _AppToDate;
        DateTime _AppAjdFromDate;
        DateTime _AppAdjToDate;
        DateTime _AppLtime;
        DateTime _AppRtime;
        string _Tagfield1;
        string _Tagfield2;
        string _Tagfield3;
        string _Tagfield4;
        string _Tagfield5;
        string _Tagfield6;
        string _Tagfield7;
        int _FromSequenceNo;
        int _ToSequenceNo;
        string _UserType;
        string _Search1;
        string _Search2;
        string _Search3;
        string _Search4;
        string _Search5;

        // Defaults are zero ids, empty strings, false flags and the same early date for every date
        // and time filter.
        if (showdefault == true)
        {
            _LeaveRequestID = 0;
            _LeaveRequestNo = "";
            _FromRequestDate = Convert.ToDateTime("1900-01-01");
            _ToRequestDate= Convert.ToDateTime("1900-01-01");
            _PrlRequestTypeID = 0;
            _RequestTypeDesc ="";
            _HeadID =0;
            _Headname = "";
            _HeadCategoryID =0;
            _HeadCategory = "";
            _StaffID = 0;
            _Fname = "";
            _Lname = "";
            _Mname = "";
            _subject = "";
            _fromdate = Convert.ToDateTime("1900-01-01");
            _todate =  Convert.ToDateTime("1900-01-01");
            _FromJoinDate = Convert.ToDateTime("1900-01-01");
            _ToJoinDate =  Convert.ToDateTime("1900-01-01");
            _Ltime = Convert.ToDateTime("1900-01-01");
            _Rtime =  Convert.ToDateTime("1900-01-01");
            _AjdFromDate = Convert.ToDateTime("1900-01-01");
            _AdjToDate = Convert.ToDateTime("1900-01-01");
            _Reason = "";
            _Status = "";

            _Cancel = false ;
            _ShowAllCancel =  false;
            _SentToAuth = false;
            _AllSentToAuth = false;
            _ApproveDate =   Convert.ToDateTime("1900-01-01");
            _AppFromDate =   Convert.ToDateTime("1900-01-01");
            _AppToDate =  Convert.ToDateTime("1900-01-01");
            _AppAjdFromDate =  Convert.ToDateTime("1900-01-01");
            _AppAdjToDate =  Convert.ToDateTime("1900-01-01");
            _AppLtime =  Convert.ToDateTime("1900-01-01");
            _AppRtime =  Convert.ToDateTime("1900-01-01");

            _Tagfield1 = "";
            _Tagfield2 = "";
            _Tagfield3 = "";
            _Tagfield4 = "";
            _Tagfield5 = "";
            _Tagfield6 = "";
            _Tagfield7 = "";
            _FromSequenceNo = 0;
            _ToSequenceNo =0;
            // UserType is the only text filter with a non-empty default.
            _UserType="3";
            _Search1 = "";
            _Search2 = "";
            _Search3 = "";
            _Search4 = "";
            _Search5 = "";
        }
        else
        {
            // On a first load the values come from the request and are cached in Session for
            // postbacks.
            if (IsPostBack == false)
            {
                _LeaveRequestID = Convert.ToInt32(Request["LeaveRequestID"]);
                _LeaveRequestNo = Convert.ToString(Request["LeaveRequestNo"]);
                _FromRequestDate = Convert.ToDateTime(Request["FromRequestDate"]);
                _ToRequestDate = Convert.ToDateTime(Request["ToRequestDate"]);
                _PrlRequestTypeID = Convert.ToInt32(Request["PrlRequestTypeID"]);
                _RequestTypeDesc = Convert.ToString(Request["RequestTypeDesc"]);
                _HeadID = Convert.ToInt32(Request["HeadID"]);
                _Headname = Convert.ToString(Request["Headname"]);
                _HeadCategoryID = Convert.ToInt32(Request["HeadCategoryID"]);
                _HeadCategory = Convert.ToString(Request["HeadCategory"]);
                // The key is StaffID here, while the payslip method uses UserID, so each report
                // keeps its own staff id in Session.
                _StaffID = Convert.ToInt64(Request["StaffID"]);
                _Fname = Convert.ToString(Request["Fname"]);
                _Lname = Convert.ToString(Request["Lname"]);
                _Mname = Convert.ToString(Request["Mname"]);
                // The local is _subject, but the request and Session key is "Subject". Both paths
                // use the same capitalised key, so they stay consistent.
                _subject = Convert.ToString(Request["Subject"]);
                _fromdate = Convert.ToDateTime(Request["FromDate"]);
                _todate = Convert.ToDateTime(Request["ToDate"]);
                _FromJoinDate = Convert.ToDateTime(Request["FromJoinDate"]);
                _ToJoinDate = Convert.ToDateTime(Request["ToJoinDate"]);
                _Ltime = Convert.ToDateTime(Request["Ltime"]);
                _Rtime = Convert.ToDateTime(Request["Rtime"]);
                _AjdFromDate = Convert.ToDateTime(Request["AjdFromDate"]);
                _AdjToDate = Convert.ToDateTime(Request["AdjToDate"]);
                _Reason = Convert.ToString(Request["Reason"]);
                _Status=Convert.ToString(Request["Status"]);

                // Cancel and ShowAllCancel, and SentToAuth and AllSentToAuth, are read as separate
                // booleans. A missing value becomes false, and any text other than true or false
                // throws FormatException.
                _Cancel=Convert.ToBoolean(Request["Cancel"]);
                _ShowAllCancel=Convert.ToBoolean(Request["ShowAllCancel"]);
                _SentToAuth=Convert.ToBoolean(Request["SentToAuth"]);
                _AllSentToAuth=Convert.ToBoolean(Request["AllSentToAuth"]);
                _ApproveDate = Convert.ToDateTime(Request["ApproveDate"]);
                _AppFromDate = Convert.ToDateTime(Request["AppFromDate"]);
                _AppToDate  = Convert.ToDateTime(Request["AppToDate"]);
                _AppAjdFromDate = Convert.ToDateTime(Request["AppAjdFromDate"]);
                _AppAdjToDate = Convert.ToDateTime(Request["AppAdjToDate"]);
                _AppLtime = Convert.ToDateTime(Request["AppLtime"]);
                _AppRtime = Convert.ToDateTime(Request["AppRtime"]);

                // Tagfield1 to Tagfield3 overlap the keys the account method writes, and all seven
                // overlap the template method's keys.
                _Tagfield1 = Convert.ToString(Request["Tagfield1"]);
                _Tagfield2 = Convert.ToString(Request["Tagfield2"]);
                _Tagfield3 = Convert.ToString(Request["Tagfield3"]);
                _Tagfield4 = Convert.ToString(Request["Tagfield4"]);
                _Tagfield5 = Convert.ToString(Request["Tagfield5"]);
                _Tagfield6 = Convert.ToString(Request["Tagfield6"]);
                _Tagfield7 = Convert.ToString(Request["Tagfield7"]);
                _FromSequenceNo = Convert.ToInt32(Request["FromSequenceNo"]);
                _ToSequenceNo = Convert.ToInt32(Request["ToSequenceNo"]);
                _UserType = Convert.ToString(Request["UserType"]);
                _Search1 = Convert.ToString(Request["Search1"]);
                _Search2 = Convert.ToString(Request["Search2"]);
                _Search3 = Convert.ToString(Request["Search3"]);
                _Search4 = Convert.ToString(Request["Search4"]);
                _Search5 = Convert.ToString(Request["Search5"]);

                // Every value is written to Session under the same name it was read from, so the
                // postback branch below mirrors this list key for key.
                Session["LeaveRequestID"] = _LeaveRequestID;
                Session["LeaveRequestNo"] = _LeaveRequestNo;
                Session["FromRequestDate"] = _FromRequestDate;
                Session["ToRequestDate"] = _ToRequestDate;
                Session["PrlRequestTypeID"] = _PrlRequestTypeID;
                Session["RequestTypeDesc"] = _RequestTypeDesc;
                Session["HeadID"] = _HeadID;
                Session["Headname"] = _Headname;
                Session["HeadCategoryID"] = _HeadCategoryID;
                Session["HeadCategory"] = _HeadCategory;
                Session["StaffID"] = _StaffID;
                Session["Fname"] = _Fname;
                Session["Lname"] = _Lname;
                Session["Mname"] = _Mname;
                Session["Subject"] = _subject;
                Session["FromDate"] = _fromdate;
                Session["ToDate"] = _todate;
                Session["FromJoinDate"] = _FromJoinDate;
                Session["ToJoinDate"] = _ToJoinDate;
                Session["Ltime"] = _Ltime;
                Session["Rtime"] = _Rtime;
                Session["AjdFromDate"] = _AjdFromDate;
                Session["AdjToDate"] = _AdjToDate;
                Session["Reason"] = _Reason;
                Session["Status"] = _Status;

                Session["Cancel"] = _Cancel;
                Session["ShowAllCancel"] = _ShowAllCancel;
                Session["SentToAuth"] = _SentToAuth;
                Session["AllSentToAuth"] = _AllSentToAuth;
                Session["ApproveDate"] = _ApproveDate;
                Session["AppFromDate"] = _AppFromDate;
                Session["AppToDate"] = _AppToDate;
                Session["AppAjdFromDate"] = _AppAjdFromDate;
                Session["AppAdjToDate"] = _AppAdjToDate;
                Session["AppLtime"] = _AppLtime;
                Session["AppRtime"] = _AppRtime;

                Session["Tagfield1"] = _Tagfield1;
                Session["Tagfield2"] = _Tagfield2;
                Session["Tagfield3"] = _Tagfield3;
                Session["Tagfield4"] = _Tagfield4;
                Session["Tagfield5"] = _Tagfield5;
                Session["Tagfield6"] = _Tagfield6;
                Session["Tagfield7"] = _Tagfield7;
                Session["FromSequenceNo"] = _FromSequenceNo;
                Session["ToSequenceNo"] = _ToSequenceNo;
                Session["UserType"] = _UserType;
                Session["Search1"] = _Search1;
                Session["Search2"] = _Search2;
                Session["Search3"] = _Search3;
                Session["Search4"] = _Search4;
                Session["Search5"] = _Search5;
            }
            else
            {
                // Restores the cached filters. Entries last written by a different report's first
                // load are read here as if they belonged to this one.
                _LeaveRequestID = Convert.ToInt32(Session["LeaveRequestID"]);
                _LeaveRequestNo = Convert.ToString(Session["LeaveRequestNo"]);
                _FromRequestDate = Convert.ToDateTime(Session["FromRequestDate"]);
                _ToRequestDate = Convert.ToDateTime(Session["ToRequestDate"]);
                _PrlRequestTypeID = Convert.ToInt32(Session["PrlRequestTypeID"]);
                _RequestTypeDesc = Convert.ToString(Session["RequestTypeDesc"]);
                _HeadID = Convert.ToInt32(Session["HeadID"]);
                _Headname = Convert.ToString(Session["Headname"]);
                _HeadCategoryID = Convert.ToInt32(Session["HeadCategoryID"]);
                _HeadCategory = Convert.ToString(Session["HeadCategory"]);
                _StaffID = Convert.ToInt64(Session["StaffID"]);
                _Fname = Convert.ToString(Session["Fname"]);
                _Lname = Convert.ToString(Session["Lname"]);
                _Mname = Convert.ToString(Session["Mname"]);
                _subject = Convert.ToString(Session["Subject"]);
                _fromdate = Convert.ToDateTime(Session["FromDate"]);
                _todate = Convert.ToDateTime(Session["ToDate"]);
                _FromJoinDate = Convert.ToDateTime(Session["FromJoinDate"]);
                _ToJoinDate = Convert.ToDateTime(Session["ToJoinDate"]);
                _Ltime = Convert.ToDateTime(Session["Ltime"]);
                _Rtime = Convert.ToDateTime(Session["Rtime"]);
                _AjdFromDate = Convert.ToDateTime(Session["AjdFromDate"]);
                _AdjToDate = Convert.ToDateTime(Session["AdjToDate"]);
                _Reason = Convert.ToString(Session["Reason"]);
                _Status = Convert.ToString(Session["Status"]);

                _Cancel = Convert.ToBoolean(Session["Cancel"]);
                _ShowAllCancel = Convert.ToBoolean(Session["ShowAllCancel"]);
                _SentToAuth = Convert.ToBoolean(Session["SentToAuth"]);
                _AllSentToAuth = Convert.ToBoolean(Session["AllSentToAuth"]);
                _ApproveDate = Convert.ToDateTime(Session["ApproveDate"]);
                _AppFromDate = Convert.ToDateTime(Session["AppFromDate"]);
                _AppToDate = Convert.ToDateTime(Session["AppToDate"]);
                _AppAjdFromDate = Convert.ToDateTime(Session["AppAjdFromDate"]);
                _AppAdjToDate = Convert.ToDateTime(Session["AppAdjToDate"]);
                _AppLtime = Convert.ToDateTime(Session["AppLtime"]);
                _AppRtime = Convert.ToDateTime(Session["AppRtime"]);

                _Tagfield1 = Convert.ToString(Session["Tagfield1"]);
                _Tagfield2 = Convert.ToString(Session["Tagfield2"]);
                _Tagfield3 = Convert.ToString(Session["Tagfield3"]);
                _Tagfield4 = Convert.ToString(Session["Tagfield4"]);
                _Tagfield5 = Convert.ToString(Session["Tagfield5"]);
                _Tagfield6 = Convert.ToString(Session["Tagfield6"]);
                _Tagfield7 = Convert.ToString(Session["Tagfield7"]);
                _FromSequenceNo = Convert.ToInt32(Session["FromSequenceNo"]);
                _ToSequenceNo = Convert.ToInt32(Session["ToSequenceNo"]);
                _UserType = Convert.ToString(Session["UserType"]);
                _Search1 = Convert.ToString(Session["Search1"]);
                _Search2 = Convert.ToString(Session["Search2"]);
                _Search3 = Convert.ToString(Session["Search3"]);
                _Search4 = Convert.ToString(Session["Search4"]);
                _Search5 = Convert.ToString(Session["Search5"]);
            }
        }


        // The arguments are passed in the same order as the locals are declared. Only the
        // Prl_Leavetbl table of the returned set is bound.
        objRpt.SetDataSource(PRService.GetLeaveApplication_rpt(
            _LeaveRequestID,
            _LeaveRequestNo,
            _FromRequestDate,
            _ToRequestDate,
            _PrlRequestTypeID,
            _RequestTypeDesc,
            _HeadID,
            _Headname,
            _HeadCategoryID,
            _HeadCategory,
            _StaffID,
            _Fname,
            _Lname,
            _Mname,
            _subject,
            _fromdate,
            _todate,
            _FromJoinDate,
            _ToJoinDate,
            _Ltime,
            _Rtime,
            _AjdFromDate,
            _AdjToDate,
            _Reason,
            _Status,
            _Cancel,
            _ShowAllCancel,
            _SentToAuth,
            _AllSentToAuth,
            _ApproveDate,
            _AppFromDate,
            _AppToDate,
            _AppAjdFromDate,
            _AppAdjToDate,
            _AppLtime,
            _AppRtime,
            _Tagfield1,
            _Tagfield2,
            _Tagfield3,
            _Tagfield4,
            _Tagfield5,
            _Tagfield6,
            _Tagfield7,
            _FromSequenceNo,
            _ToSequenceNo,
            _UserType,
            _Search1,
            _Search2,
            _Search3,
            _Search4,
            _Search5).Tables["Prl_Leavetbl"]);

    }

    /// <summary>
    /// Fills objRpt with the tblTemplateDetail table from PRService.GetPrlsalTemplateDetailRpt. It
    /// uses the same default, request and Session pattern, with eight Tagfield filters and a
    /// ReportType.
    /// </summary>
    public void GetPrlsalTemplateDetailRpt(ReportDocument objRpt, bool showdefault)
    {
        int _PrlTemplateId;
        string _Templatename;
        bool _Fix;
        bool _ShowAllFix;
        bool _IsActive;
        bool _ShowAllActive;
        string _Description;
        string _Tagfield1;
        string _Tagfield2;
        string _Tagfield3;
        string _Tagfield4;
        string _Tagfield5;
        string _Tagfield6;
        string _Tagfield7;
        string _Tagfield8;
        bool _TemplateInUse;
        bool _TemplateNotInUse;
        string _UserType;
        string _Search1;
        string _Search2;
        string _Search3;
        string _Search4;
        string _Search5;
        string _ReportType;

        // Defaults set every flag true, including both TemplateInUse and TemplateNotInUse, and
        // leave every text filter empty apart from UserType.
        if (showdefault == true)
        {
            _PrlTemplateId = 0;
            _Templatename = "";
            _Fix = true;
            _ShowAllFix = true;
            _IsActive = true;
            _ShowAllActive = true;
            _Description = "";
            _Tagfield1 = "";
            _Tagfield2 = "";
            _Tagfield3 = "";
            _Tagfield4 = "";
            _Tagfield5 = "";
            _Tagfield6 = "";
            _Tagfield7 = "";
            _Tagfield8 = "";
            _TemplateInUse = true;
            _TemplateNotInUse = true;
            _UserType = "3";
            _Search1 = "";
            _Search2 = "";
            _Search3 = "";
            _Search4 = "";
            _Search5 = "";
            _ReportType = "";
        }
        else
        {
            // The first load reads the request and caches each value. IsActive here is stored
            // under "IsActive", a different key from the account method's "isActive".
            if (IsPostBack == false)
            {
                _PrlTemplateId = Convert.ToInt32(Request["PrlTemplateId"]);
                _Templatename = Convert.ToString(Request["Templatename"]);
                _Fix = Convert.ToBoolean(Request["Fix"]);
                _ShowAllFix = Convert.ToBoolean(Request["ShowAllFix"]);
                _IsActive = Convert.ToBoolean(Request["IsActive"]);
                _ShowAllActive = Convert.ToBoolean(Request["ShowAllActive"]);
                _Description = Convert.ToString(Request["Description"]);
                _Tagfield1 = Convert.ToString(Request["Tagfield1"]);
                _Tagfield2 = Convert.ToString(Request["Tagfield2"]);
                _Tagfield3 = Convert.ToString(Request["Tagfield3"]);
                _Tagfield4 = Convert.ToString(Request["Tagfield4"]);
                _Tagfield5 = Convert.ToString(Request["Tagfield5"]);
                _Tagfield6 = Convert.ToString(Request["Tagfield6"]);
                _Tagfield7 = Convert.ToString(Request["Tagfield7"]);
                // Tagfield8 is written only by this method, while Tagfield1 to Tagfield7 are
                // shared with the leave method.
                _Tagfield8 = Convert.ToString(Request["Tagfield8"]);
                _TemplateInUse = Convert.ToBoolean(Request["TemplateInUse"]);
                _TemplateNotInUse = Convert.ToBoolean(Request["TemplateNotInUse"]);
                _UserType = Convert.ToString(Request["UserType"]);
                _Search1 = Convert.ToString(Request["Search1"]);
                _Search2 = Convert.ToString(Request["Search2"]);
                _Search3 = Convert.ToString(Request["Search3"]);
                _Search4 = Convert.ToString(Request["Search4"]);
                _Search5 = Convert.ToString(Request["Search5"]);
                _ReportType = Convert.ToString(Request["ReportType"]);

                // ReportType, UserType and Search1 to Search5 written here are the same keys the
                // payslip method reads on its postbacks.
                Session["PrlTemplateId"] = _PrlTemplateId;
                Session["Templatename"] = _Templatename;
                Session["Fix"] = _Fix;
                Session["ShowAllFix"] = _ShowAllFix;
                Session["IsActive"] = _IsActive;
                Session["ShowAllActive"] = _ShowAllActive;
                Session["Description"] = _Description;
                Session["Tagfield1"] = _Tagfield1;
                Session["Tagfield2"] = _Tagfield2;
                Session["Tagfield3"] = _Tagfield3;
                Session["Tagfield4"] = _Tagfield4;
                Session["Tagfield5"] = _Tagfield5;
                Session["Tagfield6"] = _Tagfield6;
                Session["Tagfield7"] = _Tagfield7;
                Session["Tagfield8"] = _Tagfield8;
                Session["TemplateInUse"] = _TemplateInUse;
                Session["TemplateNotInUse"] = _TemplateNotInUse;
                Session["UserType"] = _UserType;
                Session["Search1"] = _Search1;
                Session["Search2"] = _Search2;
                Session["Search3"] = _Search3;
                Session["Search4"] = _Search4;
                Session["Search5"] = _Search5;
                Session["ReportType"] = _ReportType;


            }
            else
            {
                // Postback values come from Session. A missing entry gives 0, false or an empty
                // string instead of throwing.
                _PrlTemplateId = Convert.ToInt32(Session["PrlTemplateId"]);
                _Templatename = Convert.ToString(Session["Templatename"]);
                _Fix = Convert.ToBoolean(Session["Fix"]);
                _ShowAllFix = Convert.ToBoolean(Session["ShowAllFix"]);
                _IsActive = Convert.ToBoolean(Session["IsActive"]);
                _ShowAllActive = Convert.ToBoolean(Session["ShowAllActive"]);
                _Description = Convert.ToString(Session["Description"]);
                _Tagfield1 = Convert.ToString(Session["Tagfield1"]);
                _Tagfield2 = Convert.ToString(Session["Tagfield2"]);
                _Tagfield3 = Convert.ToString(Session["Tagfield3"]);
                _Tagfield4 = Convert.ToString(Session["Tagfield4"]);
                _Tagfield5 = Convert.ToString(Session["Tagfield5"]);
                _Tagfield6 = Convert.ToString(Session["Tagfield6"]);
                _Tagfield7 = Convert.ToString(Session["Tagfield7"]);
                _Tagfield8 = Convert.ToString(Session["Tagfield8"]);
                _TemplateInUse = Convert.ToBoolean(Session["TemplateInUse"]);
                _TemplateNotInUse = Convert.ToBoolean(Session["TemplateNotInUse"]);
                _UserType = Convert.ToString(Session["UserType"]);
                _Search1 = Convert.ToString(Session["Search1"]);
                _Search2 = Convert.ToString(Session["Search2"]);
                _Search3 = Convert.ToString(Session["Search3"]);
                _Search4 = Convert.ToString(Session["Search4"]);
                _Search5 = Convert.ToString(Session["Search5"]);
                _ReportType = Convert.ToString(Session["ReportType"]);
            }
        }
        // _ReportType is passed first, ahead of the template id. Only the table named
        // tblTemplateDetail is bound, and a null is passed if the returned set has no table of
        // that name.
        objRpt.SetDataSource(PRService.GetPrlsalTemplateDetailRpt(_ReportType,_PrlTemplateId,_Templatename,_Fix,_ShowAllFix,_IsActive,_ShowAllActive,_Description,_Tagfield1,_Tagfield2,_Tagfield3,
            _Tagfield4,_Tagfield5,_Tagfield6,_Tagfield7,_Tagfield8,_TemplateInUse,_TemplateNotInUse,_UserType,_Search1,_Search2,_Search3,_Search4,_Search5).Tables["tblTemplateDetail"]);
            
    }
}
