/*
 * Fills a Crystal Reports attendance report for one page request. The method first gathers many
 * filter values from one of three sources: built-in sample defaults, the values carried in
 * Request, or the copies saved in Session on the first load. A first load writes the chosen values
 * to Session, so a postback can rebuild the same report even when the request no longer carries
 * them. All values go to AttendanceService, and one table of its result becomes the report's data
 * source. For custom reports, the page header's column captions and their positions are then set
 * from a comma-separated list of names.
 */
using System;

public partial class DefaultRpt : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// One service instance is created per page object, and every call of the method below uses it
    /// to fetch the report data.
    /// </summary>
    private School.API.BusinessService.AttendanceService AtService = new School.API.BusinessService.AttendanceService();
    /// <summary>
    /// The method changes objRpt in place (caption text, object layout and data source) and returns
    /// nothing. showdefault matters only on a first load. reportheader is used only when ReportType
    /// is CustomReport and the section loop reaches a section named Section2.
    /// </summary>
    public void SetStudent_Attendace_Customrpt_New(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt, bool showdefault, string reportheader)
    {
        // These starting values survive only where a branch below leaves the variable untouched.
        // For example, the showdefault path never assigns template, UserType or the Search values,
        // so they stay empty. The date values are parsed from text using the server's current
        // culture.
        long StudentID = 0;
        int SchoolyearID = 0;
        long AdmissionID = 0;
        DateTime Fromdate = Convert.ToDateTime("1/1/1900");
        DateTime Todate = Convert.ToDateTime("1/1/1900");
        string Firstname = "";
        string Lastname = "";
        string Fathername = "";
        string Mothername = "";
        string Guardiansfullname = "";
        DateTime Birthdate = Convert.ToDateTime("1/1/1900");
        int ReligionID = 0;
        string Caste = "";
        string Subcaste = "";
        int StudentTypeID = 0;
        string House = "";
        int SchoolyearboardID = 0;
        string Boardclass = "";
        int BoardclassdivisionID = 0;
        string Gender = "";
        bool Showall_Gender = true;
        string EnrollmentNo = "";
        string OldEnrollmentNo = "";
        DateTime FromAdmissiondate = new DateTime(2006, 12, 15);
        DateTime ToAdmissiondate = Convert.ToDateTime("1/1/1900");
        DateTime FromJoiningdate = new DateTime(2006, 12, 15);
        DateTime ToJoiningdate = Convert.ToDateTime("1/1/1900");
        // Admissionstatus and Division are strings rather than numbers, so they can carry lists,
        // such as the comma-separated Division value set in the default branch.
        string Admissionstatus = "1";
        string Division = "0";
        int NotAttended = 0;
        bool ShowActive = true;
        bool Showall_Active = false;
        bool ShowCanceled = false;
        bool Showall_Canceled = false;
        string Month = "";
        int TermID = 0;
        long UserID = 1;
        string Area = "";
        string ReportType = "";
        string ColumnName = "";
        string OrderByColumnName = "";
        string SortByColumnName = "";
        string GroupByColumnName = "";
        string DisplayColumnName = "";
        string NotAttendedSelected = "";
        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";
        string template = "";

        // On a first load the filters are chosen and then saved to Session. On a postback they are
        // read back from Session, because Request may no longer carry them.
        if (IsPostBack == false)
        {
            // Fixed sample filters that do not depend on the request. Any variable not assigned
            // here keeps its starting value from above.
            if (showdefault == true)
            {
                StudentID = 0;
                SchoolyearID = 1;
                AdmissionID = 0;
                Fromdate = new DateTime(2009, 6, 1);
                Todate = new DateTime(2009, 7, 30);
                Firstname = "";
                Lastname = "";
                Fathername = "";
                Mothername = "";
                Guardiansfullname = "";
                Birthdate = Convert.ToDateTime("1/1/1900");
                ReligionID = 0;
                Caste = "";
                Subcaste = "";
                StudentTypeID = 0;
                House = "";
                SchoolyearboardID = 0;
                Boardclass = "1-1,2,3,4,5,6,7,8,9,10,11,12,15,16,17,18,19,20,21,22,23,24#";
                BoardclassdivisionID = 0;
                Gender = "";
                Showall_Gender = true;
                EnrollmentNo = "vh10-enrno21";
                OldEnrollmentNo = "";
                FromAdmissiondate = Convert.ToDateTime("1/1/1900");
                ToAdmissiondate = Convert.ToDateTime("1/1/1900");
                FromJoiningdate = Convert.ToDateTime("1/1/1900");
                ToJoiningdate = Convert.ToDateTime("1/1/1900");
                Admissionstatus = "1";
                Division = "0,1,2,3,4,5,6,7,8,9,10";
                NotAttended = 0;
                ShowActive = true;
                Showall_Active = false;
                ShowCanceled = false;
                Showall_Canceled = false;
                Month = "";
                TermID = 0;
                UserID = 1;
                Area = "";
                ReportType = "";
                ColumnName = "";
                OrderByColumnName = "";
                SortByColumnName = "";
                GroupByColumnName = "";
                DisplayColumnName = "";
                NotAttendedSelected = "";
            }
            else
            {
                // Each value is read from Request by key, which looks through the query string,
                // the form, cookies and server variables. A missing key gives null: Convert turns
                // null into 0, false or DateTime.MinValue for numbers, flags and dates, while the
                // string fields stay null. Text that does not parse throws a FormatException.
                StudentID = Convert.ToInt64(Request["StudentID"]);
                SchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);
                AdmissionID = Convert.ToInt64(Request["AdmissionID"]);
                Fromdate = Convert.ToDateTime(Request["Fromdate"]);
                Todate = Convert.ToDateTime(Request["Todate"]);
                Firstname = Convert.ToString(Request["Firstname"]);
                Lastname = Convert.ToString(Request["Lastname"]);
                Fathername = Convert.ToString(Request["Fathername"]);
                Mothername = Convert.ToString(Request["Mothername"]);
                Guardiansfullname = Convert.ToString(Request["Guardiansfullname"]);
                Birthdate = Convert.ToDateTime(Request["Birthdate"]);
                // The literal text undefined is mapped to 0, because Convert.ToInt32 would throw a
                // FormatException on it.
                ReligionID = Convert.ToString(Request["ReligionID"]) == "undefined" ? 0 : Convert.ToInt32(Request["ReligionID"]);
                Caste = Convert.ToString(Request["Caste"]);
                Subcaste = Convert.ToString(Request["Subcaste"]);
                StudentTypeID = Convert.ToInt32(Request["StudentTypeID"]);
                House = Convert.ToString(Request["House"]);
                SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
                Boardclass = Convert.ToString(Request["Boardclass"]);
                BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
                Gender = Convert.ToString(Request["Gender"]);
                Showall_Gender = Convert.ToBoolean(Request["Showall_Gender"]);
                EnrollmentNo = Convert.ToString(Request["EnrollmentNo"]);
                OldEnrollmentNo = Convert.ToString(Request["OldEnrollmentNo"]);
                FromAdmissiondate = Convert.ToDateTime(Request["FromAdmissiondate"]);
                ToAdmissiondate = Convert.ToDateTime(Request["ToAdmissiondate"]);
                FromJoiningdate = Convert.ToDateTime(Request["FromJoiningdate"]);
                ToJoiningdate = Convert.ToDateTime(Request["ToJoiningdate"]);
                Admissionstatus = Convert.ToString(Request["Admissionstatus"]);
                Division = Convert.ToString(Request["Division"]);
                NotAttended = Convert.ToInt32(Request["NotAttended"]);
                ShowActive = Convert.ToBoolean(Request["ShowActive"]);
                Showall_Active = Convert.ToBoolean(Request["Showall_Active"]);
                ShowCanceled = Convert.ToBoolean(Request["ShowCanceled"]);
                Showall_Canceled = Convert.ToBoolean(Request["Showall_Canceled"]);
                Month = Convert.ToString(Request["Month"]);
                TermID = Convert.ToInt32(Request["TermID"]);
                // The value is parsed as Int32 and then widened to the long UserID, so a value
                // beyond the Int32 range throws here.
                UserID = Convert.ToInt32(Request["UserID"]);
                Area = Convert.ToString(Request["Area"]);
                ReportType = Convert.ToString(Request["ReportType"]);

                // The layout fields travel as plain text. DisplayColumnName is the comma-separated
                // caption list used later to build the custom header.
                ColumnName = Convert.ToString(Request["ColumnName"]);
                OrderByColumnName = Convert.ToString(Request["OrderByColumnName"]);
                SortByColumnName = Convert.ToString(Request["SortByColumnName"]);
                GroupByColumnName = Convert.ToString(Request["GroupByColumnName"]);
                DisplayColumnName = Convert.ToString(Request["DisplayColumnName"]);
                NotAttendedSelected = Convert.ToString(Request["NotAttendedSelected"]);
                template = Convert.ToString(Request["template"]);

                // When the UserType key is absent it defaults to 2, so the service never receives
                // null for it on this path.
                if (Request["UserType"] != null)
                {
                    UserType = Convert.ToString(Request["UserType"]);
                }
                else
                {
                    UserType = "2";
                }
                // The Search keys are optional. An absent key becomes an empty string rather than
                // null, which also lets the template check below compare Search1 with an empty
                // string.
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
            // A non-empty template stands in for Search1 when no Search1 was given. For example,
            // template abc with no Search1 gives Search1 abc. On the showdefault path template
            // stays empty, so nothing changes.
            if (template != "" && Search1 == "")
            {
                Search1 = template;
            }

            // Every filter is saved under its variable name, except template, which is saved under
            // Template. The keys here and in the reads below must match exactly; a key that does
            // not match reads back as 0, false, empty text or DateTime.MinValue.
            Session["StudentID"] = StudentID;
            Session["SchoolyearID"] = SchoolyearID;
            Session["AdmissionID"] = AdmissionID;
            Session["Fromdate"] = Fromdate;
            Session["Todate"] = Todate;
            Session["Firstname"] = Firstname;
            Session["Lastname"] = Lastname;
            Session["Fathername"] = Fathername;
            Session["Mothername"] = Mothername;
            Session["Guardiansfullname"] = Guardiansfullname;
            Session["Birthdate"] = Birthdate;
            Session["ReligionID"] = ReligionID;
            Session["Caste"] = Caste;
            Session["Subcaste"] = Subcaste;
            Session["StudentTypeID"] = StudentTypeID;
            Session["House"] = House;
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["Boardclass"] = Boardclass;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["Gender"] = Gender;
            Session["Showall_Gender"] = Showall_Gender;
            Session["EnrollmentNo"] = EnrollmentNo;
            Session["OldEnrollmentNo"] = OldEnrollmentNo;
            Session["FromAdmissiondate"] = FromAdmissiondate;
            Session["ToAdmissiondate"] = ToAdmissiondate;
            Session["FromJoiningdate"] = FromJoiningdate;
            Session["ToJoiningdate"] = ToJoiningdate;
            Session["Admissionstatus"] = Admissionstatus;
            Session["Division"] = Division;
            Session["NotAttended"] = NotAttended;
            Session["ShowActive"] = ShowActive;
            Session["Showall_Active"] = Showall_Active;
            Session["ShowCanceled"] = ShowCanceled;
            Session["Showall_Canceled"] = Showall_Canceled;
            Session["Month"] = Month;
            Session["TermID"] = TermID;
            Session["UserID"] = UserID;
            Session["Area"] = Area;
            Session["ReportType"] = ReportType;

            Session["ColumnName"] = ColumnName;
            Session["OrderByColumnName"] = OrderByColumnName;
            Session["SortByColumnName"] = SortByColumnName;
            Session["GroupByColumnName"] = GroupByColumnName;
            Session["DisplayColumnName"] = DisplayColumnName;
            Session["NotAttendedSelected"] = NotAttendedSelected;

            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
            Session["Template"] = template;
        }
        else
        {
            // The Session values are boxed as the types stored above, so Convert only unboxes
            // them. If the session has expired or was never filled, every value reads back as 0,
            // false, empty text or DateTime.MinValue, and the report then runs with those values.
            StudentID = Convert.ToInt64(Session["StudentID"]);
            SchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
            AdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            Fromdate = Convert.ToDateTime(Session["Fromdate"]);
            Todate = Convert.ToDateTime(Session["Todate"]);
            Firstname = Convert.ToString(Session["Firstname"]);
            Lastname = Convert.ToString(Session["Lastname"]);
            Fathername = Convert.ToString(Session["Fathername"]);
            Mothername = Convert.ToString(Session["Mothername"]);
            Guardiansfullname = Convert.ToString(Session["Guardiansfullname"]);
            Birthdate = Convert.ToDateTime(Session["Birthdate"]);
            ReligionID = Convert.ToInt32(Session["ReligionID"]);
            Caste = Convert.ToString(Session["Caste"]);
            Subcaste = Convert.ToString(Session["Subcaste"]);
            StudentTypeID = Convert.ToInt32(Session["StudentTypeID"]);
            House = Convert.ToString(Session["House"]);
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            Boardclass = Convert.ToString(Session["Boardclass"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            Gender = Convert.ToString(Session["Gender"]);
            Showall_Gender = Convert.ToBoolean(Session["Showall_Gender"]);
            EnrollmentNo = Convert.ToString(Session["EnrollmentNo"]);
            OldEnrollmentNo = Convert.ToString(Session["OldEnrollmentNo"]);
            FromAdmissiondate = Convert.ToDateTime(Session["FromAdmissiondate"]);
            ToAdmissiondate = Convert.ToDateTime(Session["ToAdmissiondate"]);
            FromJoiningdate = Convert.ToDateTime(Session["FromJoiningdate"]);
            ToJoiningdate = Convert.ToDateTime(Session["ToJoiningdate"]);
            Admissionstatus = Convert.ToString(Session["Admissionstatus"]);
            Division = Convert.ToString(Session["Division"]);
            NotAttended = Convert.ToInt32(Session["NotAttended"]);
            ShowActive = Convert.ToBoolean(Session["ShowActive"]);
            Showall_Active = Convert.ToBoolean(Session["Showall_Active"]);
            ShowCanceled = Convert.ToBoolean(Session["ShowCanceled"]);
            Showall_Canceled = Convert.ToBoolean(Session["Showall_Canceled"]);
            Month = Convert.ToString(Session["Month"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            UserID = Convert.ToInt32(Session["UserID"]);
            Area = Convert.ToString(Session["Area"]);
            ReportType = Convert.ToString(Session["ReportType"]);

            ColumnName = Convert.ToString(Session["ColumnName"]);
            OrderByColumnName = Convert.ToString(Session["OrderByColumnName"]);
            SortByColumnName = Convert.ToString(Session["SortByColumnName"]);
            GroupByColumnName = Convert.ToString(Session["GroupByColumnName"]);
            DisplayColumnName = Convert.ToString(Session["DisplayColumnName"]);
            NotAttendedSelected = Convert.ToString(Session["NotAttendedSelected"]);

            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
            template = Convert.ToString(Session["Template"]);
        }
        // Only these two layouts get the period caption. The text object txtAttenperiod must exist
        // in Section2 of the report passed in.
        if (curentreport == "StudentMonthAttendance" || curentreport == "StudentNotAttendedSummary")
        {
            // The fr-FR short date pattern writes the day first, as day/month/year with two-digit
            // day and month, whatever the server culture is. The two dates are joined with a
            // spaced dash.
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("fr-FR");
            ((CrystalDecisions.CrystalReports.Engine.TextObject)objRpt.ReportDefinition.Sections["Section2"].ReportObjects["txtAttenperiod"]).Text = Fromdate.ToString("d", provider) + " - " + Todate.ToString("d", provider);
        }
        // Both branches make the same service call with identical arguments. They differ only in
        // which table of the returned set becomes the data source: CustomDB for custom reports and
        // tblAttendance for all others. DisplayColumnName is not one of the arguments; it only
        // shapes the header below.
        if (ReportType == "CustomReport")
        {
            objRpt.SetDataSource(AtService.GetStudent_Attendace_Customrpt_New(StudentID, SchoolyearID, AdmissionID, Fromdate, Todate, Firstname, Lastname, Fathername, Mothername, Guardiansfullname, Birthdate, ReligionID, Caste, Subcaste, StudentTypeID, House, SchoolyearboardID, Boardclass, BoardclassdivisionID, Gender, Showall_Gender, EnrollmentNo, OldEnrollmentNo, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, Admissionstatus, Division, NotAttended, ShowActive, Showall_Active, ShowCanceled, Showall_Canceled, Month, TermID, UserID, Area, ReportType, ColumnName, OrderByColumnName, SortByColumnName, GroupByColumnName, NotAttendedSelected, UserType, Search1, Search2, Search3, Search4, Search5).Tables["CustomDB"]);
        }
        else
        {
            objRpt.SetDataSource(AtService.GetStudent_Attendace_Customrpt_New(StudentID, SchoolyearID, AdmissionID, Fromdate, Todate, Firstname, Lastname, Fathername, Mothername, Guardiansfullname, Birthdate, ReligionID, Caste, Subcaste, StudentTypeID, House, SchoolyearboardID, Boardclass, BoardclassdivisionID, Gender, Showall_Gender, EnrollmentNo, OldEnrollmentNo, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, Admissionstatus, Division, NotAttended, ShowActive, Showall_Active, ShowCanceled, Showall_Canceled, Month, TermID, UserID, Area, ReportType, ColumnName, OrderByColumnName, SortByColumnName, GroupByColumnName, NotAttendedSelected, UserType, Search1, Search2, Search3, Search4, Search5).Tables["tblAttendance"]);
        }
        // Custom reports have a variable column list, so the fixed Column1, Column2 and later text
        // objects are captioned and positioned at run time.
        if (ReportType == "CustomReport")
        {
            // The loop starts at index 1, so the section at index 0 is never examined.
            for (int i = 1; i <= objRpt.ReportDefinition.Sections.Count - 1; i++)
            {
                string Name = objRpt.ReportDefinition.Sections[i].Name;
                if (Name == "PageHeaderSection1")
                {
                    // DisplayColumnName is split on commas, and each trimmed part becomes the
                    // caption of object Column(j+1), so the report needs one such object per part.
                    // An empty list still yields one empty part, which blanks Column1. For
                    // example, "Name, Class" sets Column1 to Name and Column2 to Class.
                    string[] words = DisplayColumnName.Split(Convert.ToChar(","));
                    for (int j = 0; j <= words.Length - 1; j++)
                    {
                        ((CrystalDecisions.CrystalReports.Engine.TextObject)objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(j + 1)]).Text = words[j].ToString().Trim();
                        // Column1 keeps its designed position, and each later column is moved to
                        // start where the previous one ends. For example, Column1 at Left 100 with
                        // Width 500 puts Column2 at Left 600, and if Column2 is 800 wide, Column3
                        // starts at 1400. Only Left is changed; widths stay as designed.
                        if (j > 0)
                        {
                            objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(j + 1)].Left = objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(j)].Left + objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(j)].Width;
                        }
                    }
                    // Returning here ends the whole method, so no section after the page header is
                    // visited. Section2 receives the trimmed reportheader text only if the loop
                    // reaches it before PageHeaderSection1.
                    return;
                }
                else if (Name == "Section2")
                {
                    ((CrystalDecisions.CrystalReports.Engine.TextObject)objRpt.ReportDefinition.Sections[i].ReportObjects["reportheader"]).Text = reportheader.ToString().Trim();
                }
            }
        }
    }
}
