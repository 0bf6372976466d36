/*
 * Fills Crystal Reports documents with fee refund request data, either in a fixed layout or in a
 * custom layout whose columns, order and grouping are given by the caller. Each method collects a
 * long list of filters, from fixed defaults or from the Request collection (query string, form,
 * cookies or server variables). On the first load it stores them in Session, and on postbacks it
 * reads them back, so every later postback re-runs the query with the filters of the first
 * request. The filters go to a ScService call, and one named table of its result becomes the
 * report's data source. Both methods write the same Session keys, so whichever runs last on a
 * first load decides what a later postback of either one reads.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using School.API;
using School.API.BusinessService;
using System.Data.SqlClient;


public partial class DefaultRpt : System.Web.UI.Page
{

    #region "Report SetRefundRequest_rpt"
    ///----------------------------------------------------------------------------------
    /// <summary>
    /// This method is used to display board and grade in the report header and to fill the report
    /// with refund requests for the respective parameters, meanwhile keeping the parameters in session.
    /// </summary>    
    /// <param name="objRpt">Report to fill</param>
    ///----------------------------------------------------------------------------------
    public void SetRefundRequest_rpt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt, Boolean showdefault)
    {
        // Filter values for the refund request query, in the order
        // ScService.GetFeeRefundRequest_rpt expects them; each is set in both branches below
        // before it is used.
        long AdmissionID;
        long StudentID;
        int SchoolyearID;
        string EnrollmentNo;
        string ApplicationNo;
        string RefundTypeID;
        byte RefundRequeststatusID;
        string Feerequestnumber;
        string RequestReferencenumber;
        DateTime FromRequestdate;
        DateTime ToRequestdate;
        string Feerefundnumber;
        DateTime FromRefunddate;
        DateTime ToRefunddate;
        string RefundReferencenumber;
        byte InstrumenttypeID;
        string Instrumentnumber;
        DateTime FromInstrumentdate;
        DateTime ToInstrumentdate;
        string Bankname;
        string RequestRemark;
        string RefundRemark;
        Boolean ShowCancelRequest;
        Boolean ShowNonCancelRequest;
        Boolean ShowCancelRefund;
        Boolean ShowNonCancelRefund;
        string Receiptnumber;
        long UserID;
        string Boardclass;
        string strDivision;
        string Admissionstatus;
        string Infavorof;

        // These names start as empty strings. On postbacks they are overwritten from Session,
        // where a missing key becomes an empty string rather than null.
        string strBoard = "";
        string strClass = "";
        string strAdmissionstatus = "";

        // Area and Address are passed through to the service unchanged; this method applies no
        // rule to them.
        string Area = "";
        string Address = "";
      

        // UserType and the five Search values get explicit fallbacks below when absent from the
        // request, unlike the other filters.
        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";


        // With showdefault set, the request is ignored and a fixed set of "match everything" style
        // values is used, for example when the page opens without a filter form.
        if (showdefault == true)
        {
            // Zero IDs and empty strings are the values the defaults use for "no filter"; the
            // service call receives them exactly as set here.
            AdmissionID = 0;
            StudentID = 0;
            // SchoolyearID and UserID default to 1 rather than 0, so even the default report is
            // tied to those specific IDs.
            SchoolyearID = 1;
            EnrollmentNo = "";
            ApplicationNo = "";
            RefundTypeID = "";
            RefundRequeststatusID = 0;
            Feerequestnumber = "";
            RequestReferencenumber = "";
            // 1/1/1900 is the default for every date bound. The literal reads as the same date
            // whether the current culture orders it month-first or day-first.
            FromRequestdate = Convert.ToDateTime("1/1/1900");
            ToRequestdate = Convert.ToDateTime("1/1/1900");
            Feerefundnumber = "";
            FromRefunddate = Convert.ToDateTime("1/1/1900");
            ToRefunddate = Convert.ToDateTime("1/1/1900");
            RefundReferencenumber = "";
            InstrumenttypeID = 0;
            Instrumentnumber = "";
            FromInstrumentdate = Convert.ToDateTime("1/1/1900");
            ToInstrumentdate = Convert.ToDateTime("1/1/1900");
            Bankname = "";
            RequestRemark = "";
            RefundRemark = "";
            // All four show flags default to true, so cancelled and non-cancelled requests and
            // refunds are all included.
            ShowCancelRequest = true;
            ShowNonCancelRequest = true;
            ShowCancelRefund = true;
            ShowNonCancelRefund = true;
            Receiptnumber = "";
            // UserID is fixed to 1 for default reports, independent of the logged-in user.
            UserID = 1;
            Boardclass = "";
            strDivision = "";
            Admissionstatus = "";
            Infavorof = "";

            strBoard = "";
            strClass = "";
            strAdmissionstatus ="";

            Area = "";
            Address = "";


            UserType = "";
            Search1 = "";
            Search2 = "";
            Search3 = "";
            Search4 = "";
            Search5 = "";

            
        }
        else
        {

            // Request lookups return null for absent keys. Convert then yields 0 for numbers,
            // false for booleans and DateTime.MinValue for dates, and leaves strings null; text
            // that does not parse throws FormatException.
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            StudentID = Convert.ToInt64(Request["StudentID"]);
            SchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);
            EnrollmentNo = Convert.ToString(Request["EnrollmentNo"]);
            ApplicationNo = Convert.ToString(Request["ApplicationNo"]);
            RefundTypeID = Convert.ToString(Request["RefundTypeID"]);
            // Byte conversions throw OverflowException for values above 255 or below 0, for
            // example "300".
            RefundRequeststatusID = Convert.ToByte(Request["RefundRequeststatusID"]);
            Feerequestnumber = Convert.ToString(Request["Feerequestnumber"]);
            RequestReferencenumber = Convert.ToString(Request["RequestReferencenumber"]);
            // Date filters are parsed with the current culture, so the same query-string text can
            // give different dates on servers with different regional settings.
            FromRequestdate = Convert.ToDateTime(Request["FromRequestdate"]);
            ToRequestdate = Convert.ToDateTime(Request["ToRequestdate"]);
            Feerefundnumber = Convert.ToString(Request["Feerefundnumber"]);
            FromRefunddate = Convert.ToDateTime(Request["FromRefunddate"]);
            ToRefunddate = Convert.ToDateTime(Request["ToRefunddate"]);
            RefundReferencenumber = Convert.ToString(Request["RefundReferencenumber"]);
            InstrumenttypeID = Convert.ToByte(Request["InstrumenttypeID"]);
            Instrumentnumber = Convert.ToString(Request["Instrumentnumber"]);
            FromInstrumentdate = Convert.ToDateTime(Request["FromInstrumentdate"]);
            ToInstrumentdate = Convert.ToDateTime(Request["ToInstrumentdate"]);
            Bankname = Convert.ToString(Request["Bankname"]);
            RequestRemark = Convert.ToString(Request["RequestRemark"]);
            RefundRemark = Convert.ToString(Request["RefundRemark"]);
            // Boolean.Parse rules apply here, so only "true" or "false" (any case) are accepted;
            // "1" or "yes" throw FormatException.
            ShowCancelRequest = Convert.ToBoolean(Request["ShowCancelRequest"]);
            ShowNonCancelRequest = Convert.ToBoolean(Request["ShowNonCancelRequest"]);
            ShowCancelRefund = Convert.ToBoolean(Request["ShowCancelRefund"]);
            ShowNonCancelRefund = Convert.ToBoolean(Request["ShowNonCancelRefund"]);
            Receiptnumber = Convert.ToString(Request["Receiptnumber"]);
            UserID = Convert.ToInt64(Request["UserID"]);
            Boardclass = Convert.ToString(Request["Boardclass"]);
            strDivision = Convert.ToString(Request["strDivision"]);
            Admissionstatus = Convert.ToString(Request["Admissionstatus"]);
            Infavorof = Convert.ToString(Request["Infavorof"]);

            // The display selections come from keys SelBoard, SelClass and SelAdmissionstatus,
            // which differ from the filter keys Boardclass and Admissionstatus.
            strBoard = Convert.ToString(Request["SelBoard"]);
            strClass = Convert.ToString(Request["SelClass"]);
            strAdmissionstatus = Convert.ToString(Request["SelAdmissionstatus"]);

            Area = Convert.ToString(Request["Area"]);
            Address = Convert.ToString(Request["Address"]);

            // An absent UserType falls back to "2". An empty but present value stays empty,
            // because only null is checked.
            if (Request["UserType"] != null)
            {
                 UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                 // The literal "2" is passed to the service as-is; this page does not interpret
                 // it.
                 UserType = "2"; 
            }
            // An absent search key becomes an empty string rather than null, so the service never
            // receives null for these five values.
            if (Request["Search1"] != null)
            {
                Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            {
                Search1 = "";
            }
            if (Request["Search2"] != null)
            {
                Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            {
                Search2 = "";
            }
            if (Request["Search3"] != null)
            {
                Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            {
                Search3 = "";
            }
            if (Request["Search4"] != null)
            {
                Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            {
                Search4 = "";
            }
            if (Request["Search5"] != null)
            {
                Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            {
                Search5 = "";
            }
           
        }

        // On the first load the filters just built are stored in Session. On a postback the
        // Request and default values built above are discarded and replaced by the stored ones,
        // though parsing them can still throw first.
        if (IsPostBack == false)
        {
            // Each filter is stored under its own name. The same keys are written by
            // GetRefundRequest_rpt_custom, so the two methods overwrite each other's values.
            Session["AdmissionID"] = AdmissionID;
            Session["StudentID"] = StudentID;
            Session["SchoolyearID"] = SchoolyearID;
            Session["EnrollmentNo"] = EnrollmentNo;
            Session["ApplicationNo"] = ApplicationNo;
            // RefundTypeID is stored here as a string, while the custom method stores a byte under
            // the same key. Convert handles either form when it is read back, provided the text is
            // numeric.
            Session["RefundTypeID"] = RefundTypeID;
            Session["RefundRequeststatusID"] = RefundRequeststatusID;
            Session["Feerequestnumber"] = Feerequestnumber;
            Session["RequestReferencenumber"] = RequestReferencenumber;
            Session["FromRequestdate"] = FromRequestdate;
            Session["ToRequestdate"] = ToRequestdate;
            Session["Feerefundnumber"] = Feerefundnumber;
            Session["FromRefunddate"] = FromRefunddate;
            Session["ToRefunddate"] = ToRefunddate;
            Session["RefundReferencenumber"] = RefundReferencenumber;
            Session["InstrumenttypeID"] = InstrumenttypeID;
            Session["Instrumentnumber"] = Instrumentnumber;
            Session["FromInstrumentdate"] = FromInstrumentdate;
            Session["ToInstrumentdate"] = ToInstrumentdate;
            Session["Bankname"] = Bankname;
            Session["RequestRemark"] = RequestRemark;
            Session["RefundRemark"] = RefundRemark;
            Session["ShowCancelRequest"] = ShowCancelRequest;
            Session["ShowNonCancelRequest"] = ShowNonCancelRequest;
            Session["ShowCancelRefund"] = ShowCancelRefund;
            Session["ShowNonCancelRefund"] = ShowNonCancelRefund;
            Session["Receiptnumber"] = Receiptnumber;
            Session["UserID"] = UserID;
            Session["Boardclass"] = Boardclass;
            Session["strDivision"] = strDivision;
            Session["Admissionstatus"] = Admissionstatus;
            Session["Infavorof"] = Infavorof;

            // The display selections are stored under their Request key names, not the local
            // variable names, and the report header text below reads SelBoard and SelClass from
            // here.
            Session["SelBoard"] = strBoard;
            Session["SelClass"] = strClass;
            Session["SelAdmissionstatus"] = strAdmissionstatus;

            Session["Area"] = Area;
            Session["Address"] = Address;


            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;

           
        }
        else
        {
            // Postback branch: Convert on a missing Session entry gives 0, false,
            // DateTime.MinValue or an empty string, so an expired session silently widens or
            // changes the filters instead of failing.
            AdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            StudentID = Convert.ToInt64(Session["StudentID"]);
            SchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
            EnrollmentNo = Convert.ToString(Session["EnrollmentNo"]);
            ApplicationNo = Convert.ToString(Session["ApplicationNo"]);
            // Convert.ToString on a Session object returns an empty string for null, unlike the
            // Request branch, where a missing string stays null.
            RefundTypeID = Convert.ToString(Session["RefundTypeID"]);
            RefundRequeststatusID = Convert.ToByte(Session["RefundRequeststatusID"]);
            Feerequestnumber = Convert.ToString(Session["Feerequestnumber"]);
            RequestReferencenumber = Convert.ToString(Session["RequestReferencenumber"]);
            FromRequestdate = Convert.ToDateTime(Session["FromRequestdate"]);
            ToRequestdate = Convert.ToDateTime(Session["ToRequestdate"]);
            Feerefundnumber = Convert.ToString(Session["Feerefundnumber"]);
            FromRefunddate = Convert.ToDateTime(Session["FromRefunddate"]);
            ToRefunddate = Convert.ToDateTime(Session["ToRefunddate"]);
            RefundReferencenumber = Convert.ToString(Session["RefundReferencenumber"]);
            InstrumenttypeID = Convert.ToByte(Session["InstrumenttypeID"]);
            Instrumentnumber = Convert.ToString(Session["Instrumentnumber"]);
            FromInstrumentdate = Convert.ToDateTime(Session["FromInstrumentdate"]);
            ToInstrumentdate = Convert.ToDateTime(Session["ToInstrumentdate"]);
            Bankname = Convert.ToString(Session["Bankname"]);
            RequestRemark = Convert.ToString(Session["RequestRemark"]);
            RefundRemark = Convert.ToString(Session["RefundRemark"]);
            ShowCancelRequest = Convert.ToBoolean(Session["ShowCancelRequest"]);
            ShowNonCancelRequest = Convert.ToBoolean(Session["ShowNonCancelRequest"]);
            ShowCancelRefund = Convert.ToBoolean(Session["ShowCancelRefund"]);
            ShowNonCancelRefund = Convert.ToBoolean(Session["ShowNonCancelRefund"]);
            Receiptnumber = Convert.ToString(Session["Receiptnumber"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            Boardclass = Convert.ToString(Session["Boardclass"]);
            strDivision = Convert.ToString(Session["strDivision"]);
            Admissionstatus = Convert.ToString(Session["Admissionstatus"]);
            Infavorof = Convert.ToString(Session["Infavorof"]);

            // Area and Address are read back in a different order from the one they were stored
            // in; order does not matter for Session lookups by key.
            Area = Convert.ToString(Session["Area"]);
            Address = Convert.ToString(Session["Address"]);

            strBoard = Convert.ToString(Session["SelBoard"]);
            strClass = Convert.ToString(Session["SelClass"]);
            strAdmissionstatus = Convert.ToString(Session["SelAdmissionstatus"]);

            // UserType and the searches come back exactly as stored, including the "2" fallback
            // chosen on the first load.
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
           

        }

        //To Display Board,Grade,And AdmissionStatus In Report
        ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtBoard"]).Text = Convert.ToString(Session["SelBoard"]);
        ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtGrade"]).Text = Convert.ToString(Session["SelClass"]);
        ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtAdmissionstatus"]).Text = Convert.ToString(Session["txtAdmissionstatus"]);

        // The report header text objects have already been filled from Session just above, so they
        // reflect the stored selections, not the local variables. Here the service result's
        // tblRefundRequest table becomes the data source, and the arguments must stay in this
        // exact positional order.
        objRpt.SetDataSource(ScService.GetFeeRefundRequest_rpt(AdmissionID, StudentID, SchoolyearID, EnrollmentNo,
                                ApplicationNo, RefundTypeID, RefundRequeststatusID, Feerequestnumber, RequestReferencenumber
                                , FromRequestdate, ToRequestdate, Feerefundnumber, FromRefunddate, ToRefunddate, RefundReferencenumber
                                , InstrumenttypeID, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, Bankname, RequestRemark
                                , RefundRemark, ShowCancelRequest, ShowNonCancelRequest, ShowCancelRefund, ShowNonCancelRefund, Receiptnumber
                                , UserID, Boardclass, strDivision, Admissionstatus, Infavorof, Area, Address, UserType, Search1, Search2, Search3, Search4, Search5).Tables["tblRefundRequest"]);

    }
    #endregion

    #region "GetRefundRequest_rpt_custom"
    /// <summary>
    /// Builds a custom-layout refund report. It gathers and persists filters the same way as
    /// SetRefundRequest_rpt, plus entry-date ranges and column, order, sort and group settings. It
    /// binds the CustomDB table of the service result, writes the comma-separated display column
    /// names into the page header text objects Column1, Column2 and so on, placing each one right
    /// after the previous, and writes reportheader into the Section2 text object.
    /// </summary>
    public void GetRefundRequest_rpt_custom(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt, Boolean showdefault, string reportheader)
    {
        #region "Variable Declaration"
        // Same filter set as the fixed report, with FeerefundrequestID and request and refund
        // entry-date ranges added. Here RefundTypeID is a byte rather than a string.
        long AdmissionID;
        long StudentID;
        int SchoolyearID;
        string EnrollmentNo;
        string ApplicationNo;
        // RefundTypeID is numeric here, so a non-numeric request value throws, whereas the fixed
        // report accepts any text for it.
        byte RefundTypeID;
        int FeerefundrequestID;
        byte RefundRequeststatusID;
        string Feerequestnumber;
        string RequestReferencenumber;
        DateTime FromRequestdate;
        DateTime ToRequestdate;
        DateTime FromRequestEntrydate;
        DateTime ToRequestEntrydate;

        string Feerefundnumber;
        DateTime FromRefunddate;
        DateTime ToRefunddate;
        DateTime FromRefundEntrydate;
        DateTime ToRefundEntrydate;

        string RefundReferencenumber;
        byte InstrumenttypeID;
        string Instrumentnumber;
        DateTime FromInstrumentdate;
        DateTime ToInstrumentdate;
        string Bankname;
        string RequestRemark;
        string RefundRemark;
        Boolean ShowCancelRequest;
        Boolean ShowNonCancelRequest;
        Boolean ShowCancelRefund;
        Boolean ShowNonCancelRefund;
        long UserID;
        string Boardclass;
        string strDivision;
        string Admissionstatus;
        string Infavorof;

        // strBoard and strClass are stored to Session but are not used by the service call or the
        // header in this method.
        string strBoard = "";
        string strClass = "";
        string strInstrumenttype = "";
        // The column settings are bracketed, comma-separated name lists that go to the service
        // unchanged. DisplayColumnName is also split below to fill the column captions.
        string ColumnName = "";
        string DisplayColumnName = "";
        string OrderByColumnName = "";
        string SortByColumnName = "";
        string GroupByColumnName = "";
        string Tagfield1 = "";

        string Area = "";
        string Address = "";

        // reportType is read from the "ReportType" key and stored under the same key.
        string reportType = "";

        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";

        // counter is declared here because the section loop below uses it as an index into the
        // report's section collection.
        int counter;
        #endregion

        #region "Assign Default Value "
        // The default branch supplies a complete report definition: filters, a fixed column list
        // and a sort order, so the report renders without any request parameters.
        if (showdefault == true)
        {
            AdmissionID = 0;
            StudentID = 0;
            SchoolyearID = 1;
            EnrollmentNo = "";
            ApplicationNo = "";
            RefundTypeID = 0;
            RefundRequeststatusID = 0;
            FeerefundrequestID = 0;
            Feerequestnumber = "";
            RequestReferencenumber = "";
            // As in the fixed report, 1/1/1900 marks every default date bound, including the
            // entry-date ranges added here.
            FromRequestdate = Convert.ToDateTime("1/1/1900");
            ToRequestdate = Convert.ToDateTime("1/1/1900");

            FromRequestEntrydate = Convert.ToDateTime("1/1/1900");
            ToRequestEntrydate = Convert.ToDateTime("1/1/1900");

            Feerefundnumber = "";
            FromRefunddate = Convert.ToDateTime("1/1/1900");
            ToRefunddate = Convert.ToDateTime("1/1/1900");
            RefundReferencenumber = "";

            FromRefundEntrydate = Convert.ToDateTime("1/1/1900");
            ToRefundEntrydate = Convert.ToDateTime("1/1/1900");

            InstrumenttypeID = 0;
            Instrumentnumber = "";
            FromInstrumentdate = Convert.ToDateTime("1/1/1900");
            ToInstrumentdate = Convert.ToDateTime("1/1/1900");
            Bankname = "";
            RequestRemark = "";
            RefundRemark = "";
            ShowCancelRequest = true;
            ShowNonCancelRequest = true;
            ShowCancelRefund = true;
            ShowNonCancelRefund = true;
            UserID = 1;
            // The default Boardclass, strDivision and Admissionstatus strings are passed to the
            // service as literal text; this page does not parse them.
            Boardclass = "1-1,2,3,4,5,6#";
            strDivision = "1,2,3";
            Admissionstatus = "1";
            Infavorof = "";
            // ColumnName and DisplayColumnName hold the same nine bracketed names by default, so
            // the data columns and the captions line up one to one.
            ColumnName = "[Feerequestnumber],	 [Requestdate], [Referencenumber], [Requestedamount], [Approvedamount], [Cancel], [RefundType], [Refunddate], [Refundamount]";
            strInstrumenttype = "1,2,3";
            // After splitting on commas this gives nine captions, "[Feerequestnumber]" through
            // "[Refundamount]", for Column1 to Column9. The tab after the first comma is removed
            // by Trim when the captions are written.
            DisplayColumnName = "[Feerequestnumber],	 [Requestdate], [Referencenumber], [Requestedamount], [Approvedamount], [Cancel], [RefundType], [Refunddate], [Refundamount]";
            // The default order list uses four of the displayed columns. Group and sort lists stay
            // empty.
            OrderByColumnName = "[Feerequestnumber],	 [Requestdate], [RefundType], [Refunddate]";
            GroupByColumnName = "";
            SortByColumnName = "";
            Tagfield1 = "";
            Area = "";
            Address = "";
            reportType = "";

            UserType = "";
            Search1 = "";
            Search2 = "";
            Search3 = "";
            Search4 = "";
            Search5 = "";


        }
        else
        {
            // Request branch: the same Convert rules as the fixed report apply, with 0, false,
            // DateTime.MinValue or null for absent keys and exceptions for unparsable text.
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            StudentID = Convert.ToInt64(Request["StudentID"]);
            SchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);
            EnrollmentNo = Convert.ToString(Request["EnrollmentNo"]);
            ApplicationNo = Convert.ToString(Request["ApplicationNo"]);
            // Convert.ToByte accepts only 0 to 255, so a refund type outside that range throws
            // OverflowException.
            RefundTypeID = Convert.ToByte(Request["RefundTypeID"]);
            // FeerefundrequestID is a 32-bit int here, while AdmissionID and StudentID are 64-bit.
            FeerefundrequestID = Convert.ToInt32(Request["FeerefundrequestID"]);
            RefundRequeststatusID = Convert.ToByte(Request["RefundRequeststatusID"]);
            Feerequestnumber = Convert.ToString(Request["Feerequestnumber"]);
            RequestReferencenumber = Convert.ToString(Request["RequestReferencenumber"]);
            FromRequestdate = Convert.ToDateTime(Request["FromRequestdate"]);
            ToRequestdate = Convert.ToDateTime(Request["ToRequestdate"]);

            FromRequestEntrydate = Convert.ToDateTime(Request["FromRequestEntrydate"]);
            ToRequestEntrydate = Convert.ToDateTime(Request["ToRequestEntrydate"]);

            Feerefundnumber = Convert.ToString(Request["Feerefundnumber"]);
            FromRefunddate = Convert.ToDateTime(Request["FromRefunddate"]);
            ToRefunddate = Convert.ToDateTime(Request["ToRefunddate"]);

            FromRefundEntrydate = Convert.ToDateTime(Request["FromRefundEntrydate"]);
            ToRefundEntrydate = Convert.ToDateTime(Request["ToRefundEntrydate"]);

            RefundReferencenumber = Convert.ToString(Request["RefundReferencenumber"]);
            InstrumenttypeID = Convert.ToByte(Request["InstrumenttypeID"]);
            Instrumentnumber = Convert.ToString(Request["Instrumentnumber"]);
            FromInstrumentdate = Convert.ToDateTime(Request["FromInstrumentdate"]);
            ToInstrumentdate = Convert.ToDateTime(Request["ToInstrumentdate"]);
            Bankname = Convert.ToString(Request["Bankname"]);
            RequestRemark = Convert.ToString(Request["RequestRemark"]);
            RefundRemark = Convert.ToString(Request["RefundRemark"]);
            ShowCancelRequest = Convert.ToBoolean(Request["ShowCancelRequest"]);
            ShowNonCancelRequest = Convert.ToBoolean(Request["ShowNonCancelRequest"]);
            ShowCancelRefund = Convert.ToBoolean(Request["ShowCancelRefund"]);
            ShowNonCancelRefund = Convert.ToBoolean(Request["ShowNonCancelRefund"]);
            UserID = Convert.ToInt64(Request["UserID"]);
            Boardclass = Convert.ToString(Request["Boardclass"]);
            strDivision = Convert.ToString(Request["strDivision"]);
            Admissionstatus = Convert.ToString(Request["Admissionstatus"]);
            Infavorof = Convert.ToString(Request["Infavorof"]);

            strBoard = Convert.ToString(Request["SelBoard"]);
            strClass = Convert.ToString(Request["SelClass"]);

            // The instrument type list is read from the key "Instrumenttype", not
            // "strInstrumenttype". It is a separate value from the single InstrumenttypeID above.
            strInstrumenttype = Convert.ToString(Request["Instrumenttype"]);
            // Column settings are taken as raw request text and passed on unchanged; only
            // DisplayColumnName is split, and only for captions.
            ColumnName = Convert.ToString(Request["ColumnName"]);
            DisplayColumnName = Convert.ToString(Request["DisplayColumnName"]);
            OrderByColumnName = Convert.ToString(Request["OrderByColumnName"]);
            SortByColumnName = Convert.ToString(Request["SortByColumnName"]);
            GroupByColumnName = Convert.ToString(Request["GroupByColumnName"]);
            Tagfield1 = Convert.ToString(Request["Tagfield1"]);
            Area = Convert.ToString(Request["Area"]);
            Address = Convert.ToString(Request["Address"]);

            // Note the key "ReportType" is capitalized differently from the local variable.
            reportType = Convert.ToString(Request["ReportType"]);

            // Same fallbacks as the fixed report: UserType becomes "2" and the searches become
            // empty strings only when their keys are absent.
            if (Request["UserType"] != null)
            {
                UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                UserType = "2";
            }
            if (Request["Search1"] != null)
            {
                Search1 = Convert.ToString(Request["Search1"]);
            }
            else
            {
                Search1 = "";
            }
            if (Request["Search2"] != null)
            {
                Search2 = Convert.ToString(Request["Search2"]);
            }
            else
            {
                Search2 = "";
            }
            if (Request["Search3"] != null)
            {
                Search3 = Convert.ToString(Request["Search3"]);
            }
            else
            {
                Search3 = "";
            }
            if (Request["Search4"] != null)
            {
                Search4 = Convert.ToString(Request["Search4"]);
            }
            else
            {
                Search4 = "";
            }
            if (Request["Search5"] != null)
            {
                Search5 = Convert.ToString(Request["Search5"]);
            }
            else
            {
                Search5 = "";
            }
           
        }
        #endregion

        #region "Set Session Value"
        // First load stores every value, including the column settings and report type, so
        // postbacks rebuild the same layout; later postbacks read them back below.
        if (IsPostBack == false)
        {
            Session["AdmissionID"] = AdmissionID;
            Session["StudentID"] = StudentID;
            Session["SchoolyearID"] = SchoolyearID;
            Session["EnrollmentNo"] = EnrollmentNo;
            Session["ApplicationNo"] = ApplicationNo;
            // Stored as a byte here but as a string by SetRefundRequest_rpt under the same key;
            // Convert.ToByte on read-back accepts either form when the text is numeric.
            Session["RefundTypeID"] = RefundTypeID;
            Session["RefundRequeststatusID"] = RefundRequeststatusID;
            Session["FeerefundrequestID"] = FeerefundrequestID;
            Session["Feerequestnumber"] = Feerequestnumber;
            Session["RequestReferencenumber"] = RequestReferencenumber;
            Session["FromRequestdate"] = FromRequestdate;
            Session["ToRequestdate"] = ToRequestdate;

            Session["FromRequestEntrydate"] = FromRequestEntrydate;
            Session["ToRequestEntrydate"] = ToRequestEntrydate;

            Session["Feerefundnumber"] = Feerefundnumber;
            Session["FromRefunddate"] = FromRefunddate;
            Session["ToRefunddate"] = ToRefunddate;
            Session["RefundReferencenumber"] = RefundReferencenumber;

            Session["FromRefundEntrydate"] = FromRefundEntrydate;
            Session["ToRefundEntrydate"] = ToRefundEntrydate;

            Session["InstrumenttypeID"] = InstrumenttypeID;
            Session["Instrumentnumber"] = Instrumentnumber;
            Session["FromInstrumentdate"] = FromInstrumentdate;
            Session["ToInstrumentdate"] = ToInstrumentdate;
            Session["Bankname"] = Bankname;
            Session["RequestRemark"] = RequestRemark;
            Session["RefundRemark"] = RefundRemark;
            Session["ShowCancelRequest"] = ShowCancelRequest;
            Session["ShowNonCancelRequest"] = ShowNonCancelRequest;
            Session["ShowCancelRefund"] = ShowCancelRefund;
            Session["ShowNonCancelRefund"] = ShowNonCancelRefund;
            Session["UserID"] = UserID;
            Session["Boardclass"] = Boardclass;
            Session["strDivision"] = strDivision;
            Session["Admissionstatus"] = Admissionstatus;
            Session["Infavorof"] = Infavorof;

            Session["SelBoard"] = strBoard;
            Session["SelClass"] = strClass;

            // The keys from here on are written only by this method, so a postback after the fixed
            // report's first load finds them missing and gets empty strings.
            Session["Instrumenttype"] = strInstrumenttype;
            Session["ColumnName"] = ColumnName;
            Session["DisplayColumnName"] = DisplayColumnName;
            Session["OrderByColumnName"] = OrderByColumnName;
            Session["SortByColumnName"] = SortByColumnName;
            Session["GroupByColumnName"] = GroupByColumnName;
            Session["Tagfield1"] = Tagfield1;
            Session["Area"] = Area;
            Session["Address"] = Address;
            Session["ReportType"] = reportType;

            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;

            
        }
        else
        {
            // Postback branch: values come from Session, and missing entries convert to 0, false,
            // DateTime.MinValue or empty strings.
            AdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            StudentID = Convert.ToInt64(Session["StudentID"]);
            SchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
            EnrollmentNo = Convert.ToString(Session["EnrollmentNo"]);
            ApplicationNo = Convert.ToString(Session["ApplicationNo"]);
            RefundTypeID = Convert.ToByte(Session["RefundTypeID"]);
            FeerefundrequestID = Convert.ToInt32(Session["FeerefundrequestID"]);
            RefundRequeststatusID = Convert.ToByte(Session["RefundRequeststatusID"]);
            Feerequestnumber = Convert.ToString(Session["Feerequestnumber"]);
            RequestReferencenumber = Convert.ToString(Session["RequestReferencenumber"]);
            FromRequestdate = Convert.ToDateTime(Session["FromRequestdate"]);
            ToRequestdate = Convert.ToDateTime(Session["ToRequestdate"]);

            FromRequestEntrydate = Convert.ToDateTime(Session["FromRequestEntrydate"]);
            ToRequestEntrydate = Convert.ToDateTime(Session["ToRequestEntrydate"]);

            Feerefundnumber = Convert.ToString(Session["Feerefundnumber"]);
            FromRefunddate = Convert.ToDateTime(Session["FromRefunddate"]);
            ToRefunddate = Convert.ToDateTime(Session["ToRefunddate"]);
            RefundReferencenumber = Convert.ToString(Session["RefundReferencenumber"]);

            FromRefundEntrydate = Convert.ToDateTime(Session["FromRefundEntrydate"]);
            ToRefundEntrydate = Convert.ToDateTime(Session["ToRefundEntrydate"]);

            InstrumenttypeID = Convert.ToByte(Session["InstrumenttypeID"]);
            Instrumentnumber = Convert.ToString(Session["Instrumentnumber"]);
            FromInstrumentdate = Convert.ToDateTime(Session["FromInstrumentdate"]);
            ToInstrumentdate = Convert.ToDateTime(Session["ToInstrumentdate"]);
            Bankname = Convert.ToString(Session["Bankname"]);
            RequestRemark = Convert.ToString(Session["RequestRemark"]);
            RefundRemark = Convert.ToString(Session["RefundRemark"]);
            ShowCancelRequest = Convert.ToBoolean(Session["ShowCancelRequest"]);
            ShowNonCancelRequest = Convert.ToBoolean(Session["ShowNonCancelRequest"]);
            ShowCancelRefund = Convert.ToBoolean(Session["ShowCancelRefund"]);
            ShowNonCancelRefund = Convert.ToBoolean(Session["ShowNonCancelRefund"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            Boardclass = Convert.ToString(Session["Boardclass"]);
            strDivision = Convert.ToString(Session["strDivision"]);
            Admissionstatus = Convert.ToString(Session["Admissionstatus"]);
            Infavorof = Convert.ToString(Session["Infavorof"]);

            // If DisplayColumnName comes back empty, splitting it gives one empty entry, so only
            // Column1 is set, and to an empty caption.
            strInstrumenttype = Convert.ToString(Session["Instrumenttype"]);
            ColumnName = Convert.ToString(Session["ColumnName"]);
            DisplayColumnName = Convert.ToString(Session["DisplayColumnName"]);
            OrderByColumnName = Convert.ToString(Session["OrderByColumnName"]);
            SortByColumnName = Convert.ToString(Session["SortByColumnName"]);
            GroupByColumnName = Convert.ToString(Session["GroupByColumnName"]);
            Tagfield1 = Convert.ToString(Session["Tagfield1"]);
            Area = Convert.ToString(Session["Area"]);
            Address = Convert.ToString(Session["Address"]);
            // reportType and the search values are restored last, after the layout settings; the
            // order of reads has no effect.
            reportType = Convert.ToString(Session["ReportType"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);

        }
        #endregion

        // All the filters and layout settings are passed positionally, and the CustomDB table of
        // the result is bound. This must happen before the caption loop only in the sense that the
        // data and the layout are set on the same report object.
        objRpt.SetDataSource(ScService.GetFeeRefundRequest_rpt_Custom(AdmissionID, StudentID, SchoolyearID, EnrollmentNo,
                              ApplicationNo, FeerefundrequestID, RefundTypeID, RefundRequeststatusID, Feerequestnumber, RequestReferencenumber
                             , FromRequestdate, ToRequestdate, FromRequestEntrydate, ToRequestEntrydate, Feerefundnumber, FromRefunddate, ToRefunddate
                             , FromRefundEntrydate, ToRefundEntrydate, RefundReferencenumber, InstrumenttypeID, Instrumentnumber, FromInstrumentdate
                             , ToInstrumentdate, Bankname, RequestRemark, RefundRemark, ShowCancelRequest, ShowNonCancelRequest, ShowCancelRefund
                             , ShowNonCancelRefund, UserID, Boardclass, strDivision, Admissionstatus, strInstrumenttype, Infavorof
                             , ColumnName, OrderByColumnName, SortByColumnName, GroupByColumnName, Tagfield1, Area, Address, reportType
                             , UserType, Search1, Search2, Search3, Search4, Search5).Tables["CustomDB"]);
      
       
        
        // Holds the captions split from DisplayColumnName; it is filled only when the page header
        // section is reached.
        string[] DColumnName;
        // Starts at index 1, so section 0 is never examined. The loop ends either after the last
        // section or by the return in the page header case.
        for (counter = 1; counter < objRpt.ReportDefinition.Sections.Count; counter++)
        {
            // Sections are matched by their designer names; a report without these exact names
            // gets no captions and no header text.
            string SecName = objRpt.ReportDefinition.Sections[counter].Name;

            switch (SecName)
            {
                // Each comma-separated display name goes into a text object named Column plus its
                // 1-based position, so a text object must exist for every entry.
                case "PageHeaderSection1":
                    // Splits on the first character of ",", the comma itself, keeping empty
                    // entries; for example "[A], [B],[C]" gives three captions.
                    DColumnName = DisplayColumnName.Split(",".ToCharArray()[0]);

                    // Runs once per caption, from index 0 to length minus 1, using i + 1 for the
                    // object name.
                    for (int i = 0; i <= DColumnName.Length - 1; i++)
                    {
                        ((TextObject)objRpt.ReportDefinition.Sections[counter].ReportObjects["Column" + Convert.ToString(i + 1)]).Text = DColumnName[i].ToString().Trim();

                        // Column1 keeps its designer position; every later column is moved.
                        if ((i > 0) && (i > 0))
                        {
                            // Each column's Left is set to the previous column's Left plus its
                            // Width, so the columns sit edge to edge. For example, Column1 at Left
                            // 100 with Width 1500 puts Column2 at 1600, and Column2 with Width
                            // 1200 puts Column3 at 2800.
                            objRpt.ReportDefinition.Sections[counter].ReportObjects["Column" + Convert.ToString(i  + 1)].Left = objRpt.ReportDefinition.Sections[counter].ReportObjects["Column" + Convert.ToString(i)].Left + objRpt.ReportDefinition.Sections[counter].ReportObjects["Column" + Convert.ToString(i )].Width;

                        }
                    }
                    // Leaves the whole method, not just the switch. Any section after the page
                    // header, including Section2 if it comes later, is never processed.
                    return;
                // reportheader is trimmed and written into the "reportheader" text object of
                // Section2. This only happens when Section2 comes before PageHeaderSection1 in the
                // section order.
                case "Section2":
                    ((TextObject)objRpt.ReportDefinition.Sections[counter].ReportObjects["reportheader"]).Text = reportheader.ToString().Trim();
                    // Unlike the page header case, this continues the loop to the remaining
                    // sections.
                    break;
            }
        }

    }
    #endregion
}
