/*
 * Fills a Crystal Reports fee receipt collection report with data and header text for the
 * DefaultRpt page. The single method builds a large set of filter values, either from fixed
 * defaults or from the request. It saves them to Session on the first load and reads them back
 * from Session on postbacks, so each render of the page uses the same filters.
 * Session["reportname"] decides which report-specific selections are kept, how the cancelled-entry
 * flags are forced, which header text objects are filled and whether a denomination parameter is
 * set. The report's data source is then bound from the service call.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using School.API.BusinessService;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Web;
public partial class DefaultRpt : System.Web.UI.Page 
{

    /// <summary>
    /// Prepares objRpt for display. When showdefault is true the built-in defaults are used;
    /// otherwise the values come from the request. Session["reportname"] must already hold a report
    /// name, because every branch calls ToString on it and a missing entry throws a
    /// NullReferenceException. objRpt must be loaded with a layout that contains the section and
    /// text object names used for that report name.
    /// </summary>
    public void SetFeereceipt_Collection(ReportDocument objRpt, bool showdefault)
    {
        // Locals start at the same values the showdefault branch assigns, so these are the filter
        // defaults. The request path overwrites all of them except the report-specific selections,
        // which stay empty for reports that do not read them.
        int feeReceiptId = 0;
        long admissionId = 0;
        long studentId = 0;
        int schoolYearId = 1;
        string enrollmentNo = "";
        string applicationNo = "";
        string firstName = "";
        string lastName = "";
        int fromReceiptNumber = 0;
        int toReceiptNumber = 0;
        // A date of 1/1/1900 marks an unset date throughout the method. Because day and month are
        // both 1, the literal parses to the same date whether the current culture reads day or
        // month first. The header code later compares against it to print N.A.
        DateTime fromReceiptDate = Convert.ToDateTime("1/1/1900");
        DateTime toReceiptDate = Convert.ToDateTime("1/1/1900");
        string instrumentNumber = "";
        DateTime fromInstrumentDate = Convert.ToDateTime("1/1/1900");
        DateTime toInstrumentDate = Convert.ToDateTime("1/1/1900");
        DateTime fromClearanceDate = Convert.ToDateTime("1/1/1900");
        DateTime toClearanceDate = Convert.ToDateTime("1/1/1900");
        string bankName = "";
        string remark = "";
        string referenceNumber = "";
        string adjustedReceiptNumber = "";
        bool clearedReceipts = true;
        bool showAllClearedReceipts = true;
        bool chequeBounced = true;
        bool showAllChequeBounced = true;
        bool postedTotally = true;
        bool showAllPostedTotally = true;
        bool cancelledEntry = true;
        bool showAllCancelledEntry = true;
        DateTime fromEntryDate = Convert.ToDateTime("1/1/1900");
        DateTime toEntryDate = Convert.ToDateTime("1/1/1900");
        long userId = 1;
        // The default class selection text has three groups, each ended by '#' and made of a
        // leading number, a '-' and a comma list of 1 to 12. It is passed to the service
        // unchanged.
        string boardClass = "1-1,2,3,4,5,6,7,8,9,10,11,12#2-1,2,3,4,5,6,7,8,9,10,11,12#3-1,2,3,4,5,6,7,8,9,10,11,12#";
        string division = "0,1,2,3,4,5,6,7,8,9";
        string admissionStatus = "1";
        string instrumentType = "1";
        string receiptType = "1";
        string area = "";
        string address = "";
        DateTime fromModifyDate = Convert.ToDateTime("1/1/1900");
        DateTime toModifyDate = Convert.ToDateTime("1/1/1900");
        string selBoard = "";
        string selClass = "";
        string selInstrumentType = "";
        string selReceiptType = "";
        // Column layout XML with seven Column elements, each giving a field Name, a display Lable
        // and a Width of 0. The same text is assigned in both branches below and saved in
        // Session["Columns"].
        string columns = "<CustomRpt><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='Firstname' Lable='First name' Width='0'/><Column Name='Lastname' Lable='Last name' Width='0'/><Column Name='Receiptnumber' Lable='Receipt number' Width='0'/><Column Name='Receiptdate' Lable='Receipt date' Width='0'/><Column Name='Instrumenttype' Lable='Instrument type' Width='0'/><Column Name='Amountreceived' Lable='Amount received' Width='0'/></CustomRpt>";
        // userType stays empty on the default path, whereas the request path falls back to 2 when
        // UserType is absent.
        string userType = "";
        string search1 = "";
        string search2 = "";
        string search3 = "";
        string search4 = "";
        string search5 = "";
        // The assignments below repeat the declared initial values, so a true showdefault gives
        // the same filters as the declarations. The request is not read at all on this path.
        if (showdefault == true)
        {
            feeReceiptId = 0;
            admissionId = 0;
            studentId = 0;
            schoolYearId = 1;
            enrollmentNo = "";
            applicationNo = "";
            firstName = "";
            lastName = "";
            fromReceiptNumber = 0;
            toReceiptNumber = 0;
            fromReceiptDate = Convert.ToDateTime("1/1/1900");
            toReceiptDate = Convert.ToDateTime("1/1/1900");
            instrumentNumber = "";
            fromInstrumentDate = Convert.ToDateTime("1/1/1900");
            toInstrumentDate = Convert.ToDateTime("1/1/1900");
            fromClearanceDate = Convert.ToDateTime("1/1/1900");
            toClearanceDate = Convert.ToDateTime("1/1/1900");
            bankName = "";
            remark = "";
            referenceNumber = "";
            adjustedReceiptNumber = "";
            clearedReceipts = true;
            showAllClearedReceipts = true;
            chequeBounced = true;
            showAllChequeBounced = true;
            postedTotally = true;
            showAllPostedTotally = true;
            cancelledEntry = true;
            showAllCancelledEntry = true;
            fromEntryDate = Convert.ToDateTime("1/1/1900");
            toEntryDate = Convert.ToDateTime("1/1/1900");
            userId = 1;
            boardClass = "1-1,2,3,4,5,6,7,8,9,10,11,12#2-1,2,3,4,5,6,7,8,9,10,11,12#3-1,2,3,4,5,6,7,8,9,10,11,12#";
            division = "0,1,2,3,4,5,6,7,8,9";
            admissionStatus = "1";
            instrumentType = "1";
            receiptType = "1";
            area = "";
            address = "";
            fromModifyDate = Convert.ToDateTime("1/1/1900");
            toModifyDate = Convert.ToDateTime("1/1/1900");
            selBoard = "";
            selClass = "";
            selInstrumentType = "";
            selReceiptType = "";
            columns = "<CustomRpt><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='Firstname' Lable='First name' Width='0'/><Column Name='Lastname' Lable='Last name' Width='0'/><Column Name='Receiptnumber' Lable='Receipt number' Width='0'/><Column Name='Receiptdate' Lable='Receipt date' Width='0'/><Column Name='Instrumenttype' Lable='Instrument type' Width='0'/><Column Name='Amountreceived' Lable='Amount received' Width='0'/></CustomRpt>";
        }
        else
        {
            // Request looks each key up in the query string, form, cookies and server variables.
            // For a missing key the Convert calls give 0 for numbers, false for booleans and
            // DateTime.MinValue for dates, while Convert.ToString of a null string stays null. A
            // value that is present but malformed throws FormatException, for example an empty
            // string for a number or a boolean text other than true or false.
            feeReceiptId = Convert.ToInt32(Request["FeereceiptID"]);
            admissionId = Convert.ToInt64(Request["AdmissionID"]);
            studentId = Convert.ToInt64(Request["StudentID"]);
            schoolYearId = Convert.ToInt32(Request["SchoolyearID"]);
            enrollmentNo = Convert.ToString(Request["EnrollmentNo"]);
            applicationNo = Convert.ToString(Request["ApplicationNo"]);
            firstName = Convert.ToString(Request["Firstname"]);
            lastName = Convert.ToString(Request["Lastname"]);
            fromReceiptNumber = Convert.ToInt32(Request["FromReceiptNumber"]);
            toReceiptNumber = Convert.ToInt32(Request["ToReceiptNumber"]);
            // A missing date key yields DateTime.MinValue, not the 1/1/1900 marker. Traced through
            // the header code, it shows as 1/1/1 rather than N.A.
            fromReceiptDate = Convert.ToDateTime(Request["FromReceiptdate"]);
            toReceiptDate = Convert.ToDateTime(Request["ToReceiptdate"]);
            instrumentNumber = Convert.ToString(Request["Instrumentnumber"]);
            fromInstrumentDate = Convert.ToDateTime(Request["FromInstrumentdate"]);
            toInstrumentDate = Convert.ToDateTime(Request["ToInstrumentdate"]);
            fromClearanceDate = Convert.ToDateTime(Request["FromInstrumentclearancedate"]);
            toClearanceDate = Convert.ToDateTime(Request["ToInstrumentclearancedate"]);
            bankName = Convert.ToString(Request["Bankname"]);
            remark = Convert.ToString(Request["Remark"]);
            referenceNumber = Convert.ToString(Request["Referencenumber"]);
            adjustedReceiptNumber = Convert.ToString(Request["Adjustedfeereceiptnumber"]);
            // Key names such as ShoallClearedReceipts must match the names sent by the caller
            // exactly, and they are reused as the Session keys below.
            clearedReceipts = Convert.ToBoolean(Request["ClearedReceipts"]);
            showAllClearedReceipts = Convert.ToBoolean(Request["ShoallClearedReceipts"]);
            chequeBounced = Convert.ToBoolean(Request["ChequeBounced"]);
            showAllChequeBounced = Convert.ToBoolean(Request["ShoallChequeBounced"]);
            postedTotally = Convert.ToBoolean(Request["Postedtotally"]);
            showAllPostedTotally = Convert.ToBoolean(Request["Shoallpostedtotally"]);
            cancelledEntry = Convert.ToBoolean(Request["Cancelledentry"]);
            showAllCancelledEntry = Convert.ToBoolean(Request["Shoallcancelledentry"]);
            fromEntryDate = Convert.ToDateTime(Request["FromEntryDate"]);
            toEntryDate = Convert.ToDateTime(Request["ToEntryDate"]);
            userId = Convert.ToInt64(Request["UserID"]);
            boardClass = Convert.ToString(Request["Boardclass"]);
            division = Convert.ToString(Request["strDivision"]);
            admissionStatus = Convert.ToString(Request["Admissionstatus"]);
            instrumentType = Convert.ToString(Request["Instrumenttype"]);
            receiptType = Convert.ToString(Request["Receipttype"]);
            area = Convert.ToString(Request["Area"]);
            address = Convert.ToString(Request["Address"]);
            fromModifyDate = Convert.ToDateTime(Request["FromModifyDate"]);
            toModifyDate = Convert.ToDateTime(Request["ToModifyDate"]);
            // Only DailyCollection_Cancel reads board and class selections here; its instrument
            // and receipt type selections stay empty.
            if ((Session["reportname"].ToString() == "DailyCollection_Cancel"))
            {
                selBoard = Convert.ToString(Request["SelBoard"]);
                selClass = Convert.ToString(Request["SelClass"]);
            }
            // These four reports also read instrument and receipt type selections, which later
            // fill the PH_InstrumentReceiptType header texts.
            if (((((Session["reportname"].ToString() == "DailyCollectionDetails"))) || (Session["reportname"].ToString() == "BankChequeDeposit") || Session["reportname"].ToString() == "FeeReceipt_Denomination" || Session["reportname"].ToString() == "FeeDiscountWriteOff"))
            {
                selBoard = Convert.ToString(Request["SelBoard"]);
                selClass = Convert.ToString(Request["SelClass"]);
                selInstrumentType = Convert.ToString(Request["SelInstrumentType"]);
                selReceiptType = Convert.ToString(Request["SelReceiptType"]);
            }
            columns = "<CustomRpt><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='Firstname' Lable='First name' Width='0'/><Column Name='Lastname' Lable='Last name' Width='0'/><Column Name='Receiptnumber' Lable='Receipt number' Width='0'/><Column Name='Receiptdate' Lable='Receipt date' Width='0'/><Column Name='Instrumenttype' Lable='Instrument type' Width='0'/><Column Name='Amountreceived' Lable='Amount received' Width='0'/></CustomRpt>";
            // Unlike the fields above, UserType and the five search values are null-checked, so a
            // missing key gives a fixed value instead of null: 2 for the user type and an empty
            // string for each search.
            if ((Request["UserType"] != null))
            {
                userType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                userType = "2";
            }
            if ((Request["Search1"] != null))
            {
                search1 = Convert.ToString(Request["Search1"]);
            }
            else
            {
                search1 = "";
            }
            if ((Request["Search2"] != null))
            {
                search2 = Convert.ToString(Request["Search2"]);
            }
            else
            {
                search2 = "";
            }
            if ((Request["Search3"] != null))
            {
                search3 = Convert.ToString(Request["Search3"]);
            }
            else
            {
                search3 = "";
            }
            if ((Request["Search4"] != null))
            {
                search4 = Convert.ToString(Request["Search4"]);
            }
            else
            {
                search4 = "";
            }
            if ((Request["Search5"] != null))
            {
                search5 = Convert.ToString(Request["Search5"]);
            }
            else
            {
                search5 = "";
            }
        }
        // On the first request the chosen values are stored in Session under the same keys as the
        // request. On a postback they are read back from Session instead, so the page re-renders
        // with the filters of the first load. The keys are shared across the whole session, so a
        // later first load of this method replaces them. Defaults are stored too when showdefault
        // is true.
        if (IsPostBack == false)
        {
            Session["FeereceiptID"] = feeReceiptId;
            Session["AdmissionID"] = admissionId;
            Session["StudentID"] = studentId;
            Session["SchoolyearID"] = schoolYearId;
            Session["EnrollmentNo"] = enrollmentNo;
            Session["ApplicationNo"] = applicationNo;
            Session["Firstname"] = firstName;
            Session["Lastname"] = lastName;
            Session["FromReceiptNumber"] = fromReceiptNumber;
            Session["ToReceiptNumber"] = toReceiptNumber;
            Session["FromReceiptdate"] = fromReceiptDate;
            Session["ToReceiptdate"] = toReceiptDate;
            Session["Instrumentnumber"] = instrumentNumber;
            Session["FromInstrumentdate"] = fromInstrumentDate;
            Session["ToInstrumentdate"] = toInstrumentDate;
            Session["FromInstrumentclearancedate"] = fromClearanceDate;
            Session["ToInstrumentclearancedate"] = toClearanceDate;
            Session["Bankname"] = bankName;
            Session["Remark"] = remark;
            Session["Referencenumber"] = referenceNumber;
            Session["Adjustedfeereceiptnumber"] = adjustedReceiptNumber;
            Session["ClearedReceipts"] = clearedReceipts;
            Session["ShoallClearedReceipts"] = showAllClearedReceipts;
            Session["ChequeBounced"] = chequeBounced;
            Session["ShoallChequeBounced"] = showAllChequeBounced;
            Session["Postedtotally"] = postedTotally;
            Session["Shoallpostedtotally"] = showAllPostedTotally;
            Session["Cancelledentry"] = cancelledEntry;
            Session["Shoallcancelledentry"] = showAllCancelledEntry;
            Session["FromEntryDate"] = fromEntryDate;
            Session["ToEntryDate"] = toEntryDate;
            Session["UserID"] = userId;
            Session["Boardclass"] = boardClass;
            Session["strDivision"] = division;
            Session["Admissionstatus"] = admissionStatus;
            Session["Instrumenttype"] = instrumentType;
            Session["Receipttype"] = receiptType;
            // Columns is kept in Session with the filters, so a postback restores the same XML.
            Session["Columns"] = columns;
            Session["Area"] = area;
            Session["Address"] = address;
            Session["FromModifyDate"] = fromModifyDate;
            Session["ToModifyDate"] = toModifyDate;
            // Report-specific selections are saved under the same report-name conditions used when
            // reading them. For any other report the SelBoard, SelClass, SelInstrumentType and
            // SelReceiptType keys keep whatever they last held.
            if ((Session["reportname"].ToString() == "DailyCollection_Cancel"))
            {
                Session["SelBoard"] = selBoard;
                Session["SelClass"] = selClass;
            }
            if (((((Session["reportname"].ToString() == "DailyCollectionDetails"))) || (Session["reportname"].ToString() == "BankChequeDeposit") || Session["reportname"].ToString() == "FeeReceipt_Denomination" || Session["reportname"].ToString() == "FeeDiscountWriteOff"))
            {
                Session["SelBoard"] = selBoard;
                Session["SelClass"] = selClass;
                Session["SelInstrumentType"] = selInstrumentType;
                Session["SelReceiptType"] = selReceiptType;
            }
            Session["UserType"] = userType;
            Session["Search1"] = search1;
            Session["Search2"] = search2;
            Session["Search3"] = search3;
            Session["Search4"] = search4;
            Session["Search5"] = search5;
        }
        else
        {
            // Session returns boxed objects, so Convert.ToString of a missing key gives an empty
            // string, and the numeric, boolean and date conversions give 0, false and
            // DateTime.MinValue. For keys stored above, each conversion returns the value that was
            // saved.
            feeReceiptId = Convert.ToInt32(Session["FeereceiptID"]);
            admissionId = Convert.ToInt64(Session["AdmissionID"]);
            studentId = Convert.ToInt64(Session["StudentID"]);
            schoolYearId = Convert.ToInt32(Session["SchoolyearID"]);
            enrollmentNo = Convert.ToString(Session["EnrollmentNo"]);
            applicationNo = Convert.ToString(Session["ApplicationNo"]);
            firstName = Convert.ToString(Session["Firstname"]);
            lastName = Convert.ToString(Session["Lastname"]);
            fromReceiptNumber = Convert.ToInt32(Session["FromReceiptNumber"]);
            toReceiptNumber = Convert.ToInt32(Session["ToReceiptNumber"]);
            fromReceiptDate = Convert.ToDateTime(Session["FromReceiptdate"]);
            toReceiptDate = Convert.ToDateTime(Session["ToReceiptdate"]);
            instrumentNumber = Convert.ToString(Session["Instrumentnumber"]);
            fromInstrumentDate = Convert.ToDateTime(Session["FromInstrumentdate"]);
            toInstrumentDate = Convert.ToDateTime(Session["ToInstrumentdate"]);
            fromClearanceDate = Convert.ToDateTime(Session["FromInstrumentclearancedate"]);
            toClearanceDate = Convert.ToDateTime(Session["ToInstrumentclearancedate"]);
            bankName = Convert.ToString(Session["Bankname"]);
            remark = Convert.ToString(Session["Remark"]);
            referenceNumber = Convert.ToString(Session["Referencenumber"]);
            adjustedReceiptNumber = Convert.ToString(Session["Adjustedfeereceiptnumber"]);
            clearedReceipts = Convert.ToBoolean(Session["ClearedReceipts"]);
            showAllClearedReceipts = Convert.ToBoolean(Session["ShoallClearedReceipts"]);
            chequeBounced = Convert.ToBoolean(Session["ChequeBounced"]);
            showAllChequeBounced = Convert.ToBoolean(Session["ShoallChequeBounced"]);
            postedTotally = Convert.ToBoolean(Session["Postedtotally"]);
            showAllPostedTotally = Convert.ToBoolean(Session["Shoallpostedtotally"]);
            cancelledEntry = Convert.ToBoolean(Session["Cancelledentry"]);
            showAllCancelledEntry = Convert.ToBoolean(Session["Shoallcancelledentry"]);
            fromEntryDate = Convert.ToDateTime(Session["FromEntryDate"]);
            toEntryDate = Convert.ToDateTime(Session["ToEntryDate"]);
            userId = Convert.ToInt64(Session["UserID"]);
            boardClass = Convert.ToString(Session["Boardclass"]);
            division = Convert.ToString(Session["strDivision"]);
            admissionStatus = Convert.ToString(Session["Admissionstatus"]);
            instrumentType = Convert.ToString(Session["Instrumenttype"]);
            receiptType = Convert.ToString(Session["Receipttype"]);
            columns = Convert.ToString(Session["Columns"]);
            area = Convert.ToString(Session["Area"]);
            address = Convert.ToString(Session["Address"]);
            fromModifyDate = Convert.ToDateTime(Session["FromModifyDate"]);
            toModifyDate = Convert.ToDateTime(Session["ToModifyDate"]);
            if ((Session["reportname"].ToString() == "DailyCollection_Cancel"))
            {
                selBoard = Convert.ToString(Session["SelBoard"]);
                selClass = Convert.ToString(Session["SelClass"]);
            }
            if (((((Session["reportname"].ToString() == "DailyCollectionDetails"))) || (Session["reportname"].ToString() == "BankChequeDeposit") || Session["reportname"].ToString() == "FeeReceipt_Denomination" || Session["reportname"].ToString() == "FeeDiscountWriteOff"))
            {
                selBoard = Convert.ToString(Session["SelBoard"]);
                selClass = Convert.ToString(Session["SelClass"]);
                selInstrumentType = Convert.ToString(Session["SelInstrumentType"]);
                selReceiptType = Convert.ToString(Session["SelReceiptType"]);
            }
            // userType and the search values were saved as non-null strings on the first load, on
            // both the default and the request path, so they come back as stored.
            userType = Convert.ToString(Session["UserType"]);
            search1 = Convert.ToString(Session["Search1"]);
            search2 = Convert.ToString(Session["Search2"]);
            search3 = Convert.ToString(Session["Search3"]);
            search4 = Convert.ToString(Session["Search4"]);
            search5 = Convert.ToString(Session["Search5"]);
        }
        string extraFilter = "";
        // The cancelled-entry flags are set from the report name after the Session save. The
        // request's Cancelledentry and Shoallcancelledentry values are therefore kept in Session
        // but never reach the service call. DailyCollection_Cancel passes true and false; every
        // other report passes false and false.
        if ((Session["reportname"].ToString() == "DailyCollection_Cancel"))
        {
            cancelledEntry = true;
            showAllCancelledEntry = false;
        }
        else
        {
            cancelledEntry = false;
            showAllCancelledEntry = false;
        }
        string fromReceiptDateText;
        string toReceiptDateText;
        string fromEntryDateText;
        string toEntryDateText;
        string fromModifyDateText;
        string toModifyDateText;
        // Header texts work the same way for each date. A date equal to the 1/1/1900 marker
        // becomes N.A.; any other date becomes day/month/year without zero padding, independent of
        // the current culture. For example, day 5 and month 3 of year Y become 5/3/Y.
        if ((fromReceiptDate == Convert.ToDateTime("1/1/1900")))
        {
            fromReceiptDateText = "N.A.";
        }
        else
        {
            fromReceiptDateText = fromReceiptDate.Day.ToString() + "/" + fromReceiptDate.Month.ToString() + "/" + fromReceiptDate.Year.ToString();
        }
        if ((toReceiptDate == Convert.ToDateTime("1/1/1900")))
        {
            toReceiptDateText = "N.A.";
        }
        else
        {
            toReceiptDateText = toReceiptDate.Day.ToString() + "/" + toReceiptDate.Month.ToString() + "/" + toReceiptDate.Year.ToString();
        }
        if ((fromEntryDate == Convert.ToDateTime("1/1/1900")))
        {
            fromEntryDateText = "N.A.";
        }
        else
        {
            fromEntryDateText = fromEntryDate.Day.ToString() + "/" + fromEntryDate.Month.ToString() + "/" + fromEntryDate.Year.ToString();
        }
        if ((toEntryDate == Convert.ToDateTime("1/1/1900")))
        {
            toEntryDateText = "N.A.";
        }
        else
        {
            toEntryDateText = toEntryDate.Day.ToString() + "/" + toEntryDate.Month.ToString() + "/" + toEntryDate.Year.ToString();
        }
        if ((fromModifyDate == Convert.ToDateTime("1/1/1900")))
        {
            fromModifyDateText = "N.A.";
        }
        else
        {
            fromModifyDateText = fromModifyDate.Day.ToString() + "/" + fromModifyDate.Month.ToString() + "/" + fromModifyDate.Year.ToString();
        }
        if ((toModifyDate == Convert.ToDateTime("1/1/1900")))
        {
            toModifyDateText = "N.A.";
        }
        else
        {
            toModifyDateText = toModifyDate.Day.ToString() + "/" + toModifyDate.Month.ToString() + "/" + toModifyDate.Year.ToString();
        }
        // DailyCollectionSummary shows only the receipt date range, in ReportHeaderSection1, while
        // the report names below use ReportHeaderSection2.
        if ((Session["reportname"].ToString() == "DailyCollectionSummary"))
        {
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtFromdate"]).Text = fromReceiptDateText;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtTodate"]).Text = toReceiptDateText;
        }
        // These four reports show the receipt, entry and modify date ranges plus all four
        // selections. Each section and object name must exist in the layout loaded into objRpt,
        // and each object must be a text object, or the cast throws InvalidCastException.
        if (((((Session["reportname"].ToString() == "DailyCollectionDetails"))) || (Session["reportname"].ToString() == "BankChequeDeposit")) || (Session["reportname"].ToString() == "FeeReceipt_Denomination") || (Session["reportname"].ToString() == "FeeDiscountWriteOff"))
        {
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection2"].ReportObjects["txtFromdate"]).Text = fromReceiptDateText;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection2"].ReportObjects["txtTodate"]).Text = toReceiptDateText;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection2"].ReportObjects["txtFromEntryDate"]).Text = fromEntryDateText;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection2"].ReportObjects["txtToEntryDate"]).Text = toEntryDateText;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection2"].ReportObjects["txtFromModifyDate"]).Text = fromModifyDateText;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection2"].ReportObjects["txtToModifyDate"]).Text = toModifyDateText;
            ((TextObject)objRpt.ReportDefinition.Sections["PH_BoardGrade"].ReportObjects["txtSelBoard"]).Text = selBoard;
            ((TextObject)objRpt.ReportDefinition.Sections["PH_BoardGrade"].ReportObjects["txtSelClass"]).Text = selClass;
            ((TextObject)objRpt.ReportDefinition.Sections["PH_InstrumentReceiptType"].ReportObjects["txtSelInstrumentType"]).Text = selInstrumentType;
            ((TextObject)objRpt.ReportDefinition.Sections["PH_InstrumentReceiptType"].ReportObjects["txtSelReceiptType"]).Text = selReceiptType;
        }
        // BankChequeDeposit, already filled by the group above, also shows the bank name filter in
        // PH_Bank.
        if ((Session["reportname"].ToString() == "BankChequeDeposit"))
        {
            ((TextObject)objRpt.ReportDefinition.Sections["PH_Bank"].ReportObjects["txtBank"]).Text = bankName;
        }
        // DailyCollection_Cancel fills the same date texts and board and class selections as the
        // four-report group, but it has no instrument or receipt type texts.
        if ((Session["reportname"].ToString() == "DailyCollection_Cancel"))
        {
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection2"].ReportObjects["txtFromdate"]).Text = fromReceiptDateText;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection2"].ReportObjects["txtTodate"]).Text = toReceiptDateText;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection2"].ReportObjects["txtFromEntryDate"]).Text = fromEntryDateText;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection2"].ReportObjects["txtToEntryDate"]).Text = toEntryDateText;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection2"].ReportObjects["txtFromModifyDate"]).Text = fromModifyDateText;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection2"].ReportObjects["txtToModifyDate"]).Text = toModifyDateText;
            ((TextObject)objRpt.ReportDefinition.Sections["PH_BoardGrade"].ReportObjects["txtSelBoard"]).Text = selBoard;
            ((TextObject)objRpt.ReportDefinition.Sections["PH_BoardGrade"].ReportObjects["txtSelClass"]).Text = selClass;
        }
        // Every report name reaches this call, including names that matched none of the header
        // branches. The arguments are positional and many share a type, so swapping two strings,
        // dates or booleans still compiles; the order must follow the service method's parameter
        // list. Only the result's FeeReceipt table is bound, and the DataTableCollection indexer
        // returns null if no table has that name.
        objRpt.SetDataSource(ScService.GetFeereceipt_Collection(feeReceiptId, admissionId, studentId, schoolYearId, enrollmentNo, applicationNo, firstName, lastName, fromReceiptNumber, toReceiptNumber, fromReceiptDate, toReceiptDate, instrumentNumber, fromInstrumentDate, toInstrumentDate, fromClearanceDate, toClearanceDate, bankName, remark, referenceNumber, adjustedReceiptNumber, clearedReceipts, showAllClearedReceipts, chequeBounced, showAllChequeBounced, postedTotally, showAllPostedTotally, cancelledEntry, showAllCancelledEntry, fromEntryDate, toEntryDate, userId, boardClass, division, admissionStatus, instrumentType, receiptType, extraFilter, area, address, fromModifyDate, toModifyDate, userType, search1, search2, search3, search4, search5).Tables["FeeReceipt"]);
        if ((Session["reportname"].ToString() == "FeeReceipt_Denomination"))
        {
            // Only FeeReceipt_Denomination sets ShowReceiptsWithDenomination, to the text YES, so
            // only that layout needs to define the parameter.
            objRpt.SetParameterValue("ShowReceiptsWithDenomination", "YES");
        }
    }

}
