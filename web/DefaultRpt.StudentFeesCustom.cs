/*
 * Builds the data and header text of Crystal Reports documents for student fee reports on a page
 * that needs session access. Each of the two methods first settles a long list of filter values.
 * On a postback they come from session state. On a first load they come either from fixed defaults
 * or from request parameters, and are then written back to session so a later postback rebuilds
 * the same report. The filters go to one SchoolService call, and a named table of its result
 * becomes the report's data source. Session["reportname"] (and Session["template"] in the first
 * method) then picks which header objects or sections are changed.
 */
using System;
using System.CodeDom.Compiler;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CrystalDecisions.Web;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;

public partial class DefaultRpt : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Created with every page instance and shared by both methods, each of which makes one call on
    /// it to fetch the DataSet the report is bound to.
    /// </summary>
    School.API.BusinessService.SchoolService ScService = new School.API.BusinessService.SchoolService();

    /// <summary>
    /// Fills objRpt for the fee reports that use table "tblStudentDetail". The order is: settle
    /// filters, set date and selection text in the headers for some report names, bind data, then
    /// pick contact sections for address labels. Session["reportname"] must hold a value before the
    /// call, because its ToString is called on every path.
    /// </summary>
    public void GetStudent_Fees_Customrpt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt, bool showdefault)
    {
        int SchoolyearID;
        long AdmissionID;
        string EnrollmentNo;
        string OldEnrollmentNo;
        string Firstname;
        string Lastname;
        byte StudentTypeID;
        DateTime Asondate;
        DateTime FeeReceivedTillDate;
        bool ConsiderDueDate;
        bool ConsiderDeEnrollDate;
        bool ShowOnlyRegular;
        bool ShowOnlyOptional;
        bool ShowSchedulewise;
        bool ShowOutstandingOnly;
        long UserID;
        string Boardclass;         string strDivision;
        // Columns stays "" on every path through this method and is handed to the service
        // unchanged.
        string Columns = "";
        string Admissionstatus;         string Instrumenttype;
        string Feetype;
        string Collectionschedule;
        string Area = "";         string Address = "";
        string SelBoard = "";         string SelClass = "";
        string SelFeeType = "";
        string SelCollectionSchedule = "";
        DateTime Fromdate, Todate;
        string ContactType = "";
        // Stays "" on the postback and request paths. Only the default branch and the
        // CollectionScheduleWiseCollection override further down change it.
        string ReportType = "";
        string SelAdmissionStatus = "";
        string SelInstrumentType = "";
        string strUserType, Search1, Search2, Search3, Search4, Search5;
        // These starting values matter on the default path, which never assigns the user type or
        // search fields. That path therefore sends "" for the user type, not the "2" the request
        // path falls back to.
        strUserType = "";         Search1 = "";         Search2 = "";         Search3 = "";         Search4 = "";         Search5 = "";
        // A postback rebuilds the report only from session values stored by an earlier first load,
        // so the request is not read again here.
        if (IsPostBack)
        {
            // Session values are objects, and Convert turns a missing key into 0, "", false or
            // DateTime.MinValue rather than throwing. A value of the wrong form, such as
            // non-numeric text, still throws.
            SchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
            AdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            EnrollmentNo = Convert.ToString(Session["EnrollmentNo"]);
            OldEnrollmentNo = Convert.ToString(Session["OldEnrollmentNo"]);
            Firstname = Convert.ToString(Session["Firstname"]);
            Lastname = Convert.ToString(Session["Lastname"]);
            StudentTypeID = Convert.ToByte(Session["StudentTypeID"]);
            Asondate = Convert.ToDateTime(Session["Asondate"]);
            FeeReceivedTillDate = Convert.ToDateTime(Session["FeeReceivedTillDate"]);
            ConsiderDueDate = Convert.ToBoolean(Session["ConsiderDueDate"]);
            ConsiderDeEnrollDate = Convert.ToBoolean(Session["ConsiderDeEnrollDate"]);
            ShowOnlyRegular = Convert.ToBoolean(Session["ShowOnlyRegular"]);
            ShowOnlyOptional = Convert.ToBoolean(Session["ShowOnlyOptional"]);
            ShowSchedulewise = Convert.ToBoolean(Session["ShowSchedulewise"]);
            ShowOutstandingOnly = Convert.ToBoolean(Session["ShowOutstandingOnly"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            Boardclass = Convert.ToString(Session["Boardclass"]);
            strDivision = Convert.ToString(Session["strDivision"]);
            Admissionstatus = Convert.ToString(Session["Admissionstatus"]);
            Instrumenttype = Convert.ToString(Session["Instrumenttype"]);
            Feetype = Convert.ToString(Session["Feetype"]);
            Collectionschedule = Convert.ToString(Session["Collectionschedule"]);
            Area = Convert.ToString(Session["Area"]);
            Address = Convert.ToString(Session["Address"]);
            Fromdate = Convert.ToDateTime(Session["Fromdate"]);
            Todate = Convert.ToDateTime(Session["Todate"]);
            SelBoard = Convert.ToString(Session["SelBoard"]);
            SelClass = Convert.ToString(Session["SelClass"]);
            SelFeeType = Convert.ToString(Session["SelFeetype"]);
            SelCollectionSchedule = Convert.ToString(Session["SelCollectionSchedule"]);
            ContactType = Convert.ToString(Session["ContactType"]);
            // The admission status and instrument type texts are kept only for these two reports.
            // This matches the write further down, so for any other report they stay "" here.
            if (Session["reportname"].ToString() == "BoardClassWiseOutstanding" || Session["reportname"].ToString() == "BoardClassWiseCollection")
            {
                SelAdmissionStatus = Convert.ToString(Session["SelAdmissionStatus"]);
                SelInstrumentType = Convert.ToString(Session["SelInstrumentType"]);
            }
            strUserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
        }
        else
        {
            // showdefault gives a fixed filter set that needs no request parameters at all.
            if (showdefault)
            {
                // A school year of 1, user 1 and admission 0 are sent as fixed values; their
                // meaning lies in the service.
                SchoolyearID = 1;
                AdmissionID = 0;
                EnrollmentNo = "";
                OldEnrollmentNo = "";
                Firstname = "";
                Lastname = "";
                StudentTypeID = 0;
                Asondate = System.DateTime.Today;
                FeeReceivedTillDate = System.DateTime.Today;
                ConsiderDueDate = true;
                ConsiderDeEnrollDate = false;
                ShowOnlyRegular = true;
                ShowOnlyOptional = true;
                ShowSchedulewise = false;
                ShowOutstandingOnly = true;
                UserID = 1;
                // These selection strings reach the service exactly as written; this method does
                // not split or check them.
                Boardclass = "1-1,2,3,4,5,6,7,8,9,10,11,12#2-1,2,3,4,5,6,7,8,9,10,11,12#3-1,2,3,4,5,6,7,8,9,10,11,12#";
                strDivision = "0,1,2,3,4,5,6,7,8,9";
                Admissionstatus = "1";
                Instrumenttype = "1,2,3,4,5,6";
                Feetype = "1,2,3,4,5";
                Collectionschedule = "1,2,3,4,5,6,7,8";
                Area = "";
                Address = "";
                SelBoard = "";
                SelClass = "";
                SelFeeType = "";
                SelCollectionSchedule = "";
                Fromdate = System.DateTime.Today;
                Todate = System.DateTime.Today;
                ContactType = "";
                // The only place that sets ReportType to "Default" before the report-name override
                // is checked.
                ReportType = "Default";
                SelAdmissionStatus = "";
                SelInstrumentType = "";
            }
            else
            {
                // Request values are strings. Convert gives 0, false or DateTime.MinValue for an
                // absent parameter, but throws FormatException on malformed text. Convert.ToByte
                // also throws OverflowException above 255. Dates are parsed with the current
                // culture.
                SchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);
                AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
                // Convert.ToString on a string returns it as is, so an absent string parameter
                // stays null here. It is stored in session as null and may reach the service as
                // null; only Area, Address, UserType and the search fields are replaced further
                // on.
                EnrollmentNo = Convert.ToString(Request["EnrollmentNo"]);
                OldEnrollmentNo = Convert.ToString(Request["OldEnrollmentNo"]);
                Firstname = Convert.ToString(Request["Firstname"]);
                Lastname = Convert.ToString(Request["Lastname"]);
                StudentTypeID = Convert.ToByte(Request["StudentTypeID"]);
                Asondate = Convert.ToDateTime(Request["Asondate"]);
                FeeReceivedTillDate = Convert.ToDateTime(Request["FeeReceivedTillDate"]);
                ConsiderDueDate = Convert.ToBoolean(Request["ConsiderDueDate"]);
                ConsiderDeEnrollDate = Convert.ToBoolean(Request["ConsiderDeEnrollDate"]);
                ShowOnlyRegular = Convert.ToBoolean(Request["ShowOnlyRegular"]);
                ShowOnlyOptional = Convert.ToBoolean(Request["ShowOnlyOptional"]);
                ShowSchedulewise = Convert.ToBoolean(Request["ShowSchedulewise"]);
                ShowOutstandingOnly = Convert.ToBoolean(Request["ShowOutstandingOnly"]);
                UserID = Convert.ToInt64(Request["UserID"]);
                Boardclass = Convert.ToString(Request["Boardclass"]);
                strDivision = Convert.ToString(Request["strDivision"]);
                Admissionstatus = Convert.ToString(Request["Admissionstatus"]);
                Feetype = Convert.ToString(Request["Feetype"]);
                Collectionschedule = Convert.ToString(Request["Collectionschedule"]);
                Instrumenttype = Convert.ToString(Request["Instrumenttype"]);
                Area = Convert.ToString(Request["Area"]);
                Address = Convert.ToString(Request["Address"]);
                Fromdate = Convert.ToDateTime(Request["Fromdate"]);
                Todate = Convert.ToDateTime(Request["Todate"]);
                SelBoard = Convert.ToString(Request["SelBoard"]);
                SelClass = Convert.ToString(Request["SelClass"]);
                SelFeeType = Convert.ToString(Request["SelFeeType"]);
                SelCollectionSchedule = Convert.ToString(Request["SelCollectionSchedule"]);
                ContactType = Convert.ToString(Request["ContactType"]);
                // Like the postback read, these two values are taken only for the two board and
                // class wise reports.
                if (Session["reportname"].ToString() == "BoardClassWiseOutstanding" || Session["reportname"].ToString() == "BoardClassWiseCollection")
                {
                    SelAdmissionStatus = Convert.ToString(Request["SelAdmissionStatus"]);
                    SelInstrumentType = Convert.ToString(Request["SelInstrumentType"]);
                }
                // A request without UserType falls back to "2", which then gets stored in session
                // like any supplied value.
                if (Request["UserType"] != null)
                {
                    strUserType = Convert.ToString(Request["UserType"]);
                }
                else
                {
                    strUserType = "2";
                }
                // Each search field becomes "" when absent, so the service never gets null for
                // Search1 to Search5 from this path.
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
            // Persist every settled value so the postback branch can rebuild the same report. Each
            // key written here must match the key read above, or a postback gets the Convert
            // default instead.
            Session["SchoolyearID"] = SchoolyearID;
            Session["AdmissionID"] = AdmissionID;
            Session["EnrollmentNo"] = EnrollmentNo;
            Session["OldEnrollmentNo"] = OldEnrollmentNo;
            Session["Firstname"] = Firstname;
            Session["Lastname"] = Lastname;
            Session["StudentTypeID"] = StudentTypeID;
            Session["Asondate"] = Asondate;
            Session["FeeReceivedTillDate"] = FeeReceivedTillDate;
            Session["ConsiderDueDate"] = ConsiderDueDate;
            Session["ConsiderDeEnrollDate"] = ConsiderDeEnrollDate;
            Session["ShowOnlyRegular"] = ShowOnlyRegular;
            Session["ShowOnlyOptional"] = ShowOnlyOptional;
            Session["ShowSchedulewise"] = ShowSchedulewise;
            Session["ShowOutstandingOnly"] = ShowOutstandingOnly;
            Session["UserID"] = UserID;
            Session["Boardclass"] = Boardclass;
            Session["strDivision"] = strDivision;
            Session["Admissionstatus"] = Admissionstatus;
            Session["Feetype"] = Feetype;
            Session["Collectionschedule"] = Collectionschedule;
            Session["Instrumenttype"] = Instrumenttype;
            Session["Area"] = Area;
            Session["Address"] = Address;
            Session["Fromdate"] = Fromdate;
            Session["Todate"] = Todate;
            Session["SelBoard"] = SelBoard;
            Session["SelClass"] = SelClass;
            // Stored under "SelFeetype", the key the postback branch reads, while the request
            // parameter is spelled "SelFeeType".
            Session["SelFeetype"] = SelFeeType;
            Session["SelCollectionSchedule"] = SelCollectionSchedule;
            Session["ContactType"] = ContactType;
            // Written under the same report-name test as the reads, so these keys are only
            // refreshed for the two board and class wise reports.
            if (Session["reportname"].ToString() == "BoardClassWiseOutstanding" || Session["reportname"].ToString() == "BoardClassWiseCollection")
            {
                Session["SelAdmissionStatus"] = SelAdmissionStatus;
                Session["SelInstrumentType"] = SelInstrumentType;
            }
            Session["UserType"] = strUserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }
        // Giving template a value here lets the later checks call ToString on it without a null
        // check.
        if (Session["template"] == null)
        {
            Session["template"] = "";
        }
        // Contact list reports are matched by report name or by template. The report file must
        // have TextObjects with these names in ReportHeaderSection1 and ReportHeaderSection2, or
        // the lookup or cast fails.
        if ((Session["reportname"].ToString() == "StudentOutStandingFeeContactList" || Session["reportname"].ToString() == "StudentOutStandingMobileMail" || Session["template"].ToString() == "StudentOutStandingFeeContactList" || Session["template"].ToString() == "StudentOutStandingMobileMail"))
        {
            string strFeeReceivedTillDate;
            string strAsondate;
            // A date equal to 1 January 1900 is treated as "no date" and shown as "N.A.". That
            // literal reads the same in day-first and month-first cultures. A date missing from
            // the request becomes DateTime.MinValue instead, which does not match this test and is
            // formatted like any other date.
            if (FeeReceivedTillDate == Convert.ToDateTime("1/1/1900"))
            {
                strFeeReceivedTillDate = "N.A.";
            }
            else
            {
                // The day, month and year are joined by hand, giving day/month/year with no zero
                // padding whatever the server culture is.
                strFeeReceivedTillDate = FeeReceivedTillDate.Day.ToString() + "/" + FeeReceivedTillDate.Month.ToString() + "/" + FeeReceivedTillDate.Year.ToString();
            }
            if (Asondate == Convert.ToDateTime("1/1/1900"))
            {
                // In this report an unset as-of date shows today's date in the culture's short
                // date format, not the hand-built day/month/year form used in the other branches.
                strAsondate = System.DateTime.Today.ToShortDateString();
            }
            else
            {
                strAsondate = Asondate.Day.ToString() + "/" + Asondate.Month.ToString() + "/" + Asondate.Year.ToString();
            }
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtAsondate"]).Text = strAsondate;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtFeeReceivedTillDate"]).Text = strFeeReceivedTillDate;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtBoard"]).Text = SelBoard;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtGrade"]).Text = SelClass;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection2"].ReportObjects["txtFeetype"]).Text = SelFeeType;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection2"].ReportObjects["txtSchedule"]).Text = SelCollectionSchedule
                ;
        }
        // The board and class wise reports also show the chosen admission status and instrument
        // type, placed in page header sections the report file must contain under these names.
        if ((Session["reportname"].ToString() == "BoardClassWiseOutstanding" || Session["reportname"].ToString() == "BoardClassWiseCollection"))
        {
            string strFeeReceivedTillDate;
            string strAsondate;
            if (FeeReceivedTillDate == Convert.ToDateTime("1/1/1900"))
            {
                strFeeReceivedTillDate = "N.A.";
            }
            else
            {
                strFeeReceivedTillDate = FeeReceivedTillDate.Day.ToString() + "/" + FeeReceivedTillDate.Month.ToString() + "/" + FeeReceivedTillDate.Year.ToString();
            }
            // Here an unset as-of date becomes today's date in the same hand-built day/month/year
            // form as a real date.
            if (Asondate == Convert.ToDateTime("1/1/1900"))
            {
                strAsondate = System.DateTime.Today.Day.ToString() + "/" + System.DateTime.Today.Month.ToString() + "/" + System.DateTime.Today.Year.ToString();
            }
            else
            {
                strAsondate = Asondate.Day.ToString() + "/" + Asondate.Month.ToString() + "/" + Asondate.Year.ToString();
            }
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtAsondate"]).Text = strAsondate;
            ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtFeeReceivedTillDate"]).Text = strFeeReceivedTillDate;
            ((TextObject)objRpt.ReportDefinition.Sections["PH_AdmissionStatus"].ReportObjects["txtSelAdmissionStatus"]).Text = SelAdmissionStatus;
            ((TextObject)objRpt.ReportDefinition.Sections["PH_InstrumentReceiptType"].ReportObjects["txtSelInstrumentType"]).Text = SelInstrumentType
                ;
        }
        // On the request path Convert.ToString keeps null, so Area and Address are set to "" here,
        // before the service call, whatever source they came from.
        if (Area == null)
        {
            Area = "";
        }
        if (Address == null)
        {
            Address = "";
        }
        if (ReportType == null)
        {
            ReportType = "Default";
        }
        // This report name always gets the "ScheduleFeeTypeWiseCollection" report type, replacing
        // any earlier value.
        if (Session["reportname"].ToString() == "CollectionScheduleWiseCollection")
        {
            ReportType = "ScheduleFeeTypeWiseCollection";
        }
        // Every settled filter goes to the service in one call. Only the "tblStudentDetail" table
        // of the returned DataSet is bound; DataTableCollection gives null for a missing table
        // name.
        objRpt.SetDataSource(this.ScService.GetStudent_Fees_Customrpt(SchoolyearID, AdmissionID, EnrollmentNo, OldEnrollmentNo, Firstname, Lastname, StudentTypeID, Asondate, FeeReceivedTillDate, ConsiderDueDate, ConsiderDeEnrollDate, ShowOnlyRegular, ShowOnlyOptional, ShowSchedulewise, ShowOutstandingOnly, UserID, Boardclass, strDivision, Admissionstatus, Instrumenttype, Feetype, Collectionschedule, Columns, Area, Address, ReportType, strUserType, Search1, Search2, Search3, Search4, Search5).Tables["tblStudentDetail"]);
        // For address labels ContactType keeps one group of four sections (name, address, mobile,
        // email) visible and suppresses the other two groups. Any value other than Father, Mother
        // or Guardian leaves every section as the report file defines it.
        if ((Session["reportname"].ToString() == "StudentAddressLable_Outstanding" || Session["template"].ToString() == "StudentAddressLable_Outstanding"))
        {
            // Father visible, mother and guardian hidden; all twelve sections must exist in the
            // report or the lookup by name fails.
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
                // Mother visible, father and guardian hidden.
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
                // Guardian visible, father and mother hidden.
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
    }

    /// <summary>
    /// Fills objRpt for the custom column report. Filters are settled the same way as in
    /// GetStudent_Fees_Customrpt, plus column, order, sort, group and display names. The data is
    /// bound from table "CustomDB". The header then gets one caption per display name, placed side
    /// by side, and the reportheader text is written into Section2's "reportheader" object.
    /// </summary>
    public void GetStudent_Fees_Customrpt_New(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt, bool showdefault, string reportheader)
    {
        int SchoolyearID;
        long AdmissionID;
        string EnrollmentNo;
        string OldEnrollmentNo;
        string Firstname;
        string Lastname;
        byte StudentTypeID;
        DateTime Asondate;
        DateTime FeeReceivedTillDate;
        bool ConsiderDueDate;
        bool ConsiderDeEnrollDate;
        bool ShowOnlyRegular;
        bool ShowOnlyOptional;
        bool ShowSchedulewise;
        bool ShowOutstandingOnly;
        long UserID;
        string Boardclass;         string strDivision;
        // Unlike the other method, Columns comes from session or the request here rather than
        // staying "".
        string Columns;         string ColumnName;         string OrderByColumnName;
        string SortByColumnName;         string GroupByColumnName;         string DisplayColumnName;
        string Admissionstatus;         string Instrumenttype;
        string Feetype;
        string Collectionschedule;
        string Area = "";         string Address = "";
        string SelBoard = "";         string SelClass = "";
        string strUserType, Search1, Search2, Search3, Search4, Search5;
        strUserType = "";         Search1 = "";         Search2 = "";         Search3 = "";         Search4 = "";         Search5 = "";
        if (IsPostBack)
        {
            SchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
            AdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            EnrollmentNo = Convert.ToString(Session["EnrollmentNo"]);
            OldEnrollmentNo = Convert.ToString(Session["OldEnrollmentNo"]);
            Firstname = Convert.ToString(Session["Firstname"]);
            Lastname = Convert.ToString(Session["Lastname"]);
            StudentTypeID = Convert.ToByte(Session["StudentTypeID"]);
            Asondate = Convert.ToDateTime(Session["Asondate"]);
            FeeReceivedTillDate = Convert.ToDateTime(Session["FeeReceivedTillDate"]);
            ConsiderDueDate = Convert.ToBoolean(Session["ConsiderDueDate"]);
            ConsiderDeEnrollDate = Convert.ToBoolean(Session["ConsiderDeEnrollDate"]);
            ShowOnlyRegular = Convert.ToBoolean(Session["ShowOnlyRegular"]);
            ShowOnlyOptional = Convert.ToBoolean(Session["ShowOnlyOptional"]);
            ShowSchedulewise = Convert.ToBoolean(Session["ShowSchedulewise"]);
            ShowOutstandingOnly = Convert.ToBoolean(Session["ShowOutstandingOnly"]);
            UserID = Convert.ToInt64(Session["UserID"]);
            Boardclass = Convert.ToString(Session["Boardclass"]);
            strDivision = Convert.ToString(Session["strDivision"]);
            Columns = Convert.ToString(Session["Columns"]);
            ColumnName = Convert.ToString(Session["ColumnName"]);
            OrderByColumnName = Convert.ToString(Session["OrderByColumnName"]);
            SortByColumnName = Convert.ToString(Session["SortByColumnName"]);
            GroupByColumnName = Convert.ToString(Session["GroupByColumnName"]);
            DisplayColumnName = Convert.ToString(Session["DisplayColumnName"]);
            Admissionstatus = Convert.ToString(Session["Admissionstatus"]);
            Instrumenttype = Convert.ToString(Session["Instrumenttype"]);
            Feetype = Convert.ToString(Session["Feetype"]);
            Collectionschedule = Convert.ToString(Session["Collectionschedule"]);
            Area = Convert.ToString(Session["Area"]);
            Address = Convert.ToString(Session["Address"]);
            if (Session["reportname"].ToString() == "StudentOutStandingFeeContactList")
            {
                SelBoard = Convert.ToString(Session["SelBoard"]);
                SelClass = Convert.ToString(Session["SelClass"]);
            }
            strUserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
        }
        else
        {
            if (showdefault)
            {
                SchoolyearID = 1;
                AdmissionID = 0;
                EnrollmentNo = "";
                OldEnrollmentNo = "";
                Firstname = "";
                Lastname = "";
                StudentTypeID = 0;
                Asondate = System.DateTime.Today;
                FeeReceivedTillDate = System.DateTime.Today;
                ConsiderDueDate = true;
                ConsiderDeEnrollDate = false;
                ShowOnlyRegular = true;
                ShowOnlyOptional = true;
                // This default turns ShowSchedulewise on, while the other method's default turns
                // it off. It also sends an empty instrument type list and a single fee type.
                ShowSchedulewise = true;
                ShowOutstandingOnly = true;
                UserID = 1;
                Boardclass = "1-1,2,3,4,5,6,7,8,9,10,11,12#2-1,2,3,4,5,6,7,8,9,10,11,12#3-1,2,3,4,5,6,7,8,9,10,11,12#";
                strDivision = "0,1,2,3,4,5,6,7,8,9";
                Admissionstatus = "1";
                Instrumenttype = "";
                Feetype = "5";
                Collectionschedule = "1,2,3,4,5,6,7,8";
                Columns = "";
                ColumnName = "";
                OrderByColumnName = "";
                SortByColumnName = "";
                GroupByColumnName = "";
                // Three names here lead to captions in Column1, Column2 and Column3 of the page
                // header.
                DisplayColumnName = "EnrollmentNo,Receiptnumber,Feeamount";
                Area = "";
                Address = "";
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
                Asondate = Convert.ToDateTime(Request["Asondate"]);
                FeeReceivedTillDate = Convert.ToDateTime(Request["FeeReceivedTillDate"]);
                ConsiderDueDate = Convert.ToBoolean(Request["ConsiderDueDate"]);
                ConsiderDeEnrollDate = Convert.ToBoolean(Request["ConsiderDeEnrollDate"]);
                ShowOnlyRegular = Convert.ToBoolean(Request["ShowOnlyRegular"]);
                ShowOnlyOptional = Convert.ToBoolean(Request["ShowOnlyOptional"]);
                ShowSchedulewise = Convert.ToBoolean(Request["ShowSchedulewise"]);
                ShowOutstandingOnly = Convert.ToBoolean(Request["ShowOutstandingOnly"]);
                UserID = Convert.ToInt64(Request["UserID"]);
                Boardclass = Convert.ToString(Request["Boardclass"]);
                strDivision = Convert.ToString(Request["strDivision"]);
                Admissionstatus = Convert.ToString(Request["Admissionstatus"]);
                Instrumenttype = Convert.ToString(Request["Instrumenttype"]);
                Feetype = Convert.ToString(Request["Feetype"]);
                Collectionschedule = Convert.ToString(Request["Collectionschedule"]);
                Columns = Convert.ToString(Request["Columns"]);
                ColumnName = Convert.ToString(Request["ColumnName"]);
                OrderByColumnName = Convert.ToString(Request["OrderByColumnName"]);
                SortByColumnName = Convert.ToString(Request["SortByColumnName"]);
                GroupByColumnName = Convert.ToString(Request["GroupByColumnName"]);
                DisplayColumnName = Convert.ToString(Request["DisplayColumnName"]);
                Area = Convert.ToString(Request["Area"]);
                Address = Convert.ToString(Request["Address"]);
                // SelBoard and SelClass are taken from the request only for the contact list
                // report; otherwise they stay "".
                if (Session["reportname"].ToString() == "StudentOutStandingFeeContactList")
                {
                    SelBoard = Convert.ToString(Request["SelBoard"]);
                    SelClass = Convert.ToString(Request["SelClass"]);
                }
                // As in the other method, a missing UserType becomes "2" and missing search fields
                // become "".
                if (Request["UserType"] != null)
                {
                    strUserType = Convert.ToString(Request["UserType"]);
                }
                else
                {
                    strUserType = "2";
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
            // Every value the postback branch reads is saved here under the same key, including
            // the column layout names.
            Session["SchoolyearID"] = SchoolyearID;
            Session["AdmissionID"] = AdmissionID;
            Session["EnrollmentNo"] = EnrollmentNo;
            Session["OldEnrollmentNo"] = OldEnrollmentNo;
            Session["Firstname"] = Firstname;
            Session["Lastname"] = Lastname;
            Session["StudentTypeID"] = StudentTypeID;
            Session["Asondate"] = Asondate;
            Session["FeeReceivedTillDate"] = FeeReceivedTillDate;
            Session["ConsiderDueDate"] = ConsiderDueDate;
            Session["ConsiderDeEnrollDate"] = ConsiderDeEnrollDate;
            Session["ShowOnlyRegular"] = ShowOnlyRegular;
            Session["ShowOnlyOptional"] = ShowOnlyOptional;
            Session["ShowSchedulewise"] = ShowSchedulewise;
            Session["ShowOutstandingOnly"] = ShowOutstandingOnly;
            Session["UserID"] = UserID;
            Session["Boardclass"] = Boardclass;
            Session["strDivision"] = strDivision;
            Session["Admissionstatus"] = Admissionstatus;
            Session["Instrumenttype"] = Instrumenttype;
            Session["Feetype"] = Feetype;
            Session["Collectionschedule"] = Collectionschedule;
            Session["Columns"] = Columns;
            Session["ColumnName"] = ColumnName;
            Session["OrderByColumnName"] = OrderByColumnName;
            Session["SortByColumnName"] = SortByColumnName;
            Session["GroupByColumnName"] = GroupByColumnName;
            Session["DisplayColumnName"] = DisplayColumnName;
            Session["Area"] = Area;
            Session["Address"] = Address;
            Session["UserType"] = strUserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }
        // DisplayColumnName is not sent to the service; it only drives the header captions below.
        // ColumnName and the order, sort and group names are passed through as received.
        objRpt.SetDataSource(this.ScService.GetStudent_Fees_Customrpt_New(SchoolyearID, AdmissionID, EnrollmentNo, OldEnrollmentNo, Firstname, Lastname, StudentTypeID, Asondate, FeeReceivedTillDate, ConsiderDueDate, ConsiderDeEnrollDate, ShowOnlyRegular, ShowOnlyOptional, ShowSchedulewise, ShowOutstandingOnly, UserID, Boardclass, strDivision, Admissionstatus, Instrumenttype, Feetype, Collectionschedule, Columns, ColumnName, OrderByColumnName, SortByColumnName, GroupByColumnName, Area, Address, strUserType, Search1, Search2, Search3, Search4, Search5).Tables["CustomDB"]
            );
        // Sections are walked by index starting at 1, so the section at index 0 is never checked.
        // The cast to SCRCollection exposes Count.
        for (int i = 1; i < ((SCRCollection)objRpt.ReportDefinition.Sections).Count; i++)
        {
            // Sections are told apart only by their names in the report file.
            string SectionName = objRpt.ReportDefinition.Sections[i].Name;
            if ((SectionName == "PageHeaderSection1"))
            {
                // Display names are split on commas and each one is trimmed. An empty string
                // yields one empty caption, and a null value throws here. The report needs a
                // TextObject named "Column" plus the position, counted from 1, for every name.
                string[] arrColumnName = DisplayColumnName.Split(Convert.ToChar(","));
                for (int j = 0; j < arrColumnName.Length; j++)
                {
                    ((TextObject)objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(j + 1)]).Text = arrColumnName[j].ToString().Trim()
                        ;
                    // Each caption after the first starts where the one before it ends. For
                    // example, Column1 at Left 120 with Width 1440 puts Column2 at Left 1560; if
                    // Column2 is also 1440 wide, Column3 starts at 3000. Column1 keeps the
                    // position set in the report file.
                    if ((j > 0))
                    {
                        ((TextObject)objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(j + 1)]).Left = ((ReportObject)objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(j)]).Left + ((ReportObject)objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(j)]).Width
                            ;
                    }
                }
                // This return ends the whole method, so sections after the page header are never
                // visited. Section2 gets the reportheader text only if it comes before
                // PageHeaderSection1 in the section order.
                return;
            }
            else if ((SectionName == "Section2"))
            {
                ((TextObject)objRpt.ReportDefinition.Sections[i].ReportObjects["reportheader"]).Text = reportheader.ToString().Trim()
                    ;
            }
        }
    }
}
