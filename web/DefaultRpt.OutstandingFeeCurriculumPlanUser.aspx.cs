/*
 * Fills Crystal Reports documents for a report page: two methods prepare outstanding-fee student
 * reports and one prepares a curriculum plan user report. Each method takes its filter values from
 * the request on the first load, or from fixed sample values when asked for a default run, and
 * copies them into session state. On postbacks it reads them back from session, so paging or
 * exporting in the viewer repeats the same query. The fee methods also set header text, or show
 * and hide contact sections, depending on Session["reportname"], which must be set before either
 * runs. Each method ends by binding one named table from the ScService result to the report.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CrystalDecisions.Shared;
using CrystalDecisions.Web;
using System.Web.UI.WebControls;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using School.API.BusinessService;

public partial class DefaultRpt : System.Web.UI.Page
{

    /// <summary>
    /// Resolves the outstanding-fee filters and writes the date range and board/grade header text,
    /// except for the address-label report. It then binds the tblStudentDetail table from
    /// GetStudentFee_Outstanding as the report's data.
    /// </summary>
    public void StudentInfo_OutstandingFee(ReportDocument objRpt, bool showdefault, string reportheader)
    {
        // Every branch of the showdefault test assigns all of these, which C# definite assignment
        // requires before the service call uses them; a postback then replaces them with the
        // session copies.
        int SchoolyearID; Int64 AdmissionID; string EnrollmentNo; string OldEnrollmentNo; string Firstname; string Lastname; byte StudentTypeID; bool Showall; DateTime Asondate; Int64 UserID; string Boardclass; string sDivision; string Admissionstatus; string strcolumns; DateTime fromdate; DateTime todate; bool ShowOnlyRegular; bool ShowOnlyOptional;
        // These start empty so that report kinds which never set them still pass empty strings to
        // the service. SelBoard and SelGrade, for example, are only set for the contact-list
        // report, so the header shows empty board and grade text for other reports.
        string SelBoard = "";
        string SelGrade = "";
        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";
        // With showdefault true, no request values are read and fixed sample filters are used,
        // with today as the as-on date and as both ends of the range. They are still written to
        // session on a first load, so postbacks keep the sample filters.
        if (showdefault == true)
        {
            SchoolyearID = 1;
            AdmissionID = 0;
            SchoolyearID = 1;
            EnrollmentNo = "";
            OldEnrollmentNo = "";
            Firstname = "";
            Lastname = "";
            StudentTypeID = 0;
            Showall = false;
            Asondate = DateTime.Today;
            UserID = 1;
            // Boardclass and sDivision are literal encoded strings passed unchanged to the
            // service, which interprets them.
            Boardclass = "1-1,2,3#2-1,2#";
            sDivision = "1,2";
            Admissionstatus = "1";
            fromdate = DateTime.Today;
            todate = DateTime.Today;
            ShowOnlyRegular = true;
            ShowOnlyOptional = false;
            // The column list is an XML fragment of Column elements with Name, Lable and Width
            // attributes. It is identical in both branches and goes to the service as strcolumns.
            strcolumns = @"<CustomRpt><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='Firstname' Lable='First name' Width='0'/><Column Name='Lastname' Lable='Last name' Width='0'/><Column Name='Receiptnumber' Lable='Receipt number' Width='0'/><Column Name='Receiptdate' Lable='Receipt date' Width='0'/><Column Name='Instrumenttype' Lable='Instrument type' Width='0'/><Column Name='Amountreceived' Lable='Amount received' Width='0'/><Column Name='FatherAddress' Lable='Father Address' Width='0'/><Column Name='FatherMobile' Lable='Father Mobile' Width='0'/><Column Name='FatherEmail' Lable='Father Email' Width='0'/><Column Name='MotherAddress' Lable='Mother Address' Width='0'/><Column Name='MotherMobile' Lable='Mother Mobile' Width='0'/><Column Name='MotherEmail' Lable='Mother Email' Width='0'/><Column Name='GuardianAddress' Lable='Guardian Address' Width='0'/><Column Name='GuardianMobile' Lable='Guardian Mobile' Width='0'/><Column Name='GuardianEmail' Lable='Guardian Email' Width='0'/><Column Name='PreferredAddress' Lable='Preferred Address' Width='0'/></CustomRpt>";
        }
        else
        {
            // Request[name] searches the query string, form, cookies and server variables. A
            // missing key gives null, which these Convert calls turn into 0, false or
            // DateTime.MinValue. Text that does not parse throws FormatException, and dates are
            // parsed with the server's current culture.
            SchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            EnrollmentNo = Convert.ToString(Request["EnrollmentNo"]);
            OldEnrollmentNo = Convert.ToString(Request["OldEnrollmentNo"]);
            Firstname = Convert.ToString(Request["Firstname"]);
            Lastname = Convert.ToString(Request["Lastname"]);
            // StudentTypeID is a byte, so a request value above 255 or below 0 makes
            // Convert.ToByte throw OverflowException.
            StudentTypeID = Convert.ToByte(Request["StudentTypeID"]);
            Showall = Convert.ToBoolean(Request["Showall"]);
            Asondate = Convert.ToDateTime(Request["Asondate"]);
            UserID = Convert.ToInt64(Request["UserID"]);
            Boardclass = Convert.ToString(Request["Boardclass"]);
            // The division filter arrives under the key strDivision, and its session copy uses the
            // same key.
            sDivision = Convert.ToString(Request["strDivision"]);
            Admissionstatus = Convert.ToString(Request["Admissionstatus"]);
            // A missing Fromdate or Todate becomes DateTime.MinValue rather than the 1/1/1900
            // marker, so the header prints "1/1/1" for it instead of "N.A.".
            fromdate = Convert.ToDateTime(Request["Fromdate"]);
            todate = Convert.ToDateTime(Request["Todate"]);
            ShowOnlyRegular = Convert.ToBoolean(Request["ShowOnlyRegular"]);
            ShowOnlyOptional = Convert.ToBoolean(Request["ShowOnlyOptional"]);
            strcolumns = @"<CustomRpt><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='Firstname' Lable='First name' Width='0'/><Column Name='Lastname' Lable='Last name' Width='0'/><Column Name='Receiptnumber' Lable='Receipt number' Width='0'/><Column Name='Receiptdate' Lable='Receipt date' Width='0'/><Column Name='Instrumenttype' Lable='Instrument type' Width='0'/><Column Name='Amountreceived' Lable='Amount received' Width='0'/><Column Name='FatherAddress' Lable='Father Address' Width='0'/><Column Name='FatherMobile' Lable='Father Mobile' Width='0'/><Column Name='FatherEmail' Lable='Father Email' Width='0'/><Column Name='MotherAddress' Lable='Mother Address' Width='0'/><Column Name='MotherMobile' Lable='Mother Mobile' Width='0'/><Column Name='MotherEmail' Lable='Mother Email' Width='0'/><Column Name='GuardianAddress' Lable='Guardian Address' Width='0'/><Column Name='GuardianMobile' Lable='Guardian Mobile' Width='0'/><Column Name='GuardianEmail' Lable='Guardian Email' Width='0'/><Column Name='PreferredAddress' Lable='Preferred Address' Width='0'/></CustomRpt>";

            // Session["reportname"] must be present here; if it is null, ToString throws before
            // the report is built. Board and class names are only read for the contact-list
            // report, where they become the txtBoard and txtGrade header text.
            if (Session["reportname"].ToString() == "StudentOutStandingFeeContactList")
            {
                SelBoard = Convert.ToString(Request["SelBoard"]);
                SelGrade = Convert.ToString(Request["SelClass"]);
            }

            // A missing UserType falls back to "2". The null checks for UserType and the Search
            // values matter because Convert.ToString on a null string returns null, so without
            // them an absent key would reach the service as null rather than "".
            if (Request["UserType"] != null)
            {
                UserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                UserType = "2";
            }

            // Search1 to Search5 each default to an empty string when absent, so the service
            // always receives five non-null search terms from a first load.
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
        // On the first load the resolved filters are saved to session; on a postback the values
        // computed above are overwritten by those saved copies. Keys such as UserID, Boardclass,
        // Showall, UserType and Search1 to Search5 are also written by the other two methods here,
        // so the last first-load call in a session decides what later postbacks read.
        if (!IsPostBack)
        {
            Session["SchoolyearID"] = SchoolyearID;
            Session["AdmissionID"] = AdmissionID;
            Session["EnrollmentNo"] = EnrollmentNo;
            Session["OldEnrollmentNo"] = OldEnrollmentNo;
            Session["Firstname"] = Firstname;
            Session["Lastname"] = Lastname;
            Session["StudentTypeID"] = StudentTypeID;
            Session["Showall"] = Showall;
            Session["Asondate"] = Asondate;
            Session["UserID"] = UserID;
            Session["Boardclass"] = Boardclass;
            Session["strDivision"] = sDivision;
            Session["Admissionstatus"] = Admissionstatus;
            Session["Fromdate"] = fromdate;
            Session["Todate"] = todate;
            Session["ShowOnlyRegular"] = ShowOnlyRegular;
            Session["ShowOnlyOptional"] = ShowOnlyOptional;
            Session["Columns"] = strcolumns;
            // The same report-name test guards both the save here and the read on postback, so
            // SelBoard and SelClass are only touched for the contact-list report.
            if (Session["reportname"].ToString() == "StudentOutStandingFeeContactList")
            {
                Session["SelBoard"] = SelBoard;
                Session["SelClass"] = SelGrade;
            }
            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }
        else
        {
            // Values stored in session keep their types, so these conversions hand them back
            // unchanged. A missing entry becomes 0, false, an empty string or DateTime.MinValue,
            // since Convert on a null object returns those defaults.
            SchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
            AdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            EnrollmentNo = Convert.ToString(Session["EnrollmentNo"]);
            OldEnrollmentNo = Convert.ToString(Session["OldEnrollmentNo"]);
            Firstname = Convert.ToString(Session["Firstname"]);
            Lastname = Convert.ToString(Session["Lastname"]);
            StudentTypeID = Convert.ToByte(Session["StudentTypeID"]);
            Showall = Convert.ToBoolean(Session["Showall"]);
            Asondate = Convert.ToDateTime(Session["Asondate"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            Boardclass = Convert.ToString(Session["Boardclass"]);
            sDivision = Convert.ToString(Session["strDivision"]);
            Admissionstatus = Convert.ToString(Session["Admissionstatus"]);
            fromdate = Convert.ToDateTime(Session["Fromdate"]);
            todate = Convert.ToDateTime(Session["Todate"]);
            ShowOnlyRegular = Convert.ToBoolean(Session["ShowOnlyRegular"]);
            ShowOnlyOptional = Convert.ToBoolean(Session["ShowOnlyOptional"]);
            // On postback the column XML comes from the session copy written on the first load,
            // not from the literal.
            strcolumns = Convert.ToString(Session["Columns"]);

            if (Session["reportname"].ToString() == "StudentOutStandingFeeContactList")
            {
                SelBoard = Convert.ToString(Session["SelBoard"]);
                SelGrade = Convert.ToString(Session["SelClass"]);
            }

            UserType = Convert.ToString(Session["UserType"]);

            Search1 = Convert.ToString(Session["Search1"]);

            Search2 = Convert.ToString(Session["Search2"]);

            Search3 = Convert.ToString(Session["Search3"]);

            Search4 = Convert.ToString(Session["Search4"]);

            Search5 = Convert.ToString(Session["Search5"]);
        }
        // Every report except the address-label one must have txtFromdate, txtTodate, txtBoard and
        // txtGrade text objects in ReportHeaderSection1 for the casts and assignments below to
        // succeed.
        if (Session["reportname"].ToString() != "StudentAddressLable_Outstanding")
        {
            string from;
            string to;
            // A date equal to 1/1/1900 is shown as "N.A.". The marker string is parsed under the
            // current culture, and both day-first and month-first cultures read it as the first of
            // January.
            if (fromdate == Convert.ToDateTime("1/1/1900"))
            {
                from = "N.A.";
            }
            else
            {
                // Dates are written day/month/year without zero padding regardless of server
                // culture, so day 5 of month 3 becomes "5/3/" followed by the year.
                from = fromdate.Day.ToString() + "/" + fromdate.Month.ToString() + "/" + fromdate.Year.ToString();
            }
            if (todate == Convert.ToDateTime("1/1/1900"))
            {
                to = "N.A.";
            }
            else
            {
                to = todate.Day.ToString() + "/" + todate.Month.ToString() + "/" + todate.Year.ToString();
            }
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtFromdate"]).Text = from;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtTodate"]).Text = to;

            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtBoard"]).Text = SelBoard;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtGrade"]).Text = SelGrade;
        }
        // GetStudentFee_Outstanding receives all twenty-four filter values in this order. Its
        // result must contain a table named tblStudentDetail, which becomes the report's data
        // source.
        objRpt.SetDataSource(ScService.GetStudentFee_Outstanding(SchoolyearID, AdmissionID, EnrollmentNo, OldEnrollmentNo, Firstname, Lastname, StudentTypeID, Showall, Asondate, UserID, Boardclass, sDivision, Admissionstatus, strcolumns, fromdate, todate, ShowOnlyRegular, ShowOnlyOptional, UserType, Search1, Search2, Search3, Search4, Search5).Tables["tblStudentDetail"]);

    }
    /// <summary>
    /// Uses the same filter handling and data binding as StudentInfo_OutstandingFee, plus a
    /// ContactType value. For the address-label report, it chooses which of the father, mother or
    /// guardian sections print instead of filling header text.
    /// </summary>
    public void SetStudentFee_Outstanding(ReportDocument objRpt, bool showdefault)
    {
        int SchoolyearID; Int64 AdmissionID; string EnrollmentNo; string OldEnrollmentNo; string Firstname; string Lastname; byte StudentTypeID; bool Showall; DateTime Asondate; Int64 UserID; string Boardclass; string sDivision; string Admissionstatus; string strcolumns; DateTime fromdate; DateTime todate; bool ShowOnlyRegular; bool ShowOnlyOptional;
        // ContactType is saved and restored with the other filters but is not sent to the service;
        // it only drives the section suppression below.
        string ContactType = "";
        string SelBoard = "";
        string SelGrade = "";
        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";
        // The default run picks the father as contact type and, unlike the other fee method, sets
        // both ShowOnlyRegular and ShowOnlyOptional to true.
        if (showdefault == true)
        {
            SchoolyearID = 1;
            AdmissionID = 0;
            SchoolyearID = 1;
            EnrollmentNo = "";
            OldEnrollmentNo = "";
            Firstname = "";
            Lastname = "";
            StudentTypeID = 0;
            Showall = false;
            Asondate = DateTime.Today;
            UserID = 1;
            Boardclass = "1-1,2,3#2-1,2#";
            sDivision = "1,2";
            Admissionstatus = "1";
            fromdate = DateTime.Today;
            todate = DateTime.Today;
            ContactType = "Father";
            ShowOnlyRegular = true;
            ShowOnlyOptional = true;
            strcolumns = @"<CustomRpt><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='Firstname' Lable='First name' Width='0'/><Column Name='Lastname' Lable='Last name' Width='0'/><Column Name='Receiptnumber' Lable='Receipt number' Width='0'/><Column Name='Receiptdate' Lable='Receipt date' Width='0'/><Column Name='Instrumenttype' Lable='Instrument type' Width='0'/><Column Name='Amountreceived' Lable='Amount received' Width='0'/><Column Name='FatherAddress' Lable='Father Address' Width='0'/><Column Name='FatherMobile' Lable='Father Mobile' Width='0'/><Column Name='FatherEmail' Lable='Father Email' Width='0'/><Column Name='MotherAddress' Lable='Mother Address' Width='0'/><Column Name='MotherMobile' Lable='Mother Mobile' Width='0'/><Column Name='MotherEmail' Lable='Mother Email' Width='0'/><Column Name='GuardianAddress' Lable='Guardian Address' Width='0'/><Column Name='GuardianMobile' Lable='Guardian Mobile' Width='0'/><Column Name='GuardianEmail' Lable='Guardian Email' Width='0'/><Column Name='PreferredAddress' Lable='Preferred Address' Width='0'/></CustomRpt>";
        }
        else
        {
            SchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);
            AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            EnrollmentNo = Convert.ToString(Request["EnrollmentNo"]);
            OldEnrollmentNo = Convert.ToString(Request["OldEnrollmentNo"]);
            Firstname = Convert.ToString(Request["Firstname"]);
            Lastname = Convert.ToString(Request["Lastname"]);
            StudentTypeID = Convert.ToByte(Request["StudentTypeID"]);
            Showall = Convert.ToBoolean(Request["Showall"]);
            Asondate = Convert.ToDateTime(Request["Asondate"]);
            UserID = Convert.ToInt64(Request["UserID"]);
            Boardclass = Convert.ToString(Request["Boardclass"]);
            sDivision = Convert.ToString(Request["strDivision"]);
            Admissionstatus = Convert.ToString(Request["Admissionstatus"]);
            fromdate = Convert.ToDateTime(Request["Fromdate"]);
            todate = Convert.ToDateTime(Request["Todate"]);
            ShowOnlyRegular = Convert.ToBoolean(Request["ShowOnlyRegular"]);
            ShowOnlyOptional = Convert.ToBoolean(Request["ShowOnlyOptional"]);
            // A missing ContactType key is null, which differs from "", so Convert.ToString keeps
            // it null. On postback the session copy converts to "", and in both cases no contact
            // branch below matches.
            if (Request["ContactType"] != "")
            {
                ContactType = Convert.ToString(Request["ContactType"]);
            }
            else
            {
                ContactType = "";
            }
            // This column XML matches the default branch and the other fee method, and is saved to
            // session for postbacks.
            strcolumns = @"<CustomRpt><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='Firstname' Lable='First name' Width='0'/><Column Name='Lastname' Lable='Last name' Width='0'/><Column Name='Receiptnumber' Lable='Receipt number' Width='0'/><Column Name='Receiptdate' Lable='Receipt date' Width='0'/><Column Name='Instrumenttype' Lable='Instrument type' Width='0'/><Column Name='Amountreceived' Lable='Amount received' Width='0'/><Column Name='FatherAddress' Lable='Father Address' Width='0'/><Column Name='FatherMobile' Lable='Father Mobile' Width='0'/><Column Name='FatherEmail' Lable='Father Email' Width='0'/><Column Name='MotherAddress' Lable='Mother Address' Width='0'/><Column Name='MotherMobile' Lable='Mother Mobile' Width='0'/><Column Name='MotherEmail' Lable='Mother Email' Width='0'/><Column Name='GuardianAddress' Lable='Guardian Address' Width='0'/><Column Name='GuardianMobile' Lable='Guardian Mobile' Width='0'/><Column Name='GuardianEmail' Lable='Guardian Email' Width='0'/><Column Name='PreferredAddress' Lable='Preferred Address' Width='0'/></CustomRpt>";

            if (Session["reportname"].ToString() == "StudentOutStandingFeeContactList")
            {
                SelBoard = Convert.ToString(Request["SelBoard"]);
                SelGrade = Convert.ToString(Request["SelClass"]);
            }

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
        // As in the other fee method, filters are saved on first load and restored on postback.
        // ContactType is saved too, so the chosen contact sections stay the same while paging.
        if (!IsPostBack)
        {
            Session["SchoolyearID"] = SchoolyearID;
            Session["AdmissionID"] = AdmissionID;
            Session["EnrollmentNo"] = EnrollmentNo;
            Session["OldEnrollmentNo"] = OldEnrollmentNo;
            Session["Firstname"] = Firstname;
            Session["Lastname"] = Lastname;
            Session["StudentTypeID"] = StudentTypeID;
            Session["Showall"] = Showall;
            Session["Asondate"] = Asondate;
            Session["UserID"] = UserID;
            Session["Boardclass"] = Boardclass;
            Session["strDivision"] = sDivision;
            Session["Admissionstatus"] = Admissionstatus;
            Session["Fromdate"] = fromdate;
            Session["Todate"] = todate;
            Session["Columns"] = strcolumns;
            Session["ContactType"] = ContactType;
            if (Session["reportname"].ToString() == "StudentOutStandingFeeContactList")
            {
                Session["SelBoard"] = SelBoard;
                Session["SelClass"] = SelGrade;
            }
            Session["ShowOnlyRegular"] = ShowOnlyRegular;
            Session["ShowOnlyOptional"] = ShowOnlyOptional;
            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }
        else
        {
            SchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
            AdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            EnrollmentNo = Convert.ToString(Session["EnrollmentNo"]);
            OldEnrollmentNo = Convert.ToString(Session["OldEnrollmentNo"]);
            Firstname = Convert.ToString(Session["Firstname"]);
            Lastname = Convert.ToString(Session["Lastname"]);
            StudentTypeID = Convert.ToByte(Session["StudentTypeID"]);
            Showall = Convert.ToBoolean(Session["Showall"]);
            Asondate = Convert.ToDateTime(Session["Asondate"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            Boardclass = Convert.ToString(Session["Boardclass"]);
            sDivision = Convert.ToString(Session["strDivision"]);
            Admissionstatus = Convert.ToString(Session["Admissionstatus"]);
            fromdate = Convert.ToDateTime(Session["Fromdate"]);
            todate = Convert.ToDateTime(Session["Todate"]);
            ShowOnlyRegular = Convert.ToBoolean(Session["ShowOnlyRegular"]);
            ShowOnlyOptional = Convert.ToBoolean(Session["ShowOnlyOptional"]);
            strcolumns = Convert.ToString(Session["Columns"]);
            ContactType = Convert.ToString(Session["ContactType"]);

            if (Session["reportname"].ToString() == "StudentOutStandingFeeContactList")
            {
                SelBoard = Convert.ToString(Session["SelBoard"]);
                SelGrade = Convert.ToString(Session["SelClass"]);
            }

            UserType = Convert.ToString(Session["UserType"]);

            Search1 = Convert.ToString(Session["Search1"]);

            Search2 = Convert.ToString(Session["Search2"]);

            Search3 = Convert.ToString(Session["Search3"]);

            Search4 = Convert.ToString(Session["Search4"]);

            Search5 = Convert.ToString(Session["Search5"]);
        }
        // Header text is written for every report other than the address-label one; that layout is
        // handled by the branch below instead.
        if (Session["reportname"].ToString() != "StudentAddressLable_Outstanding")
        {
            string from;
            string to;
            if (fromdate == Convert.ToDateTime("1/1/1900"))
            {
                from = "N.A.";
            }
            else
            {
                from = fromdate.Day.ToString() + "/" + fromdate.Month.ToString() + "/" + fromdate.Year.ToString();
            }
            if (todate == Convert.ToDateTime("1/1/1900"))
            {
                to = "N.A.";
            }
            else
            {
                to = todate.Day.ToString() + "/" + todate.Month.ToString() + "/" + todate.Year.ToString();
            }
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtFromdate"]).Text = from;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtTodate"]).Text = to;

            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtBoard"]).Text = SelBoard;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtGrade"]).Text = SelGrade;
        }
        else if (Session["reportname"].ToString() == "StudentAddressLable_Outstanding")
        {
            // For the address-label report, the chosen contact's name, address, mobile and email
            // sections are shown and the other two contacts' sections are suppressed. Each branch
            // sets all twelve flags, so the result does not depend on their prior state. Any other
            // ContactType leaves the twelve flags as the report already has them, and every
            // section named here must exist in the report.
            if (ContactType == "Father")
            {
                objRpt.ReportDefinition.Sections["secFatherName"].SectionFormat.EnableSuppress = false;
                objRpt.ReportDefinition.Sections["secFatherAddress"].SectionFormat.EnableSuppress = false;
                objRpt.ReportDefinition.Sections["secFatherMobile"].SectionFormat.EnableSuppress = false;
                objRpt.ReportDefinition.Sections["secFatherEmail"].SectionFormat.EnableSuppress = false;
                objRpt.ReportDefinition.Sections["secMotherName"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secMotherAddress"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secMotherMobile"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secMotherEmail"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secGuardianName"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secGuardianAddress"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secGuardianMobile"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secGuardianEmail"].SectionFormat.EnableSuppress = true;
            }
            else if (ContactType == "Mother")
            {
                objRpt.ReportDefinition.Sections["secMotherName"].SectionFormat.EnableSuppress = false;
                objRpt.ReportDefinition.Sections["secMotherAddress"].SectionFormat.EnableSuppress = false;
                objRpt.ReportDefinition.Sections["secMotherMobile"].SectionFormat.EnableSuppress = false;
                objRpt.ReportDefinition.Sections["secMotherEmail"].SectionFormat.EnableSuppress = false;
                objRpt.ReportDefinition.Sections["secFatherName"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secFatherAddress"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secFatherMobile"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secFatherEmail"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secGuardianName"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secGuardianAddress"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secGuardianMobile"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secGuardianEmail"].SectionFormat.EnableSuppress = true;
            }
            else if (ContactType == "Guardian")
            {
                objRpt.ReportDefinition.Sections["secGuardianName"].SectionFormat.EnableSuppress = false;
                objRpt.ReportDefinition.Sections["secGuardianAddress"].SectionFormat.EnableSuppress = false;
                objRpt.ReportDefinition.Sections["secGuardianMobile"].SectionFormat.EnableSuppress = false;
                objRpt.ReportDefinition.Sections["secGuardianEmail"].SectionFormat.EnableSuppress = false;
                objRpt.ReportDefinition.Sections["secFatherName"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secFatherAddress"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secFatherMobile"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secFatherEmail"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secMotherName"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secMotherAddress"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secMotherMobile"].SectionFormat.EnableSuppress = true;
                objRpt.ReportDefinition.Sections["secMotherEmail"].SectionFormat.EnableSuppress = true;
            }
        }
        // This is the same service call and table as the other fee method. ContactType is not
        // among the arguments, so the rows are the same whichever contact is shown; only the
        // visible sections differ.
        objRpt.SetDataSource(ScService.GetStudentFee_Outstanding(SchoolyearID, AdmissionID, EnrollmentNo, OldEnrollmentNo, Firstname, Lastname, StudentTypeID, Showall, Asondate, UserID, Boardclass, sDivision, Admissionstatus, strcolumns, fromdate, todate, ShowOnlyRegular, ShowOnlyOptional, UserType, Search1, Search2, Search3, Search4, Search5).Tables["tblStudentDetail"]);
    }
    /// <summary>
    /// Builds the curriculum plan user report without a default mode: a first load always reads the
    /// request, and a postback always reads the session. The result table bound to the report is
    /// tblPlanUser.
    /// </summary>
    public void SetCurriculumPlanUser_rpt(ReportDocument objRpt)
    {
        int userid;
        string planstr;
        string Boardclass;
        string strsubject;
        bool ispricipal;
        bool iscoodinator;
        bool isteacher;
        bool isactive;
        bool Showall;
        bool Showall3;
        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";
        if (!IsPostBack)
        {
            // userid is an int here, while the fee methods store an Int64 under the same UserID
            // key. On postback, Convert.ToInt32 accepts either stored type as long as the value
            // fits in an int, and throws OverflowException otherwise.
            userid = Convert.ToInt32(Request["UserID"]);
            planstr = Convert.ToString(Request["Planstr"]);
            Boardclass = Convert.ToString(Request["Boardclass"]);
            strsubject = Convert.ToString(Request["Subject"]);
            // A missing flag key becomes false. A present value must read "true" or "false" in any
            // letter case, or Convert.ToBoolean throws FormatException.
            ispricipal = Convert.ToBoolean(Request["IsPrincipal"]);
            iscoodinator = Convert.ToBoolean(Request["IsCoordinator"]);
            isteacher = Convert.ToBoolean(Request["IsTeacher"]);
            isactive = Convert.ToBoolean(Request["IsActive"]);
            Showall = Convert.ToBoolean(Request["Showall"]);
            Showall3 = Convert.ToBoolean(Request["Showall3"]);

            // UserType and the Search values follow the same rules as in the fee methods: "2" and
            // empty strings when the keys are absent.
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

            // UserID, Boardclass, Showall, UserType and Search1 to Search5 share keys with the fee
            // methods. After this runs, a postback on a fee report in the same session would read
            // these values.
            Session["UserID"] = userid;
            Session["Planstr"] = planstr;
            Session["Boardclass"] = Boardclass;
            Session["Subject"] = strsubject;
            Session["IsPrincipal"] = ispricipal;
            Session["IsCoordinator"] = iscoodinator;
            Session["IsTeacher"] = isteacher;
            Session["IsActive"] = isactive;
            Session["Showall"] = Showall;
            Session["Showall3"] = Showall3;
            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }
        else
        {
            // The postback path restores every filter from session, including UserType and the
            // five search strings.
            userid = Convert.ToInt32(Session["UserID"]);
            planstr = Convert.ToString(Session["Planstr"]);
            Boardclass = Convert.ToString(Session["Boardclass"]);
            strsubject = Convert.ToString(Session["Subject"]);
            ispricipal = Convert.ToBoolean(Session["IsPrincipal"]);
            iscoodinator = Convert.ToBoolean(Session["IsCoordinator"]);
            isteacher = Convert.ToBoolean(Session["IsTeacher"]);
            isactive = Convert.ToBoolean(Session["IsActive"]);
            Showall = Convert.ToBoolean(Session["Showall"]);
            Showall3 = Convert.ToBoolean(Session["Showall3"]);

            UserType = Convert.ToString(Session["UserType"]);

            Search1 = Convert.ToString(Session["Search1"]);

            Search2 = Convert.ToString(Session["Search2"]);

            Search3 = Convert.ToString(Session["Search3"]);

            Search4 = Convert.ToString(Session["Search4"]);

            Search5 = Convert.ToString(Session["Search5"]);
        }
        // CurriculumPlanUser_rpt receives the board/class, subject and plan strings first, then
        // the user id and six flags in this order. Its result must contain a table named
        // tblPlanUser.
        objRpt.SetDataSource(ScService.CurriculumPlanUser_rpt(Boardclass, strsubject, planstr, userid, ispricipal, iscoodinator, isteacher, isactive, Showall, Showall3).Tables["tblPlanUser"]);
    }
}
